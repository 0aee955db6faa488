/*
 * Declares a dialog for an event that receives the scheduler control and the appointment as two
 * delegates returning object, so each value is produced when the implementation invokes the
 * delegate.
 */
using System;
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaZdarzenia: IShowableDialog
    {
        void DocumentEdit(Func<object> getSchedulerControl, Func<object> getAppointment);
    }
}
