/*
 * Shows the company records in a grid bound to a NavBDPodmioty source, with matching actions on
 * the grid's own row events and on a side panel of links. Adding and editing open an FDaneFirmy
 * dialog. Removing refuses to delete the last company that is not marked Usuniety in the database
 * cache. After every change the cache is reloaded before the grid is refreshed, because the grid
 * is refreshed from the state that reload produces. After an add or a confirmed removal, the
 * injected notifier is told so that other views can update; edits and default changes do not
 * notify it. The tab lifecycle restores the grid layout once on creation and refreshes the data on
 * every activation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using CommonClasses;
using CommonClasses.Interfaces;
using CommonControls;
using DatabaseLibraries;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DialogsMenu;
using DocumentManager;
using DocumentManager.Interfaces;
using FormMain.TabManager;
using Resources = FormMain.Properties.Resources;

namespace FormMain.Tabs.Firmy
{
    /// <summary>
    /// Company tab: lists companies in a grid and lets the user add, edit, remove or set one as the
    /// default.
    /// </summary>
    [NestedableFormDescription("30C39123-5984-4A1F-98F4-BB56AADC5188", "Firmy", "#FF00BFFF", DocumentTextAlignment.NotDefined, false, false, false)]
    public class FFirma : BaseNestedableForm, INestedableForm, ISearchable, INestedableDocument
    {
        /// <summary>
        /// The tab's document key, under which FMain looks it up and activates it.
        /// </summary>
        public const string NameId = TabGuids.firmNestedForm;

        #region [ pola prywatne ]

        /// <summary>
        /// Notifier called after an add or a confirmed removal, never after an edit or a change of
        /// default company.
        /// </summary>
        private readonly IRefreshNeededNotifier implementor;
        /// <summary>
        /// Assigned as the grid's NavigableSource in the constructor; being readonly, the grid
        /// stays bound to this one instance for the form's lifetime.
        /// </summary>
        private readonly NavBDPodmioty bindingSource = new NavBDPodmioty();
        /// <summary>
        /// Owns the image collection created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private FinePanel LeftPanel;
        private TortazoLinkLabelIcon ssSetDefaultCompany;
        private TortazoLinkLabelIcon ssEditCompanyLinkLabel;
        private TortazoLinkLabelIcon ssAddCompanyLinkLabel;
        private TortazoNavigableDataGridControl gridControl51;
        private TortazoLinkLabelIcon ssRemoveCompanyLinkLabel;
        /// <summary>
        /// The add, edit and remove links take images 0, 1 and 2 from this collection; the
        /// set-default link has its ImageCollection set to null.
        /// </summary>
        private ImageCollection ssLinkLabelIcons;
        #endregion [ pola prywatne ]

        #region [ konstruktor ]

        /// <summary>
        /// The grid's RowNew, RowEdit and RowDelete events run the same methods as the side-panel
        /// links, so both entry points behave the same.
        /// </summary>
        public FFirma(IRefreshNeededNotifier implementor)
        {
            // Must run first, since every line below uses gridControl51, which is created here.
            InitializeComponent();

            this.implementor = implementor;
            // This must come after InitializeComponent, which assigns a different Guid that this
            // value replaces.
            Guid = new Guid(TabGuids.firmNestedForm);
            Icon = Icon.FromHandle(Resources.TortazoCube().GetHicon());
            gridControl51.Grid.Name = "Firmy";

            // Columns are built before the data source is attached, so binding uses the configured
            // FieldNames.
            InitializeGridViewColumns();

            //Ustawiamy dane w kontrolce
            this.gridControl51.NavigableSource = bindingSource;
            // The lambdas discard sender and args, so nothing in the grid's event data affects the
            // action; each method checks the selection itself.
            gridControl51.RowNew += (sender, e) => AddNewCompany();
            gridControl51.RowEdit += (sender, e) => EditChosenCompany();
            gridControl51.RowDelete += (sender, e) => RemoveChosenCompany();
            gridControl51.DisableGrouping();
            gridControl51.DisablePortioning();

            Guid = new Guid(TabGuids.firmNestedForm);
        }

        #endregion [ konstruktor ]

        #region [ programista ]

        /// <summary>
        /// Wired to the link's LinkClicked event in InitializeComponent, as are the three handlers
        /// below.
        /// </summary>
        private void ssSetDefaultCompanyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetDefaultCompany();
        }

        private void ssRemoveCompanyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RemoveChosenCompany();
        }

        private void ssEditCompanyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EditChosenCompany();
        }

        private void ssAddCompanyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddNewCompany();
        }

        /// <summary>
        /// Odpowiada za usunięcie wybranego podmiotu
        /// </summary>
        private void RemoveChosenCompany()
        {
            // With no selected row the method does nothing.
            if (gridControl51.CurrentRowIndex >= 0)
            {
                // The count comes from the cache, not the grid, and skips companies marked
                // Usuniety. When exactly one remains, removal is refused so at least one company
                // is always left.
                if (DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty.Count(x => !x.Usuniety) == 1)
                    DH.ShowInfo("Musi być przynajmniej jedna firma");
                else
                    if (DH.ShowQuestion("Czy na pewno chcesz usunąć wybraną firmę") == DialogResult.Yes)
                {
                    // The order matters. The row is deleted, then the cache is reloaded so the
                    // next count check sees the deletion, then the grid is refreshed, and only
                    // then are other views told to refresh.
                    gridControl51.DeleteCurrentRow();
                    // Example: with companies A and B live and C marked Usuniety, the count is 2,
                    // so B can be deleted; after this reload the count is 1, and a further removal
                    // shows the info message instead.
                    DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Reload();
                    RefreshData(null);

                    // Reached only after a confirmed deletion; a refused or declined removal sends
                    // no notification.
                    implementor.RefreshNeeded();
                }
            }
        }

        /// <summary>
        /// Odpowiada za edycję wybranego podmiotu
        /// </summary>
        private void EditChosenCompany()
        {
            // Nothing happens when no row is selected.
            if (gridControl51.CurrentRowIndex >= 0)
            {
                // A form shown with ShowDialog is not disposed when it closes, so the using block
                // disposes it after the reload.
                using (var dialog = new FDaneFirmy())
                {
                    // The dialog receives the record id from CurrentRowId; CurrentRowIndex is used
                    // only to check that a row is selected.
                    dialog.EdytujFirme(gridControl51.CurrentRowId);
                    // ShowDialog blocks until the dialog closes, so the reload below sees whatever
                    // the dialog saved.
                    dialog.ShowDialog(this);
                    // The dialog result is ignored, so the cache and grid are reloaded even if the
                    // user cancels.
                    DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Reload();
                    // Unlike add and remove, editing ends here without calling
                    // implementor.RefreshNeeded.
                    RefreshData(null);
                }
            }
        }

        /// <summary>
        /// Odpowiada za dodanie nowego podmiotu
        /// </summary>
        private void AddNewCompany()
        {
            // The reload and the notification below run whether or not the dialog saved a company.
            using (var dialog = new FDaneFirmy())
            {
                // Unlike EdytujFirme, this takes no id; the dialog is prepared for a new record
                // before it is shown.
                dialog.NowaFirma();
                dialog.ShowDialog(this);
                DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Reload();
                RefreshData(null);
            }

            //dodaliśmy firmę, więc trzeba uaktualnić comboboxy
            implementor.RefreshNeeded();
        }

        /// <summary>
        /// Odpowiada za zapisanie podmiotu jako domyślnego
        /// </summary>
        void SetDefaultCompany()
        {
            // There is no check for a selected row, so CurrentRowId is used as it stands. The id
            // is written both to the stored setting and to the in-memory default for the running
            // session.
            if (DH.ShowQuestion("Czy na pewno chcesz ustawić wskazaną firmę jako domyślną") == DialogResult.Yes)
            {
                //Zapisujemy identyfikator
                UstawieniaHelper.SetInt(SettingNames.startUpCompany, gridControl51.CurrentRowId);
                //Ustawiamy ją jako bazowa firme
                CCommonSettings.PodmiotDomyslny = gridControl51.CurrentRowId;
            }
        }

        #endregion [ programista ]

        #region [ pomocnicze ]

        /// <summary>
        /// Builds the 19 grid columns. VisibleIndex equals the array position, so the display order
        /// follows the indexes below. If a column is added, the array size must grow with it. Each
        /// FieldName must match a property name of the bound source.
        /// </summary>
        private void InitializeGridViewColumns()
        {
            // Layout is suspended on the form while the column set is replaced; ResumeLayout at
            // the end performs the pending layout.
            SuspendLayout();

            RepositoryItemHyperLinkEdit repHyperlink = new RepositoryItemHyperLinkEdit();
            // The editor is registered once and shared by the web page and e-mail columns.
            gridControl51.Grid.RepositoryItems.Add(repHyperlink);

            // The array size fixes the column count, giving indexes 0 to 18.
            GridColumn[] columns = new GridColumn[19];
            for (int i = 0; i < columns.Length; i++)
            {
                // Each column is visible, and its position equals its index; for example,
                // columns[17] is the 18th column from the left.
                columns[i] = new GridColumn { Visible = true, VisibleIndex = i };
            }

            // Only this column is given a Name; the other columns are left without one.
            columns[0].Caption = "Identyfikator";
            columns[0].FieldName = "Identyfikator";
            columns[0].Name = "Identyfikator";
            // UseTextOptions must be true for the HAlignment on the next line to take effect,
            // which right-aligns the identifiers.
            columns[0].AppearanceCell.Options.UseTextOptions = true;
            columns[0].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            columns[0].OptionsColumn.AllowGroup = DefaultBoolean.False;

            columns[1].Caption = "NIP";
            columns[1].FieldName = "NIP";

            columns[2].Caption = "Nazwa";
            columns[2].FieldName = "Nazwa";

            columns[3].Caption = "Kod E-PEF";
            // FieldNames starting with "o" are used as they stand and must match the bound
            // property names exactly.
            columns[3].FieldName = "oNumerPEF";

            columns[4].Caption = "Rachunek Bankowy";
            columns[4].FieldName = "RachunekBankowy";

            columns[5].Caption = "Konto Mała Firma";
            columns[5].FieldName = "KontoMalaFakturka";

            columns[6].Caption = "Firma Krajowa";
            columns[6].FieldName = "FirmaKrajowa";

            columns[7].Caption = "Kontrahent UE";
            columns[7].FieldName = "KontrahentUE";

            columns[8].Caption = "Miasto";
            columns[8].FieldName = "oMiasto";

            columns[9].Caption = "Miejscowość";
            columns[9].FieldName = "Miejscowosc";

            columns[10].Caption = "Kraj";
            columns[10].FieldName = "oKraj";

            columns[11].Caption = "Ulica";
            columns[11].FieldName = "oUlica";

            columns[12].Caption = "Przedstawiciel Usługobiorcy";
            columns[12].FieldName = "PrzedstawicielUslugobiorcy";

            columns[13].Caption = "Maksymalny Termin Płatności";
            columns[13].FieldName = "MaksymalnyTerminPlatnosci";

            columns[14].Caption = "Nie Eksportuj do Rewizora KSeF";
            columns[14].FieldName = "NieEksportujDoRewizoraKSeF";

            columns[15].Caption = "Nie Eksportuj do Amodiusa";
            columns[15].FieldName = "NieEksportujDoAmodiusa";

            columns[16].Caption = "Nie Eksportuj do Streamsoft";
            columns[16].FieldName = "NieEksportujDoStreamsoft";

            columns[17].Caption = "Strona Internetowa";
            columns[17].FieldName = "oHttpWWW";
            // The same repHyperlink instance is shared with column 18, so changing its settings
            // changes both columns.
            columns[17].ColumnEdit = repHyperlink; //Ustawiamy edytor adresów http

            columns[18].Caption = "Adres Email";
            columns[18].FieldName = "oEmailWWW";
            columns[18].ColumnEdit = repHyperlink; //Ustawiamy edytor adresów e-mail

            // Existing columns are cleared first, so calling this again does not duplicate them.
            gridControl51.GridView.Columns.Clear();
            // AddRange adds the columns in array order, matching the VisibleIndex values assigned
            // above.
            gridControl51.GridView.Columns.AddRange(columns);

            ResumeLayout();
        }

        #endregion [ pomocnicze ]

        #region [ Implementacja interfejsu INestedableDocument ]

        public Color Tint
        {
            // Same colour as the "#FF00BFFF" string in the class attribute, so change the two
            // together.
            get { return Color.DeepSkyBlue; }
        }

        public DocumentTextAlignment TextAlignment
        {
            // Matches the DocumentTextAlignment.NotDefined given in the class attribute.
            get { return DocumentTextAlignment.NotDefined; }
        }

        /// <summary>
        /// Restores the saved grid layout once, when the tab is created.
        /// </summary>
        public void DocumentInitialized()
        {
            // Delegates to the grid's own layout loading through LoadSettings below.
            LoadSettings();
        }

        /// <summary>
        /// The data is reloaded every time the tab becomes active.
        /// </summary>
        public void DocumentActivated()
        {
            // Called without an argument, so parameters is null, which RefreshData ignores in any
            // case.
            RefreshData();
        }

        /// <summary>
        /// Deactivating, closing and close do nothing in this tab, and none of them saves the grid
        /// layout.
        /// </summary>
        public void DocumentDeactivated() { }

        public void DocumentClosed()
        {
        }

        public void DocumentClosing(DocumentClosingEventArgs args)
        {
        }

        #endregion [ Implementacja interfejsu INestedableDocument ]

        #region [ Implementacja interfejsu INestedableForm ]

        /// <summary>
        /// The parameters argument is ignored. Exceptions go to ErrorHelper instead of propagating.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Callers that changed data reload the database cache before calling this method.
                gridControl51.RefreshData();
                // Column widths are refitted after each refresh so that they follow the new
                // content.
                gridControl51.FitColumns();
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any exception from the refresh or the column fitting is passed to ErrorHelper
                // and not rethrown, so callers continue after a failed refresh.
                ErrorHelper.HandleException(ex);
            }
        }

        public void LoadSettings()
        {
            gridControl51.LoadSettings();
        }

        public void SaveSettings()
        {
            gridControl51.SaveSettings();
        }

        #endregion [ Implementacja interfejsu INestedableForm ]

        #region [ Implementacja interfejsu ISearchable ]

        /// <summary>
        /// Odpowiada za wyszukiwanie
        /// </summary>
        public void Search()
        {
            // The panel is toggled, so a second call hides the panel that the first call showed.
            gridControl51.ToggleSearchPanel();
        }

        #endregion [ Implementacja interfejsu ISearchable ]

        #region [ Dispose ]

        /// <summary>
        /// Odpowiada za usunięcie zaalokowanej pamięci przez obiekty
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran; base.Dispose runs in
            // either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion [ Dispose ]

        #region [ Designer generated code ]

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFirma));
            this.LeftPanel = new CommonControls.FinePanel();
            this.ssLinkLabelIcons = new DevExpress.Utils.ImageCollection(this.components);
            this.ssSetDefaultCompany = new CommonControls.TortazoLinkLabelIcon();
            this.ssEditCompanyLinkLabel = new CommonControls.TortazoLinkLabelIcon();
            this.ssAddCompanyLinkLabel = new CommonControls.TortazoLinkLabelIcon();
            this.ssRemoveCompanyLinkLabel = new CommonControls.TortazoLinkLabelIcon();
            this.gridControl51 = new CommonControls.TortazoNavigableDataGridControl();
            this.LeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssLinkLabelIcons)).BeginInit();
            this.SuspendLayout();
            // 
            // LeftPanel
            // 
            this.LeftPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.LeftPanel.BorderMargin = 8;
            this.LeftPanel.ButtonVisible = false;
            this.LeftPanel.Controls.Add(this.ssSetDefaultCompany);
            this.LeftPanel.Controls.Add(this.ssAddCompanyLinkLabel);
            this.LeftPanel.Controls.Add(this.ssEditCompanyLinkLabel);
            this.LeftPanel.Controls.Add(this.ssRemoveCompanyLinkLabel);
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.HeaderText = string.Empty;
            this.LeftPanel.HeaderVisible = false;
            this.LeftPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.PanelType = CommonControls.EFinePanelType.Panel;
            this.LeftPanel.Size = new System.Drawing.Size(178, 480);
            this.LeftPanel.TabIndex = 0;
            // 
            // ssLinkLabelIcons
            // 
            this.ssLinkLabelIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ssLinkLabelIcons.ImageStream")));
            this.ssLinkLabelIcons.InsertGalleryImage("addcontact_16x16.png", "images/contact/addcontact_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/contact/addcontact_16x16.png"), 0);
            this.ssLinkLabelIcons.Images.SetKeyName(0, "addcontact_16x16.png");
            this.ssLinkLabelIcons.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 1);
            this.ssLinkLabelIcons.Images.SetKeyName(1, "edit_16x16.png");
            this.ssLinkLabelIcons.InsertGalleryImage("delete_16x16.png", "images/edit/delete_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/delete_16x16.png"), 2);
            this.ssLinkLabelIcons.Images.SetKeyName(2, "delete_16x16.png");
            this.ssLinkLabelIcons.InsertGalleryImage("active_16x16.png", "images/show/active_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/show/active_16x16.png"), 3);
            this.ssLinkLabelIcons.Images.SetKeyName(3, "active_16x16.png");
            this.ssLinkLabelIcons.InsertGalleryImage("hide_16x16.png", "images/show/hide_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/show/hide_16x16.png"), 4);
            this.ssLinkLabelIcons.Images.SetKeyName(4, "hide_16x16.png");
            this.ssLinkLabelIcons.InsertGalleryImage("showpanel_16x16.png", "images/show/showpanel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/show/showpanel_16x16.png"), 5);
            this.ssLinkLabelIcons.Images.SetKeyName(5, "showpanel_16x16.png");
            this.ssLinkLabelIcons.InsertGalleryImage("validation_16x16.png", "images/spreadsheet/validation_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/spreadsheet/validation_16x16.png"), 6);
            this.ssLinkLabelIcons.Images.SetKeyName(6, "validation_16x16.png");
            this.ssLinkLabelIcons.InsertGalleryImage("update_16x16.png", "images/actions/update_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/update_16x16.png"), 7);
            this.ssLinkLabelIcons.Images.SetKeyName(7, "update_16x16.png");
            this.ssLinkLabelIcons.InsertGalleryImage("warning_16x16.png", "images/business%20objects/bo_note_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/bo_note_16x16.png"), 8);
            this.ssLinkLabelIcons.Images.SetKeyName(8, "warning_16x16.png");
            this.ssLinkLabelIcons.InsertGalleryImage("informationblue_16x16.png", "images/support/informationblue_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/informationblue_16x16.png"), 9);
            this.ssLinkLabelIcons.Images.SetKeyName(9, "informationblue_16x16.png");
            this.ssLinkLabelIcons.Images.SetKeyName(10, "refresh2_16x16.png");
            this.ssLinkLabelIcons.Images.SetKeyName(11, "SD_26X26Icon_Vendor.png");
            this.ssLinkLabelIcons.Images.SetKeyName(12, "Save_26x26.png");
            this.ssLinkLabelIcons.InsertGalleryImage("setup_16x16.png", "images/setup/setup_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/setup/setup_16x16.png"), 13);
            this.ssLinkLabelIcons.Images.SetKeyName(13, "setup_16x16.png");
            this.ssLinkLabelIcons.InsertGalleryImage("showgridlines_16x16.png", "images/show/showgridlines_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/show/showgridlines_16x16.png"), 14);
            this.ssLinkLabelIcons.Images.SetKeyName(14, "showgridlines_16x16.png");
            // 
            // ssSetDefaultCompany
            // 
            this.ssSetDefaultCompany.IconMargin = 0;
            this.ssSetDefaultCompany.ImageCollection = null;
            this.ssSetDefaultCompany.ImageIndex = 2;
            this.ssSetDefaultCompany.ImageList = null;
            this.ssSetDefaultCompany.LinkMargin = 6;
            this.ssSetDefaultCompany.LinkText = "Ustaw jako domyślną";
            this.ssSetDefaultCompany.Location = new System.Drawing.Point(5, 89);
            this.ssSetDefaultCompany.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ssSetDefaultCompany.Name = "ssSetDefaultCompany";
            this.ssSetDefaultCompany.Size = new System.Drawing.Size(156, 18);
            this.ssSetDefaultCompany.TabIndex = 3;
            this.ssSetDefaultCompany.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ssSetDefaultCompanyLinkLabel_LinkClicked);
            // 
            // ssEditCompanyLinkLabel
            // 
            this.ssEditCompanyLinkLabel.IconMargin = 0;
            this.ssEditCompanyLinkLabel.ImageCollection = this.ssLinkLabelIcons;
            this.ssEditCompanyLinkLabel.ImageIndex = 1;
            this.ssEditCompanyLinkLabel.ImageList = null;
            this.ssEditCompanyLinkLabel.LinkMargin = 6;
            this.ssEditCompanyLinkLabel.LinkText = "Edytuj wybraną firmę";
            this.ssEditCompanyLinkLabel.Location = new System.Drawing.Point(5, 29);
            this.ssEditCompanyLinkLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ssEditCompanyLinkLabel.Name = "ssEditCompanyLinkLabel";
            this.ssEditCompanyLinkLabel.Size = new System.Drawing.Size(111, 18);
            this.ssEditCompanyLinkLabel.TabIndex = 1;
            this.ssEditCompanyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ssEditCompanyLinkLabel_LinkClicked);
            // 
            // ssAddCompanyLinkLabel
            // 
            this.ssAddCompanyLinkLabel.IconMargin = 0;
            this.ssAddCompanyLinkLabel.ImageCollection = this.ssLinkLabelIcons;
            this.ssAddCompanyLinkLabel.ImageIndex = 0;
            this.ssAddCompanyLinkLabel.ImageList = null;
            this.ssAddCompanyLinkLabel.LinkMargin = 6;
            this.ssAddCompanyLinkLabel.LinkText = "Dodaj firmę";
            this.ssAddCompanyLinkLabel.Location = new System.Drawing.Point(5, 5);
            this.ssAddCompanyLinkLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ssAddCompanyLinkLabel.Name = "ssAddCompanyLinkLabel";
            this.ssAddCompanyLinkLabel.Size = new System.Drawing.Size(111, 18);
            this.ssAddCompanyLinkLabel.TabIndex = 0;
            this.ssAddCompanyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ssAddCompanyLinkLabel_LinkClicked);
            // 
            // ssRemoveCompanyLinkLabel
            // 
            this.ssRemoveCompanyLinkLabel.IconMargin = 0;
            this.ssRemoveCompanyLinkLabel.ImageCollection = this.ssLinkLabelIcons;
            this.ssRemoveCompanyLinkLabel.ImageIndex = 2;
            this.ssRemoveCompanyLinkLabel.ImageList = null;
            this.ssRemoveCompanyLinkLabel.LinkMargin = 6;
            this.ssRemoveCompanyLinkLabel.LinkText = "Usuń firmę";
            this.ssRemoveCompanyLinkLabel.Location = new System.Drawing.Point(5, 53);
            this.ssRemoveCompanyLinkLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ssRemoveCompanyLinkLabel.Name = "ssRemoveCompanyLinkLabel";
            this.ssRemoveCompanyLinkLabel.Size = new System.Drawing.Size(111, 18);
            this.ssRemoveCompanyLinkLabel.TabIndex = 2;
            this.ssRemoveCompanyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ssRemoveCompanyLinkLabel_LinkClicked);
            // 
            // gridControl51
            // 
            this.gridControl51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl51.Location = new System.Drawing.Point(178, 0);
            this.gridControl51.Name = "Firmy";
            this.gridControl51.Size = new System.Drawing.Size(462, 480);
            this.gridControl51.TabIndex = 1;
            // 
            // FFirma
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Font = new System.Drawing.Font("Arial CE", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.gridControl51);
            this.Controls.Add(this.LeftPanel);
            this.Guid = new System.Guid("3c09a4f8-65c6-48a2-a767-30094690c9c5");
            this.Name = "FFirma";
            this.Text = "Firmy";
            this.LeftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssLinkLabelIcons)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion [ Designer generated code ]
    }
}
