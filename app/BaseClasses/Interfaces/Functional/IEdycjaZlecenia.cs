/*
 * Declares a dialog that edits, copies or creates an order, and can prefill one from a project id.
 */
using System.Windows.Forms;


namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaZlecenia : IShowableDialog
    {
        void DocumentEdit(int id);
        void DocumentCopy(int id);
        void DocumentNew();
        void CopyFromProjekt(int idProjektu);
    }
}
