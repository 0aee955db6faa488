/*
 * Builds a per-product margin summary for a date range and shows it in a banded grid. The date
 * links set the two date editors and then call LoadGrid. LoadGrid passes either the editors' range
 * or, in single-product mode, a fixed wide range to LoadGridData. LoadGridData fetches sales rows
 * on a background task, keeps those in the range, groups them by material and binds one summary
 * row per group back on the UI thread. A request counter stops older loads from overwriting newer
 * ones. Column layout and window position are restored when the form opens and saved when it
 * closes.
 */
using BaseClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DialogsCommon;
using Registry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FormMain.Dialogi
{
    public partial class FZestawienieMarzyTowary : BaseClasses.FBaseForm
    {
        /// <summary>
        /// When set, only the summary row with this material id is bound; when null, every grouped
        /// row is shown.
        /// </summary>
        private int? _idTowaru;
        /// <summary>
        /// When true, LoadGrid ignores the date editors and the filter box and loads the fixed
        /// 1900–2100 range.
        /// </summary>
        private bool _pokazJeden = false;
        /// <summary>
        /// Incremented by each LoadGridData call; the UI callback compares its captured number
        /// against this to drop results from older requests.
        /// </summary>
        private int _numerZapytania;

        public FZestawienieMarzyTowary()
        {
            InitializeComponent();

            // The editors start on the current month, so the first LoadGrid in Load uses that
            // range.
            FormatLinkLabel2();

            // Quantity precision comes from the global setting, e.g. a setting of 3 turns the
            // designer's "N2" into "N3".
            gridView1.Columns["Ilosc"].DisplayFormat.FormatString
                = string.Format("N{0}", BaseClasses.CCommonSettings.MiejscPoPrzecinkuIlosc);

            GridLayoutHelper.RestoreLayout(gridView1, null, null);
            gridView1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
        }

        private void FZestawienieMarzyTowary_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The same key is read back in the Load handler's FormPositionRestore.
            RegistryHelper.FormPositionSave(this, "FZestawienieMarzyTowary");
            GridLayoutHelper.StoreLayout(gridView1, null);
        }

        private void FZestawienieMarzyTowary_Load(object sender, EventArgs e)
        {
            LoadGrid();

            RegistryHelper.FormPositionRestore(this, "FZestawienieMarzyTowary", null);
        }

        private void buttonZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Turning the filter off loads 1900-01-01 to 2100-01-01. The inclusive end-day logic in
        /// LoadGridData also keeps rows dated 2100-01-01.
        /// </summary>
        private void filterStateChanged(object sender, CommonControls.FilterStateChangedEventArgs e)
        {
            if (borderedFilter1.FilterOff)
            {
                LoadGridData(new DateTime(1900, 1, 1), new DateTime(2100, 1, 1));
            }
            else
            {
                LoadGridData(dateEditOd.DateTime.Date, dateEditDo.DateTime.Date);
            }

            ExportButtonHandling();
        }

        private void buttonOdswiez_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            ExportGrid();
        }

        private void linkLabelBiezacyRok_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormatLinkLabelThisYear();
            LoadGrid();
        }

        private void linkLabelCalyMiesiac_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormatLinkLabel2();
            LoadGrid();
        }

        private void linkLabelBiezacyTydzien_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormatLinkLabel3();
            LoadGrid();
        }

        private void linkLabelToday_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormatLinkLabelToday();
            LoadGrid();
        }

        private void linkLabelWczoraj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormatLinkLabelYesterday();
            LoadGrid();
        }

        private void linkLabelPoprzedniMiesiac_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormatLinkLabel();
            LoadGrid();
        }

        /// <summary>
        /// Switches to single-product mode: the header shows the product name, later loads bind
        /// only this id and ignore the dates, and the filter box is closed.
        /// </summary>
        public void PokazTowar(int idTowaru, string nazwaTowaru)
        {
            _pokazJeden = true;
            tortazoHeader1.Text = string.Format("Zestawienie marży towaru: {0}", nazwaTowaru);
            _idTowaru = idTowaru;
            borderedFilter1.CloseFilter();
        }

        protected override void FormCancel()
        {
            Close();
        }

        private void ExportGrid()
        {
            // The starting folder comes from the registry, falling back to the user's Personal
            // folder; it is overwritten with the chosen folder after each successful export.
            string PoczatkowyKatalog = RegistryHelper.GetString("KatalogDomyslnyZapisuPlikow", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            SaveFileDialog laknSaveFileDialog = new SaveFileDialog();

            try
            {
                laknSaveFileDialog.AddExtension = true;
                laknSaveFileDialog.DefaultExt = "xlsx";
                laknSaveFileDialog.Filter = "Pliki Excel (*.xlsx)|*.xlsx";
                laknSaveFileDialog.InitialDirectory = PoczatkowyKatalog;
                laknSaveFileDialog.FileName = "Zestawienie_marzy_towary";

                if (laknSaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    XlsxExportOptions Opcje = new XlsxExportOptions();
                    Opcje.ShowGridLines = false;
                    // Value mode writes cell values rather than their formatted display text.
                    Opcje.TextExportMode = TextExportMode.Value;
                    gridView1.ExportToXlsx(laknSaveFileDialog.FileName, Opcje);

                    RegistryHelper.SetString("KatalogDomyslnyZapisuPlikow", Path.GetDirectoryName(laknSaveFileDialog.FileName));

                    if (DH.ShowQuestion("Raport został zapisany. Czy otworzyć plik?") == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(laknSaveFileDialog.FileName);
                    }
                }
            }
            finally
            {
                // The dialog is disposed even if the export throws; the exception still reaches
                // the caller.
                laknSaveFileDialog.Dispose();
            }
        }

        private void LoadGrid()
        {
            // In normal mode the filter is forced on and redrawn before loading, so the grid
            // always matches the editors' range.
            if (!_pokazJeden)
            {
                borderedFilter1.FilterOn = true;
                borderedFilter1.UpdateState();
                LoadGridData(dateEditOd.DateTime.Date, dateEditDo.DateTime.Date);
            }
            else
            {
                LoadGridData(new DateTime(1900, 1, 1), new DateTime(2100, 1, 1));
            }
        }

        private void FormatLinkLabel()
        {
            // Previous month: on any day of a month, from the first of the prior month to the day
            // before this month's first, which covers 28 to 31 days.
            dateEditOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            dateEditDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
        }

        private void FormatLinkLabel2()
        {
            dateEditOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Takes the first of next month minus one day, so the end date lands on the 28th to
            // the 31st as needed.
            dateEditDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
        }

        private void FormatLinkLabel3()
        {
            var dTmp = DateTime.Today;
            int iOffset = 0;

            // Weeks run Monday to Sunday. On a Thursday the offset is -3, giving that Monday, and
            // the end is Monday plus 6, the Sunday.
            if (dTmp.DayOfWeek == DayOfWeek.Monday)
                iOffset = 0;
            if (dTmp.DayOfWeek == DayOfWeek.Tuesday)
                iOffset = -1;
            if (dTmp.DayOfWeek == DayOfWeek.Wednesday)
                iOffset = -2;
            if (dTmp.DayOfWeek == DayOfWeek.Thursday)
                iOffset = -3;
            if (dTmp.DayOfWeek == DayOfWeek.Friday)
                iOffset = -4;
            if (dTmp.DayOfWeek == DayOfWeek.Saturday)
                iOffset = -5;
            if (dTmp.DayOfWeek == DayOfWeek.Sunday)
                iOffset = -6;

            dateEditOd.DateTime = dTmp.AddDays(iOffset);
            dateEditDo.DateTime = dateEditOd.DateTime.Date.AddDays(6);
        }

        private void FormatLinkLabelThisYear()
        {
            dateEditOd.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            dateEditDo.DateTime = new DateTime(DateTime.Today.Year, 12, 31);
        }

        private void FormatLinkLabelToday()
        {
            dateEditOd.DateTime = DateTime.Today;
            dateEditDo.DateTime = DateTime.Today;
        }

        private void FormatLinkLabelYesterday()
        {
            dateEditOd.DateTime = DateTime.Today.AddDays(-1);
            dateEditDo.DateTime = DateTime.Today.AddDays(-1);
        }

        private void ExportButtonHandling()
        {
        }

        /// <summary>
        /// Clears the binding and starts the header progress on the UI thread before the work
        /// starts, so the old rows vanish while loading.
        /// </summary>
        private void LoadGridData(DateTime od, DateTime to)
        {
            tortazoHeader1.StartProgress();
            bindingSourceTowary.DataSource = null;

            int nr = ++_numerZapytania;
            Task.Factory.StartNew(() =>
            {
                // Wszystkie towary
                List<PozycjaSprzedazy> pozycjeSprzedazy
                    = ZestawieniaMagazynowe.DajZestawienieSprzedazy(DateTime.Today, null, null);

                // Pozycje z daty
                List<PozycjaSprzedazy> pozycjeSprzedazyDaty
                    = pozycjeSprzedazy.Where(a => a.DataSprzedazy >= od && a.DataSprzedazy < to.Date.AddDays(1)).ToList();

                List<SprzedazTowaru> sumy = new List<SprzedazTowaru>();

                // Material, contractor and country come from the first row of each group, so if
                // rows differ only the first one shows.
                foreach (var grouped in pozycjeSprzedazyDaty.GroupBy(a => a.IDMaterialu))
                {
                    SprzedazTowaru sp = new SprzedazTowaru();
                    sp.IDMaterialu = grouped.Key;
                    sp.Material = grouped.First().Material;
                    sp.NazwaKontrahenta = grouped.First().NazwaKontrahenta;
                    sp.PanstwoKontrahenta = grouped.First().PanstwoKontrahenta;
                    sp.PozycjeSprzedazy = grouped.ToList();
                    sp.Ilosc = grouped.Sum(a => a.Ilosc);
                    sp.SumaZakupuNetto = grouped.Sum(a => a.WartoscZakupuNettoPLN);
                    sp.SumaZakupuBrutto = grouped.Sum(a => a.WartoscZakupuBruttoPLN);
                    sp.SumaSprzedazyNetto = grouped.Sum(a => a.WartoscSprzedazyNettoPLN);
                    sp.SumaSprzedazyBrutto = grouped.Sum(a => a.WartoscSprzedazyBruttoPLN);
                    sp.MarzaKwotowo = grouped.Sum(a => a.MarzaKwotowoPLN);
                    sp.MarzaKwotowoBrutto = grouped.Sum(a => a.MarzaKwotowoBruttoPLN);
                    // Both ratios divide the summed net margin: by net sales here and by net
                    // purchase on the next line. Net sales 200, net purchase 150 and margin 50
                    // give 0.25 and 0.3333, shown by P2 as 25.00 % and 33.33 %. A zero divisor
                    // yields null.
                    sp.MarzaWStu = sp.SumaSprzedazyNetto != 0 ? sp.MarzaKwotowo / sp.SumaSprzedazyNetto : (decimal?)null;
                    sp.MarzaOdSta = sp.SumaZakupuNetto != 0 ? sp.MarzaKwotowo / sp.SumaZakupuNetto : (decimal?)null;
                    sumy.Add(sp);
                }

                // Runs on the UI thread. A stale request returns without stopping progress, which
                // the newer request stops when it finishes.
                Invoke(new Action(() =>
                {
                    if (nr != _numerZapytania)
                        return;
                    // The single-product filter is applied after grouping, so the sums still cover
                    // only that product's rows.
                    bindingSourceTowary.DataSource = _idTowaru.HasValue ? sumy.Where(a => a.IDMaterialu == _idTowaru.Value) : sumy;
                    gridView1.BestFitColumns();
                    tortazoHeader1.StopProgress();
                }));
            }).ContinueWith(t =>
            {
                // Runs only when the task faults, on the UI context captured when LoadGridData was
                // called. A form that is already closed is left alone.
                if (IsDisposed || !IsHandleCreated)
                    return;

                tortazoHeader1.StopProgress();
                MessageBox.Show(this, t.Exception.GetBaseException().Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }, CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.FromCurrentSynchronizationContext());
        }
    }
}
