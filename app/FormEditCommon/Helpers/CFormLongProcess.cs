using System;
using System.Drawing;
using System.Windows.Forms;

namespace FormEditCommon.Helpers
{
    /// <summary>
    /// A modal "please wait" window that runs a long process once it is shown and closes when the
    /// process ends (also when it throws: the exception then reaches the ShowDialog caller).
    /// </summary>
    public class CFormLongProcess : Form
    {
        private readonly Action process;

        public CFormLongProcess(Action process)
        {
            this.process = process;
            Text = "Proszę czekać...";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 60);
            Controls.Add(new Label { Text = "Trwa przetwarzanie danych...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Shown += OnShown;
        }

        /// <summary>
        /// The window the process window is modal to; none shows it over the active window.
        /// </summary>
        public IWin32Window OwnerForm { get; set; }

        private Exception error;

        public new DialogResult ShowDialog()
        {
            var result = OwnerForm != null ? base.ShowDialog(OwnerForm) : base.ShowDialog();
            if (error != null)
                throw error;
            return result;
        }

        private void OnShown(object sender, EventArgs e)
        {
            // Lets the window paint before the process takes the UI thread.
            Refresh();
            try
            {
                process();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                error = ex;
                DialogResult = DialogResult.Abort;
            }
            Close();
        }
    }
}
