/*
 * Contractor dialog that edits one by id or creates a new one, and exposes a CKontrahent.
 */
using BaseClasses.Database;

namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaKontrahenta : IShowableDialog
    {
        CKontrahent Kontrahent { get; }

        void DocumentEdit(int id);

        void DocumentNew();
    }
}
