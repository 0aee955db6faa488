/*
 * Interest note dialog: copy or edit a note by id, or create a new one.
 */
namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaNotyOdsetkowej : IShowableDialog
    {
        void DocumentCopy(int id);

        void DocumentEdit(int id);

        void DocumentNew();
    }
}
