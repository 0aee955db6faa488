/*
 * Declares a dialog that edits a summons document by integer id or creates one.
 */
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaWezwania : IShowableDialog
    {
        void DocumentEdit(int id);
        void DocumentNew();
    }
}
