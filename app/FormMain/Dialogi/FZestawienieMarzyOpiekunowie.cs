/*
 * Builds a margin report per account manager for a chosen date range and shows it in a banded grid
 * with footer sums. The shortcut links and the filter control set the two date editors and then
 * call FetchData, which runs in a background task. That task filters the sales list by date,
 * totals it per customer name, then totals those customer rows per account manager, and rebinds
 * the grid on the UI thread. A request counter makes sure only the newest fetch reaches the grid.
 * The grid can be exported to an xlsx file, and the window position and grid layout are stored on
 * close and restored on open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DialogsCommon;
using Registry;
using System.Threading.Tasks;

namespace FormMain.Dialogi
{
    /// <summary>
    /// Report window that totals sales per account manager for a date range and shows them in a
    /// banded grid with footer sums.
    /// </summary>
    public class FZestawienieMarzyOpiekunowie : FBaseForm
    {

        /// <summary>
        /// Chooses the range used by the parameterless FetchData. When false, it forces the filter
        /// on and reads the editors. When true, it uses the 1900 to 2100 range and leaves the
        /// filter control as it is.
        /// </summary>
        private bool switchStated = false;
        /// <summary>
        /// Request counter shared between the UI thread and the fetch tasks. Each fetch increments
        /// it and captures its own number, and a task may bind its rows only while its number is
        /// still the current value.
        /// </summary>
        private int numerZapytania;

        /// <summary>
        /// InitializeComponent must run first, because SetCurrentMonth writes into the date editors
        /// and RestoreLayout needs the grid view it creates.
        /// </summary>
        public FZestawienieMarzyOpiekunowie()
        {
            InitializeComponent();
            // The default range must be set before the load handler's first fetch reads the
            // editors.
            SetCurrentMonth();
            GridLayoutHelper.RestoreLayout(BandedGridView, null);
            BandedGridView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
        }

        void FormClosingHandler(object sender, FormClosingEventArgs e)
        {
            // The key must match the one passed to FormPositionRestore in the load handler, or the
            // saved position is never read back.
            Registry.RegistryHelper.FormPositionSave(this, "FZestawienieMarzyOpiekunowie");
            // The layout is stored on close and restored in the constructor, so user column
            // changes survive reopening.
            GridLayoutHelper.StoreLayout(BandedGridView, null);
        }
        void FormLoadHandler(object sender, EventArgs e)
        {
            FetchData();
            // Position is restored after the fetch starts. The fetch runs in the background and
            // does not wait for it.
            Registry.RegistryHelper.FormPositionRestore(this, "FZestawienieMarzyOpiekunowie");
        }

        void btnCloseHandler(object sender, EventArgs e)
        {
            Close();
        }

        void filterFilterStateChanged(object sender, FilterStateChangedEventArgs e)
        {
            if (borderedFilter1.FilterOff)
            {
                // With the filter switched off, a range from 1900 to 2100 stands in for "all
                // dates".
                FetchData(new DateTime(1900, 1, 1), new DateTime(2100, 1, 1));
            }
            else
            {
                // Taking .Date drops any time part, so the range starts at midnight of the chosen
                // first day.
                FetchData(deDateFrom.DateTime.Date, deDateTo.DateTime.Date);
            }
            RefreshSummary();
        }

        /// <summary>
        /// Wired to the refresh button. It goes through the parameterless FetchData, so the filter
        /// is switched back on unless switchStated is set.
        /// </summary>
        void buttonCancelClicked(object sender, EventArgs e)
        {
            FetchData();
        }

        /// <summary>
        /// Wired to the export button obroRel2.
        /// </summary>
        void buttonSaveClicked(object sender, EventArgs e)
        {
            ExportData();
        }

        /// <summary>
        /// Every shortcut link follows the same order: set the editors first, then fetch, because
        /// FetchData reads the range from the editors.
        /// </summary>
        void buttonCurrentMonthClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetCurrentMonth();
            FetchData();
        }

        void buttonThisWeek(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetThisWeek();
            FetchData();
        }

        void buttonToday(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetToday();
            FetchData();
        }

        void buttonLastMonth(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLastMonth();
            FetchData();
        }

        void buttonYesterday(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetYesterday();
            FetchData();
        }

        void linkToThisYear(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetThisYear();
            FetchData();
        }

        /// <summary>
        /// Closes the form the same way as the close button.
        /// </summary>
        protected override void FormCancel()
        {
            Close();
        }

        #region Event handlers
        #endregion

        #region private methods

        private void ExportData()
        {
            // Uses the folder remembered from the last export, and falls back to the user's
            // documents folder when nothing is stored yet.
            String serializedDirectory = RegistryHelper.GetString(RegistryConstants.DefaultDocumentDirectory,
                Environment.GetFolderPath(Environment.SpecialFolder.Personal));

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.AddExtension = true;
                sfd.DefaultExt = ".xlsx";
                sfd.Filter = "Arkusz kalkulacyjny programu Microsoft Excel (*.xlsx)|*.xlsx";
                sfd.InitialDirectory = serializedDirectory;
                sfd.FileName = "marza-opiekunowie.xlsx";

                // If the dialog is cancelled, nothing is written and the remembered folder stays
                // unchanged.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    var options = new DevExpress.XtraPrinting.XlsxExportOptions();
                    options.ShowGridLines = false;
                    // Value mode writes the raw numbers instead of display text, so Excel cells
                    // stay numeric and can be summed.
                    options.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;

                    // Exports the grid view as it is shown, including its band headers and footer
                    // sums.
                    BandedGridView.ExportToXlsx(sfd.FileName, options);
                    // The folder is remembered only after the export call returns, so a failed
                    // export leaves the previous default.
                    RegistryHelper.SetString(RegistryConstants.DefaultDocumentDirectory,
                        System.IO.Path.GetDirectoryName(sfd.FileName));
                    if (DH.ShowQuestion("Czy chcesz teraz otworzyć plik z danymi?") == DialogResult.Yes)
                    {
                        // Opens the file in whatever program the system associates with the xlsx
                        // extension.
                        System.Diagnostics.Process.Start(sfd.FileName);
                    }
                }
            }
        }


        private void FetchData()
        {
            // Unless switched, the filter is forced on and its state redrawn before the range is
            // read from the date editors.
            if (!switchStated)
            {
                borderedFilter1.FilterOn = true;
                borderedFilter1.UpdateState();
                FetchData(deDateFrom.DateTime.Date, deDateTo.DateTime.Date);
            }
            else
            {
                FetchData(new DateTime(1900, 1, 1), new DateTime(2100, 1, 1));
            }
        }

        private void FetchData(DateTime dateFrom, DateTime dateTo)
        {
            // The work runs off the UI thread so the window stays responsive. Several quick
            // requests start several tasks, and the grid shows only the latest one's rows.
            int nr = ++numerZapytania;
            // StartNew with the default scheduler runs the work on the thread pool. For that
            // reason the lambda must not touch any control except through Invoke.
            Task.Factory.StartNew(() =>
            {
                // W pamięci cache'uję kontrahentów
                KontrahenciDictionaryProvider kontrahenciDictionaryProvider =
                    new KontrahenciDictionaryProvider();

                DateTime arg = DateTime.Today;
                
                // The list is fetched for today's date whatever the range is, and the range is
                // applied in memory below.
                List<PozycjaSprzedazy> pozycjeSprzedazy =
                    ZestawieniaMagazynowe.DajZestawienieSprzedazy(arg);

                // The upper bound is exclusive and set at midnight after dateTo, so the whole last
                // day is included. With dateTo of March 31, sales up to 23:59 that day pass, and
                // sales at April 1 00:00 do not.
                var sugestieSprzedazySuma = pozycjeSprzedazy
                    .Where(p => p.DataSprzedazy >= dateFrom &&
                               p.DataSprzedazy < dateTo.Date.AddDays(1)).ToList();

                List<SprzedazKontrahenta> listaPozycjiSprzedazy =
                    new List<SprzedazKontrahenta>();

                // Kontrahent zastępczy dla pozycji bez kontrahenta
                CKontrahent nieznanyKontrahent = new CKontrahent();
                // One placeholder instance is shared by every customer without an ID. Its "(brak)"
                // manager later collects all of them into a single manager row.
                nieznanyKontrahent.Opiekun = "(brak)";
                nieznanyKontrahent.NazwaFirmy = "(brak)";

                // Rows are grouped by customer name, not ID. Entries sharing a name form one row
                // and take the ID and country of the first entry.
                foreach (var kontrahenci in sugestieSprzedazySuma
                    .GroupBy(s => s.NazwaKontrahenta))
                {
                    var p = kontrahenci.First();

                    // A customer with an ID is looked up through the provider created at the start
                    // of this task. Its Opiekun then decides the manager row in the second
                    // grouping.
                    SprzedazKontrahenta sg = new SprzedazKontrahenta
                    {
                        Kontrahent = p.IDKontrahenta == null
                            ? nieznanyKontrahent
                            : kontrahenciDictionaryProvider.DajKontrahenta(
                                p.IDKontrahenta.Value),
                        
                        NazwaKontrahenta = kontrahenci.Key,
                        PanstwoKontrahenta = p.PanstwoKontrahenta,
                        PozycjeSprzedazy = kontrahenci.ToList(),
                        SumaZakupuNetto = kontrahenci.Sum(s => s.WartoscZakupuNettoPLN),
                        SumaZakupuBrutto = kontrahenci.Sum(s => s.WartoscZakupuBruttoPLN),
                        SumaSprzedazyNetto = kontrahenci.Sum(s => s.WartoscSprzedazyNettoPLN),
                        SumaSprzedazyBrutto = kontrahenci.Sum(s => s.WartoscSprzedazyBruttoPLN),
                        MarzaKwotowo = kontrahenci.Sum(s => s.MarzaKwotowoPLN),
                        MarzaKwotowoBrutto = kontrahenci.Sum(s => s.MarzaKwotowoBruttoPLN)
                    };
                    // Margin as a share of net sales. It is null when sales are zero, because
                    // decimal division by zero throws. Sales 200 with margin 50 gives 0.25, which
                    // the "0.00 %" format shows as 25.00 %.
                    sg.MarzaWStu = sg.SumaSprzedazyNetto == 0
                        ? (decimal?) null
                        : sg.MarzaKwotowo / sg.SumaSprzedazyNetto;
                    // Margin as a share of net purchase cost, null on zero cost. Cost 150 with
                    // margin 50 gives 0.3333, shown as 33.33 %.
                    sg.MarzaOdSta = sg.SumaZakupuNetto == 0
                        ? (decimal?) null
                        : sg.MarzaKwotowo / sg.SumaZakupuNetto;
                    // Each customer row keeps its own sales list, which the manager pass flattens
                    // again.
                    listaPozycjiSprzedazy.Add(sg);
                }

                List<SprzedazOpiekuna> sprzedazOpiekunow =
                    new List<SprzedazOpiekuna>();

                // Every customer with the same account manager falls into one row, including all
                // placeholder customers under "(brak)".
                foreach (var opiekunowie in listaPozycjiSprzedazy.GroupBy(l => l.Kontrahent.Opiekun))
                {
                    // The first customer in the group is used only for its Opiekun, which equals
                    // the group key.
                    var p = opiekunowie.First();

                    // The totals are summed again from the flattened raw sales rather than from
                    // the customer totals. Because plain sums are additive, both give the same
                    // figures.
                    SprzedazOpiekuna so = new SprzedazOpiekuna
                    {
                        Opiekun = p.Kontrahent.Opiekun,
                        PozycjeSprzedazy = opiekunowie.SelectMany(s => s.PozycjeSprzedazy)
                            .ToList(),
                        SumaZakupuNetto =
                            opiekunowie.SelectMany(s => s.PozycjeSprzedazy).Sum(l => l.WartoscZakupuNettoPLN),
                        SumaZakupuBrutto =
                            opiekunowie.SelectMany(s => s.PozycjeSprzedazy).Sum(l => l.WartoscZakupuBruttoPLN),
                        SumaSprzedazyNetto =
                            opiekunowie.SelectMany(s => s.PozycjeSprzedazy).Sum(l => l.WartoscSprzedazyNettoPLN),
                        SumaSprzedazyBrutto =
                            opiekunowie.SelectMany(s => s.PozycjeSprzedazy).Sum(l => l.WartoscSprzedazyBruttoPLN),
                        MarzaKwotowo =
                            opiekunowie.SelectMany(s => s.PozycjeSprzedazy).Sum(l => l.MarzaKwotowoPLN),
                        MarzaKwotowoBrutto =
                            opiekunowie.SelectMany(s => s.PozycjeSprzedazy).Sum(l => l.MarzaKwotowoBruttoPLN),

                    };
                    // The ratios are recomputed from the group totals, not averaged from customer
                    // ratios, so large customers weigh more.
                    so.MarzaWStu = so.SumaSprzedazyNetto == 0 ? (decimal?) null : so.MarzaKwotowo / so.SumaSprzedazyNetto;
                    so.MarzaOdSta = so.SumaZakupuNetto == 0 ? (decimal?) null : so.MarzaKwotowo / so.SumaZakupuNetto;
                    sprzedazOpiekunow.Add(so);
                }
                
                // The binding source and grid may only be touched on the UI thread. Invoke blocks
                // the task until the grid is rebound.
                Invoke(new Action(() =>
                {
                    // Discards results from a fetch that was overtaken. For example, if requests 1
                    // and 2 are started and request 1 finishes last, it sees the counter at 2 and
                    // returns without binding.
                    if (nr != numerZapytania)
                        return;
                    // Replacing the data source swaps in the whole new list. Rows from an earlier
                    // fetch are not merged with it.
                    bindingSource1.DataSource = sprzedazOpiekunow;

                    // Column widths are fitted again after each rebind, so they follow the new
                    // values.
                    BandedGridView.BestFitColumns();
                }));
            }).ContinueWith(t =>
            {
                // This continuation runs on the synchronization context captured when FetchData
                // was called, which is the UI thread for the handlers here. The IsDisposed check
                // skips the error box once the form is gone, and GetBaseException unwraps the
                // task's aggregate exception to show its inner message.
                if (t.IsFaulted && !IsDisposed)
                    MessageBox.Show(this, t.Exception.GetBaseException().Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void SetLastMonth()
        {
            // From the first of the previous month to the day before the first of this month. In
            // March this gives February 1 to the last day of February.
            deDateFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            deDateTo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
        }

        /// <summary>
        /// Also called from the constructor, so the form opens on the current month.
        /// </summary>
        private void SetCurrentMonth()
        {
            deDateFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The first of next month minus one day gives the month's last day for 28 to 31 day
            // months.
            deDateTo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
        }

        private void SetThisWeek()
        {
            DateTime current = DateTime.Today;
            // Offsets go back to Monday. Sunday is treated as the last day of the week, so it goes
            // back 6 days.
            int dayDifference = 0;
            if (current.DayOfWeek == DayOfWeek.Monday)
                dayDifference = 0;
            if (current.DayOfWeek == DayOfWeek.Tuesday)
                dayDifference = -1;
            if (current.DayOfWeek == DayOfWeek.Wednesday)
                dayDifference = -2;
            if (current.DayOfWeek == DayOfWeek.Thursday)
                dayDifference = -3;
            if (current.DayOfWeek == DayOfWeek.Friday)
                dayDifference = -4;
            if (current.DayOfWeek == DayOfWeek.Saturday)
                dayDifference = -5;
            if (current.DayOfWeek == DayOfWeek.Sunday)
                dayDifference = -6;

            // Today has no time part, so the start of the week is Monday at midnight. For example,
            // on a Wednesday the offset is -2, and the range runs from that Monday to the
            // following Sunday.
            deDateFrom.DateTime = current.AddDays(dayDifference);
            // Monday plus 6 days gives Sunday as the end of the week.
            deDateTo.DateTime = deDateFrom.DateTime.Date.AddDays(6);
        }

        private void SetThisYear()
        {
            deDateFrom.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            // The whole calendar year, including days not yet reached.
            deDateTo.DateTime = new DateTime(DateTime.Today.Year, 12, 31);
        }

        /// <summary>
        /// Both ends are the same date. FetchData's next-midnight bound still makes the range cover
        /// the whole day.
        /// </summary>
        private void SetToday()
        {
            deDateFrom.DateTime = DateTime.Today;
            deDateTo.DateTime = DateTime.Today;
        }

        private void SetYesterday()
        {
            // A one-day range for yesterday, widened in FetchData in the same way as for today.
            deDateFrom.DateTime = DateTime.Today.AddDays(-1);
            deDateTo.DateTime = DateTime.Today.AddDays(-1);
        }

        private void RefreshSummary()
        {
        }


        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Designer container for components that need disposal. Dispose releases it when the form
        /// is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the container. On the finalizer path, only the base
            // class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZestawienieMarzyOpiekunowie));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.buttonClose = new CommonControls.TortazoButton();
            this.tortazoHeader1 = new CommonControls.TortazoHeader();
            this.deDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.deDateTo = new DevExpress.XtraEditors.DateEdit();
            this.panelControl3 = new System.Windows.Forms.Panel();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.BandedGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandKontrahent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridKontrahentOpiekun = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandWartoscNetto = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridWartoscZakup = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridWartoscSprzedaz = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandWartoscBrutto = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridWartoscZakupBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridWartoscSprzedazBruttto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandMarza = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridMarzaKwotowo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridMarzaKwotowoBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridMarzaWstu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridMarzaOdSta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.linkLabelYesterday = new CommonControls.TortazoLinkLabel();
            this.linkLabelThisYear = new CommonControls.TortazoLinkLabel();
            this.linkLabelLastMonth = new CommonControls.TortazoLinkLabel();
            this.linkLabelToday = new CommonControls.TortazoLinkLabel();
            this.linkLabelThisMonth = new CommonControls.TortazoLinkLabel();
            this.linkLabelThisWeek = new CommonControls.TortazoLinkLabel();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.borderedFilter1 = new CommonControls.BorderedFilter();
            this.tortazoLabel2 = new CommonControls.TortazoLabel();
            this.tortazoLabel3 = new CommonControls.TortazoLabel();
            this.buttonCancel = new CommonControls.TortazoButton();
            this.obroRel2 = new CommonControls.TortazoButton();
            this.tortazoLabel1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BandedGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderedFilter1)).BeginInit();
            this.borderedFilter1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(997, 524);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 25);
            this.buttonClose.TabIndex = 7;
            this.buttonClose.Text = "Zamknij";
            this.buttonClose.Click += new System.EventHandler(this.btnCloseHandler);
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(1084, 84);
            this.tortazoHeader1.TabIndex = 23;
            this.tortazoHeader1.Text = "Zestawienie marży - opiekunowie";
            // 
            // deDateFrom
            // 
            this.deDateFrom.EditValue = null;
            this.deDateFrom.Location = new System.Drawing.Point(48, 27);
            this.deDateFrom.Name = "deDateFrom";
            this.deDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDateFrom.Size = new System.Drawing.Size(108, 20);
            this.deDateFrom.TabIndex = 24;
            // 
            // deDateTo
            // 
            this.deDateTo.EditValue = null;
            this.deDateTo.Location = new System.Drawing.Point(48, 49);
            this.deDateTo.Name = "deDateTo";
            this.deDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDateTo.Size = new System.Drawing.Size(108, 20);
            this.deDateTo.TabIndex = 28;
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.Controls.Add(this.gridControl);
            this.panelControl3.Location = new System.Drawing.Point(181, 97);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(891, 421);
            this.panelControl3.TabIndex = 29;
            // 
            // gridControl
            // 
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.DataSource = this.bindingSource1;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "groupDetailsRelation";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.BandedGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(891, 421);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.BandedGridView});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(DatabaseLibraries.Model.SprzedazOpiekuna);
            // 
            // BandedGridView
            // 
            this.BandedGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandKontrahent,
            this.bandWartoscNetto,
            this.bandWartoscBrutto,
            this.bandMarza});
            this.BandedGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridWartoscSprzedaz,
            this.gridWartoscZakup,
            this.gridMarzaKwotowo,
            this.gridMarzaOdSta,
            this.gridMarzaWstu,
            this.gridKontrahentOpiekun,
            this.gridWartoscSprzedazBruttto,
            this.gridWartoscZakupBrutto,
            this.gridMarzaKwotowoBrutto});
            this.BandedGridView.GridControl = this.gridControl;
            this.BandedGridView.Name = "BandedGridView";
            this.BandedGridView.OptionsBehavior.Editable = false;
            this.BandedGridView.OptionsDetail.EnableMasterViewMode = false;
            this.BandedGridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.BandedGridView.OptionsView.ShowFooter = true;
            this.BandedGridView.RowHeight = 25;
            this.BandedGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridKontrahentOpiekun, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // bandKontrahent
            // 
            this.bandKontrahent.Columns.Add(this.gridKontrahentOpiekun);
            this.bandKontrahent.Name = "bandKontrahent";
            this.bandKontrahent.VisibleIndex = 0;
            this.bandKontrahent.Width = 145;
            // 
            // gridKontrahentOpiekun
            // 
            this.gridKontrahentOpiekun.Caption = "Opiekun";
            this.gridKontrahentOpiekun.FieldName = "Opiekun";
            this.gridKontrahentOpiekun.Name = "gridKontrahentOpiekun";
            this.gridKontrahentOpiekun.Visible = true;
            this.gridKontrahentOpiekun.Width = 145;
            // 
            // bandWartoscNetto
            // 
            this.bandWartoscNetto.Caption = "Wartość netto";
            this.bandWartoscNetto.Columns.Add(this.gridWartoscZakup);
            this.bandWartoscNetto.Columns.Add(this.gridWartoscSprzedaz);
            this.bandWartoscNetto.Name = "bandWartoscNetto";
            this.bandWartoscNetto.VisibleIndex = 1;
            this.bandWartoscNetto.Width = 176;
            // 
            // gridWartoscZakup
            // 
            this.gridWartoscZakup.Caption = "Zakup";
            this.gridWartoscZakup.DisplayFormat.FormatString = "### ###.00 zł";
            this.gridWartoscZakup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridWartoscZakup.FieldName = "SumaZakupuNetto";
            this.gridWartoscZakup.MinWidth = 85;
            this.gridWartoscZakup.Name = "gridWartoscZakup";
            this.gridWartoscZakup.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumaZakupuNetto", "{0:### ###.00} zł")});
            this.gridWartoscZakup.Visible = true;
            this.gridWartoscZakup.Width = 86;
            // 
            // gridWartoscSprzedaz
            // 
            this.gridWartoscSprzedaz.Caption = "Sprzedaż";
            this.gridWartoscSprzedaz.DisplayFormat.FormatString = "### ###.00 zł";
            this.gridWartoscSprzedaz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridWartoscSprzedaz.FieldName = "SumaSprzedazyNetto";
            this.gridWartoscSprzedaz.MinWidth = 85;
            this.gridWartoscSprzedaz.Name = "gridWartoscSprzedaz";
            this.gridWartoscSprzedaz.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumaSprzedazyNetto", "{0:### ###.00} zł")});
            this.gridWartoscSprzedaz.Visible = true;
            this.gridWartoscSprzedaz.Width = 90;
            // 
            // bandWartoscBrutto
            // 
            this.bandWartoscBrutto.Caption = "Wartość brutto";
            this.bandWartoscBrutto.Columns.Add(this.gridWartoscZakupBrutto);
            this.bandWartoscBrutto.Columns.Add(this.gridWartoscSprzedazBruttto);
            this.bandWartoscBrutto.Name = "bandWartoscBrutto";
            this.bandWartoscBrutto.VisibleIndex = 2;
            this.bandWartoscBrutto.Width = 176;
            // 
            // gridWartoscZakupBrutto
            // 
            this.gridWartoscZakupBrutto.Caption = "Zakup";
            this.gridWartoscZakupBrutto.DisplayFormat.FormatString = "### ###.00 zł";
            this.gridWartoscZakupBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridWartoscZakupBrutto.FieldName = "SumaZakupuBrutto";
            this.gridWartoscZakupBrutto.MinWidth = 85;
            this.gridWartoscZakupBrutto.Name = "gridWartoscZakupBrutto";
            this.gridWartoscZakupBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumaZakupuBrutto", "{0:### ###.00} zł")});
            this.gridWartoscZakupBrutto.Visible = true;
            this.gridWartoscZakupBrutto.Width = 86;
            // 
            // gridWartoscSprzedazBruttto
            // 
            this.gridWartoscSprzedazBruttto.Caption = "Sprzedaż";
            this.gridWartoscSprzedazBruttto.DisplayFormat.FormatString = "### ###.00 zł";
            this.gridWartoscSprzedazBruttto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridWartoscSprzedazBruttto.FieldName = "SumaSprzedazyBrutto";
            this.gridWartoscSprzedazBruttto.MinWidth = 85;
            this.gridWartoscSprzedazBruttto.Name = "gridWartoscSprzedazBruttto";
            this.gridWartoscSprzedazBruttto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumaSprzedazyBrutto", "{0:### ###.00} zł")});
            this.gridWartoscSprzedazBruttto.Visible = true;
            this.gridWartoscSprzedazBruttto.Width = 90;
            // 
            // bandMarza
            // 
            this.bandMarza.Caption = "Marża";
            this.bandMarza.Columns.Add(this.gridMarzaKwotowo);
            this.bandMarza.Columns.Add(this.gridMarzaKwotowoBrutto);
            this.bandMarza.Columns.Add(this.gridMarzaWstu);
            this.bandMarza.Columns.Add(this.gridMarzaOdSta);
            this.bandMarza.Name = "bandMarza";
            this.bandMarza.VisibleIndex = 3;
            this.bandMarza.Width = 354;
            // 
            // gridMarzaKwotowo
            // 
            this.gridMarzaKwotowo.Caption = "Kwotowa netto";
            this.gridMarzaKwotowo.DisplayFormat.FormatString = "### ###.00 zł";
            this.gridMarzaKwotowo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridMarzaKwotowo.FieldName = "MarzaKwotowo";
            this.gridMarzaKwotowo.MinWidth = 90;
            this.gridMarzaKwotowo.Name = "gridMarzaKwotowo";
            this.gridMarzaKwotowo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MarzaKwotowo", "{0:### ###.00} zł")});
            this.gridMarzaKwotowo.Visible = true;
            this.gridMarzaKwotowo.Width = 92;
            // 
            // gridMarzaKwotowoBrutto
            // 
            this.gridMarzaKwotowoBrutto.Caption = "Kwotowa brutto";
            this.gridMarzaKwotowoBrutto.DisplayFormat.FormatString = "### ###.00 zł";
            this.gridMarzaKwotowoBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridMarzaKwotowoBrutto.FieldName = "MarzaKwotowoBrutto";
            this.gridMarzaKwotowoBrutto.MinWidth = 90;
            this.gridMarzaKwotowoBrutto.Name = "gridMarzaKwotowoBrutto";
            this.gridMarzaKwotowoBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MarzaKwotowoBrutto", "{0:### ###.00} zł")});
            this.gridMarzaKwotowoBrutto.Visible = true;
            this.gridMarzaKwotowoBrutto.Width = 92;
            // 
            // gridMarzaWstu
            // 
            this.gridMarzaWstu.Caption = "W %";
            this.gridMarzaWstu.DisplayFormat.FormatString = "0.00 %";
            this.gridMarzaWstu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridMarzaWstu.FieldName = "MarzaWStu";
            this.gridMarzaWstu.MinWidth = 80;
            this.gridMarzaWstu.Name = "gridMarzaWstu";
            this.gridMarzaWstu.Visible = true;
            this.gridMarzaWstu.Width = 82;
            // 
            // gridMarzaOdSta
            // 
            this.gridMarzaOdSta.Caption = "Od sta";
            this.gridMarzaOdSta.DisplayFormat.FormatString = "0.00 %";
            this.gridMarzaOdSta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridMarzaOdSta.FieldName = "MarzaOdSta";
            this.gridMarzaOdSta.MinWidth = 80;
            this.gridMarzaOdSta.Name = "gridMarzaOdSta";
            this.gridMarzaOdSta.Visible = true;
            this.gridMarzaOdSta.Width = 88;
            // 
            // linkLabelYesterday
            // 
            this.linkLabelYesterday.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelYesterday.Location = new System.Drawing.Point(9, 156);
            this.linkLabelYesterday.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkLabelYesterday.Name = "linkLabelYesterday";
            this.linkLabelYesterday.Size = new System.Drawing.Size(148, 15);
            this.linkLabelYesterday.TabIndex = 5;
            this.linkLabelYesterday.TabStop = true;
            this.linkLabelYesterday.Text = "Wczoraj";
            this.linkLabelYesterday.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.buttonYesterday);
            // 
            // linkLabelThisYear
            // 
            this.linkLabelThisYear.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelThisYear.Location = new System.Drawing.Point(9, 177);
            this.linkLabelThisYear.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkLabelThisYear.Name = "linkLabelThisYear";
            this.linkLabelThisYear.Size = new System.Drawing.Size(97, 15);
            this.linkLabelThisYear.TabIndex = 4;
            this.linkLabelThisYear.TabStop = true;
            this.linkLabelThisYear.Text = "Bieżący rok";
            this.linkLabelThisYear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkToThisYear);
            // 
            // linkLabelLastMonth
            // 
            this.linkLabelLastMonth.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelLastMonth.Location = new System.Drawing.Point(9, 135);
            this.linkLabelLastMonth.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkLabelLastMonth.Name = "linkLabelLastMonth";
            this.linkLabelLastMonth.Size = new System.Drawing.Size(97, 15);
            this.linkLabelLastMonth.TabIndex = 3;
            this.linkLabelLastMonth.TabStop = true;
            this.linkLabelLastMonth.Text = "Poprzedni miesiąc";
            this.linkLabelLastMonth.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.buttonLastMonth);
            // 
            // linkLabelToday
            // 
            this.linkLabelToday.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelToday.Location = new System.Drawing.Point(9, 93);
            this.linkLabelToday.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkLabelToday.Name = "linkLabelToday";
            this.linkLabelToday.Size = new System.Drawing.Size(60, 15);
            this.linkLabelToday.TabIndex = 0;
            this.linkLabelToday.TabStop = true;
            this.linkLabelToday.Text = "Dziś";
            this.linkLabelToday.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.buttonToday);
            // 
            // linkLabelThisMonth
            // 
            this.linkLabelThisMonth.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelThisMonth.Location = new System.Drawing.Point(9, 72);
            this.linkLabelThisMonth.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkLabelThisMonth.Name = "linkLabelThisMonth";
            this.linkLabelThisMonth.Size = new System.Drawing.Size(65, 15);
            this.linkLabelThisMonth.TabIndex = 1;
            this.linkLabelThisMonth.TabStop = true;
            this.linkLabelThisMonth.Text = "Bieżący";
            this.linkLabelThisMonth.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.buttonCurrentMonthClicked);
            // 
            // linkLabelThisWeek
            // 
            this.linkLabelThisWeek.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelThisWeek.Location = new System.Drawing.Point(9, 114);
            this.linkLabelThisWeek.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.linkLabelThisWeek.Name = "linkLabelThisWeek";
            this.linkLabelThisWeek.Size = new System.Drawing.Size(97, 15);
            this.linkLabelThisWeek.TabIndex = 2;
            this.linkLabelThisWeek.TabStop = true;
            this.linkLabelThisWeek.Text = "Bieżący tydzień";
            this.linkLabelThisWeek.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.buttonThisWeek);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("apply_16x16.png", "images/save/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/save/apply_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "apply_16x16.png");
            this.imageCollection1.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "cancel_16x16.png");
            // 
            // borderedFilter1
            // 
            this.borderedFilter1.Controls.Add(this.tortazoLabel2);
            this.borderedFilter1.Controls.Add(this.tortazoLabel3);
            this.borderedFilter1.Controls.Add(this.deDateFrom);
            this.borderedFilter1.Controls.Add(this.deDateTo);
            this.borderedFilter1.Controls.Add(this.linkLabelYesterday);
            this.borderedFilter1.Controls.Add(this.linkLabelThisMonth);
            this.borderedFilter1.Controls.Add(this.linkLabelThisYear);
            this.borderedFilter1.Controls.Add(this.linkLabelThisWeek);
            this.borderedFilter1.Controls.Add(this.linkLabelLastMonth);
            this.borderedFilter1.Controls.Add(this.linkLabelToday);
            this.borderedFilter1.FilterName = "ZestawienieMarz-Opiekunowie";
            this.borderedFilter1.FilterOff = false;
            this.borderedFilter1.FilterOn = true;
            this.borderedFilter1.Location = new System.Drawing.Point(12, 159);
            this.borderedFilter1.Name = "borderedFilter1";
            this.borderedFilter1.OriginalHeight = 198;
            this.borderedFilter1.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.borderedFilter1.Size = new System.Drawing.Size(163, 198);
            this.borderedFilter1.TabIndex = 40;
            this.borderedFilter1.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.filterFilterStateChanged);
            // 
            // tortazoLabel2
            // 
            this.tortazoLabel2.Appearance.Options.UseTextOptions = true;
            this.tortazoLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tortazoLabel2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tortazoLabel2.Location = new System.Drawing.Point(12, 30);
            this.tortazoLabel2.Name = "tortazoLabel2";
            this.tortazoLabel2.Size = new System.Drawing.Size(12, 13);
            this.tortazoLabel2.TabIndex = 8;
            this.tortazoLabel2.Text = "Od";
            this.tortazoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tortazoLabel3
            // 
            this.tortazoLabel3.Appearance.Options.UseTextOptions = true;
            this.tortazoLabel3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tortazoLabel3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tortazoLabel3.Location = new System.Drawing.Point(12, 52);
            this.tortazoLabel3.Name = "tortazoLabel3";
            this.tortazoLabel3.Size = new System.Drawing.Size(12, 13);
            this.tortazoLabel3.TabIndex = 9;
            this.tortazoLabel3.Text = "Do";
            this.tortazoLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonCancel
            // 
            this.buttonCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageOptions.Image")));
            this.buttonCancel.Location = new System.Drawing.Point(12, 128);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(163, 25);
            this.buttonCancel.TabIndex = 43;
            this.buttonCancel.Text = "Odśwież";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancelClicked);
            // 
            // obroRel2
            // 
            this.obroRel2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("obroRel2.ImageOptions.Image")));
            this.obroRel2.Location = new System.Drawing.Point(12, 97);
            this.obroRel2.Name = "obroRel2";
            this.obroRel2.Size = new System.Drawing.Size(163, 25);
            this.obroRel2.TabIndex = 42;
            this.obroRel2.Text = "Eksportuj dane";
            this.obroRel2.Click += new System.EventHandler(this.buttonSaveClicked);
            // 
            // tortazoLabel1
            // 
            this.tortazoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tortazoLabel1.Location = new System.Drawing.Point(181, 530);
            this.tortazoLabel1.Name = "tortazoLabel1";
            this.tortazoLabel1.Size = new System.Drawing.Size(350, 13);
            this.tortazoLabel1.TabIndex = 45;
            this.tortazoLabel1.Text = "Raport marży z podziałem na poszczególnych opiekunów";
            // 
            // FZestawienieMarzyOpiekunowie
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 561);
            this.Controls.Add(this.tortazoLabel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.obroRel2);
            this.Controls.Add(this.borderedFilter1);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.tortazoHeader1);
            this.Controls.Add(this.buttonClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FZestawienieMarzyOpiekunowie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zestawienie marży - opiekunowie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClosingHandler);
            this.Load += new System.EventHandler(this.FormLoadHandler);
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BandedGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderedFilter1)).EndInit();
            this.borderedFilter1.ResumeLayout(false);
            this.borderedFilter1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private CommonControls.TortazoButton buttonClose;
        private CommonControls.TortazoHeader tortazoHeader1;
        /// <summary>
        /// Lower bound of the range. The parameterless FetchData and the filter handler read its
        /// date part.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deDateFrom;
        /// <summary>
        /// Upper bound of the range, widened to the end of its day when the sales are filtered.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deDateTo;
        private System.Windows.Forms.Panel panelControl3;
        private CommonControls.TortazoLinkLabel linkLabelYesterday;
        private CommonControls.TortazoLinkLabel linkLabelThisYear;
        private CommonControls.TortazoLinkLabel linkLabelLastMonth;
        private CommonControls.TortazoLinkLabel linkLabelToday;
        private CommonControls.TortazoLinkLabel linkLabelThisMonth;
        private CommonControls.TortazoLinkLabel linkLabelThisWeek;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// Hosts the date editors and shortcut links. Its FilterStateChanged event switches between
        /// the editor range and the 1900 to 2100 range.
        /// </summary>
        private CommonControls.BorderedFilter borderedFilter1;
        private CommonControls.TortazoLabel tortazoLabel2;
        private CommonControls.TortazoLabel tortazoLabel3;
        /// <summary>
        /// Captioned as a refresh button. Its click runs the parameterless FetchData.
        /// </summary>
        private CommonControls.TortazoButton buttonCancel;
        private CommonControls.TortazoButton obroRel2;
        /// <summary>
        /// Typed to SprzedazOpiekuna at design time, so the grid columns can bind by property name
        /// before the first list arrives.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Its column layout is saved on close and restored in the constructor. Footer Sum items
        /// total the money columns over the rows shown, while the two percentage columns have no
        /// footer total.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView BandedGridView;
        /// <summary>
        /// Bound to the Opiekun property and set as the view's default ascending sort, so manager
        /// rows are listed by name.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridKontrahentOpiekun;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridMarzaKwotowo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridMarzaWstu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridWartoscZakup;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridWartoscSprzedaz;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridMarzaOdSta;
        private DevExpress.XtraEditors.LabelControl tortazoLabel1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridWartoscZakupBrutto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridWartoscSprzedazBruttto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridMarzaKwotowoBrutto;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandKontrahent;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWartoscNetto;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWartoscBrutto;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandMarza;
    }
}
