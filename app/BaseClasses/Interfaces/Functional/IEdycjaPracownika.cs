/*
 * Declares a dialog that edits an employee record by integer id or creates one.
 */
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaPracownika: IShowableDialog
    {
        void DocumentEdit(int id);
        void DocumentNew();
    }
}
