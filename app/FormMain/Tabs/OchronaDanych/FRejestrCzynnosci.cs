/*
 * Shows the register of processing activities as a grid fed by a NavBDRodoRejestrCzynnosci source,
 * with a left panel of links for adding, editing and deleting records. The links and the grid's
 * row commands lead to the same three action methods. Add and edit open FEdycjaRodoCzynnosci as a
 * modal dialog, while delete removes rows through the source and writes each deletion to the
 * change history. Every action that changes data ends in InternalRefresh, which reloads the grid
 * and keeps the focused record. The host calls LoadSettings, RefreshData and SaveSettings, and
 * RefreshData does nothing until OnLoad has set m_loaded.
 */
using System;
using System.Windows.Forms;

using BaseClasses;
using BaseClasses.Helpers;

using CommonClasses.Interfaces;

using CommonControls;

using DatabaseLibraries;

using FormEditCommon.Helpers;

using FormMain.Dialogi;
using Resources = FormMain.Properties.Resources;

namespace FormMain.Tabs.OchronaDanych
{
    /// <summary>
    /// Tab with the register of processing activities. Add, edit and delete each need their own
    /// right, both on the links and inside the actions.
    /// </summary>
    public class FRejestrCzynnosci : BaseNestedableForm, INestedableForm, ISearchable
    {
        /// <summary>
        /// Set to true once in OnLoad and never cleared.
        /// </summary>
        private bool m_loaded;
        /// <summary>
        /// The same instance is the grid's NavigableSource and the object DeleteItem calls, so
        /// deletions and the rows the grid shows come from one source.
        /// </summary>
        private NavBDRodoRejestrCzynnosci m_navbd;
        /// <summary>
        /// InternalRefresh reads this flag and clears it, so its first branch runs at most once
        /// after the flag is set.
        /// </summary>
        private bool m_portioning_enabled;

        private System.ComponentModel.IContainer components;
        private FinePanel panelPrawy;
        private TortazoNavigableDataGridControl tortazoNavigableDataGridControl1;
        private TortazoLinkLabelIcon tortazoLinkLabelIcon1;
        private TortazoLinkLabelIcon tortazoLinkLabelIcon3;
        private TortazoLinkLabelIcon tortazoLinkLabelIcon2;
        private DevExpress.Utils.ImageCollection imageCollection1;

        public FRejestrCzynnosci() : base()
        {
            InitializeComponent();

            // The grid columns are created before the source is attached a few lines below.
            InitializeGrid();

            Guid = new Guid("{A82E327F-7750-4FFB-8785-E382E8B40AF5}");

            m_navbd = new NavBDRodoRejestrCzynnosci();
            tortazoNavigableDataGridControl1.AllowMultiSelect = false;
            tortazoNavigableDataGridControl1.Grid.Name = "FRodow.TortazoNavigableDataGridControl1";
            tortazoNavigableDataGridControl1.NavigableSource = m_navbd;

            // Row commands from the grid reach the same methods as the links, so both paths go
            // through the same rights checks.
            tortazoNavigableDataGridControl1.RowNew += RowNew;
            tortazoNavigableDataGridControl1.RowEdit += RowEdit;
            tortazoNavigableDataGridControl1.RowDelete += RowDelete;

            tortazoNavigableDataGridControl1.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Handler names don't follow the icon numbers: icon1 adds, icon2 edits and icon3
            // deletes. Each link checks the same right as the action it starts.
            tortazoLinkLabelIcon1.Enabled = (CCommonSettings.CurrentUserProfile.HasAccessTo("{78376EAA-6BE7-4391-9AEE-170EC5EA7853}"));
            tortazoLinkLabelIcon2.Enabled = (CCommonSettings.CurrentUserProfile.HasAccessTo("{FA8EDF39-83F6-4445-A138-BFD328BE6983}"));
            tortazoLinkLabelIcon3.Enabled = (CCommonSettings.CurrentUserProfile.HasAccessTo("{16E13C43-5202-405C-86F7-B0DC6232CD57}"));
        }

        /// <summary>
        /// Wired to tortazoLinkLabelIcon2 in InitializeComponent.
        /// </summary>
        private void tortazoLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EditItem();
        }

        /// <summary>
        /// Wired to tortazoLinkLabelIcon3 in InitializeComponent.
        /// </summary>
        private void tortazoLinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DeleteItem();
        }

        /// <summary>
        /// Wired to tortazoLinkLabelIcon1 in InitializeComponent.
        /// </summary>
        private void tortazoLinkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddItem();
        }

        private void RowNew(object sender, EventArgs e)
        {
            AddItem();
        }

        private void RowEdit(object sender, RowEditEventArgs e)
        {
            EditItem();
        }

        private void RowDelete(object sender, RowEditEventArgs e)
        {
            DeleteItem();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            m_loaded = true;
        }

        private void DeleteItem()
        {
            // The grid's row commands also reach this method, whatever the link's Enabled state
            // is, so the right is checked again here.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("{16E13C43-5202-405C-86F7-B0DC6232CD57}"))
                return;

            try
            {
                // Sprawdzam czy zaznaczony jest jakiś wiersz
                if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0)
                    return;

                // The prompt wording depends on whether more than one row is selected.
                FUsuwanieDokumentu fud = new FUsuwanieDokumentu(tortazoNavigableDataGridControl1.AreMultipleRowsSelected ? string.Format(Resources.Language.il0_usunac_zaznaczone_operacje_ile, tortazoNavigableDataGridControl1.SelectedRowsCount) : Resources.Language.il0_usunac_zaznaczona_operacje, true, true);
                try
                {
                    if (fud.ShowDialog() == DialogResult.Yes)
                    {
                        // Each row is deleted and then recorded in the change history. An
                        // exception stops the loop: rows already deleted stay deleted, the grid is
                        // not refreshed and ErrorHelper receives the error.
                        foreach (int id in tortazoNavigableDataGridControl1.SelectedRowsId)
                        {
                            m_navbd.DeleteItem(id);
                            AuditorHolder.Auditor.SaveHistory(id, "Rejestr czynności przetwarzania", BaseClasses.Enums.HistoryOfChangesOperation.Delete);
                        }

                        InternalRefresh();
                    }
                }
                finally
                {
                    // Disposed in finally, so the dialog is released even when a deletion throws
                    // and the outer catch passes the error to ErrorHelper.
                    fud.Dispose();
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
            }
        }

        private void EditItem()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("{FA8EDF39-83F6-4445-A138-BFD328BE6983}"))
                return;

            // A negative index means no row is focused, for example when the grid is empty.
            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0)
                return;

            // Editing works on a single row; with several rows selected nothing happens.
            if (tortazoNavigableDataGridControl1.AreMultipleRowsSelected)
                return;

            // Wyświatlamy edycję

            using (FEdycjaRodoCzynnosci fn = new FEdycjaRodoCzynnosci())
            {
                // The dialog is given the focused row's id before it is shown, so it opens on that
                // record.
                fn.DocumentEdit(tortazoNavigableDataGridControl1.CurrentRowId);
                fn.ShowDialog();
            }

            // The grid is refreshed whatever result the dialog returns.
            InternalRefresh();
        }

        private void AddItem()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("{78376EAA-6BE7-4391-9AEE-170EC5EA7853}"))
                return;

            // Wyświatlamy edycję

            using (FEdycjaRodoCzynnosci fn = new FEdycjaRodoCzynnosci())
            {
                // The dialog is prepared for a new record rather than an existing id.
                fn.DocumentNew();

                // A new row is only loaded into the grid after the dialog closes with OK.
                if (fn.ShowDialog() == DialogResult.OK)
                    InternalRefresh();
            }
        }

        private void InitializeGrid()
        {
            // Layout is suspended while the columns are added and resumed afterwards.
            SuspendLayout();

            GridColumnHelper.UtworzKolumnyDlaRodoCzynnosci(tortazoNavigableDataGridControl1);

            ResumeLayout();
        }

        private void InternalRefresh()
        {
            if (CCommonSettings.DisableDataRefresh)
                return;

            try
            {
                // The wait cursor is reset in finally, so an exception handled in the catch does
                // not leave it showing.
                Cursor = Cursors.WaitCursor;

                // Both this field and the grid's IsPortioningEnabled must be true. Then the field
                // is cleared and the grid runs a full RefreshData, and every later call takes the
                // else branch.
                if (m_portioning_enabled && tortazoNavigableDataGridControl1.IsPortioningEnabled)
                {
                    m_portioning_enabled = false;
                    tortazoNavigableDataGridControl1.RefreshData();
                }
                else
                {
                    // The current row id is kept so that the same record is selected again after
                    // the first portion is reloaded.
                    int id = tortazoNavigableDataGridControl1.CurrentRowId;
                    tortazoNavigableDataGridControl1.FirstPortion();
                    tortazoNavigableDataGridControl1.FindRow(id);
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #region ITabManager Members

        public void LoadSettings()
        {
            tortazoNavigableDataGridControl1.LoadSettings();
            // Portioning is switched off after the saved grid settings are loaded. Export to xlsx
            // is added only for users with the separate export right.
            tortazoNavigableDataGridControl1.DisablePortioning();

            if (CCommonSettings.CurrentUserProfile.HasAccessTo("{1C9F0221-A629-43DD-84E8-110DC7AB13FB}"))
                tortazoNavigableDataGridControl1.EnableExportToXlsx();
        }

        public void RefreshData(object parameters = null)
        {
            if (CCommonSettings.DisableDataRefresh)
                return;

            // Calls made before OnLoad are ignored.
            if (m_loaded)
                InternalRefresh();
        }

        public void SaveSettings()
        {
            // Only the grid's settings are saved; unlike the parent tab form, this form stores no
            // selection index of its own.
            tortazoNavigableDataGridControl1.SaveSettings();
        }

        #endregion

        #region ISearchable Members

        public void Search()
        {
            // Search is passed to the grid's search panel and does no filtering of its own.
            tortazoNavigableDataGridControl1.ToggleSearchPanel();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// components holds imageCollection1. The panel, the links and the grid are children in
        /// Controls and are disposed with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Builds a left panel whose three links are docked to the top, in reverse of the order
        /// they are added. The grid is docked to fill the remaining space. The Guid assigned here
        /// is replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRejestrCzynnosci));
            this.panelPrawy = new FinePanel();
            this.tortazoLinkLabelIcon3 = new TortazoLinkLabelIcon();
            this.tortazoLinkLabelIcon2 = new TortazoLinkLabelIcon();
            this.tortazoLinkLabelIcon1 = new TortazoLinkLabelIcon();
            this.tortazoNavigableDataGridControl1 = new TortazoNavigableDataGridControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelPrawy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tortazoNavigableDataGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelPrawy
            // 
            this.panelPrawy.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelPrawy.BorderMargin = 8;
            this.panelPrawy.ButtonVisible = false;
            this.panelPrawy.Controls.Add(this.tortazoLinkLabelIcon3);
            this.panelPrawy.Controls.Add(this.tortazoLinkLabelIcon2);
            this.panelPrawy.Controls.Add(this.tortazoLinkLabelIcon1);
            this.panelPrawy.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPrawy.HeaderText = "";
            this.panelPrawy.HeaderVisible = false;
            this.panelPrawy.Location = new System.Drawing.Point(0, 0);
            this.panelPrawy.Name = "panelPrawy";
            this.panelPrawy.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.panelPrawy.PanelType = EFinePanelType.Classic;
            this.panelPrawy.Size = new System.Drawing.Size(200, 480);
            this.panelPrawy.TabIndex = 0;
            // 
            // tortazoLinkLabelIcon3
            // 
            this.tortazoLinkLabelIcon3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoLinkLabelIcon3.IconMargin = 0;
            this.tortazoLinkLabelIcon3.ImageCollection = this.imageCollection1;
            this.tortazoLinkLabelIcon3.ImageIndex = 2;
            this.tortazoLinkLabelIcon3.ImageList = null;
            this.tortazoLinkLabelIcon3.LinkMargin = 6;
            this.tortazoLinkLabelIcon3.LinkText = "Usuń czynność";
            this.tortazoLinkLabelIcon3.Location = new System.Drawing.Point(8, 54);
            this.tortazoLinkLabelIcon3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tortazoLinkLabelIcon3.Name = "tortazoLinkLabelIcon3";
            this.tortazoLinkLabelIcon3.Size = new System.Drawing.Size(192, 30);
            this.tortazoLinkLabelIcon3.TabIndex = 6;
            this.tortazoLinkLabelIcon3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabel2_LinkClicked);
            // 
            // tortazoLinkLabelIcon2
            // 
            this.tortazoLinkLabelIcon2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoLinkLabelIcon2.IconMargin = 0;
            this.tortazoLinkLabelIcon2.ImageCollection = this.imageCollection1;
            this.tortazoLinkLabelIcon2.ImageIndex = 1;
            this.tortazoLinkLabelIcon2.ImageList = null;
            this.tortazoLinkLabelIcon2.LinkMargin = 6;
            this.tortazoLinkLabelIcon2.LinkText = "Edytuj czynność";
            this.tortazoLinkLabelIcon2.Location = new System.Drawing.Point(8, 31);
            this.tortazoLinkLabelIcon2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tortazoLinkLabelIcon2.Name = "tortazoLinkLabelIcon2";
            this.tortazoLinkLabelIcon2.Size = new System.Drawing.Size(192, 23);
            this.tortazoLinkLabelIcon2.TabIndex = 7;
            this.tortazoLinkLabelIcon2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabel1_LinkClicked);
            // 
            // tortazoLinkLabelIcon1
            // 
            this.tortazoLinkLabelIcon1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoLinkLabelIcon1.IconMargin = 0;
            this.tortazoLinkLabelIcon1.ImageCollection = this.imageCollection1;
            this.tortazoLinkLabelIcon1.ImageIndex = 0;
            this.tortazoLinkLabelIcon1.ImageList = null;
            this.tortazoLinkLabelIcon1.LinkMargin = 6;
            this.tortazoLinkLabelIcon1.LinkText = "Dodaj czynność";
            this.tortazoLinkLabelIcon1.Location = new System.Drawing.Point(8, 8);
            this.tortazoLinkLabelIcon1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tortazoLinkLabelIcon1.Name = "tortazoLinkLabelIcon1";
            this.tortazoLinkLabelIcon1.Size = new System.Drawing.Size(192, 23);
            this.tortazoLinkLabelIcon1.TabIndex = 5;
            this.tortazoLinkLabelIcon1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabel3_LinkClicked);
            // 
            // tortazoNavigableDataGridControl1
            // 
            this.tortazoNavigableDataGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoNavigableDataGridControl1.Location = new System.Drawing.Point(200, 0);
            this.tortazoNavigableDataGridControl1.Name = "FRodow.TortazoNavigableDataGridControl1";
            this.tortazoNavigableDataGridControl1.Size = new System.Drawing.Size(600, 480);
            this.tortazoNavigableDataGridControl1.TabIndex = 1;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "apply_16x16.png");
            this.imageCollection1.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "edit_16x16.png");
            this.imageCollection1.InsertGalleryImage("trash2_16x16.png", "images/actions/trash2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/trash2_16x16.png"), 2);
            this.imageCollection1.Images.SetKeyName(2, "trash2_16x16.png");
            this.imageCollection1.InsertGalleryImage("delete_16x16.png", "images/actions/delete_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/delete_16x16.png"), 3);
            this.imageCollection1.Images.SetKeyName(3, "delete_16x16.png");
            this.imageCollection1.InsertGalleryImage("informationus2_16x16.png", "images/support/informationus2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/informationus2_16x16.png"), 4);
            this.imageCollection1.Images.SetKeyName(4, "informationus2_16x16.png");
            this.imageCollection1.InsertGalleryImage("apply_32x32.png", "images/actions/apply_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_32x32.png"), 5);
            this.imageCollection1.Images.SetKeyName(5, "apply_32x32.png");
            this.imageCollection1.InsertGalleryImage("copy_32x32.png", "actions/copy_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("actions/copy_32x32.png"), 6);
            this.imageCollection1.Images.SetKeyName(6, "copy_32x32.png");
            this.imageCollection1.InsertGalleryImage("ie_32x32.png", "images/miscellaneous/ie_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/ie_32x32.png"), 7);
            this.imageCollection1.Images.SetKeyName(7, "ie_32x32.png");
            this.imageCollection1.InsertGalleryImage("todofolder_32x32.png", "alrshortcuts/outlook/todofolder_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("alrshortcuts/outlook/todofolder_32x32.png"), 8);
            this.imageCollection1.Images.SetKeyName(8, "todofolder_32x32.png");
            this.imageCollection1.InsertGalleryImage("apply_24x24.png", "images/actions/apply_24x24.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_24x24.png"), 9);
            this.imageCollection1.Images.SetKeyName(9, "apply_24x24.png");
            this.imageCollection1.InsertGalleryImage("overriding_16x16.png", "images/miscellaneous/overriding_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/overriding_16x16.png"), 10);
            this.imageCollection1.Images.SetKeyName(10, "overriding_16x16.png");
            this.imageCollection1.InsertGalleryImage("attach_16x16.png", "images/miscellaneous/attach_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/attach_16x16.png"), 11);
            this.imageCollection1.Images.SetKeyName(11, "attach_16x16.png");
            this.imageCollection1.InsertGalleryImage("editaccessrights_16x16.png", "images/security/editaccessrights_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/security/editaccessrights_16x16.png"), 12);
            this.imageCollection1.Images.SetKeyName(12, "editaccessrights_16x16.png");
            // 
            // FRejestrCzynnosci
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.tortazoNavigableDataGridControl1);
            this.Controls.Add(this.panelPrawy);
            this.Guid = new System.Guid("dc8b1dde-6fa8-4f1b-be92-6e77e69e01a2");
            this.Name = "FRejestrCzynnosci";
            this.Text = "Rejestr czynności przetwarzania";
            this.panelPrawy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tortazoNavigableDataGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
