using System;
using System.Windows.Forms;
using BaseClasses.Filters;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.JPK;
using Dalbeno.Jpk.Common;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace FormMain.Dialogi
{
    /// <summary>
    /// The parameters of a new JPK file (FDokumentyJPK's "Dodaj"): its kind (a RodzajDanychJPK
    /// code, which the editors save as the document's kind), the period, the firm, its tax office,
    /// the warehouse (JPK_MAG) and the currency; Parametry hands them to the kind's editor.
    /// </summary>
    public class FParametryJPK : XtraForm
    {
        private readonly ImageComboBoxEdit cbRodzaj = new ImageComboBoxEdit { Left = 130, Top = 12, Width = 250 };
        private readonly DateEdit deDataOd = new DateEdit { Left = 130, Top = 42, Width = 120 };
        private readonly DateEdit deDataDo = new DateEdit { Left = 130, Top = 72, Width = 120 };
        private readonly ImageComboBoxEdit cbPodmiot = new ImageComboBoxEdit { Left = 130, Top = 102, Width = 250 };
        private readonly ImageComboBoxEdit cbUrzad = new ImageComboBoxEdit { Left = 130, Top = 132, Width = 250 };
        private readonly ImageComboBoxEdit cbMagazyn = new ImageComboBoxEdit { Left = 130, Top = 162, Width = 250 };
        private readonly ImageComboBoxEdit cbWaluta = new ImageComboBoxEdit { Left = 130, Top = 192, Width = 120 };

        public FParametryJPK()
        {
            Text = "Parametry JPK";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(400, 262);

            cbRodzaj.Properties.Items.Add(new ImageComboBoxItem("JPK_V7M (1)", RodzajDanychJPK.DeklaracjaV7M));
            cbRodzaj.Properties.Items.Add(new ImageComboBoxItem("JPK_V7M (2)", RodzajDanychJPK.DeklaracjaV7Mv2));
            cbRodzaj.Properties.Items.Add(new ImageComboBoxItem("JPK_V7K (1)", RodzajDanychJPK.DeklaracjaV7K));
            cbRodzaj.Properties.Items.Add(new ImageComboBoxItem("JPK_V7K (2)", RodzajDanychJPK.DeklaracjaV7Kv2));
            cbRodzaj.Properties.Items.Add(new ImageComboBoxItem("JPK_VAT (2)", RodzajDanychJPK.EwidencjaVATv2));
            cbRodzaj.Properties.Items.Add(new ImageComboBoxItem("JPK_VAT (3)", RodzajDanychJPK.EwidencjaVATv3));
            cbRodzaj.Properties.Items.Add(new ImageComboBoxItem("JPK_FA (1)", RodzajDanychJPK.Faktury));
            cbRodzaj.Properties.Items.Add(new ImageComboBoxItem("JPK_FA (2)", RodzajDanychJPK.Fakturyv2));
            cbRodzaj.Properties.Items.Add(new ImageComboBoxItem("JPK_FA (3)", RodzajDanychJPK.Fakturyv3));
            cbRodzaj.Properties.Items.Add(new ImageComboBoxItem("JPK_FA (4)", RodzajDanychJPK.Fakturyv4));
            cbRodzaj.Properties.Items.Add(new ImageComboBoxItem("JPK_MAG (1)", RodzajDanychJPK.Magazyn));

            // The previous month, the period a JPK file is usually sent for.
            var poczatekMiesiaca = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            deDataOd.DateTime = poczatekMiesiaca.AddMonths(-1);
            deDataDo.DateTime = poczatekMiesiaca.AddDays(-1);

            foreach (IPodmiot item in DatabaseCache.Cache.Podmioty)
                cbPodmiot.Properties.Items.Add(new ImageComboBoxItem(item.NazwaFirmy, item.ID));
            foreach (UrzadSkarbowy item in UrzadSkarbowy.Urzedy)
                cbUrzad.Properties.Items.Add(new ImageComboBoxItem(item.Nazwa, item.Kod));
            foreach (IMagazyn item in DatabaseCache.Cache.Magazyny)
                cbMagazyn.Properties.Items.Add(new ImageComboBoxItem(item.Nazwa, item.ID));
            foreach (IWaluta item in DatabaseCache.Cache.Waluty)
                cbWaluta.Properties.Items.Add(new ImageComboBoxItem(item.Symbol, item.Symbol));
            cbPodmiot.SelectedIndex = 0;
            cbMagazyn.SelectedIndex = 0;
            cbWaluta.EditValue = "PLN";

            var btOK = new SimpleButton { Text = "OK", Left = 224, Top = 228, Width = 75, DialogResult = DialogResult.OK };
            var btAnuluj = new SimpleButton { Text = "Anuluj", Left = 305, Top = 228, Width = 75, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "Rodzaj dokumentu:", Left = 12, Top = 15 }, cbRodzaj,
                new LabelControl { Text = "Data od:", Left = 12, Top = 45 }, deDataOd,
                new LabelControl { Text = "Data do:", Left = 12, Top = 75 }, deDataDo,
                new LabelControl { Text = "Podmiot:", Left = 12, Top = 105 }, cbPodmiot,
                new LabelControl { Text = "Urząd skarbowy:", Left = 12, Top = 135 }, cbUrzad,
                new LabelControl { Text = "Magazyn:", Left = 12, Top = 165 }, cbMagazyn,
                new LabelControl { Text = "Waluta:", Left = 12, Top = 195 }, cbWaluta, btOK, btAnuluj });
            AcceptButton = btOK;
            CancelButton = btAnuluj;
        }

        /// <summary>
        /// The chosen kind, a RodzajDanychJPK code.
        /// </summary>
        public string RodzajDokumentu
        {
            get { return cbRodzaj.EditValue as string; }
            set { cbRodzaj.EditValue = value; }
        }

        /// <summary>
        /// A new parameter set on every read, from the values chosen now.
        /// </summary>
        public ParametryJPK Parametry
        {
            get
            {
                var waluta = cbWaluta.EditValue as string;
                var idPodmiotu = cbPodmiot.EditValue is int p ? p : 0;
                var idMagazynu = cbMagazyn.EditValue is int m ? m : -1;
                return new ParametryJPK
                {
                    RodzajDokumentu = RodzajDokumentu,
                    DataOd = deDataOd.DateTime,
                    DataDo = deDataDo.DateTime,
                    IDPodmiotu = idPodmiotu,
                    IDMagazynu = idMagazynu,
                    UrzadSkarbowy = cbUrzad.EditValue as string,
                    Waluta = waluta,
                    Filtr = new CFiltrDokumentowSprzedazy
                    {
                        PodmiotID = idPodmiotu,
                        MagazynID = idMagazynu,
                        DateFrom = deDataOd.DateTime,
                        DateTo = deDataDo.DateTime,
                        Waluta = waluta,
                    },
                    ParametryJpkV7K = new ParametryJpkV7K(),
                    ParametryJpkFa = new ParametryJpkFa(),
                };
            }
        }
    }
}
