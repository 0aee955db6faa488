/*
 * Declares SearchFor, which takes the search text as a string.
 */
namespace CommonClasses.Interfaces
{
    public interface IIncrementalSearchable
    {
        void SearchFor(string text);
    }
}
