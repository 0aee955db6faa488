/*
 * Shows purchase VAT registers in a grid beside a menu of links, and runs the actions for one
 * register: create, edit, delete, print and export to an EPP file. Menu link clicks and the grid's
 * row events both lead to the same private action methods, and those methods work on the grid's
 * current row. The grid is reloaded directly after an action, or after a 250 ms timer when the
 * document is activated. The EPP export first checks the register's addresses and then asks for a
 * file. It writes the file on a background task while a modal summary form is open, and the task's
 * continuation passes the outcome to that form.
 */
using System;

using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using CommonClasses.Interfaces;
using CommonControls;
using DatabaseLibraries;
using Registry;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using FormEditCommon;
using Wydruki;
using System.IO;
using FormEditCommon.Helpers;
using DocumentManager;
using DocumentManager.Interfaces;

namespace FormMain.Tabs.Ksiegowanie
{
    /// <summary>
    /// Document tab listing purchase VAT registers. Each action rechecks its own permission key,
    /// because grid events reach the same methods as the menu links and the links' Enabled state
    /// does not gate them.
    /// </summary>
    public class FRejestrZakupu : BaseNestedableForm, INestedableForm, ISearchable, INestedableDocument
    {
        /// <summary>
        /// Supplies the grid's rows once it is assigned as NavigableSource in the constructor, and
        /// carries out register deletion for UsunRejestr.
        /// </summary>
        private readonly NavBDRejestrZakupu navBD = new NavBDRejestrZakupu();

        private System.ComponentModel.IContainer components;
        private TortazoNavigableDataGridControl editableDataGridControl;
        private FinePanel panelMenu;
        private TortazoLinkLabelIcon LinkLabelUsunDokument;
        private TortazoLinkLabelIcon linkLabelEdycjaDokumentu;
        private TortazoLinkLabelIcon linkLabelNowyDokument;
        private DevExpress.Utils.ImageCollection imageCollectionMenu;
        private TortazoLinkLabelIcon hiddenExportLinkLabel;
        /// <summary>
        /// Holds back refreshes requested by UpdateWhenDataChanged. Its 250 ms interval and Tick
        /// handler are set in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;
        private TortazoLinkLabelIcon wydrukujDokument;
        private DevExpress.Utils.ImageCollection imageCollectionLarge;
        private TortazoLinkLabelIcon eppExportLinkLabel;
        private DevExpress.Utils.ImageCollection imageCollectionExport;

        public FRejestrZakupu()
            : base()
        {
            InitializeComponent();

            // A fixed identifier, the same for every instance of this tab.
            Guid = new Guid("DF36FFE4-EA73-48B8-9319-4027E653B59A");

            // Gives the inner grid the same name that the designer gives the control.
            this.editableDataGridControl.Grid.Name = "menu.Ksiegowanie.RejestrZakupu";

            // The register columns are built before the data source is attached.
            InitRejestruZakupu();
            editableDataGridControl.NavigableSource = navBD;

            // RowNew carries plain EventArgs and the other three carry RowEditEventArgs. The
            // handlers ignore the arguments and act on the grid's current row instead.
            editableDataGridControl.RowNew += new EventHandler<EventArgs>(TortazoNavigableDataGridControl1_RowNew);
            editableDataGridControl.RowEdit += new EventHandler<RowEditEventArgs>(TortazoUpdatableDataGridControl1_RowEdit);
            editableDataGridControl.RowPrint += new EventHandler<RowEditEventArgs>(TortazoNavigableDataGridControl1_RowPrint);
            editableDataGridControl.RowDelete += new EventHandler<RowEditEventArgs>(TortazoNavigableDataGridControl1_RowDelete);

            editableDataGridControl.DisablePortioning();
            this.editableDataGridControl.GridView.OptionsBehavior.AllowIncrementalSearch = true;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)this.editableDataGridControl.GridView).CustomUnboundColumnData += GridView_CustomUnboundColumnData;

            // The links' Enabled states are worked out once, here at construction.
            linkLabelNowyDokument.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("FRejestrZakupu.Edycja");
            // Opening the edit form needs only the read key, and EdytujRejestr checks that same
            // key.
            linkLabelEdycjaDokumentu.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("FRejestrZakupu.Odczyt");
            LinkLabelUsunDokument.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("FRejestrZakupu.Usuwanie");

            wydrukujDokument.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("FRejestrZakupu.Wydruk");
            // The hidden export link and the EPP link share one permission key.
            hiddenExportLinkLabel.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("FRejestrZakupu.Eksport");
            eppExportLinkLabel.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("FRejestrZakupu.Eksport");
        }



        private void GridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Fills the unbound Okres column from DataMiesiaca as month and four-digit year, so
            // March gives "03." followed by the year. A null month date, or a row that is not a
            // DataRowView, leaves the cell empty.
            if (e.Column.Name == "Okres" && e.IsGetData)
            {
                DataRowView dataRow = e.Row as DataRowView;

                if (dataRow != null)
                {
                    var dataMiesiaca = DataGettingHelper.ToNullableDateTime(dataRow["DataMiesiaca"]);

                    if (dataMiesiaca.HasValue)
                    {
                        e.Value = dataMiesiaca.Value.ToString("MM.yyyy");
                    }
                }
            }
        }



        public  Color Tint
        {
            get
            {
                return System.Drawing.Color.DodgerBlue;
            }
        }

        public DocumentTextAlignment TextAlignment
        {
            get
            {
                return DocumentTextAlignment.Default;
            }
        }

        /// <summary>
        /// InitializeComponent wires this handler to the delete link, whatever its name suggests.
        /// </summary>
        private void LinkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            UsunRejestr();
        }

        /// <summary>
        /// Wired to the edit link in InitializeComponent.
        /// </summary>
        private void LinkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EdytujRejestr();
        }

        /// <summary>
        /// Wired to the new-register link in InitializeComponent.
        /// </summary>
        private void LinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NowyRejestr();
        }

        private void ExportujDoEpp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EksportEppClick();
        }

        private void LinkLabelDrukujDokument_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _ = this.editableDataGridControl.CurrentRowIndex;
        }

        private void WydrukujLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DrukujRejestr();
        }

        /// <summary>
        /// Runs 250 ms after the last UpdateWhenDataChanged call.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so each restart yields exactly one RefreshData call.
            this.refreshTimer.Stop();

            RefreshData();
        }

        private void TortazoNavigableDataGridControl1_RowNew(object sender, EventArgs e)
        {
            NowyRejestr();
        }

        private void TortazoUpdatableDataGridControl1_RowEdit(object sender, RowEditEventArgs e)
        {
            EdytujRejestr();
        }

        private void TortazoNavigableDataGridControl1_RowPrint(object sender, RowEditEventArgs e)
        {
            DrukujRejestr();
        }

        private void TortazoNavigableDataGridControl1_RowDelete(object sender, RowEditEventArgs e)
        {
            UsunRejestr();
        }

        /// <summary>
        /// Needs the delete permission, a selected row and a Yes answer, in that order. Only then
        /// does it delete through navBD, log the deletion and reload the grid.
        /// </summary>
        private void UsunRejestr()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("FRejestrZakupu.Usuwanie"))
            {
                return;
            }

            // A negative CurrentRowIndex means no row is selected, so nothing is asked or deleted.
            if (this.editableDataGridControl.CurrentRowIndex >= 0 && DH.ShowYesNoQuestion("Czy na pewno chcesz usunąć ten rejestr?") == DialogResult.Yes)
            {
                // The id is read before the delete so the history entry still names the removed
                // register.
                int id = this.editableDataGridControl.CurrentRowId;
                navBD.UsunRejestr(this.editableDataGridControl.CurrentRowId);

                // The history entry is recorded under the name "FRejestrZakupu" with the Delete
                // operation.
                BaseClasses.AuditorHolder.Auditor.SaveHistory(id, "FRejestrZakupu", HistoryOfChangesOperation.Delete);

                // A direct refresh, so it does not wait for the timer.
                RefreshData();
            }
        }

        /// <summary>
        /// Opens the selected register in a modal edit dialog and disposes the dialog when it
        /// closes.
        /// </summary>
        private void EdytujRejestr()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("FRejestrZakupu.Odczyt"))
            {
                return;
            }

            if (this.editableDataGridControl.CurrentRowIndex >= 0)
            {
                using (FormEditCommon.FEdycjaRejestruZakupu form = new FormEditCommon.FEdycjaRejestruZakupu())
                {
                    // The register is loaded into the form before it is shown, so the dialog opens
                    // with that register's data.
                    form.DocumentEdit(this.editableDataGridControl.CurrentRowId);
                    form.ShowDialog();

                    // The grid refreshes whenever the edit dialog closes, whatever its result.
                    RefreshData();
                }
            }
        }

        private void NowyRejestr()
        {
            // The trial check comes before the permission check, and only creating a register is
            // blocked by it.
            if (CCommonSettings.TestPeriodExpired)
            {
                // Shows the end-of-trial notice and returns before any dialog is created.
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("FRejestrZakupu.Edycja"))
            {
                return;
            }

            // Unlike edit, delete and print, creating a register needs no selected row.
            using (FNowyRejestrZakupu form = new FNowyRejestrZakupu())
            {
                // The grid refreshes only when the new-register dialog returns OK.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Prints the register in the selected row, after the print permission check and the row
        /// selection check.
        /// </summary>
        private void DrukujRejestr()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("FRejestrZakupu.Wydruk"))
            {
                return;
            }

            if (this.editableDataGridControl.CurrentRowIndex >= 0)
            {
                // The grid refreshes only when printing reports true.
                if (RejestryVAT.DrukujRejestrZakupu(this.editableDataGridControl.CurrentRowId))
                {
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Runs the EPP export of the selected register in order: permission check, row check,
        /// address validation with an optional correction form, file choice, then the background
        /// export with the summary form open.
        /// </summary>
        private void EksportEppClick()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("FRejestrZakupu.Eksport"))
            {
                return;
            }

            if (this.editableDataGridControl.CurrentRowIndex < 0)
            {
                return;
            }

            // The id is read once, so the file name, the background export and the validation all
            // use the same register even if the selection changes during the export.
            int documentId = this.editableDataGridControl.CurrentRowId;

            // This Exporter is used only for validation, and it is disposed when the using block
            // ends, before the save dialog opens.
            using (Exporter exporter = new Exporter())
            {
                // Addresses are validated before any file is chosen. If the correction form is
                // cancelled, the export stops with nothing written.
                var validationResult = exporter.WalidujAdresyRejestruZakupu(documentId);

                if (!validationResult.IsValid)
                {
                    using (FPoprawaAdresowDoEpp form = new FPoprawaAdresowDoEpp())
                    {
                        // The correction form receives the failed validation result.
                        form.SetValidationResult(validationResult);

                        // After an OK from the correction form the export goes straight on to the
                        // file choice, without validating again.
                        if (form.ShowDialog(this) != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
            }

            using (SaveFileDialog fileDialog = new SaveFileDialog())
            {
                // When no export path is stored, the dialog starts in the user's Personal
                // (Documents) folder.
                string pathToSaveExport = RegistryHelper.GetString(RegistrySi.PathToSaveExports, Environment.GetFolderPath(Environment.SpecialFolder.Personal));

                // With AddExtension off, the dialog leaves FileName as typed, and the check
                // further down adds the extension.
                fileDialog.AddExtension = false;
                fileDialog.DefaultExt = "epp";
                fileDialog.Filter = "Pliki EPP (*.epp)|*.epp";
                fileDialog.InitialDirectory = pathToSaveExport;
                fileDialog.FileName = string.Format("Export_EPP_Rejestr_Zakupu_{0}", documentId);

                // If the dialog is cancelled, nothing is created and no task starts.
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileToExport = fileDialog.FileName;

                    // AddExtension is false, so the extension is added here and the check ignores
                    // case. For document 15 the default name becomes
                    // Export_EPP_Rejestr_Zakupu_15.EPP, while a name already ending in .epp is
                    // kept unchanged.
                    if (!fileToExport.ToUpperInvariant().EndsWith(".EPP"))
                    {
                        fileToExport = fileDialog.FileName + ".EPP";
                    }

                    // Created before the task starts so the continuation can fill in or close this
                    // same summary form. The finally block disposes it on every path.
                    FPodsumowanieEksportuEPP form = new FPodsumowanieEksportuEPP();
                    try
                    {
                        // The export body catches every exception itself and returns it inside
                        // Checked with a null result, so the continuation receives either a result
                        // or an exception.
                        TaskHelper.ThenExecuteAction(Task.Factory.StartNew(() =>
                        {
                            // If the export returns null without throwing, both values stay null.
                            // The continuation then neither closes nor fills the summary form.
                            Wydruki.ExportEpp.EppExportResult result = null;
                            Exception resultFromError = null;

                            try
                            {
                                // FileMode.Create overwrites an existing file at the chosen path.
                                // This Exporter is separate from the one used for validation,
                                // which is already disposed by this point.
                                using (Exporter exporterEPP = new Exporter())
                                using (FileStream fwStream = File.Open(fileToExport, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                                {
                                    // The export writes into the open stream, and the stream is
                                    // closed when the using block ends, whether the export
                                    // succeeds or throws.
                                    result = exporterEPP.EksportRejestruZakupuVatDoEpp(documentId, fwStream);
                                }
                            }
                            catch (Exception ex)
                            {
                                resultFromError = ex;
                            }

                            return new Checked<Wydruki.ExportEpp.EppExportResult, Exception>(result, resultFromError);
                        }), this, (Checked<Wydruki.ExportEpp.EppExportResult, Exception> values) =>
                        {
                            // The two checks are independent. On an exception the summary form is
                            // closed before the error is handled.
                            if (values.ExceptionOrNull() != null)
                            {
                                form.Close();
                                // The exception goes to the shared error handler after the summary
                                // form has closed.
                                ErrorHelper.HandleException(values.ExceptionOrNull());
                            }

                            if (values.ValueOrNull() != null)
                            {
                                // The summary receives the result together with the final file
                                // path, including any .EPP that was added.
                                form.SetExportResult(values.ValueOrNull(), fileToExport);
                            }
                        }, false);

                        // Shown modally right after the export starts. The continuation passes the
                        // result to this form, or closes it on error.
                        form.ShowDialog(this);
                    }
                    finally
                    {
                        form?.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the register's grid columns while the form's layout is suspended.
        /// </summary>
        private void InitRejestruZakupu()
        {
            this.SuspendLayout();
            // The column set is chosen by the key "FRejestrZakupu".
            GridColumnHelper.UtworzKolumnyDlaRejestru(this.editableDataGridControl, "FRejestrZakupu");

            this.ResumeLayout();
        }

        /// <summary>
        /// Requests a refresh that runs after a short delay instead of at once. DocumentActivated
        /// calls it.
        /// </summary>
        private void UpdateWhenDataChanged()
        {
            // With DisableDataRefresh set, the timer is not restarted, and RefreshData below also
            // returns at once.
            if (CCommonSettings.DisableDataRefresh)
            {
                return;
            }

            // Stop followed by Start restarts the 250 ms interval, so several calls within that
            // window collapse into one refresh when the timer ticks.
            this.refreshTimer.Stop();
            this.refreshTimer.Start();
        }

        /// <summary>
        /// components owns the timer and the three image collections, which InitializeComponent
        /// creates with it, so disposing components also disposes them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the grid settings load here, and no refresh is started.
        /// </summary>
        public void DocumentInitialized()
        {
            LoadSettings();
        }

        /// <summary>
        /// Each activation schedules a refresh that runs 250 ms later through the timer.
        /// </summary>
        public void DocumentActivated()
        {
            UpdateWhenDataChanged();
        }

        public void DocumentDeactivated()
        {
        }

        public void DocumentClosed()
        {
        }

        public void DocumentClosing(DocumentClosingEventArgs args)
        {
        }

        /// <summary>
        /// The shared reload path for actions and timer ticks. It returns at once while
        /// DisableDataRefresh is set.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            if (CCommonSettings.DisableDataRefresh)
            {
                return;
            }

            try
            {
                // The wait cursor stays on while the grid reloads its data from navBD.
                this.Cursor = Cursors.WaitCursor;
                this.editableDataGridControl.RefreshData();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Exceptions are handed to the error handler and do not propagate, so a failed
                // reload does not break the timer tick or the action that called it.
                ErrorHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// Restores the saved grid layout, then fits the columns and enables XLSX export if the
        /// profile allows it.
        /// </summary>
        public void LoadSettings()
        {
            this.editableDataGridControl.LoadSettings();
            // Reapplied after loading saved settings, as in the constructor.
            this.editableDataGridControl.DisablePortioning();

            // Columns are fitted after the saved settings are applied.
            this.editableDataGridControl.FitColumns();

            // XLSX export is enabled only for profiles with the common export permission.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo("common.export.xlsx"))
            {
                this.editableDataGridControl.EnableExportToXlsx();
            }
        }

        /// <summary>
        /// Saves the grid's current settings.
        /// </summary>
        public void SaveSettings()
        {
            this.editableDataGridControl.SaveSettings();
        }

        /// <summary>
        /// The ISearchable entry point, which toggles the grid's search panel.
        /// </summary>
        public void Search()
        {
            this.editableDataGridControl.ToggleSearchPanel();
        }

        /// <summary>
        /// Lays out the tab: a 215-pixel menu panel docked on the left, with the links stacked
        /// top-down, and the grid filling the rest. It sets the refresh timer to 250 ms, hides the
        /// generic export link and gives the EPP link image 1 of the export collection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRejestrZakupu));
            this.editableDataGridControl = new TortazoNavigableDataGridControl();
            this.panelMenu = new FinePanel();
            this.hiddenExportLinkLabel = new TortazoLinkLabelIcon();
            this.imageCollectionMenu = new DevExpress.Utils.ImageCollection(this.components);
            this.wydrukujDokument = new TortazoLinkLabelIcon();
            this.LinkLabelUsunDokument = new TortazoLinkLabelIcon();
            this.linkLabelEdycjaDokumentu = new TortazoLinkLabelIcon();
            this.linkLabelNowyDokument = new TortazoLinkLabelIcon();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.imageCollectionLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.eppExportLinkLabel = new TortazoLinkLabelIcon();
            this.imageCollectionExport = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.editableDataGridControl)).BeginInit();
            this.panelMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionExport)).BeginInit();
            this.SuspendLayout();
            // 
            // editableDataGridControl
            // 
            this.editableDataGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editableDataGridControl.Location = new System.Drawing.Point(215, 0);
            this.editableDataGridControl.Name = "menu.Ksiegowanie.RejestrZakupu";
            this.editableDataGridControl.Size = new System.Drawing.Size(685, 400);
            this.editableDataGridControl.TabIndex = 3;
            // 
            // panelMenu
            // 
            this.panelMenu.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.panelMenu.BorderMargin = 8;
            this.panelMenu.ButtonVisible = false;
            this.panelMenu.Controls.Add(this.eppExportLinkLabel);
            this.panelMenu.Controls.Add(this.hiddenExportLinkLabel);
            this.panelMenu.Controls.Add(this.wydrukujDokument);
            this.panelMenu.Controls.Add(this.LinkLabelUsunDokument);
            this.panelMenu.Controls.Add(this.linkLabelEdycjaDokumentu);
            this.panelMenu.Controls.Add(this.linkLabelNowyDokument);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMenu.HeaderText = string.Empty;
            this.panelMenu.HeaderVisible = false;
            this.panelMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.panelMenu.PanelType = EFinePanelType.Menu;
            this.panelMenu.Size = new System.Drawing.Size(215, 400);
            this.panelMenu.TabIndex = 2;
            // 
            // hiddenExportLinkLabel
            // 
            this.hiddenExportLinkLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.hiddenExportLinkLabel.IconMargin = 0;
            this.hiddenExportLinkLabel.ImageCollection = this.imageCollectionMenu;
            this.hiddenExportLinkLabel.ImageIndex = 7;
            this.hiddenExportLinkLabel.ImageList = null;
            this.hiddenExportLinkLabel.LinkMargin = 6;
            this.hiddenExportLinkLabel.LinkText = "Eksport";
            this.hiddenExportLinkLabel.Location = new System.Drawing.Point(8, 114);
            this.hiddenExportLinkLabel.Name = "hiddenExportLinkLabel";
            this.hiddenExportLinkLabel.Size = new System.Drawing.Size(207, 30);
            this.hiddenExportLinkLabel.TabIndex = 8;
            this.hiddenExportLinkLabel.Visible = false;
            this.hiddenExportLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelDrukujDokument_LinkClicked);
            // 
            // imageCollectionMenu
            // 
            this.imageCollectionMenu.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionMenu.ImageStream")));
            this.imageCollectionMenu.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 0);
            this.imageCollectionMenu.Images.SetKeyName(0, "add_16x16.png");
            this.imageCollectionMenu.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 1);
            this.imageCollectionMenu.Images.SetKeyName(1, "edit_16x16.png");
            this.imageCollectionMenu.InsertGalleryImage("delete_16x16.png", "images/edit/delete_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/delete_16x16.png"), 2);
            this.imageCollectionMenu.Images.SetKeyName(2, "delete_16x16.png");
            this.imageCollectionMenu.InsertGalleryImage("refresh_16x16.png", "images/actions/refresh_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/refresh_16x16.png"), 3);
            this.imageCollectionMenu.Images.SetKeyName(3, "refresh_16x16.png");
            this.imageCollectionMenu.InsertGalleryImage("print_16x16.png", "images/print/print_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/print_16x16.png"), 4);
            this.imageCollectionMenu.Images.SetKeyName(4, "print_16x16.png");
            this.imageCollectionMenu.InsertGalleryImage("preview_16x16.png", "images/print/preview_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/preview_16x16.png"), 5);
            this.imageCollectionMenu.Images.SetKeyName(5, "preview_16x16.png");
            this.imageCollectionMenu.InsertGalleryImage("copy_16x16.png", "images/edit/copy_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/copy_16x16.png"), 6);
            this.imageCollectionMenu.Images.SetKeyName(6, "copy_16x16.png");
            this.imageCollectionMenu.InsertGalleryImage("export_16x16.png", "images/export/export_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/export/export_16x16.png"), 7);
            this.imageCollectionMenu.Images.SetKeyName(7, "export_16x16.png");
            this.imageCollectionMenu.InsertGalleryImage("save_16x16.png", "images/save/save_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/save/save_16x16.png"), 8);
            this.imageCollectionMenu.Images.SetKeyName(8, "save_16x16.png");
            this.imageCollectionMenu.InsertGalleryImage("open_16x16.png", "images/actions/open_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/open_16x16.png"), 9);
            this.imageCollectionMenu.Images.SetKeyName(9, "open_16x16.png");
            this.imageCollectionMenu.InsertGalleryImage("find_16x16.png", "images/find/find_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/find/find_16x16.png"), 10);
            this.imageCollectionMenu.Images.SetKeyName(10, "find_16x16.png");
            this.imageCollectionMenu.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 11);
            this.imageCollectionMenu.Images.SetKeyName(11, "apply_16x16.png");
            this.imageCollectionMenu.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 12);
            this.imageCollectionMenu.Images.SetKeyName(12, "cancel_16x16.png");
            // 
            // wydrukujDokument
            // 
            this.wydrukujDokument.Dock = System.Windows.Forms.DockStyle.Top;
            this.wydrukujDokument.IconMargin = 0;
            this.wydrukujDokument.ImageCollection = this.imageCollectionMenu;
            this.wydrukujDokument.ImageIndex = 4;
            this.wydrukujDokument.ImageList = null;
            this.wydrukujDokument.LinkMargin = 6;
            this.wydrukujDokument.LinkText = "Drukuj rejestr";
            this.wydrukujDokument.Location = new System.Drawing.Point(8, 84);
            this.wydrukujDokument.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.wydrukujDokument.Name = "wydrukujDokument";
            this.wydrukujDokument.Size = new System.Drawing.Size(207, 30);
            this.wydrukujDokument.TabIndex = 32;
            this.wydrukujDokument.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WydrukujLinkLabel_LinkClicked);
            // 
            // LinkLabelUsunDokument
            // 
            this.LinkLabelUsunDokument.Dock = System.Windows.Forms.DockStyle.Top;
            this.LinkLabelUsunDokument.IconMargin = 0;
            this.LinkLabelUsunDokument.ImageCollection = this.imageCollectionMenu;
            this.LinkLabelUsunDokument.ImageIndex = 2;
            this.LinkLabelUsunDokument.ImageList = null;
            this.LinkLabelUsunDokument.LinkMargin = 6;
            this.LinkLabelUsunDokument.LinkText = "Usuń rejestr";
            this.LinkLabelUsunDokument.Location = new System.Drawing.Point(8, 54);
            this.LinkLabelUsunDokument.Name = "LinkLabelUsunDokument";
            this.LinkLabelUsunDokument.Size = new System.Drawing.Size(207, 30);
            this.LinkLabelUsunDokument.TabIndex = 7;
            this.LinkLabelUsunDokument.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel4_LinkClicked);
            // 
            // linkLabelEdycjaDokumentu
            // 
            this.linkLabelEdycjaDokumentu.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabelEdycjaDokumentu.IconMargin = 0;
            this.linkLabelEdycjaDokumentu.ImageCollection = this.imageCollectionMenu;
            this.linkLabelEdycjaDokumentu.ImageIndex = 1;
            this.linkLabelEdycjaDokumentu.ImageList = null;
            this.linkLabelEdycjaDokumentu.LinkMargin = 6;
            this.linkLabelEdycjaDokumentu.LinkText = "Edytuj rejestr";
            this.linkLabelEdycjaDokumentu.Location = new System.Drawing.Point(8, 31);
            this.linkLabelEdycjaDokumentu.Name = "linkLabelEdycjaDokumentu";
            this.linkLabelEdycjaDokumentu.Size = new System.Drawing.Size(207, 23);
            this.linkLabelEdycjaDokumentu.TabIndex = 6;
            this.linkLabelEdycjaDokumentu.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel3_LinkClicked);
            // 
            // linkLabelNowyDokument
            // 
            this.linkLabelNowyDokument.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkLabelNowyDokument.IconMargin = 0;
            this.linkLabelNowyDokument.ImageCollection = this.imageCollectionMenu;
            this.linkLabelNowyDokument.ImageIndex = 0;
            this.linkLabelNowyDokument.ImageList = null;
            this.linkLabelNowyDokument.LinkMargin = 6;
            this.linkLabelNowyDokument.LinkText = "Nowy rejestr";
            this.linkLabelNowyDokument.Location = new System.Drawing.Point(8, 8);
            this.linkLabelNowyDokument.Name = "linkLabelNowyDokument";
            this.linkLabelNowyDokument.Size = new System.Drawing.Size(207, 23);
            this.linkLabelNowyDokument.TabIndex = 5;
            this.linkLabelNowyDokument.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel2_LinkClicked);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 250;
            this.refreshTimer.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // imageCollectionLarge
            // 
            this.imageCollectionLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollectionLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionLarge.ImageStream")));
            this.imageCollectionLarge.InsertGalleryImage("export_32x32.png", "images/export/export_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/export/export_32x32.png"), 0);
            this.imageCollectionLarge.Images.SetKeyName(0, "export_32x32.png");
            // 
            // eppExportLinkLabel
            // 
            this.eppExportLinkLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.eppExportLinkLabel.IconMargin = 0;
            this.eppExportLinkLabel.ImageCollection = this.imageCollectionExport;
            this.eppExportLinkLabel.ImageIndex = 1;
            this.eppExportLinkLabel.ImageList = null;
            this.eppExportLinkLabel.LinkMargin = 6;
            this.eppExportLinkLabel.LinkText = "Eksport do EPP";
            this.eppExportLinkLabel.Location = new System.Drawing.Point(8, 144);
            this.eppExportLinkLabel.Name = "eppExportLinkLabel";
            this.eppExportLinkLabel.Size = new System.Drawing.Size(207, 23);
            this.eppExportLinkLabel.TabIndex = 34;
            this.eppExportLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ExportujDoEpp_LinkClicked);
            // 
            // imageCollectionExport
            // 
            this.imageCollectionExport.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionExport.ImageStream")));
            this.imageCollectionExport.InsertGalleryImage("exporttoxls_16x16.png", "images/export/exporttoxls_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/export/exporttoxls_16x16.png"), 0);
            this.imageCollectionExport.Images.SetKeyName(0, "exporttoxls_16x16.png");
            this.imageCollectionExport.Images.SetKeyName(1, "epp_16x16.png");
            // 
            // FRejestrZakupu
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.editableDataGridControl);
            this.Controls.Add(this.panelMenu);
            this.Name = "FRejestrZakupu";
            this.Text = "FRejestrZakupu";
            ((System.ComponentModel.ISupportInitialize)(this.editableDataGridControl)).EndInit();
            this.panelMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionExport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
