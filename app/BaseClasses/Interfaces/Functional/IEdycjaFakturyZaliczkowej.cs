/*
 * Dialog that opens an advance invoice by id for editing.
 */
namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaFakturyZaliczkowej : IShowableDialog
    {
        void DocumentEdit(int id);
    }
}
