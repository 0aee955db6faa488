/*
 * Shows a grid of person records (surname, first names, PESEL, NIP, address, phones, e-mails and
 * dates) loaded through NavBDPracownicy, with actions to add, edit and delete them. The
 * constructor binds the grid to its data source, builds the fixed columns, appends custom-field
 * columns and disables action links the current user has no rights to. The host calls
 * DocumentInitialized to load grid settings, and the first DocumentActivated loads the data.
 * Link-label clicks and grid row events lead to the same New, Edit and Delete methods. Each of
 * those rechecks access, opens an editor dialog or asks for confirmation, then signals
 * refreshNeededNotifier and calls RefreshForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;
using DatabaseLibraries;
using FormEditCommon;
using FormEditCommon.Helpers;
using FormMain.TabManager;
using Registry;
using DocumentManager;
using DocumentManager.Interfaces;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DatabaseObjectProvider = DatabaseLibraries.DatabaseObjectProvider;
using Resources = FormMain.Properties.Resources;

namespace FormMain.Tabs.Pracownicy
{
    /// <summary>
    /// The identifier in this attribute matches the one assigned to Guid in the constructor and in
    /// InitializeComponent, so all three must stay equal if it changes.
    /// </summary>
    [NestedableFormDescription(
        "8D9A9034-0B4E-4D89-B882-821864316C64",
        "Pracownicy",
        "#FFFF8C00",
        DocumentTextAlignment.PageTitle,
        false,
        false,
        false)]
    public class FPracownicy : BaseNestedableForm, INestedableForm, INewDocument, ISearchable, INestedableDocument
    {
        /// <summary>
        /// Set on the first DocumentActivated so that only the first activation loads data; later
        /// activations keep the grid as it is.
        /// </summary>
        bool wasActivated;
        CBDKontrahenci kontrahenci;
        /// <summary>
        /// Set only when the edit dialog returns OK; RefreshForm reads it and clears it to choose a
        /// full RefreshData instead of re-fetching and reselecting the current row.
        /// </summary>
        bool hasDataChanged;

        /// <summary>
        /// One instance is shared by the grid as its NavigableSource and by the custom-field column
        /// helper in the constructor.
        /// </summary>
        readonly NavBDPracownicy bdPracownikow = new NavBDPracownicy(zaladujZdjecie: false);
        /// <summary>
        /// Signalled after every add, edit or delete attempt, separately from this form's own
        /// RefreshForm call.
        /// </summary>
        readonly IRefreshNeededNotifier refreshNeededNotifier;

        public FPracownicy(IRefreshNeededNotifier notifier)
        {
            refreshNeededNotifier = notifier;
            // Must run first, because it creates the grid control and link labels used by every
            // following line.
            InitializeComponent();

            Guid = new Guid("8D9A9034-0B4E-4D89-B882-821864316C64");

            this.Icon = System.Drawing.Icon.FromHandle(Resources.oldhat.GetHicon());

            // Once bound here, every later grid refresh, portion fetch and row lookup reads from
            // bdPracownikow.
            tortazoNavigableDataGridControl.NavigableSource = bdPracownikow;

            // Grid row events lead to the same methods as the link labels, so both paths go
            // through the same access checks.
            tortazoNavigableDataGridControl.RowNew += _RowNew;
            tortazoNavigableDataGridControl.RowEdit += _RowEdit;
            tortazoNavigableDataGridControl.RowDelete += _RowDelete;

            // LoadSettings calls this again right after the grid loads its saved settings.
            tortazoNavigableDataGridControl.DisablePortioning();
            tortazoNavigableDataGridControl.DisableGrouping();
            tortazoNavigableDataGridControl.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            SetGridViewColumns();

            // Appends custom-field columns after the fixed ones; it must follow
            // SetGridViewColumns, which clears the column collection and would otherwise remove
            // them.
            CustomFieldGridColumHelper.LoadCustomFieldGridColumns(
                DatabaseObjectProvider.PolaDodatkowe.PolaDodatkoweTypDokumentu.Pracownik,
                bdPracownikow,
                tortazoNavigableDataGridControl);

            // Disabling the labels only affects the side panel; New, Edit and Delete recheck the
            // same rights because grid row events and CallNewDocument reach them without the
            // labels.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(AccessRights.AccessPracownicyNew))
            { tortazoLabelAddNew.Enabled = false; }

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(AccessRights.AccessPracownicyEdit))
            { tortazoLabelEdit.Enabled = false; }

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(AccessRights.AccessPracownicyDelete))
            { tortazoLabelDelete.Enabled = false; }
        }

        private CBDKontrahenci GetKontrahenci()
        {
            return kontrahenci ?? (kontrahenci = new CBDKontrahenci());
        }

        private void _EditDocumentClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EditDocument();
        }

        private void _DeleteDocumentClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DeleteDocument();
        }

        private void _NewDocumentClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NewDocument();
        }

        #region visual
        
        private void _RowNew(object sender, EventArgs e)
        {
            NewDocument();
        }

        private void _RowEdit(object sender, BaseClasses.RowEditEventArgs e)
        {
            EditDocument();
        }

        private void _RowDelete(object sender, BaseClasses.RowEditEventArgs e)
        {
            DeleteDocument();
        }

        #endregion

        /// <summary>
        /// Asks for confirmation, loads the full record, removes the current grid row and records a
        /// Delete entry in the change history; the refresh calls run whether the user answers Yes
        /// or No.
        /// </summary>
        private void DeleteDocument()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(AccessRights.AccessPracownicyDelete))
                return;

            try
            {
                // A negative index means no row is selected; returning here also skips the
                // notifier and the refresh.
                if (tortazoNavigableDataGridControl.CurrentRowIndex < 0)
                    return;
                
                if (DH.ShowQuestion("Czy na pewno chcesz usunąć zaznaczonego pracownika?") == DialogResult.Yes)
                {
                    // The record is loaded before DeleteCurrentRow so its data is still available
                    // for the history entry written after the row is gone.
                    var pracownik = DatabaseObjectProvider.Pracownicy.Pracownik.WczytajPracownika(tortazoNavigableDataGridControl.CurrentRowId, true);
                    tortazoNavigableDataGridControl.DeleteCurrentRow();
                    BaseClasses.AuditorHolder.Auditor.SaveHistory(pracownik, BaseClasses.Enums.HistoryOfChangesOperation.Delete);
                }
                
                refreshNeededNotifier.RefreshNeeded();
                RefreshForm();
            }
            catch (Exception e)
            {
                // Any exception from loading, deleting or auditing ends here, and the notifier and
                // RefreshForm calls are then skipped.
                BaseClasses.Helpers.ErrorHelper.HandleException(e);
            }
        }

        private void EditDocument()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(AccessRights.AccessPracownicyEdit))
                return;

            try
            {
                if (tortazoNavigableDataGridControl.CurrentRowIndex < 0)
                    return;

                // The dialog is disposed by the using block after ShowDialog returns; DocumentEdit
                // opens it on the selected row's id.
                using (var fEdycjaPracownika = new FormEditCommon.FEdycjaPracownika())
                {
                    fEdycjaPracownika.StartPosition = FormStartPosition.CenterScreen;
                    fEdycjaPracownika.DocumentEdit(tortazoNavigableDataGridControl.CurrentRowId);
                    // Only an OK result sets hasDataChanged, which makes the next RefreshForm do a
                    // full RefreshData instead of the reposition path.
                    if (fEdycjaPracownika.ShowDialog() == DialogResult.OK)
                        hasDataChanged = true;
                }
                
                refreshNeededNotifier.RefreshNeeded();
                RefreshForm();
            }
            catch (Exception e)
            {
                BaseClasses.Helpers.ErrorHelper.HandleException(e);
            }
        }

        private void NewDocument()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(AccessRights.AccessPracownicyNew))
                return;

            // The dialog result is not checked, so RefreshForm takes the reposition path: it
            // re-fetches the first portion and reselects the row that was current before the
            // dialog.
            using (var fEdycjaPracownika = new FormEditCommon.FEdycjaPracownika())
            {
                fEdycjaPracownika.StartPosition = FormStartPosition.CenterScreen;
                fEdycjaPracownika.DocumentNew();
                fEdycjaPracownika.ShowDialog();
            }
            
            refreshNeededNotifier.RefreshNeeded();
            RefreshForm();
        }

        /// <summary>
        /// Builds 18 columns in a fixed display order, replaces the grid's columns with them and
        /// reads the default sort column from the registry, with "Nazwisko" as the fallback for
        /// both the read and SafeGetSortByColumn.
        /// </summary>
        private void SetGridViewColumns()
        {
            SuspendLayout();

            var repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            tortazoNavigableDataGridControl.Grid.RepositoryItems.Add(repositoryItemHyperLinkEdit1);
            

            var columns = new DevExpress.XtraGrid.Columns.GridColumn[]
            {
              new DevExpress.XtraGrid.Columns.GridColumn(), new DevExpress.XtraGrid.Columns.GridColumn(),
              new DevExpress.XtraGrid.Columns.GridColumn(), new DevExpress.XtraGrid.Columns.GridColumn(),
              new DevExpress.XtraGrid.Columns.GridColumn(), new DevExpress.XtraGrid.Columns.GridColumn(),
              new DevExpress.XtraGrid.Columns.GridColumn(), new DevExpress.XtraGrid.Columns.GridColumn(),
              new DevExpress.XtraGrid.Columns.GridColumn(), new DevExpress.XtraGrid.Columns.GridColumn(),
              new DevExpress.XtraGrid.Columns.GridColumn(), new DevExpress.XtraGrid.Columns.GridColumn(),
              new DevExpress.XtraGrid.Columns.GridColumn(), new DevExpress.XtraGrid.Columns.GridColumn(),
              new DevExpress.XtraGrid.Columns.GridColumn(), new DevExpress.XtraGrid.Columns.GridColumn(),
              new DevExpress.XtraGrid.Columns.GridColumn(), new DevExpress.XtraGrid.Columns.GridColumn()
            };

            // VisibleIndex equals the array index, so the array order is the on-screen order; for
            // example columns[3] (PESEL) is shown fourth.
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i].Visible = true;
                columns[i].VisibleIndex = i;
            }

            // Column(0)
            columns[0].Caption = "Nazwisko";
            columns[0].FieldName = "Nazwisko";
            columns[0].Name = "Nazwisko";
            // The surname column alone is right-aligned and has grouping turned off; the other
            // columns keep the grid defaults.
            columns[0].AppearanceCell.Options.UseTextOptions = true;
            columns[0].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            columns[0].OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // Column(1)
            columns[1].Caption = "Imię";
            columns[1].FieldName = "Imie";
            columns[1].Name = "Imie";
            // Column(2)
            columns[2].Caption = "Drugie imię";
            columns[2].FieldName = "DrugieImie";
            columns[2].Name = "DrugieImie";
            // Column(3)
            columns[3].Caption = "PESEL";
            columns[3].FieldName = "NumerPESEL";
            // This editor was added to the grid's RepositoryItems at the top of the method, which
            // ties it to this grid before the column uses it.
            columns[3].ColumnEdit = repositoryItemHyperLinkEdit1;
            // Column(4)
            columns[4].Caption = "NIP";
            columns[4].FieldName = "NIP";
            // Column(5)
            columns[5].Caption = "Ulica";
            columns[5].FieldName = "Ulica";
            // Column(6)
            columns[6].Caption = "Kod pocztowy";
            columns[6].FieldName = "KodPocztowy";
            // Column(7)
            columns[7].Caption = "Miejscowość";
            columns[7].FieldName = "Miejscowosc";
            // Column(8)
            columns[8].Caption = "Kraj";
            columns[8].FieldName = "Kraj";
            // Column(9)
            columns[9].Caption = "Telefon 1";
            columns[9].FieldName = "Telefon1";
            // Column(10)
            columns[10].Caption = "Telefon 2";
            columns[10].FieldName = "Telefon2";
            // Column(11)
            columns[11].Caption = "Adres email 1";
            columns[11].FieldName = "AdresEmail1";
            // Column(12)
            columns[12].Caption = "Adres email 2";
            columns[12].FieldName = "AdresEmail2";
            // Column(13)
            columns[13].Caption = "Strona WWW";
            columns[13].FieldName = "StronaWWW";
            // Column(14)
            columns[14].Caption = "Porządek";
            columns[14].FieldName = "Porzadek";
            // Column(15)
            columns[15].Caption = "Ostatnie pobranie stawki";
            columns[15].FieldName = "DataOstatniegoPobraniaStawki";
            // Column(16)
            columns[16].Caption = "Ostatnie pobranie roboczego czasu";
            columns[16].FieldName = "DataOstatniegoPobraniaCzasu";
            // Column(17)
            columns[17].Caption = "Utworzył";
            columns[17].FieldName = "UtworzonyPrzez";


            ((System.Collections.CollectionBase)tortazoNavigableDataGridControl.GridView.Columns).Clear();
            tortazoNavigableDataGridControl.GridView.Columns.AddRange(columns);

            // The registry scope is disposed right after the sort column is read.
            using (var registry = new VirtualRegistry(RegistryLocation.Computer, "\\Software\\Dalbeno\\Common"))
            {
                sortByColumn = registry.GetString("DefaultGridSortByColumn_FPracownicy", "Nazwisko");
                sortByColumn = SafeGetSortByColumn(columns, sortByColumn, "Nazwisko");
            }

            ResumeLayout();
        }

        /// <summary>
        /// Holds the sort column name chosen in SetGridViewColumns.
        /// </summary>
        private string sortByColumn;

        /// <summary>
        /// Does nothing when data refresh is globally disabled or while LoadSettings is running.
        /// Otherwise it either reloads everything after a confirmed edit or re-fetches the first
        /// portion and reselects the previously current row. The wait cursor is always reset in
        /// finally.
        /// </summary>
        private void RefreshForm()
        {
            if (CCommonSettings.DisableDataRefresh)
                return;

            // This flag is true only inside LoadSettings, so refresh requests raised while grid
            // settings load are ignored.
            if (showingSearchPanel)
                return;

            try
            {
                Cursor = Cursors.WaitCursor;

                if (hasDataChanged)
                {
                    // The flag is cleared before reloading, so a failed RefreshData still leaves
                    // the next refresh on the reposition path.
                    hasDataChanged = false;
                    tortazoNavigableDataGridControl.RefreshData();
                }
                else
                {
                    // The id is captured before FirstPortion, because re-fetching moves the
                    // current row; FindRow then restores the selection.
                    var currentId = tortazoNavigableDataGridControl.CurrentRowId;
                    tortazoNavigableDataGridControl.FirstPortion();
                    tortazoNavigableDataGridControl.FindRow(currentId);
                }
            }
            catch (Exception e)
            {
                ErrorHelper.HandleException(e);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #region INestedableDocument

        public Color Tint
        {
            get { return Color.DarkOrange; }
        }

        public DocumentTextAlignment TextAlignment
        {
            get { return DocumentTextAlignment.PageTitle; }
        }

        /// <summary>
        /// The host's initialization step loads grid layout settings before the first activation
        /// loads any data.
        /// </summary>
        public void DocumentInitialized()
        {
            LoadSettings();
        }

        public void DocumentActivated()
        {
            // Example: the first activation sees wasActivated false, refreshes and sets it; every
            // later activation skips the refresh.
            if (!wasActivated)
            {
                RefreshData();
                wasActivated = true;
            }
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

        #endregion INestedableDocument

        #region IRefreshable

        /// <summary>
        /// The parameters argument is ignored; every call leads to the same RefreshForm logic.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            RefreshForm();
        }

        #endregion IRefreshable

        #region ILoadSave

        bool showingSearchPanel;

        public void LoadSettings()
        {
            // Brackets the settings load so that RefreshForm returns early if it is triggered
            // meanwhile; the flag is reset at the end.
            showingSearchPanel = true;
            tortazoNavigableDataGridControl.LoadSettings();
            tortazoNavigableDataGridControl.DisablePortioning();

            // Export to XLSX is turned on only for users with the export right; no matching call
            // turns it off here.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(AccessRights.AccessPracownicyExportToXlsx))
            {
                tortazoNavigableDataGridControl.EnableExportToXlsx();
            }

            showingSearchPanel = false;
        }

        public void SaveSettings()
        {
            tortazoNavigableDataGridControl.SaveSettings();
        }

        #endregion ILoadSave

        #region Implementacja kontraktów

        /// <summary>
        /// Shows or hides the grid's search panel on each call.
        /// </summary>
        public void Search()
        {
            tortazoNavigableDataGridControl.ToggleSearchPanel();
        }

        /// <summary>
        /// Entry point for the host to start adding a record, subject to the same access check as
        /// the link label.
        /// </summary>
        public void CallNewDocument()
        {
            NewDocument();
        }

        #endregion
        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns imageCollection1, so disposing it also releases the
            // link-label icons.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private CommonControls.TortazoLinkLabelIcon tortazoLabelAddNew;
        private CommonControls.TortazoLinkLabelIcon tortazoLabelEdit;
        private CommonControls.TortazoLinkLabelIcon tortazoLabelDelete;
        private CommonControls.TortazoNavigableDataGridControl tortazoNavigableDataGridControl;
        private CommonControls.FinePanel finePanel1;
        private DevExpress.Utils.ImageCollection imageCollection1;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FPracownicy));

            finePanel1 = new CommonControls.FinePanel();
            tortazoLabelAddNew = new CommonControls.TortazoLinkLabelIcon();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            tortazoLabelEdit = new CommonControls.TortazoLinkLabelIcon();
            tortazoLabelDelete = new CommonControls.TortazoLinkLabelIcon();
            tortazoNavigableDataGridControl = new CommonControls.TortazoNavigableDataGridControl();
            finePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tortazoNavigableDataGridControl).BeginInit();
            SuspendLayout();
            // 
            // finePanel1
            // 
            finePanel1.BorderColor = Color.FromArgb(127, 157, 185);
            finePanel1.BorderMargin = 8;
            finePanel1.ButtonVisible = false;
            finePanel1.Controls.Add(tortazoLabelDelete);
            finePanel1.Controls.Add(tortazoLabelEdit);
            finePanel1.Controls.Add(tortazoLabelAddNew);
            finePanel1.Dock = DockStyle.Left;
            finePanel1.HeaderText = string.Empty;
            finePanel1.HeaderVisible = false;
            finePanel1.Location = new Point(0, 0);
            finePanel1.Name = "finePanel1";
            finePanel1.Padding = new Padding(8, 8, 0, 0);
            finePanel1.PanelType = CommonControls.EFinePanelType.Transparent;
            finePanel1.Size = new Size(210, 480);
            finePanel1.TabIndex = 18;
            // 
            // tortazoLabelAddNew
            // 
            tortazoLabelAddNew.Dock = DockStyle.Top;
            tortazoLabelAddNew.IconMargin = 0;
            tortazoLabelAddNew.ImageCollection = imageCollection1;
            tortazoLabelAddNew.ImageIndex = 0;
            tortazoLabelAddNew.ImageList = null;
            tortazoLabelAddNew.LinkMargin = 6;
            tortazoLabelAddNew.LinkText = "Dodaj pracownika";
            tortazoLabelAddNew.Location = new Point(8, 8);
            tortazoLabelAddNew.Name = "tortazoLabelAddNew";
            tortazoLabelAddNew.Size = new Size(202, 23);
            tortazoLabelAddNew.TabIndex = 3;
            tortazoLabelAddNew.LinkClicked += _NewDocumentClick;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.InsertImage(Resources.add_BlueWarmth_16x16, "add_BlueWarmth_16x16", typeof(Resources), 0);
            imageCollection1.Images.SetKeyName(0, "add_BlueWarmth_16x16");
            imageCollection1.InsertImage(Resources.pencil_16x16, "pencil_16x16", typeof(Resources), 1);
            imageCollection1.Images.SetKeyName(1, "pencil_16x16");
            imageCollection1.InsertImage(Resources.pozycja_16x16, "pozycja_16x16", typeof(Resources), 2);
            imageCollection1.Images.SetKeyName(2, "pozycja_16x16");
            // 
            // tortazoLabelEdit
            // 
            tortazoLabelEdit.Dock = DockStyle.Top;
            tortazoLabelEdit.IconMargin = 0;
            tortazoLabelEdit.ImageCollection = imageCollection1;
            tortazoLabelEdit.ImageIndex = 1;
            tortazoLabelEdit.ImageList = null;
            tortazoLabelEdit.LinkMargin = 6;
            tortazoLabelEdit.LinkText = "Edytuj pracownika";
            tortazoLabelEdit.Location = new Point(8, 31);
            tortazoLabelEdit.Name = "tortazoLabelEdit";
            tortazoLabelEdit.Size = new Size(202, 23);
            tortazoLabelEdit.TabIndex = 4;
            tortazoLabelEdit.LinkClicked += _EditDocumentClick;
            // 
            // tortazoLabelDelete
            // 
            tortazoLabelDelete.Dock = DockStyle.Top;
            tortazoLabelDelete.IconMargin = 0;
            tortazoLabelDelete.ImageCollection = imageCollection1;
            tortazoLabelDelete.ImageIndex = 2;
            tortazoLabelDelete.ImageList = null;
            tortazoLabelDelete.LinkMargin = 6;
            tortazoLabelDelete.LinkText = "Usuń pracownika";
            tortazoLabelDelete.Location = new Point(8, 54);
            tortazoLabelDelete.Name = "tortazoLabelDelete";
            tortazoLabelDelete.Size = new Size(202, 23);
            tortazoLabelDelete.TabIndex = 5;
            tortazoLabelDelete.LinkClicked += _DeleteDocumentClick;
            // 
            // tortazoNavigableDataGridControl
            // 
            tortazoNavigableDataGridControl.Dock = DockStyle.Fill;
            tortazoNavigableDataGridControl.Location = new Point(210, 0);
            tortazoNavigableDataGridControl.Name = "tortazoNavigableDataGridControl";
            tortazoNavigableDataGridControl.Size = new Size(430, 480);
            tortazoNavigableDataGridControl.TabIndex = 30;
            // 
            // FPracownicy
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(640, 480);
            Controls.Add(tortazoNavigableDataGridControl);
            Controls.Add(finePanel1);
            Guid = new Guid("8d9a9034-0b4e-4d89-b882-821864316c64");
            ImageIndex = 3;
            Name = "FPracownicy";
            Text = "Pracownicy";
            finePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)imageCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tortazoNavigableDataGridControl).EndInit();
            ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
