/*
 * Dialog that opens a margin invoice, either by id for editing or as a new one.
 */
namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaFakturyMarza : IShowableDialog
    {
        void DocumentEdit(int id);

        void DocumentNew();
    }
}
