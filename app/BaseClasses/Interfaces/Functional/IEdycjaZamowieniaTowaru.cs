/*
 * Declares a dialog that edits or creates a goods order and can prefill one from a project id.
 */
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaZamowieniaTowaru : IShowableDialog
    {
        void DocumentEdit(int id);
        void DocumentNew();

        void CopyFromProjekt(int idProjektu);
    }
}
