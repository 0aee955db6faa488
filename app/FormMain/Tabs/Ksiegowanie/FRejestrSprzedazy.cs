/*
 * Shows the sales VAT register list in a navigable grid backed by NavBDRejestrSprzedazy, and
 * routes both the side-panel links and the grid's row events to the same private slots: Drukuj
 * creates a register, Edytuj edits, Usun deletes, Wygeneruj prints, and Epp exports to an XML
 * file. Each slot re-checks a user permission, and UpdateLinkLabels uses the same permissions to
 * enable the links once, at construction. Data reloads after a successful change. It also reloads
 * when the document is activated, through a 250 ms debounce timer. Both reload paths do nothing
 * while CCommonSettings.DisableDataRefresh is set. Grid settings are restored when the document is
 * initialized.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using CommonClasses;
using CommonClasses.Interfaces;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dalbeno;
using FormEditCommon;
using FormEditCommon.Helpers;
using Registry;
using Wydruki;
using Wydruki.ExportEpp;
using Environment = System.Environment;
using Task = System.Threading.Tasks.Task;
using Enums = BaseClasses.Enums;

namespace FormMain.Tabs.Ksiegowanie
{
    public partial class FRejestrSprzedazy : BaseNestedableForm, INestedableForm, ISearchable, DocumentManager.Interfaces.INestedableDocument
    {
        /// <summary>
        /// Data source attached to the grid as NavigableSource. Usun also calls it directly to
        /// delete a register by id.
        /// </summary>
        private readonly NavBDRejestrSprzedazy _navBdRej = new NavBDRejestrSprzedazy();

        #region Konstruktor
        public FRejestrSprzedazy()
        {
            InitializeComponent();
            Guid = new Guid("C11A3968-08FE-492C-9135-EBAF001E4C73");
            gridControl.Grid.Name = "gridControl";
            
            SetupColumns();

            gridControl.NavigableSource = _navBdRej;

            gridControl.RowNew += OnRejestrNew;
            gridControl.RowEdit += OnRejestrEdit;
            gridControl.RowPrint += OnRejestrPrint;
            gridControl.RowDelete += OnRejestrDelete;
            gridControl.DisablePortioning();
            gridControl.GridView.OptionsBehavior.AllowIncrementalSearch = true;
            // Values for the unbound "kolumnaData" column are produced by
            // GridView_CustomUnboundColumnData.
            gridControl.GridView.CustomUnboundColumnData += GridView_CustomUnboundColumnData;

            // Link states are computed once, from the profile active when the form is constructed.
            UpdateLinkLabels();
        }

        /// <summary>
        /// Fills the unbound "kolumnaData" column by formatting the row's data_od as day without a
        /// leading zero, full month name in the current culture, and four-digit year. Set requests,
        /// rows that are not a DataRowView and rows with a null data_od leave e.Value unset, so the
        /// cell shows nothing.
        /// </summary>
        private void GridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "kolumnaData")
            {
                if (e.IsGetData)
                {
                    DataRowView rowView;

                    if ((rowView = e.Row as DataRowView) != null)
                    {
                        var data = rowView["data_od"].ToNullableDateTime();
                        if (data.HasValue)
                            e.Value = data.Value.ToString("d MMMM yyyy");
                    }
                }
            }
        }
        #endregion

        #region Handlery zdarzeń
        private void OnLinkLabelEdytujLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Edytuj();
        }

        private void OnLinkLabelUsunLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Usun();
        }

        private void OnLinkLabelDodajLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Wygeneruj();
        }

        private void OnLinkLabelDrukujLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Drukuj();
        }

        private void OnLinkLabeiPodgladLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int selectedRow = gridControl.CurrentRowIndex;
        }

        private void OnLinkLabelEppLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Epp();
        }

        private void OnLinkLabelEksportujLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            // Stopping first makes each restart from LazyDelayRefreshDataTimer yield exactly one
            // refresh.
            timer1.Stop();
            RefreshData();
        }
        #endregion

        #region Sloty
        /// <summary>
        /// Deletes the selected register. It needs "Ksiegowanie.OnUsun" and a current row, and asks
        /// for confirmation first. It is reached from linkLabelIconDrukuj and from the grid's
        /// RowDelete.
        /// </summary>
        private void Usun()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Ksiegowanie.OnUsun"))
                return;

            if (gridControl.CurrentRowIndex >= 0)
            {
                if (DH.ShowYesNoQuestion("Czy na pewno chcesz usunąć zaznaczony rekord?") == DialogResult.Yes)
                {
                    // The id is read once, so the delete and the Delete history entry refer to the
                    // same record.
                    var rejestrSprzedazyId = gridControl.CurrentRowId;
                    _navBdRej.UsunRejestr(rejestrSprzedazyId);
                    AuditorHolder.Auditor.SaveHistory(rejestrSprzedazyId, "Rejestr sprzedaży", Enums.HistoryOfChangesOperation.Delete);

                    // Reload only after both the delete and the audit entry are done.
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Opens the editor for the selected register. It needs "Ksiegowanie.OnEdytuj" and a
        /// current row, and is reached from linkLabelIconUsun and RowEdit.
        /// </summary>
        private void Edytuj()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Ksiegowanie.OnEdytuj"))
                return;

            if (gridControl.CurrentRowIndex >= 0)
            {
                using (var f = new FEdycjaRejestruSprzedazy())
                {
                    MainFormHolder.MainFormInterface.ShowWaitForm("System załaduje dane wybranego rejestru...",
                        "Prosimy o chwilę cierpliwości.");
                    f.DocumentEdit(gridControl.CurrentRowId);
                    // The wait form covers only the data load and is closed before the modal
                    // editor opens.
                    MainFormHolder.MainFormInterface.CloseWaitForm();

                    f.ShowDialog();

                    // Reloads whatever result the editor dialog returns.
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Creates a new register through FNowyRejestrSprzedazy. It is reached from
        /// linkLabelIconEdytuj and RowNew. The trial check runs before the permission check, so an
        /// expired trial shows its notice even to users without "Ksiegowanie.OnDodaj".
        /// </summary>
        private void Drukuj()
        {
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Ksiegowanie.OnDodaj"))
                return;

            using (var f = new FNowyRejestrSprzedazy())
            {
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Prints the selected register through RejestryVAT.DrukujRejestrSprzedazy. It is reached
        /// from linkLabelIconJpk and RowPrint, and reloads only when that call returns true.
        /// </summary>
        private void Wygeneruj()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Ksiegowanie.OnPodgladJPK"))
                return;

            if (gridControl.CurrentRowIndex >= 0)
            {
                if (RejestryVAT.DrukujRejestrSprzedazy(gridControl.CurrentRowId))
                {
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Exports the selected register to EPP XML. The steps are: permission and row checks,
        /// address validation, choosing a file, then writing the file on a background task while
        /// the summary dialog is shown modally.
        /// </summary>
        private void Epp()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Ksiegowanie.OnDrukuj"))
                return;

            if (gridControl.CurrentRowIndex < 0)
                return;

            var rejestrSprzedazyId = gridControl.CurrentRowId;

            using (var eppAddressValidator = new Exporter())
            {
                var validationResult = eppAddressValidator.WalidujAdresyRejestruSprzedazy(rejestrSprzedazyId);

                // Invalid addresses open a correction form. Any result other than OK cancels the
                // export before the file dialog appears.
                if (!validationResult.IsValid)
                {
                    using (var formPoprawyAdresow = new FPoprawaAdresowDoEpp())
                    {
                        formPoprawyAdresow.SetValidationResult(validationResult);
                        if (formPoprawyAdresow.ShowDialog(this) != DialogResult.OK)
                            return;
                    }
                }
            }

            using (var sfd = new SaveFileDialog())
            {
                // The start folder comes from the "eppExportDir" registry value, falling back to
                // the user's Personal folder.
                var register = Registry.RegistryHelper.GetString("eppExportDir", Environment.GetFolderPath(Environment.SpecialFolder.Personal));

                sfd.AddExtension = false;
                sfd.DefaultExt = ".xml";
                sfd.Filter = "Plik XML|*.xml";
                sfd.InitialDirectory = register;
                sfd.FileName = $"EPP_{rejestrSprzedazyId}.xml";

                if (sfd.ShowDialog() != DialogResult.OK)
                    return;

                var fileNameToSave = sfd.FileName;

                // AddExtension is off, so the extension is added here. The check ignores case:
                // "rejestr" becomes "rejestr.xml", while "a.Xml" stays as it is.
                if (!fileNameToSave.ToUpperInvariant().EndsWith(".XML"))
                    fileNameToSave = sfd.FileName + ".xml";

                using (var formSummary = new FPodsumowanieEksportuEPP())
                {
                    // The file work runs off the UI thread. Exceptions are caught and returned
                    // alongside the result, so the continuation can report them instead of losing
                    // them in the task.
                    var backgroundTask = Task.Factory.StartNew(() =>
                    {
                        EppExportResult exportResult = null;
                        Exception exportException = null;

                        try
                        {
                            // FileMode.Create overwrites an existing file of the same name.
                            using (var exporter = new Exporter())
                            using (var f = File.Open(fileNameToSave, FileMode.Create, FileAccess.Write))
                            {
                                exportResult = exporter.EksportRejestruSprzedazyVatDoEpp(rejestrSprzedazyId, f);
                            }
                        }
                        catch (Exception ex)
                        {
                            exportException = ex;
                        }

                        return new Couple<EppExportResult, Exception>(exportResult, exportException);
                    });

                    // On failure the continuation closes the summary and reports the exception.
                    // When a result exists, it hands the summary the result and the saved path.
                    backgroundTask.ThenExecuteAction(this, result =>
                    {
                        if (result.Item2 != null)
                        {
                            formSummary.Close();
                            result.Item2.HandleException();
                        }
                        if (result.Item1 != null)
                        {
                            formSummary.SetExportResult(result.Item1, fileNameToSave);
                        }
                    }, false);

                    // Blocks here while the task runs. The summary stays open until the user
                    // closes it or the continuation closes it after an error.
                    formSummary.ShowDialog(this);
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds the register columns through the shared helper, with layout suspended while they
        /// are added.
        /// </summary>
        private void SetupColumns()
        {
            SuspendLayout();

            GridColumnHelper.UtworzKolumnyDlaRejestru(gridControl, "Rejestr sprzedaży");

            ResumeLayout();
        }

        /// <summary>
        /// Each link's Enabled state mirrors the permission its slot checks:
        /// linkLabelIconEdytuj/Drukuj uses OnDodaj, linkLabelIconUsun/Edytuj uses OnEdytuj,
        /// linkLabelIconDrukuj/Usun uses OnUsun, linkLabelIconJpk/Wygeneruj uses OnPodgladJPK, and
        /// linkLabelIconEpp/Epp uses OnDrukuj.
        /// </summary>
        private void UpdateLinkLabels()
        {
            linkLabelIconEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Ksiegowanie.OnDodaj");
            linkLabelIconUsun.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Ksiegowanie.OnEdytuj");
            linkLabelIconDrukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Ksiegowanie.OnUsun");
            linkLabelIconJpk.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Ksiegowanie.OnPodgladJPK");
            linkLabelIconDodaj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Ksiegowanie.OnDrukuj");
            linkLabelIconEpp.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Ksiegowanie.OnDrukuj");
        }

        /// <summary>
        /// Debounces reloads. Restarting resets the 250 ms interval, so activations at 0 ms and 100
        /// ms give a single refresh at about 350 ms.
        /// </summary>
        private void LazyDelayRefreshDataTimer()
        {
            if (CCommonSettings.DisableDataRefresh)
                return;

            timer1.Stop();
            timer1.Start();
        }

        #region INestedableDocument Members
        public Color Tint
        {
            get { return Color.DodgerBlue; }
        }

        public DocumentManager.DocumentTextAlignment TextAlignment
        {
            get
            {
                return DocumentManager.DocumentTextAlignment.Center;
            }
        }

        /// <summary>
        /// Saved grid settings are applied once, when the document is first initialized.
        /// </summary>
        public void DocumentInitialized()
        {
            LoadSettings();
        }

        /// <summary>
        /// Activation defers the reload through the timer instead of refreshing at once.
        /// </summary>
        public void DocumentActivated()
        {
            LazyDelayRefreshDataTimer();
        }

        public void DocumentDeactivated()
        {
        }

        public void DocumentClosed()
        {
        }

        public void DocumentClosing(DocumentManager.DocumentClosingEventArgs args)
        {
        }
        #endregion
        #region INestedableForm Members
        /// <summary>
        /// Ignores parameters. A failed reload is reported through HandleException and is not
        /// rethrown.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            if (CCommonSettings.DisableDataRefresh)
                return;

            try
            {
                Cursor = Cursors.WaitCursor;
                gridControl.RefreshData();
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ex.HandleException();
                return;
            }
        }

        /// <summary>
        /// Restores the saved grid layout, then turns portioning off and fits the columns. XLSX
        /// export is offered only to profiles with "OpcjeOgolneWyglad".
        /// </summary>
        public void LoadSettings()
        {
            gridControl.LoadSettings();
            gridControl.DisablePortioning();
            gridControl.FitColumns();

            if (CCommonSettings.CurrentUserProfile.HasAccessTo("OpcjeOgolneWyglad"))
                gridControl.EnableExportToXlsx();
        }

        public void SaveSettings()
        {
            gridControl.SaveSettings();
        }

        /// <summary>
        /// Shows or hides the grid's search panel.
        /// </summary>
        public void Search()
        {
            this.gridControl.ToggleSearchPanel();
        }
        #endregion

        #region Obsługa menu kontekstowego
        /// <summary>
        /// Grid row events map onto the same slots as the links, so both paths share the same
        /// permission and selection checks.
        /// </summary>
        private void OnRejestrNew(object sender, EventArgs e)
        {
            Drukuj();
        }

        private void OnRejestrEdit(object sender, RowEditEventArgs e)
        {
            Edytuj();
        }

        private void OnRejestrPrint(object sender, RowEditEventArgs e)
        {
            Wygeneruj();
        }

        private void OnRejestrDelete(object sender, RowEditEventArgs e)
        {
            Usun();
        }
        #endregion
    }
}
