/*
 * Dialog that opens a purchase invoice correction, either by id or as a new one.
 */
namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaKorektyZakupu : IShowableDialog
    {
        void DocumentEdit(int id);

        void DocumentNew();
    }
}
