using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FormMain.Dialogi
{
    /// <summary>
    /// The notice FMain shows on start while the contractor list is still empty (FMain.OnShown).
    /// </summary>
    public class FInfoFirstRun : XtraForm
    {
        public FInfoFirstRun()
        {
            Text = "Pierwsze uruchomienie";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(380, 120);
            var btOK = new SimpleButton { Text = "OK", Left = 293, Top = 84, Width = 75, DialogResult = DialogResult.OK };
            Controls.Add(new LabelControl { Text = "Lista kontrahentów jest pusta. Dodaj kontrahentów w zakładce Kontrahenci\nalbo zaimportuj ich z menu Dane / Import.", Left = 12, Top = 15, AutoSize = true });
            Controls.Add(btOK);
            AcceptButton = btOK;
        }
    }
}
