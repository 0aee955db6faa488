using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FormMain.Dialogi
{
    /// <summary>
    /// The date range of the VAT status and account number verification reports (FMain's
    /// OnRaportStatusowVatItemClick and OnRaportNumerowKontItemClick): an empty date leaves that
    /// end of the range open.
    /// </summary>
    public class FParametryRaportuStatusow : XtraForm
    {
        private readonly DateEdit deDataOd = new DateEdit { Left = 100, Top = 12, Width = 140 };
        private readonly DateEdit deDataDo = new DateEdit { Left = 100, Top = 42, Width = 140 };

        public FParametryRaportuStatusow()
        {
            Text = "Parametry raportu";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(260, 110);
            var btOK = new SimpleButton { Text = "OK", Left = 84, Top = 76, Width = 75, DialogResult = DialogResult.OK };
            var btAnuluj = new SimpleButton { Text = "Anuluj", Left = 165, Top = 76, Width = 75, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "Data od:", Left = 12, Top = 15 }, deDataOd,
                new LabelControl { Text = "Data do:", Left = 12, Top = 45 }, deDataDo, btOK, btAnuluj });
            AcceptButton = btOK;
            CancelButton = btAnuluj;
        }

        public DateTime? DataOd => deDataOd.EditValue as DateTime?;

        public DateTime? DataDo => deDataDo.EditValue as DateTime?;
    }
}
