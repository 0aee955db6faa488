/*
 * Declares CallNewDocument for implementers that can start a new document.
 */
namespace CommonClasses.Interfaces
{
    public interface INewDocument
    {
        void CallNewDocument();
    }
}
