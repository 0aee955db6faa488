/*
 * Collects the options for an EU VAT sales register limited to OSS-procedure documents, queries
 * the matching sales documents, and then either prints the register or shows it in a summary
 * dialog. The constructor fills the entity and print-template lists from the database cache and
 * sets the date range to the current month. The link labels and the customer picker change the
 * range and the stored customer id. Clicking OK hides the dialog. GetFiltr turns the controls into
 * one filter, and Rejestr runs five queries with it and hands every result table, plus the filter,
 * to the register object. The dialog closes afterwards whether or not that work failed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using FormMain.Dialogi;
using BaseClasses.Helpers;
using DatabaseLibraries;

namespace FormMain.Dialogi
{
    public partial class FRejestrSprzedazyOSS : BaseClasses.FBaseForm
    {
        /// <summary>
        /// Output modes for the register. The print-type combo works with its own string values
        /// ("Wydruk", "EksportPDF"), not with this enum.
        /// </summary>
        public enum TrybDzialania
        {
            Wydruk,
            EksportPDF,
            EksportComarchOptima
        }
        /// <summary>
        /// Id chosen in the customer picker. It stays 0 until a choice is made, and typing into the
        /// customer box alone does not change it.
        /// </summary>
        private int idKontrahent = 0;

        /// <summary>
        /// Builds the controls first, because every later line writes to them. The entity combo
        /// stores each entity's ID as its value, and the template combo stores each template's Id
        /// as its value.
        /// </summary>
        public FRejestrSprzedazyOSS()
        {
            InitializeComponent();
            this.dtpDataOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Last day of the current month: the first of the month, plus one month, minus one
            // day. In a 30-day month the range runs from day 1 to day 30.
            this.dtpDataDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
            foreach (BaseClasses.Interfaces.Entities.IPodmiot Podmiot in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty)
            {
                cmbPodmiot.Properties.Items.Add(new ImageComboBoxItem(Podmiot.NazwaFirmy, Podmiot.ID));
            }
            // Only templates whose Typ equals "Rejestr sprzedaży" are offered. The chosen Id is
            // passed to the printer in Rejestr.
            foreach (BaseClasses.Interfaces.Entities.ISzablonWydruku Szablon in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.SzablonyWydrukow.Where(x => x.Typ == "Rejestr sprzedaży"))
            {
                cbPodmiotOpcje.Properties.Items.Add(new ImageComboBoxItem(Szablon.Nazwa, Szablon.Id, 0));
            }
            // Preselects the first cached entity and the first template, so EditValue holds an id
            // before the user changes anything.
            this.cmbPodmiot.SelectedIndex = 0;
            this.cbPodmiotOpcje.SelectedIndex = 0;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base loading. Setting index 1 selects "EksportPDF", which raises
            // cbRodzajWydruku_SelectedIndexChanged and hides the template row.
            this.cmbRodzajWydruku.SelectedIndex = 1;
        }

        #region Przyciski wydruku i eksportu

        private void bZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// OK handler. Any exception from building or printing the register is passed to
        /// ErrorHelper, and the finally block closes the form in every case.
        /// </summary>
        private void bDrukuj_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides this dialog before Rejestr, so the print run or the modal summary dialog
                // appears without it behind.
                this.Hide();
                this.Rejestr();
            }
            catch (Exception Ex)
            {
                ErrorHelper.HandleException(Ex);
            }
            finally { this.Close(); }
        }

        #endregion

        #region Daty

        /// <summary>
        /// Resets the range to the whole current month, using the same arithmetic as the
        /// constructor.
        /// </summary>
        private void lbObecny_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.dtpDataOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            this.dtpDataDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Sets the range to the whole previous month: the first of this month moved back one
        /// month, up to the first of this month minus one day. In January both ends fall in
        /// December of the previous year.
        /// </summary>
        private void lbOstatni_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.dtpDataOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            this.dtpDataDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
        }

        #endregion

        #region Kontrahent

        /// <summary>
        /// Opens the customer chooser modally. Its WyborKontrahenta event fills idKontrahent and
        /// the box text through FWyborKontrahentaWyborKontrahenta, and the using block disposes the
        /// chooser when it closes.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var fWyborKontrahenta = new global::DialogsCommon.FWyborKontrahenta())
            {
                fWyborKontrahenta.WyborKontrahenta += new EventHandler<global::DialogsCommon.WyborKontrahentaEventArgs>(FWyborKontrahentaWyborKontrahenta);

                // Any text already in the box is used to start the chooser's search. An empty box
                // opens the chooser without a search.
                if (this.buttonEdit1.Text.Length > 0)
                {
                    fWyborKontrahenta.SearchFor(buttonEdit1.Text);
                }
                fWyborKontrahenta.ShowDialog(this);
            }
        }

        #endregion

        #region Rodzaj wydruku

        /// <summary>
        /// The template row is shown only for index 0 ("Wydruk"), because only the print path in
        /// Rejestr reads cbPodmiotOpcje.
        /// </summary>
        private void cbRodzajWydruku_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRodzajWydruku.SelectedIndex == 0)
            {
                xgOpcje.Visible = true;
                cbPodmiotOpcje.Visible = true;
            }
            else
            {
                xgOpcje.Visible = false;
                cbPodmiotOpcje.Visible = false;
            }
        }

        #endregion

        #region Funkcje drukujące Rejestr

        /// <summary>
        /// Builds one filter and runs five queries with the same date, entity, customer, date-basis
        /// and OSS settings: invoice items, corrections, advance invoices, final invoices and
        /// receipt items. Only the invoice-item query also sets the retail-invoice status. The five
        /// result tables, together with the filter, build the register object.
        /// </summary>
        private void Rejestr()
        {
            BaseClasses.Filters.CFiltrDokumentowSprzedazy cFiltr = this.GetFiltr();

            var navBdPozFsFilter = new NavBDPozycjeFakturSprzedazy();
            // The customer condition is switched on only when KontrahentID is 0 or more. Otherwise
            // the query ignores the customer and covers all of them.
            navBdPozFsFilter.SetFilter(new BaseClasses.Filters.CFiltrFaktur
            {
                StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Uwzglednij,
                StatusPodmiot = BaseClasses.Enums.Filtr.Status.Uwzglednij,
                StatusKontrahent = cFiltr.KontrahentID >= 0 ? BaseClasses.Enums.Filtr.Status.Uwzglednij : BaseClasses.Enums.Filtr.Status.NieUwzgledniaj,
                IdKontrahenta = cFiltr.KontrahentID,
                DataOd = cFiltr.DateFrom.Date,
                DataDo = cFiltr.DateTo.Date,
                IdPodmiotu = cFiltr.PodmiotID,
                WyborWedlugDaty = cFiltr.DataRejestruVAT,
                StatusDetaliczny = cFiltr.UwzglednijFakturyDetaliczne ? BaseClasses.Enums.Filtr.StatusDetaliczny.Uwzgledniaj : BaseClasses.Enums.Filtr.StatusDetaliczny.NieUwzgledniaj,
                StatusProceduraOSS = BaseClasses.Enums.Filtr.Status.Uwzglednij,
                ProceduraOSS = cFiltr.ProceduraOSS
            });
            // A page size of int.MaxValue makes FirstPage return every matching row in one table.
            // The same pattern repeats for each of the queries below.
            navBdPozFsFilter.PageSize = int.MaxValue;
            System.Data.DataTable FsDane = navBdPozFsFilter.FirstPage();

            var navBdKsfPozFmFilter = new NavBDKorektyFakturSprzedazy(String.Empty);
            navBdKsfPozFmFilter.SetFilter(new BaseClasses.Filters.CFiltrFaktur
            {
                StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Uwzglednij,
                StatusPodmiot = BaseClasses.Enums.Filtr.Status.Uwzglednij,
                StatusKontrahent = cFiltr.KontrahentID >= 0 ? BaseClasses.Enums.Filtr.Status.Uwzglednij : BaseClasses.Enums.Filtr.Status.NieUwzgledniaj,
                IdKontrahenta = cFiltr.KontrahentID,
                DataOd = cFiltr.DateFrom.Date,
                DataDo = cFiltr.DateTo.Date,
                IdPodmiotu = cFiltr.PodmiotID,
                WyborWedlugDaty = cFiltr.DataRejestruVAT,
                StatusProceduraOSS = BaseClasses.Enums.Filtr.Status.Uwzglednij,
                ProceduraOSS = cFiltr.ProceduraOSS

            });
            navBdKsfPozFmFilter.PageSize = int.MaxValue;
            System.Data.DataTable KsfPozFmDane = navBdKsfPozFmFilter.FirstPage();

            var navBdFakturaZaliczkowa = new NavBDFakZalFakturaZaliczkowa(String.Empty);
            navBdFakturaZaliczkowa.SetFilter(new BaseClasses.Filters.CFiltrFaktur
            {
                StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Uwzglednij,
                StatusPodmiot = BaseClasses.Enums.Filtr.Status.Uwzglednij,
                StatusKontrahent = cFiltr.KontrahentID >= 0 ? BaseClasses.Enums.Filtr.Status.Uwzglednij : BaseClasses.Enums.Filtr.Status.NieUwzgledniaj,
                IdKontrahenta = cFiltr.KontrahentID,
                DataOd = cFiltr.DateFrom.Date,
                DataDo = cFiltr.DateTo.Date,
                IdPodmiotu = cFiltr.PodmiotID,
                WyborWedlugDaty = cFiltr.DataRejestruVAT,
                StatusProceduraOSS = BaseClasses.Enums.Filtr.Status.Uwzglednij,
                ProceduraOSS = cFiltr.ProceduraOSS
            });
            navBdFakturaZaliczkowa.PageSize = int.MaxValue;
            System.Data.DataTable FzalFZDane = navBdFakturaZaliczkowa.FirstPage();

            var navBdFakturaKoncowa = new NavBDFakZalFakturaKoncowa(String.Empty);
            navBdFakturaKoncowa.SetFilter(new BaseClasses.Filters.CFiltrFaktur
            {
                StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Uwzglednij,
                StatusPodmiot = BaseClasses.Enums.Filtr.Status.Uwzglednij,
                StatusKontrahent = cFiltr.KontrahentID >= 0 ? BaseClasses.Enums.Filtr.Status.Uwzglednij : BaseClasses.Enums.Filtr.Status.NieUwzgledniaj,
                IdKontrahenta = cFiltr.KontrahentID,
                DataOd = cFiltr.DateFrom.Date,
                DataDo = cFiltr.DateTo.Date,
                IdPodmiotu = cFiltr.PodmiotID,
                WyborWedlugDaty = cFiltr.DataRejestruVAT,
                StatusProceduraOSS = BaseClasses.Enums.Filtr.Status.Uwzglednij,
                ProceduraOSS = cFiltr.ProceduraOSS
            });
            navBdFakturaKoncowa.PageSize = int.MaxValue;
            System.Data.DataTable FzalFKDane = navBdFakturaKoncowa.FirstPage();

            // Receipt items use CFiltrParagon instead of CFiltrFaktur, but carry the same field
            // values as the invoice queries.
            var navBdPara = new NavBDPozycjeParagonow();
            navBdPara.SetFilter(new BaseClasses.Filters.CFiltrParagon
            {
                StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Uwzglednij,
                StatusPodmiot = BaseClasses.Enums.Filtr.Status.Uwzglednij,
                StatusKontrahent = cFiltr.KontrahentID >= 0 ? BaseClasses.Enums.Filtr.Status.Uwzglednij : BaseClasses.Enums.Filtr.Status.NieUwzgledniaj,
                IdKontrahenta = cFiltr.KontrahentID,
                DataOd = cFiltr.DateFrom.Date,
                DataDo = cFiltr.DateTo.Date,
                IdPodmiotu = cFiltr.PodmiotID,
                WyborWedlugDaty = cFiltr.DataRejestruVAT,
                StatusProceduraOSS = BaseClasses.Enums.Filtr.Status.Uwzglednij,
                ProceduraOSS = cFiltr.ProceduraOSS
            });
            navBdPara.PageSize = int.MaxValue;
            System.Data.DataTable ParaDane = navBdPara.FirstPage();

            //Rejestr sprzedaży VAT UE
            Wydruki.Dokumenty.CRejestrSprzedazyVATOSS RejestrSprzedazyVATOSS = new Wydruki.Dokumenty.CRejestrSprzedazyVATOSS(FsDane, KsfPozFmDane, FzalFZDane, FzalFKDane, ParaDane, cFiltr);

            // Compares the combo's string value. Only "Wydruk" sends the register to the printer,
            // using the template id from cbPodmiotOpcje.
            if (cmbRodzajWydruku.EditValue.ToString() == "Wydruk")
            {
                using (Wydruki.Drukarnia drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                {
                    drukarnia.WydrukRejestruSprzedazyVATOSS(Wydruki.Drukarnia.PrintAction.Wydruk, RejestrSprzedazyVATOSS, DataGettingHelper.ToInt(cbPodmiotOpcje.EditValue));
                }
            }
            else
            {
                // Any other print type, including the default "EksportPDF", loads the register
                // into the summary dialog and shows it modally.
                var zestawienie = new Dialogi.FRejestrSprzedazyOSSZestawienie();
                zestawienie.LoadRegistry(RejestrSprzedazyVATOSS);
                zestawienie.ShowDialog();
            }
        }

        #endregion

        #region "Dane"

        /// <summary>
        /// Copies the dialog's controls into a new sales-document filter. ProceduraOSS is always
        /// set to true, and invoices of the Rachunki kind are always left out.
        /// </summary>
        private BaseClasses.Filters.CFiltrDokumentowSprzedazy GetFiltr()
        {
            BaseClasses.Filters.CFiltrDokumentowSprzedazy cFiltr = new BaseClasses.Filters.CFiltrDokumentowSprzedazy();
            cFiltr.DateFrom = this.dtpDataOd.DateTime;
            cFiltr.DateTo = this.dtpDataDo.DateTime;
            // Index 0, the first radio item, selects the issue-date basis. Index 1 selects the
            // service or delivery date.
            cFiltr.DataRejestruVAT = this.rgSposobRejestrowaniaFaktur.SelectedIndex == 0 ? BaseClasses.Enums.DataRejestruVAT.WedlugDataWystawienia : BaseClasses.Enums.DataRejestruVAT.WedlugDataWykonaniaUslugi;
            cFiltr.PodmiotID = DataGettingHelper.ToInt(cmbPodmiot.EditValue);
            cFiltr.UwzglednijFaktury = this.cbf.Checked;
            cFiltr.UwzglednijKorekty = this.cbk.Checked;
            cFiltr.UwzglednijZaliczki = this.cbfz.Checked;
            cFiltr.UwzglednijKoncowe = this.cbfd.Checked;
            cFiltr.UwzglednijRachunki = false;
            cFiltr.UwzglednijParagony = this.cbKoncowe.Checked;
            cFiltr.UwzglednijFakturyDetaliczne = this.cbParagony.Checked;
            cFiltr.ProceduraOSS = true;
            // KontrahentID is assigned only after a customer has been picked. Otherwise it keeps
            // the value the filter's constructor gives it.
            if (idKontrahent > 0)
            {
                cFiltr.KontrahentID = idKontrahent;
            }
            return cFiltr;
        }

        /// <summary>
        /// Handles the chooser's selection event. It stores the picked customer's Id for GetFiltr
        /// and shows the company name in the box.
        /// </summary>
        void FWyborKontrahentaWyborKontrahenta(object sender, DialogsCommon.WyborKontrahentaEventArgs e)
        {
            this.idKontrahent = e.Kontrahent.Id;
            this.buttonEdit1.Text = e.Kontrahent.NazwaFirmy;
        }

        #endregion
    }
}
