/*
 * Shows a tab that lists sent and pending mail records in a grid, with side links to view or edit
 * a mail, send a new one, delete selected rows and open a mail's PDF attachment, and a date filter
 * in a right-hand panel. Grid shortcuts and side links both call the same private action methods,
 * and each action that changes data ends by calling TriggerAsyncDataRefresh. RefreshData rebuilds
 * a mail filter from the date control, gives it to the shared mailSource and reloads the grid.
 * Loading is gated: nothing is read until OnLoad has run and LoadSettings has restored the grid
 * layout and the saved filter. SaveSettings writes the same filter values under the same registry
 * keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using CommonClasses.Enums;
using CommonClasses.Interfaces;
using CommonClasses.Mail;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DialogsCommon.Editors;
using DocumentManager;
using DocumentManager.Interfaces;
using FormEditCommon.Helpers;
using FormMain.Dialogi;
using FormMain.Properties;
using FormMain.TabManager;
using Registry;
using Mail;
using Resources = FormMain.Properties.Resources;

namespace FormMain.Tabs.Maile
{
    /// <summary>
    /// The colour and left alignment given in the attribute are the same values that Tint and
    /// TextAlignment return below.
    /// </summary>
    [NestedableFormDescription("E598D6AD-8419-45B7-9B94-690B4BA7AAA0", "Maile", "#FFDB7093", DocumentTextAlignment.Left, false, false, false)]
    public class FMaile : BaseNestedableForm, IAfterSettingsChangeRefreshable, INestedableForm, INewDocument, ISearchable, INestedableDocument
    {
        /// <summary>
        /// RefreshData loads nothing until both flags are true: isLoaded is set in OnLoad and
        /// settingsLoaded at the end of LoadSettings.
        /// </summary>
        private bool isLoaded;
        private bool settingsLoaded;
        /// <summary>
        /// Owns imageCollection, so Dispose releases it together with the form.
        /// </summary>
        private IContainer components;
        private CommonControls.TortazoNavigableDataGridControl CommonDataGrid;
        private CommonControls.FinePanel fplNarzedzia;
        private CommonControls.TortazoLinkLabelIcon llData;
        private CommonControls.TortazoLinkLabelIcon llNewMail;
        private CommonControls.TortazoLinkLabelIcon llDeleteData;
        /// <summary>
        /// Positions 0 to 11 are filled in InitializeComponent and are used by number in two
        /// places: by the link labels' ImageIndex and by the cm_Wyslany combo items.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection;
        private CommonControls.TortazoLinkLabelIcon lblSaveFile;
        private CommonControls.FinePanel fplFiltry;
        private CommonControls.DateBorderedFilter borderedFilter;
        /// <summary>
        /// Holds a warning that this computer is not set to send mail. SettingsChanged and
        /// RefreshData both set its visibility from the same setting.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// One source serves the grid, deletes and filtering; RefreshData gives it a new filter on
        /// every call.
        /// </summary>
        private readonly NavBDMaile mailSource = new NavBDMaile(true);

        /// <summary>
        /// InitializeComponent must run first, because every later step uses CommonDataGrid and the
        /// other controls it creates.
        /// </summary>
        public FMaile()
        {
            this.InitializeComponent();

            // This fixed Guid is assigned to every instance of the tab.
            this.Guid = new Guid("{5db0528e-423f-41c3-9e47-bbbd99204843}");
            this.Icon = Icon.FromHandle((Resources.maile16).GetHicon());

            this.CommonDataGrid.Grid.Name = "chg";

            // The columns are built before the source is attached. This means the grid's first
            // bind finds its field names already in place.
            this.InitDatagridDocumentsSentVAT();

            this.CommonDataGrid.AllowMultiSelect = true;
            this.CommonDataGrid.NavigableSource = this.mailSource;

            // Grid shortcuts call the same methods as the side links, so the selection guards live
            // inside those methods.
            this.CommonDataGrid.RowNew += (sender, e) => this.CreateNewMail();
            this.CommonDataGrid.RowEdit += (sender, e) => this.EditData();
            this.CommonDataGrid.RowDelete += (sender, e) => this.DeleteData();

            this.CommonDataGrid.DisablePortioning(); //bez stronicowania paczek danych
        }

        /// <summary>
        /// Any change to the date filter, such as switching it on or moving a date, reloads the
        /// list with the new range.
        /// </summary>
        private void DateBorderedFilter_FilterStateChanged(object sender, CommonControls.FilterStateChangedEventArgs e)
        {
            this.TriggerAsyncDataRefresh();
        }

        /// <summary>
        /// The designer wires the link captioned "Zobacz / edytuj" to this handler, so that caption
        /// opens the editor.
        /// </summary>
        private void llData_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.EditData();
        }

        private void llDeleteData_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.DeleteData();
        }

        /// <summary>
        /// The designer wires the link captioned "Wyślij dokument" to this handler, so that caption
        /// starts a new mail.
        /// </summary>
        private void llNewMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.CreateNewMail();
        }

        private void llViewFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.ShowFile();
        }

        /// <summary>
        /// The base load runs first. Only after that is the flag set that, together with
        /// settingsLoaded, allows RefreshData to read data.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.isLoaded = true;
        }

        private void DeleteData()
        {
            // A negative index means no row is focused, for example when the grid is empty.
            if (this.CommonDataGrid.CurrentRowIndex < 0)
            {
                return;
            }

            // With several rows selected the prompt shows their count, e.g. three rows give "Czy
            // usunąć 3 wybranych maili?".
            using (FUsuwanieDokumentu dialog = new FUsuwanieDokumentu(this.CommonDataGrid.AreMultipleRowsSelected ?
                string.Format("Czy usunąć {0} wybranych maili?", this.CommonDataGrid.SelectedRowsCount) : "Czy usunąć wybrany mail?", true, true))
            {
                if (dialog.ShowDialog() == DialogResult.Yes)
                {
                    // Each selected row is deleted by its cm_ID, and the grid is refreshed once
                    // after the loop rather than once per row.
                    foreach (DataRow row in this.CommonDataGrid.SelectedDataRows)
                    {
                        this.mailSource.DeleteRow(row["cm_ID"].ToGuid(null));
                    }

                    this.TriggerAsyncDataRefresh();
                }
            }
        }

        private void EditData()
        {
            // Editing needs exactly one row; a multi-selection is ignored without a message.
            if (this.CommonDataGrid.CurrentRowIndex < 0 || this.CommonDataGrid.AreMultipleRowsSelected)
            {
                return;
            }

            using (FMailEdit form = new FMailEdit())
            {
                // The editor is given the focused row's id, not a row taken from a
                // multi-selection; the guard above has already rejected multi-selections.
                form.Edytuj(this.CommonDataGrid.CurrentRowId);
                form.ShowDialog(this);

                // The dialog result is not checked, so the list reloads however the editor was
                // closed.
                this.TriggerAsyncDataRefresh();
            }
        }

        /// <summary>
        /// Shared by the grid's new-row shortcut, the "Wyślij dokument" link and CallNewDocument.
        /// </summary>
        private void CreateNewMail()
        {
            // The context is set before the configuration check and stays set even when the check
            // fails and no editor opens.
            MailSender.KontekstPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID;

            // When the configuration check returns false, no editor opens and the list is not
            // refreshed.
            if (MailHelper.CheckMailConfiguration(true))
            {
                using (FMailEdit form = new FMailEdit())
                {
                    form.Nowy();
                    form.ShowDialog(this);

                    this.TriggerAsyncDataRefresh();
                }
            }
        }

        private void ShowFile()
        {
            if (this.CommonDataGrid.CurrentRowIndex < 0 || this.CommonDataGrid.AreMultipleRowsSelected)
            {
                return;
            }

            // With false passed as the fallback, a row whose flag can't be read gets the "no file"
            // message.
            if (this.CommonDataGrid.CurrentRow["cm_PlikDolaczony"].ToBool(false))
            {
                // Only the first attachment whose name ends in .PDF (any case) is shown. If none
                // match, nothing happens and no message appears.
                IMailZalacznik attachment = (CDatabaseObjectProvider.DajMail(this.CommonDataGrid.CurrentRowId)).Zalaczniki.FirstOrDefault(item => item.Nazwa.ToUpper().EndsWith(".PDF"));
                if (attachment != null)
                {
                    FPdfViewer.ShowPDF(attachment.Plik);
                }
            }
            else
            {
                DH.ShowInfo("Do tego maila nie został dołączony żaden plik.");
            }
        }

        /// <summary>
        /// Runs only from the constructor, before LoadSettings reads the grid's saved settings. Any
        /// column not listed here is removed by the Clear below.
        /// </summary>
        private void InitDatagridDocumentsSentVAT()
        {
            this.SuspendLayout();

            // Array length must match the indexes 0 to 11 filled below; display order follows
            // array order.
            GridColumn[] columns = new GridColumn[12];
            // Every column starts out visible and takes its display position from its array slot;
            // for example, columns[3] ("Wysłany") is shown fourth.
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i] = new GridColumn();
                columns[i].Visible = true;
                columns[i].VisibleIndex = i;
            }

            // The running number is right-aligned and cannot be used to group rows.
            columns[0].Caption = "#";
            columns[0].FieldName = "cm_KolejnyNumer";
            columns[0].Name = "#";
            columns[0].AppearanceCell.Options.UseTextOptions = true;
            columns[0].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            columns[0].OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;

            columns[1].Caption = "Data wysyłki";
            columns[1].FieldName = "cm_DataWysylki";
            columns[1].SetColumnStyleDateTime();

            columns[2].Caption = "Data powstania";
            columns[2].FieldName = "cm_DataPowstania";
            columns[2].SetColumnStyleDateTime();

            columns[3].Caption = "Wysłany";
            columns[3].FieldName = "cm_Wyslany";

            // Shows the cm_Wyslany status as an icon with text instead of as a raw number.
            RepositoryItemImageComboBox comboBox = new RepositoryItemImageComboBox();
            comboBox.AutoHeight = false;
            comboBox.Name = "riicbWyslany";
            comboBox.Buttons.AddRange(new EditorButton[] {
					new EditorButton(ButtonPredefines.Combo)});
            // Values 0, 1 and 2 of cm_Wyslany map to image indexes -1 (no image), 10 and 11 in
            // imageCollection. These indexes must follow any change to that collection's order.
            comboBox.Items.AddRange(new ImageComboBoxItem[] {
					new ImageComboBoxItem("-", 0, -1),
					new ImageComboBoxItem("Błąd", 1, 10),
					new ImageComboBoxItem("Wysłany", 2, 11)});
            comboBox.SmallImages = this.imageCollection;

            columns[3].ColumnEdit = comboBox;

            columns[4].Caption = "Błąd nr";
            columns[4].FieldName = "cm_BladNr";
            columns[4].SetColumnStyleInteger();
            // The "d" format prints the whole number without group separators.
            columns[4].DisplayFormat.FormatString = @"d";

            columns[5].Caption = "Opis błędu";
            columns[5].FieldName = "cm_Blad";

            columns[6].Caption = "Wysłał";
            columns[6].FieldName = "cm_PelnaNazwaUzytkownika";

            columns[7].Caption = "Z programu nr";
            columns[7].FieldName = "cm_ZProgramuNr";

            columns[8].Caption = "Mail No";
            columns[8].FieldName = "cm_MailNo";

            columns[9].Caption = "Do";
            columns[9].FieldName = "cm_Do";

            columns[10].Caption = "Od";
            columns[10].FieldName = "cm_Od";

            columns[11].Caption = "Temat";
            columns[11].FieldName = "cm_Tytul";

            // Clearing first makes the column set exactly these twelve, with nothing left over
            // from the designer or from an earlier build.
            this.CommonDataGrid.GridView.Columns.Clear();
            this.CommonDataGrid.GridView.Columns.AddRange(columns);
            // The combo is registered in the grid's repository as well as set as the column
            // editor.
            this.CommonDataGrid.Grid.RepositoryItems.Add(comboBox);

            this.ResumeLayout();
        }

        /// <summary>
        /// Updates only the banner and the grid layout, without reloading data.
        /// </summary>
        public void SettingsChanged()
        {
            // The warning banner shows whenever this machine is not set to send mail.
            this.labelControl1.Visible = !CCommonSettings.CanThisMachineSendEmails;

            this.CommonDataGrid.RefreshLayout();
        }

        public Color Tint
        {
            get
            {
                return Color.PaleVioletRed;
            }
        }

        public DocumentTextAlignment TextAlignment
        {
            get
            {
                return DocumentTextAlignment.Left;
            }
        }

        /// <summary>
        /// Runs LoadSettings, which sets settingsLoaded. Until then, activations and filter changes
        /// cannot load rows.
        /// </summary>
        public void DocumentInitialized()
        {
            this.LoadSettings();
        }

        public void DocumentActivated()
        {
            // Data reloads every time the tab becomes active.
            this.TriggerAsyncDataRefresh();
        }

        /// <summary>
        /// The deactivate, close and closing hooks do nothing, so settings are not saved from here.
        /// </summary>
        public void DocumentDeactivated() { }

        public void DocumentClosed() { }

        public void DocumentClosing(DocumentClosingEventArgs args) { }

        /// <summary>
        /// Data is read only after OnLoad and LoadSettings have both run, and only when refreshing
        /// is not switched off globally.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            // The banner is updated before the refresh-disabled check, so it stays current even
            // when data is not reloaded.
            this.labelControl1.Visible = !CCommonSettings.CanThisMachineSendEmails;

            if (CCommonSettings.DisableDataRefresh)
            {
                return;
            }

            if (this.isLoaded && this.settingsLoaded)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    //Wczytaj dane
                    CFiltrMaili filter = new CFiltrMaili();
                    // A fresh filter is built on each call, so dates from an earlier refresh never
                    // carry over. With the filter off, it stays unrestricted.
                    if (this.borderedFilter.FilterOn)
                    {
                        filter.DataOd = this.borderedFilter.DateFrom;
                        filter.DataDo = this.borderedFilter.DateTo;
                        filter.StatusDatyOdDo = Status.AktualnyMiesiac;
                    }
                    // The filter must be set before CommonDataGrid.RefreshData, so that the reload
                    // reads with the new range rather than the previous one.
                    this.mailSource.SetFilter(filter);

                    this.CommonDataGrid.RefreshData();
                    // Columns are resized to the rows just loaded.
                    this.CommonDataGrid.FitColumns();
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    ErrorHelper.HandleException(ex);
                }
            }
        }

        /// <summary>
        /// Restores the grid's saved layout first, then the export permission, and then the date
        /// filter.
        /// </summary>
        public void LoadSettings()
        {
            this.CommonDataGrid.LoadSettings();
            this.CommonDataGrid.FitColumns();

            // Export to XLSX is enabled only for profiles with access to "6.1-d".
            if (CCommonSettings.CurrentUserProfile.HasAccessTo("6.1-d"))
            {
                this.CommonDataGrid.EnableExportToXlsx();
            }

            // These key names must match those in SaveSettings. Defaults are filter off and both
            // dates today, and time of day is dropped.
            using (VirtualRegistry registry = new VirtualRegistry(RegistryLocation.CurrentUser, @"Software\Dalbeno\Documents"))
            {
                // Setting these properties replaces the fixed designer dates that
                // InitializeComponent gives the filter.
                this.borderedFilter.FilterOn = registry.GetBool("FiltrMaile_Status", false);
                this.borderedFilter.DateFrom = registry.GetDate("FiltrMaile_DataOd", DateTime.Today).Date;
                this.borderedFilter.DateTo = registry.GetDate("FiltrMaile_DataDo", DateTime.Today).Date;
            }
            // Called once all three values are set, so the control reflects the loaded state.
            this.borderedFilter.UpdateState();

            // Set last, so a refresh cannot run while settings are only partly loaded.
            this.settingsLoaded = true;
        }

        /// <summary>
        /// Saves the grid layout and the three filter values. The dates are stored without time of
        /// day, matching how LoadSettings reads them back.
        /// </summary>
        public void SaveSettings()
        {
            this.CommonDataGrid.SaveSettings();

            using (VirtualRegistry registry = new VirtualRegistry(RegistryLocation.CurrentUser, @"Software\Dalbeno\Documents"))
            {
                registry.SetBool("FiltrMaile_Status", this.borderedFilter.FilterOn);
                registry.SetDate("FiltrMaile_DataOd", this.borderedFilter.DateFrom.Date);
                registry.SetDate("FiltrMaile_DataDo", this.borderedFilter.DateTo.Date);
            }
        }

        /// <summary>
        /// Each call toggles the grid's search panel, so a second call hides a panel the first one
        /// showed.
        /// </summary>
        public void Search()
        {
            this.CommonDataGrid.ToggleSearchPanel();
        }

        /// <summary>
        /// The entry point for a generic "new document" command, which starts a new mail the same
        /// way as the side link.
        /// </summary>
        public void CallNewDocument()
        {
            this.CreateNewMail();
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, and then always passes the
        /// call to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid fills the centre, the link panel docks left, the filter panel
        /// docks right and the banner docks at the top. Each link's ImageIndex points into
        /// imageCollection, and each link's click is wired to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMaile));
            this.CommonDataGrid = new CommonControls.TortazoNavigableDataGridControl();
            this.fplNarzedzia = new CommonControls.FinePanel();
            this.lblSaveFile = new CommonControls.TortazoLinkLabelIcon();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.llData = new CommonControls.TortazoLinkLabelIcon();
            this.llNewMail = new CommonControls.TortazoLinkLabelIcon();
            this.llDeleteData = new CommonControls.TortazoLinkLabelIcon();
            this.fplFiltry = new CommonControls.FinePanel();
            this.borderedFilter = new CommonControls.DateBorderedFilter();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CommonDataGrid)).BeginInit();
            this.fplNarzedzia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            this.fplFiltry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.borderedFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // CommonDataGrid
            // 
            this.CommonDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommonDataGrid.Location = new System.Drawing.Point(179, 24);
            this.CommonDataGrid.Name = "chg";
            this.CommonDataGrid.Size = new System.Drawing.Size(540, 375);
            this.CommonDataGrid.TabIndex = 3;
            // 
            // fplNarzedzia
            // 
            this.fplNarzedzia.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.fplNarzedzia.BorderMargin = 8;
            this.fplNarzedzia.ButtonVisible = false;
            this.fplNarzedzia.Controls.Add(this.lblSaveFile);
            this.fplNarzedzia.Controls.Add(this.llData);
            this.fplNarzedzia.Controls.Add(this.llNewMail);
            this.fplNarzedzia.Controls.Add(this.llDeleteData);
            this.fplNarzedzia.Dock = System.Windows.Forms.DockStyle.Left;
            this.fplNarzedzia.HeaderText = "";
            this.fplNarzedzia.HeaderVisible = false;
            this.fplNarzedzia.Location = new System.Drawing.Point(1, 24);
            this.fplNarzedzia.Name = "fplNarzedzia";
            this.fplNarzedzia.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.fplNarzedzia.PanelType = CommonControls.EFinePanelType.Narzedzia;
            this.fplNarzedzia.Size = new System.Drawing.Size(178, 375);
            this.fplNarzedzia.TabIndex = 2;
            // 
            // lblSaveFile
            // 
            this.lblSaveFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSaveFile.IconMargin = 0;
            this.lblSaveFile.ImageCollection = this.imageCollection;
            this.lblSaveFile.ImageIndex = 7;
            this.lblSaveFile.ImageList = null;
            this.lblSaveFile.LinkMargin = 6;
            this.lblSaveFile.LinkText = "Zobacz plik";
            this.lblSaveFile.Location = new System.Drawing.Point(8, 84);
            this.lblSaveFile.Name = "llInfoOMailu";
            this.lblSaveFile.Size = new System.Drawing.Size(170, 30);
            this.lblSaveFile.TabIndex = 8;
            this.lblSaveFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llViewFile_LinkClicked);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.InsertGalleryImage("edit_32x32.png", "images/edit/edit_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_32x32.png"), 0);
            this.imageCollection.Images.SetKeyName(0, "edit_32x32.png");
            this.imageCollection.InsertGalleryImage("refresh2_32x32.png", "images/actions/refresh2_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/refresh2_32x32.png"), 1);
            this.imageCollection.Images.SetKeyName(1, "refresh2_32x32.png");
            this.imageCollection.InsertGalleryImage("new_32x32.png", "images/actions/new_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/new_32x32.png"), 2);
            this.imageCollection.Images.SetKeyName(2, "new_32x32.png");
            this.imageCollection.InsertGalleryImage("delete_32x32.png", "images/edit/delete_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/delete_32x32.png"), 3);
            this.imageCollection.Images.SetKeyName(3, "delete_32x32.png");
            this.imageCollection.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 4);
            this.imageCollection.Images.SetKeyName(4, "edit_16x16.png");
            this.imageCollection.InsertGalleryImage("apply_32x32.png", "images/actions/apply_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_32x32.png"), 5);
            this.imageCollection.Images.SetKeyName(5, "apply_32x32.png");
            this.imageCollection.InsertGalleryImage("cancel_32x32.png", "images/edit/cancel_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/cancel_32x32.png"), 6);
            this.imageCollection.Images.SetKeyName(6, "cancel_32x32.png");
            this.imageCollection.InsertGalleryImage("pdfviewer_32x32.png", "Dalbeno.DialogsCommon.Genuine.Icons.images.miscellaneous.pdfviewer_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("Dalbeno.DialogsCommon.Genuine.Icons.images.miscellaneous.pdfviewer_32x32.png"), 7);
            this.imageCollection.Images.SetKeyName(7, "pdfviewer_32x32.png");
            this.imageCollection.InsertGalleryImage("email2_32x32.png", "images/mail/email2_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/mail/email2_32x32.png"), 8);
            this.imageCollection.Images.SetKeyName(8, "email2_32x32.png");
            this.imageCollection.InsertGalleryImage("deleteemail.png", "images/mail/deleteemail.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/mail/deleteemail.png"), 9);
            this.imageCollection.Images.SetKeyName(9, "deleteemail.png");
            this.imageCollection.InsertGalleryImage("bug_blue.png", "images/debug/bug_blue.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/debug/bug_blue.png"), 10);
            this.imageCollection.Images.SetKeyName(10, "bug_blue.png");
            this.imageCollection.InsertGalleryImage("speedmail.png", "images/mail/speedmail.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/mail/speedmail.png"), 11);
            this.imageCollection.Images.SetKeyName(11, "speedmail.png");
            // 
            // llData
            // 
            this.llData.Dock = System.Windows.Forms.DockStyle.Top;
            this.llData.IconMargin = 0;
            this.llData.ImageCollection = this.imageCollection;
            this.llData.ImageIndex = 2;
            this.llData.ImageList = null;
            this.llData.LinkMargin = 6;
            this.llData.LinkText = "Wyślij dokument";
            this.llData.Location = new System.Drawing.Point(8, 54);
            this.llData.Name = "llData";
            this.llData.Size = new System.Drawing.Size(170, 30);
            this.llData.TabIndex = 7;
            this.llData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llNewMail_LinkClicked);
            // 
            // llNewMail
            // 
            this.llNewMail.Dock = System.Windows.Forms.DockStyle.Top;
            this.llNewMail.IconMargin = 0;
            this.llNewMail.ImageCollection = this.imageCollection;
            this.llNewMail.ImageIndex = 1;
            this.llNewMail.ImageList = null;
            this.llNewMail.LinkMargin = 6;
            this.llNewMail.LinkText = "Zobacz / edytuj";
            this.llNewMail.Location = new System.Drawing.Point(8, 31);
            this.llNewMail.Name = "llNewMail";
            this.llNewMail.Size = new System.Drawing.Size(170, 23);
            this.llNewMail.TabIndex = 6;
            this.llNewMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llData_LinkClicked);
            // 
            // llDeleteData
            // 
            this.llDeleteData.Dock = System.Windows.Forms.DockStyle.Top;
            this.llDeleteData.IconMargin = 0;
            this.llDeleteData.ImageCollection = this.imageCollection;
            this.llDeleteData.ImageIndex = 0;
            this.llDeleteData.ImageList = null;
            this.llDeleteData.LinkMargin = 6;
            this.llDeleteData.LinkText = "Usuń";
            this.llDeleteData.Location = new System.Drawing.Point(8, 8);
            this.llDeleteData.Name = "llDeleteData";
            this.llDeleteData.Size = new System.Drawing.Size(170, 23);
            this.llDeleteData.TabIndex = 5;
            this.llDeleteData.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDeleteData_LinkClicked);
            // 
            // fplFiltry
            // 
            this.fplFiltry.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.fplFiltry.BorderVisibleRight = false;
            this.fplFiltry.ButtonVisible = false;
            this.fplFiltry.Controls.Add(this.borderedFilter);
            this.fplFiltry.Dock = System.Windows.Forms.DockStyle.Right;
            this.fplFiltry.HeaderText = "Filtry";
            this.fplFiltry.Location = new System.Drawing.Point(719, 24);
            this.fplFiltry.Name = "fplFiltry";
            this.fplFiltry.PanelType = CommonControls.EFinePanelType.Narzedzia;
            this.fplFiltry.Size = new System.Drawing.Size(180, 375);
            this.fplFiltry.TabIndex = 20;
            // 
            // borderedFilter
            // 
            this.borderedFilter.DateFrom = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.borderedFilter.DateTo = new System.DateTime(2017, 12, 31, 0, 0, 0, 0);
            this.borderedFilter.FilterName = "Data wysyłki";
            this.borderedFilter.Location = new System.Drawing.Point(13, 3);
            this.borderedFilter.Name = "borderedFilter";
            this.borderedFilter.OriginalHeight = 198;
            this.borderedFilter.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.borderedFilter.Size = new System.Drawing.Size(163, 198);
            this.borderedFilter.TabIndex = 44;
            this.borderedFilter.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.DateBorderedFilter_FilterStateChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(1, 1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5);
            this.labelControl1.Size = new System.Drawing.Size(898, 23);
            this.labelControl1.TabIndex = 55;
            this.labelControl1.Text = "Tryb wysyłania maili nie jest aktywny na tym komputerze.\r\nAby zmienić to ustawien" +
                "ie przejdź do Narzędzia / Ustawienia / Różne / Docelowe ustawienia";
            this.labelControl1.Visible = false;
            // 
            // FMaile
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.CommonDataGrid);
            this.Controls.Add(this.fplFiltry);
            this.Controls.Add(this.fplNarzedzia);
            this.Controls.Add(this.labelControl1);
            this.Name = "FMail";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Text = "Maile";
            ((System.ComponentModel.ISupportInitialize)(this.CommonDataGrid)).EndInit();
            this.fplNarzedzia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            this.fplFiltry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.borderedFilter)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
