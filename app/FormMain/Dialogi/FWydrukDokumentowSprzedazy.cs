using System;
using System.Windows.Forms;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using DevExpress.XtraEditors;
using Wydruki;
using static BaseClasses.Enums.Filtr;

namespace FormMain.Dialogi
{
    /// <summary>
    /// The printout of the sales documents of a period (FMain's two sales-documents print items):
    /// Drukuj shows the sales documents summary of the chosen dates in the print preview; an empty
    /// date leaves that end of the period open.
    /// </summary>
    public class FWydrukDokumentowSprzedazy : XtraForm
    {
        private readonly DateEdit deDataOd = new DateEdit { Left = 100, Top = 12, Width = 140 };
        private readonly DateEdit deDataDo = new DateEdit { Left = 100, Top = 42, Width = 140 };

        public FWydrukDokumentowSprzedazy()
        {
            Text = "Wydruk dokumentów sprzedaży";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(260, 110);
            var btDrukuj = new SimpleButton { Text = "Drukuj", Left = 84, Top = 76, Width = 75 };
            var btAnuluj = new SimpleButton { Text = "Anuluj", Left = 165, Top = 76, Width = 75, DialogResult = DialogResult.Cancel };
            btDrukuj.Click += (sender, e) => Drukuj();
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "Data od:", Left = 12, Top = 15 }, deDataOd,
                new LabelControl { Text = "Data do:", Left = 12, Top = 45 }, deDataDo, btDrukuj, btAnuluj });
            CancelButton = btAnuluj;
        }

        private void Drukuj()
        {
            var filtr = new CFiltrFaktur();
            var dataOd = deDataOd.EditValue as DateTime?;
            var dataDo = deDataDo.EditValue as DateTime?;
            if (dataOd != null || dataDo != null)
            {
                filtr.StatusDatyOdDo = Status.Aktywny;
                filtr.DataOd = dataOd ?? new DateTime(2000, 01, 01);
                filtr.DataDo = dataDo ?? new DateTime(2099, 12, 31);
            }
            try
            {
                using (Drukarnia drukarnia = new Drukarnia(WaitMessage.Display))
                    drukarnia.WydrukZestawienieFakturSprzedazy(filtr, string.Empty, string.Empty, CommonClasses.Interfaces.SortingDirection.Asc, Drukarnia.PrintAction.PrintPreview);
            }
            catch (Exception e)
            {
                ErrorHelper.HandleException(e);
            }
        }
    }
}
