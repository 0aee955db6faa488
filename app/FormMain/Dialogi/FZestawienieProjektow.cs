/*
 * Shows projects and their linked documents in a banded grid, filtered by an entity picked in a
 * combo box and by a date range that can be switched off. Each filter change restarts no query
 * directly; it starts RefreshDataTimer, whose tick stops the timer and calls RefreshDane, so
 * several changes made before the tick collapse into one refresh. RefreshDane builds the filter
 * and ExecuteLinqAsync loads the table on a background task, then hands the result back to the UI
 * thread with Invoke. refreshSequence tags each request so only the newest one may touch the grid,
 * and isInitializing keeps the constructor's default settings from triggering a load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using BaseClasses;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.Helpers;
using DialogsCommon;
using Registry;
namespace FormMain.Dialogi
{
    public partial class FZestawienieProjektow : FBaseForm
    {
        /// <summary>
        /// True only while the constructor sets default values; BorderedFilter_FilterStateChanged
        /// and ExecuteLinqAsync both check it.
        /// </summary>
        private bool isInitializing;
        /// <summary>
        /// Created lazily on the background task the first time a load runs.
        /// </summary>
        private KontrahenciDictionaryProvider kontrahenciProvider;
        /// <summary>
        /// Incremented on the UI thread for each load request; a finished load applies its result
        /// only if its captured number still equals this value.
        /// </summary>
        private int refreshSequence;

        public FZestawienieProjektow()
        {
            // Must run first, because every later step writes to controls it creates.
            InitializeComponent();
            isInitializing = true;
            // Setting the combo's value here raises SelectedValueChanged, which starts the timer;
            // the first tick can only arrive after the constructor has returned.
            SelectManualEditorFirma();
            SelectCurrentMonth();
            BorderedFilter.UpdateState();
            colFlagi.ColumnEdit = RepositoryHelper.CreateFlagsRepositoryItem(string.Empty);
            isInitializing = false;
        }

        private void buttonEksport_Click(object sender, EventArgs e)
        {
            ExportButtonClick();
        }

        private void buttonZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BorderedFilter_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
        {
            if (!isInitializing)
            {
                RefreshDataTimer.Start();
            }
        }

        private void buttonWszystkoPeriodyczny_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SelectAllYear();
            RefreshDataTimer.Start();
        }

        private void buttonBiezacyMiesiac_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SelectCurrentMonth();
            RefreshDataTimer.Start();
        }

        private void buttonTenTydzienPeriodyczny_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SelectAllWeek();
            RefreshDataTimer.Start();
        }

        private void buttonTenRok_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SelectAllToday();
            RefreshDataTimer.Start();
        }

        private void buttonPoprzedniMiesiac_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SelectAllYesterday();
            RefreshDataTimer.Start();
        }

        private void buttonFiltrPeriodyczny_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SelectPreviousMonth();
            RefreshDataTimer.Start();
        }

        /// <summary>
        /// Saves the window position under the same registry key that the Load handler reads, and
        /// stores the grid layout.
        /// </summary>
        private void FZestawienieProjektow_FormClosing(object sender, FormClosingEventArgs e)
        {
            RegistryHelper.FormPositionSave(this, r.a(-1386795224));
            GridLayoutHelper.StoreLayout(bandedGridView, null);
        }

        private void FZestawienieProjektow_Load(object sender, EventArgs e)
        {
            RegistryHelper.FormPositionRestore(this, r.a(-1386795224), null);
            // Triggers the first data load once the form is shown.
            RefreshDataTimer.Start();
        }

        private void FormChangeFirmaManualEdit_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshDataTimer.Start();
        }

        private void RefreshDataTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer one-shot, so the next filter change has to start it
            // again.
            RefreshDataTimer.Stop();
            RefreshDane();
        }

        protected override void FormCancel()
        {
            Close();
        }

        private static DataTable GetDataTableFromStore(CFiltrDokumentowSprzedazy filtr)
        {
            using (NavBDDokumentyPowiazaneDoProjektow provider = new NavBDDokumentyPowiazaneDoProjektow())
            {
                // StatusKontrahent is Blank for a KontrahentID of zero or more and False for a
                // negative one; RefreshDane never sets KontrahentID, so it keeps the default of
                // CFiltrDokumentowSprzedazy.
                provider.SetFilter(new CFiltrProjekt
                {
                    StatusDatyOdDo = Status.Blank,
                    StatusPodmiot = Status.Blank,
                    StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Blank : Status.False,
                    IdKontrahenta = filtr.KontrahentID,
                    DataOd = filtr.DateFrom.Date,
                    DataDo = filtr.DateTo.Date,
                    IdPodmiotu = filtr.PodmiotID
                });
                // With the page size at int.MaxValue, FirstPage returns every matching row in a
                // single page; the provider is disposed by the using block after the table is
                // returned.
                provider.PageSize = int.MaxValue;
                return provider.FirstPage();
            }
        }

        private void ExportButtonClick()
        {
            // Falls back to the user's Personal folder when no directory has been stored yet.
            string initialDirectory = RegistryHelper.GetString(r.a(-1386836218), Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.AddExtension = true;
                saveFileDialog.DefaultExt = r.a(-1386862395);
                saveFileDialog.Filter = r.a(-1386836170);
                saveFileDialog.InitialDirectory = initialDirectory;
                saveFileDialog.FileName = r.a(-1386795192);
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    XlsxExportOptions options = new XlsxExportOptions
                    {
                        ShowGridLines = false,
                        TextExportMode = TextExportMode.Value
                    };
                    // TextExportMode.Value writes cell values rather than their formatted display
                    // text.
                    gridControl.ExportToXlsx(saveFileDialog.FileName, options);
                    // Remembers the chosen folder so the next export dialog opens there.
                    RegistryHelper.SetString(r.a(-1386836218), System.IO.Path.GetDirectoryName(saveFileDialog.FileName));
                    if (DH.ShowQuestion(r.a(-1386836097)) == DialogResult.Yes)
                    {
                        // Opens the saved file with whatever program the system associates with
                        // its extension.
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);
                    }
                }
            }
        }

        private void RefreshDane()
        {
            header.StartProgress();
            CFiltrDokumentowSprzedazy filter = new CFiltrDokumentowSprzedazy();
            filter.PodmiotID = DataGettingHelper.ToInt(FormChangeFirmaManualEdit.EditValue);
            // When the date filter is switched off, fixed wide bounds are used instead of the
            // editors' dates, so every project falls inside the range.
            filter.DateFrom = BorderedFilter.FilterOn ? FiltrFrom.DateTime.Date : new DateTime(1900, 1, 1);
            filter.DateTo = BorderedFilter.FilterOn ? FiltrTo.DateTime.Date : new DateTime(2100, 1, 1);
            ExecuteLinqAsync(filter);
        }

        private void ExecuteLinqAsync(CFiltrDokumentowSprzedazy filter)
        {
            // Loads are skipped while the constructor runs; the timer-driven call after
            // construction performs the real first load.
            if (isInitializing)
                return;
            // Captured by the closure below; a later refresh raises refreshSequence, and the stale
            // task then discards its result.
            int requestId = ++refreshSequence;
            Task.Factory.StartNew(() =>
            {
                DataTable list = null;
                Exception error = null;
                try
                {
                    if (kontrahenciProvider == null)
                    {
                        kontrahenciProvider = new KontrahenciDictionaryProvider();
                    }
                    // Any exception from the database load is kept rather than thrown, so it can
                    // be shown on the UI thread.
                    list = GetDataTableFromStore(filter);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                try
                {
                    // Invoke runs the lambda on the UI thread; if the form has closed or lost its
                    // handle in the meantime, Invoke throws and the catches below drop the result.
                    Invoke(new Action(() =>
                    {
                        // A superseded request returns before StopProgress, so the progress
                        // indicator keeps running until the newest request finishes.
                        if (IsDisposed || requestId != refreshSequence)
                            return;
                        header.StopProgress();
                        if (error != null)
                        {
                            MessageBox.Show(this, error.Message);
                            return;
                        }
                        gridControl.DataSource = list;
                    }));
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                }
            });
        }

        /// <summary>
        /// Splits a flat table, one row per project and document pair, into a master table of
        /// projects and a detail table of documents joined by a DataRelation, then shows them as a
        /// two-level grid. For example, three source rows for project 7 give one project row and
        /// three detail rows; for a repeated project ID the first row's project values are kept.
        /// </summary>
        public void ConvertToParentChild(DataTable dokumenty)
        {
            DataTable projekty = new DataTable(r.a(-1386795160));
            projekty.Columns.Add(r.a(-1386863799), typeof(int));
            projekty.Columns.Add(r.a(-1386795362), typeof(int));
            projekty.Columns.Add(r.a(-1386795383), typeof(DateTime));
            projekty.Columns.Add(r.a(-1386795358), typeof(DateTime));
            projekty.Columns.Add(r.a(-1386865737), typeof(string));
            projekty.Columns.Add(r.a(-1386863977), typeof(string));
            projekty.Columns.Add(r.a(-1386854104), typeof(string));
            projekty.Columns.Add(r.a(-1386795307), typeof(string));
            // The primary key on the ID column is what lets Rows.Find below detect projects
            // already added.
            projekty.PrimaryKey = new DataColumn[] { projekty.Columns[r.a(-1386863799)] };
            DataTable powiazane = new DataTable(r.a(-1386795317));
            powiazane.Columns.Add(r.a(-1386795272), typeof(int));
            powiazane.Columns.Add(r.a(-1386851771), typeof(string));
            powiazane.Columns.Add(r.a(-1386795285), typeof(int));
            powiazane.Columns.Add(r.a(-1386851732), typeof(string));
            powiazane.Columns.Add(r.a(-1386795495), typeof(DateTime));
            powiazane.Columns.Add(r.a(-1386795507), typeof(string));
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(projekty);
            dataSet.Tables.Add(powiazane);
            dataSet.Relations.Add(new DataRelation(r.a(-1386795487), projekty.Columns[r.a(-1386863799)], powiazane.Columns[r.a(-1386795272)]));
            GridView childView = new GridView(gridControl);
            // Registering the child view under the relation's name makes the grid show the detail
            // rows beneath each project.
            gridControl.LevelTree.Nodes.Add(r.a(-1386795487), childView);
            foreach (DataRow row in dokumenty.Rows)
            {
                int idProjektu = DataGettingHelper.ToInt(row[r.a(-1386863799)]);
                if (projekty.Rows.Find(idProjektu) == null)
                {
                    projekty.Rows.Add(new
                    object[] { idProjektu, row[r.a(-1386795362)], row[r.a(-1386795383)], row[r.a(-1386795358)], row[r.a(-1386865737)], row[r.a(-1386863977)], row[r.a(-1386854104)], row[r.a(-1386795307)] });
                }
                powiazane.Rows.Add(new object[] { idProjektu, row[r.a(-1386851771)], row[r.a(-1386795285)], row[r.a(-1386851732)], row[r.a(-1386795495)], row[r.a(-1386795507)] });
            }
            gridControl.DataSource = dataSet;
            // Points the grid at the master table; detail rows are reached through the relation.
            gridControl.DataMember = r.a(-1386795160);
        }

        private void SelectManualEditorFirma()
        {
            List<IPodmiot> podmioty = DatabaseCache.Cache.Podmioty;
            FormChangeFirmaManualEdit.Properties.Items.Clear();
            // Only entries not marked Usuniety are listed, sorted by NazwaFirmy, with each item's
            // value being the entry's ID.
            foreach (IPodmiot podmiot in podmioty.Where(e => !e.Usuniety).OrderBy(e => e.NazwaFirmy))
            {
                FormChangeFirmaManualEdit.Properties.Items.Add(new ImageComboBoxItem(podmiot.NazwaFirmy, podmiot.ID, -1));
            }
            // Selects the first entry in the same order; First throws InvalidOperationException if
            // no entry remains after the filter.
            FormChangeFirmaManualEdit.EditValue = podmioty.Where(e => !e.Usuniety).OrderBy(e => e.NazwaFirmy).First().ID;
        }

        private void SelectPreviousMonth()
        {
            DateTime firstOfMonth = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
            // First day of the previous month to the day before the current month's first, e.g.
            // any day in March gives 1 February to the last day of February, leap years included.
            FiltrFrom.DateTime = firstOfMonth.AddMonths(-1);
            FiltrTo.DateTime = firstOfMonth.AddDays(-1);
        }

        private void SelectCurrentMonth()
        {
            DateTime firstOfMonth = new DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
            FiltrFrom.DateTime = firstOfMonth;
            // Adding a month and stepping back one day gives the month's last day, e.g. 1 April to
            // 30 April.
            FiltrTo.DateTime = firstOfMonth.AddMonths(1).AddDays(-1);
        }

        private void SelectAllWeek()
        {
            DateTime today = System.DateTime.Today;
            // Sunday is 0 in DayOfWeek, so it is handled apart to get a Monday-based week: a
            // Wednesday (3) gives 1 − 3 = −2, Sunday gives −6, both landing on Monday.
            int offset = today.DayOfWeek == DayOfWeek.Sunday ? -6 : (int)DayOfWeek.Monday - (int)today.DayOfWeek;
            FiltrFrom.DateTime = today.AddDays(offset);
            FiltrTo.DateTime = FiltrFrom.DateTime.Date.AddDays(6);
        }

        private void SelectAllYear()
        {
            FiltrFrom.DateTime = new DateTime(System.DateTime.Today.Year, 1, 1);
            FiltrTo.DateTime = new DateTime(System.DateTime.Today.Year, 12, 31);
        }

        private void SelectAllToday()
        {
            FiltrFrom.DateTime = System.DateTime.Today;
            FiltrTo.DateTime = System.DateTime.Today;
        }

        private void SelectAllYesterday()
        {
            FiltrFrom.DateTime = System.DateTime.Today.AddDays(-1);
            FiltrTo.DateTime = System.DateTime.Today.AddDays(-1);
        }

        private void bandedGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Fills only the unbound column whose FieldName matches; other columns take their
            // values from the data source.
            if (e.IsGetData && e.Column.FieldName == r.a(-1386795425))
            {
                var itemRow = (e.Row as DataRowView);
                string typDokumentu = DataGettingHelper.ToString(itemRow[r.a(-1386851771)]);
                e.Value = StringTypeTransformRow(typDokumentu);
            }
        }

        /// <summary>
        /// Compares the code against each known value in turn and returns the first match's text; a
        /// code with no match, including an empty one, is returned unchanged.
        /// </summary>
        private string StringTypeTransformRow(string itemFlags)
        {
            if (itemFlags == r.a(-1386795445))
                return r.a(-1386845750);
            if (itemFlags == r.a(-1386845899))
                return r.a(-1386845716);
            if (itemFlags == r.a(-1386845865))
                return r.a(-1386845918);
            if (itemFlags == r.a(-1386809757))
                return r.a(-1386798677);
            if (itemFlags == r.a(-1386809751))
                return r.a(-1386798656);
            if (itemFlags == r.a(-1386795407))
                return r.a(-1386845828);
            if (itemFlags == r.a(-1386809784))
                return r.a(-1386798598);
            if (itemFlags == r.a(-1386795393))
                return r.a(-1386846125);
            if (itemFlags == r.a(-1386845520))
                return r.a(-1386845562);
            if (itemFlags == r.a(-1386845452))
                return r.a(-1386845499);
            if (itemFlags == r.a(-1386795420))
                return r.a(-1386798830);
            if (itemFlags == r.a(-1386798702))
                return r.a(-1386798819);
            if (itemFlags == r.a(-1386845543))
                return r.a(-1386845332);
            if (itemFlags == r.a(-1386845031))
                return r.a(-1386844818);
            if (itemFlags == r.a(-1386798696))
                return r.a(-1386798796);
            if (itemFlags == r.a(-1386845209))
                return r.a(-1386798813);
            if (itemFlags == r.a(-1386845437))
                return r.a(-1386798768);
            if (itemFlags == r.a(-1386858800))
                return r.a(-1386798783);
            if (itemFlags == r.a(-1386858872))
                return r.a(-1386798730);
            if (itemFlags == r.a(-1386798719))
                return r.a(-1386798745);
            if (itemFlags == r.a(-1386798706))
                return r.a(-1386845362);
            if (itemFlags == r.a(-1386798665))
                return r.a(-1386798949);
            if (itemFlags == r.a(-1386798659))
                return r.a(-1386845527);
            return itemFlags;
        }
    }
}
