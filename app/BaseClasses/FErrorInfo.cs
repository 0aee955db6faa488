using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BaseClasses
{
    /// <summary>
    /// Shows an error's message and, below it, the exception's details.
    /// </summary>
    public class FErrorInfo : XtraForm
    {
        public FErrorInfo(string message, Exception exception)
        {
            Text = "Błąd";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 320);
            var lblMessage = new Label { Text = message, Dock = DockStyle.Top, Height = 48, Padding = new Padding(8) };
            var txtDetails = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill,
                Text = exception?.ToString() ?? string.Empty
            };
            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(txtDetails);
            Controls.Add(lblMessage);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
        }
    }
}
