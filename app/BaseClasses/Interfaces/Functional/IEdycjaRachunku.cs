/*
 * Declares a dialog that edits a bill by id, copies one by id, or starts a new one.
 */
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaRachunku: IShowableDialog
    {
        void DocumentEdit(int id);
        void DocumentCopy(int id);
        void DocumentNew();
    }
}
