/*
 * Dialog that opens a sales invoice correction, either by id or as a new one.
 */
namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaKorektySprzedazy : IShowableDialog
    {
        void DocumentEdit(int id);

        void DocumentNew();
    }
}
