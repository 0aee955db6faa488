/*
 * Declares a parameterless Search for implementers that run a search.
 */
namespace CommonClasses.Interfaces
{
    public interface ISearchable
    {
        /// <summary>
        /// Przeszukanie
        /// </summary>
        void Search();
    }
}
