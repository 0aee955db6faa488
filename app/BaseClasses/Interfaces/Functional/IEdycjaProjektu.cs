/*
 * Declares a dialog that edits a project by integer id or creates one.
 */
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaProjektu: IShowableDialog
    {
        void DocumentEdit(int id);
        void DocumentNew();
    }
}
