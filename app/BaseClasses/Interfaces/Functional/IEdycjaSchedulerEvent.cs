/*
 * Declares a dialog that edits a scheduler event, which it receives untyped as an object.
 */
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaSchedulerEvent : IShowableDialog
    {
        void DocumentEdit(object schedulerEvent);
    }
}
