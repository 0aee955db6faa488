/*
 * Builds a per-customer margin summary and shows it in the banded grid. Event handlers set the two
 * date editors (month, week, year, single-day and previous-month presets) and then call
 * ZaladujZestawienieIPokaz, which passes a date range to UstawFiltrDatZestawienia. That method
 * fetches sales positions on a background task, keeps those in the range, groups them by customer
 * name and sums purchase, sale and margin values. The result is bound to bindingSource1 on the UI
 * thread, and a request counter drops results that are out of date. Window position and grid
 * layout are restored on open and saved on close, and the grid can be exported to an xlsx file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using CommonControls;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;
using DevExpress.XtraPrinting;
using Registry;
using DatabaseLibraries;
using DialogsCommon;
using DatabaseLibraries.DatabaseObjectProvider;

namespace FormMain.Dialogi
{
    public partial class FZestawienieMarzyKontrahenci : FBaseForm
    {
        #region Własności

        /// <summary>
        /// While false, ZaladujZestawienieIPokaz switches the filter control on and uses the editor
        /// dates; when true, it uses the fixed wide range instead.
        /// </summary>
        private bool _filterOff = false;
        /// <summary>
        /// Incremented on the UI thread for each query; a background result is shown only if its
        /// captured number still equals this value.
        /// </summary>
        private int _numerZapytania;

        #endregion

        #region Konstruktory

        public FZestawienieMarzyKontrahenci()
        {
            InitializeComponent();

            // Fills both editors before Load fires, so the first query in
            // ObsluzWczytanieFormularza has a valid range.
            UstawDateBiezacegoMiesiaca();

            GridLayoutHelper.RestoreLayout(this.bandedGridView1, null);
            bandedGridView1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
        }

        #endregion

        #region Metody zdarzeń

        private void ObsluzZamkniecieForm(object sender, FormClosingEventArgs e)
        {
            RegistryHelper.FormPositionSave(this, @"Zestawienie marzy - kontrahenci");
            // Stores the grid layout with the same null key that the constructor passes to
            // RestoreLayout, so column widths and order carry over between sessions.
            GridLayoutHelper.StoreLayout(bandedGridView1, null);
        }

        private void ObsluzWczytanieFormularza(object sender, EventArgs e)
        {
            ZaladujZestawienieIPokaz();
            RegistryHelper.FormPositionRestore(this, @"Zestawienie marzy - kontrahenci");
        }

        private void ObsluzKlikniecieZamknij(object sender, EventArgs e)
        {
            Close();
        }

        private void UstawFiltrDat(object sender, FilterStateChangedEventArgs e)
        {
            if (filterControl1.FilterOff)
            {
                // With the filter off, a fixed wide range stands in for "all dates", so almost
                // every fetched row passes the date test.
                UstawFiltrDatZestawienia(new DateTime(1900, 1, 1), new DateTime(2100, 1, 1));
            }
            else
            {
                // .Date drops any time part; the end bound is widened to the whole day in
                // UstawFiltrDatZestawienia.
                UstawFiltrDatZestawienia(datDataOd.DateTime.Date, datDataDo.DateTime.Date);
            }
        }

        private void ObsluzKlikniecieOdswiez(object sender, EventArgs e)
        {
            ZaladujZestawienieIPokaz();
        }

        private void ObsluzKlikniecieEksportuDoEksela(object sender, EventArgs e)
        {
            EksportujDoEksela();
        }

        private void UstawDateBiezacegoRoku(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UstawDateZal();
            ZaladujZestawienieIPokaz();
        }

        private void UstawDateBiezacegoMiesiaca(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UstawDateBiezacegoMiesiaca();
            ZaladujZestawienieIPokaz();
        }

        private void UstawDateBiezacegoTydnia(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UstawDateBiezacegoTygodnia();
            ZaladujZestawienieIPokaz();
        }

        private void UstawDateKoncowaDnia(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UstawDateKonca();
            ZaladujZestawienieIPokaz();
        }

        private void UstawDatePoczatkDnia(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UstawDatePoczatku();
            ZaladujZestawienieIPokaz();
        }

        private void UstawDatePoprzedniegoMiesiaca(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UstawDatePoprzedniegoMiesiacaDates();
            ZaladujZestawienieIPokaz();
        }

        protected override void FormCancel()
        {
            Close();
        }

        #endregion

        #region Metody prywatne

        private void EksportujDoEksela()
        {
            // The last export folder is remembered under this key, with the user's Personal folder
            // as the default on first use.
            string sciezkaZachowana = RegistryHelper.GetString(@"ZestawienieMarzyKontrahenci_XLSX", Environment.GetFolderPath(Environment.SpecialFolder.Personal));

            using (SaveFileDialog dialogZapisu = new SaveFileDialog())
            {
                dialogZapisu.AddExtension = true;
                dialogZapisu.DefaultExt = @"*.xlsx";
                dialogZapisu.Filter = @"pliki programu Microsoft Excel (xlsx)|*.xlsx|wszystkie pliki (*.*)|*.*";
                dialogZapisu.InitialDirectory = sciezkaZachowana;
                dialogZapisu.FileName = @"Lista zestawienia marzy - kontrahenci";

                if (dialogZapisu.ShowDialog() == DialogResult.OK)
                {
                    XlsxExportOptions opcje = new XlsxExportOptions();
                    opcje.ShowGridLines = false; 
                    // Exports raw cell values rather than the formatted display text, so sums and
                    // percentages stay numeric in the sheet.
                    opcje.TextExportMode = TextExportMode.Value;
                    bandedGridView1.ExportToXlsx(dialogZapisu.FileName, opcje);

                    // Only the folder is stored, so the next export opens in the same place with
                    // the default file name.
                    RegistryHelper.SetString(@"ZestawienieMarzyKontrahenci_XLSX", System.IO.Path.GetDirectoryName(dialogZapisu.FileName));

                    if (DH.ShowQuestion(@"Dokument został wyeksportowany do wskazanej ścieżki.\rCzy chcesz otworzyć go w programie Microsoft Excel?") == DialogResult.Yes)
                    {
                        // Opens the file with whatever program the shell associates with its
                        // extension.
                        System.Diagnostics.Process.Start(dialogZapisu.FileName);
                    }
                }
            }
        }

        /// <summary>
        /// Obsłguje zaladunek i widocznosc zestawienia.
        /// </summary>
        private void ZaladujZestawienieIPokaz()
        {
            if (!_filterOff)
            {
                // UpdateState refreshes the control's look after FilterOn is forced, before the
                // query runs with the editor dates.
                filterControl1.FilterOn = true;
                filterControl1.UpdateState();
                UstawFiltrDatZestawienia(datDataOd.DateTime.Date, datDataDo.DateTime.Date);
            }
            else
            {
                UstawFiltrDatZestawienia(new DateTime(1900, 1, 1), new DateTime(2100, 1, 1));
            }
        }

        private void UstawFiltrDatZestawienia(DateTime dataPoczatkowa, DateTime dataKoncowa)
        {
            // Captured by the lambdas below. Example: two quick clicks give nr 1 and 2; if query 1
            // finishes last, 1 != 2 and its result is dropped.
            int nr = ++_numerZapytania;
            Task.Factory.StartNew(() =>
            {
                DatabaseLibraries.DatabaseObjectProvider.KontrahenciDictionaryProvider _kontrahentProvider = new KontrahenciDictionaryProvider();
                // The full list is fetched on the worker thread and filtered in memory below.
                List<PozycjaSprzedazy> fetchZestawienieMarz = ZestawieniaMagazynowe.DajZestawienieSprzedazy(DateTime.Today, null);

                List<PozycjaSprzedazy> fetchZestawienieMarz1 =
                    fetchZestawienieMarz.Where(p => p.DataSprzedazy >= dataPoczatkowa && p.DataSprzedazy < dataKoncowa.Date.AddDays(1)).ToList();

                List<SprzedazKontrahenta> _sprzedazKontrahenta = new List<SprzedazKontrahenta>();
                foreach (var grupaZestawienia in fetchZestawienieMarz1.GroupBy(p => p.NazwaKontrahenta))
                {
                    // The first row of each group supplies the customer ID and country; rows under
                    // one name are assumed to share them.
                    PozycjaSprzedazy posSprz = grupaZestawienia.First();
                    SprzedazKontrahenta sprzKontr = new SprzedazKontrahenta();
                    sprzKontr.Kontrahent = posSprz.IDKontrahenta != null ? _kontrahentProvider.DajKontrahenta(posSprz.IDKontrahenta.Value) : null;
                    sprzKontr.NazwaKontrahenta = grupaZestawienia.Key;
                    sprzKontr.PanstwoKontrahenta = posSprz.PanstwoKontrahenta;
                    sprzKontr.PozycjeSprzedazy = grupaZestawienia.ToList();
                    sprzKontr.SumaZakupuNetto = grupaZestawienia.Sum(p => p.WartoscZakupuNettoPLN);
                    sprzKontr.SumaZakupuBrutto = grupaZestawienia.Sum(p => p.WartoscZakupuBruttoPLN);
                    sprzKontr.SumaSprzedazyNetto = grupaZestawienia.Sum(p => p.WartoscSprzedazyNettoPLN);
                    sprzKontr.SumaSprzedazyBrutto = grupaZestawienia.Sum(p => p.WartoscSprzedazyBruttoPLN);
                    sprzKontr.MarzaKwotowo = grupaZestawienia.Sum(p => p.MarzaKwotowoPLN);
                    sprzKontr.MarzaKwotowoBrutto = grupaZestawienia.Sum(p => p.MarzaKwotowoBruttoPLN);
                    // Stored as a fraction that the grid's "##0.00 %" format multiplies by 100.
                    // Example: net sales 200 and margin 50 give 0.25, shown as "25.00 %". Null
                    // when net sales are 0, which avoids division by zero.
                    sprzKontr.MarzaWStu = sprzKontr.SumaSprzedazyNetto == 0 ? (decimal?)null : sprzKontr.MarzaKwotowo / sprzKontr.SumaSprzedazyNetto;
                    // Margin over net purchase. Example: margin 50 over purchase 150 gives 0.3333,
                    // shown as "33.33 %"; null when purchase is 0.
                    sprzKontr.MarzaOdSta = sprzKontr.SumaZakupuNetto == 0 ? (decimal?)null : sprzKontr.MarzaKwotowo / sprzKontr.SumaZakupuNetto;

                    _sprzedazKontrahenta.Add(sprzKontr);
                }

                // Invoke needs a live window handle, so a form that closed during the query skips
                // the UI update.
                if (IsDisposed || !IsHandleCreated)
                {
                    return;
                }
                // The binding source and grid may be touched only on the UI thread, and the
                // request check must run there too because _numerZapytania is changed there.
                Invoke(new Action(() =>
                {
                    if (nr != _numerZapytania)
                        return;
                    bindingSource1.DataSource = _sprzedazKontrahenta;
                    bandedGridView1.BestFitColumns();
                }));
            }).ContinueWith(t =>
            {
                if (t.IsFaulted && !IsDisposed && IsHandleCreated)
                {
                    MessageBox.Show(this, t.Exception.GetBaseException().Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void UstawDateKonca()
        {
            datDataDo.DateTime = DateTime.Today;
            datDataOd.DateTime = DateTime.Today;
        }

        private void UstawDatePoczatku()
        {
            // Both editors get yesterday, so the range covers a single day.
            datDataDo.DateTime = DateTime.Today.AddDays(-1);
            datDataOd.DateTime = DateTime.Today.AddDays(-1);
        }

        private void UstawDateZal()
        {
            // Whole current calendar year, from the first of January to the thirty-first of
            // December.
            datDataOd.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            datDataDo.DateTime = new DateTime(DateTime.Today.Year, 12, 31);
        }

        private void UstawDateBiezacegoTygodnia()
        {
            // Each weekday maps to a negative offset back to Monday. Example: Thursday gives -3,
            // so the range is Monday to the following Sunday (+6).
            DateTime dzisTydzien = DateTime.Today;
            int dzienTyg = 0;
            if (dzisTydzien.DayOfWeek == DayOfWeek.Monday)
            {
                dzienTyg = 0;
            }
            if (dzisTydzien.DayOfWeek == DayOfWeek.Tuesday)
            {
                dzienTyg = -1;
            }
            if (dzisTydzien.DayOfWeek == DayOfWeek.Wednesday)
            {
                dzienTyg = -2;
            }
            if (dzisTydzien.DayOfWeek == DayOfWeek.Thursday)
            {
                dzienTyg = -3;
            }
            if (dzisTydzien.DayOfWeek == DayOfWeek.Friday)
            {
                dzienTyg = -4;
            }
            if (dzisTydzien.DayOfWeek == DayOfWeek.Saturday)
            {
                dzienTyg = -5;
            }
            if (dzisTydzien.DayOfWeek == DayOfWeek.Sunday)
            {
                dzienTyg = -6;
            }

            datDataOd.DateTime = dzisTydzien.AddDays(dzienTyg);
            datDataDo.DateTime = datDataOd.DateTime.Date.AddDays(6);
        }

        private void UstawDateBiezacegoMiesiaca()
        {
            datDataOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // First of next month minus one day gives the last day of the current month, for
            // example the 29th in a leap-year February.
            datDataDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
        }

        private void UstawDatePoprzedniegoMiesiacaDates()
        {
            // AddMonths(-1) handles the year change, so in January the range is the previous
            // December, ending the day before the first of the current month.
            datDataOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            datDataDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
        }

        #endregion
    }
}
