/*
 * Declares a dialog that edits an RW document by integer id or creates one.
 */
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaRW: IShowableDialog
    {
        void DocumentEdit(int id);
        void DocumentNew();
    }
}
