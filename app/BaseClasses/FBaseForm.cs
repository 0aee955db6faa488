using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BaseClasses
{
    /// <summary>
    /// Base of the program's dialogs: a dialog's buttons call FormSave, FormCancel or FormClose,
    /// and a dialog overrides them where it saves or closes in its own way.
    /// </summary>
    public class FBaseForm : XtraForm
    {
        /// <summary>
        /// Closes the dialog as done (OK).
        /// </summary>
        protected virtual void FormClose()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes the dialog without saving.
        /// </summary>
        protected virtual void FormCancel()
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Accepts the dialog's data and closes it.
        /// </summary>
        protected virtual void FormSave()
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
