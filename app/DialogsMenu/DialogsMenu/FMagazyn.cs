/*
 * Shows the warehouses from the database cache in a read-only grid, with side links to add, edit,
 * delete and mark a default warehouse. Each link action writes through NavBDMagazyn or
 * WarehouseEditForm, then LoadGridData reloads the whole cache and rebinds the grid. The row field
 * is read from the virtual registry on construction, replaced when a default is set, and written
 * back when OK is pressed. Adding a warehouse also grants the current user full access to it and
 * saves those rights.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.AccessRights;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BaseClasses;
using BaseClasses.Administracja;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;


namespace DialogsMenu
{
    public class FMagazyn : FBaseForm
    {
        private IContainer components;
        private ErrorProvider errorProvider;
        private TortazoHeader header;
        private FinePanel finePanel;
        private GridControl gridControl;
        private GridView gridView;
        private TortazoPanel panelBottom;
        private TortazoButton cmdOK;
        private BindingSource bindingSource;
        private Panel panelGrid;
        private GridColumn column1;
        private GridColumn column2;
        private GridColumn column3;
        private GridColumn column4;
        private GridColumn column5;
        private GridColumn column6;
        private GridColumn column7;
        private GridColumn column8;
        private GridColumn colDomyslny;
        private GridColumn column10;
        private TortazoLinkLabelIcon cmdDelete;
        private TortazoLinkLabelIcon cmdEdit;
        private TortazoLinkLabelIcon cmdNew;
        private ImageCollection imageCollection;
        private TortazoLinkLabelIcon cmdDefault;

        /// <summary>
        /// Holds a warehouse ID: loaded from the registry, replaced by the ID picked in
        /// cmdDefault_LinkClicked, and saved on OK.
        /// </summary>
        private int row = 1;

        public FMagazyn()
        {
            this.InitializeComponent();
            this.gridView.OptionsFilter.AllowFilterEditor = false;
            using (var vr = new Registry.VirtualRegistry())
            {
                // Falls back to 1 when the registry has no stored value.
                this.row = vr.GetInt(UserKeys.LastRowUserMagazyn, 1);
            }
            this.LoadGridData();
        }

        private void CommandOKLinkClicked(object sender, EventArgs e)
        {
            // -1 is saved as 1; 0 and other negative values are not written, so the registry keeps
            // its old value. Example: row -1 stores 1, row 0 stores nothing.
            if (this.row == -1)
            {
                this.row = 1;
            }
            if (this.row > 0)
            {
                using (var vr = new Registry.VirtualRegistry())
                {
                    vr.SetInt(UserKeys.LastRowUserMagazyn, this.row);
                }
            }
            this.Close();
        }
        private void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Wired to CellValueChanging, so e.Value is the new value before it is committed. Checking
        /// a warehouse clears Domyslny on every other warehouse (matched by Guid), keeping at most
        /// one default; unchecking clears only this one, so no default can remain. These changes
        /// stay in memory and are not sent to the database.
        /// </summary>
        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == this.colDomyslny)
            {
                var magazyn = (CMagazyn)this.gridView.GetRow(e.RowHandle);

                if (DataGettingHelper.ToBool(e.Value))
                {
                    magazyn.Domyslny = true;

                    foreach (CMagazyn m in (List<CMagazyn>)this.bindingSource.DataSource)
                    {
                        if (m.Guid != magazyn.Guid)
                        {
                            m.Domyslny = false;
                        }
                    }
                }
                else
                {
                    magazyn.Domyslny = false;
                }

                // Posting and closing the editor before RefreshData lets the grid redraw the flags
                // cleared on the other rows.
                this.gridView.PostEditor();
                this.gridView.CloseEditor();
                this.gridView.RefreshData();
            }
        }

        private void cmdDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var row = this.gridView.GetFocusedRow() as CMagazyn;

            if (row != null)
            {
                // The warehouse with ID 1 is never deleted; the user gets a message and nothing
                // else happens.
                if (row.ID == 1)
                {
                    DH.ShowInfo(Messages.MagazynNieMoznaUsunacJeden);
                    return;
                }

                if (DH.ShowQuestion(Messages.MagazynPytanie) == DialogResult.Yes)
                {
                    using (var database = new NavBDMagazyn())
                    {
                        database.UsunMagazyn(row.ID);
                    }
                    this.LoadGridData();
                }
            }
        }

        private void cmdEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CMagazyn row;
            if ((row = this.gridView.GetFocusedRow() as CMagazyn) != null)
            {
                using (var dialog = new WarehouseEditForm())
                {
                    // The dialog loads the warehouse by ID before it is shown; the grid reloads
                    // only when the dialog returns OK.
                    dialog.DocumentEdit(row.ID);
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        this.LoadGridData();
                    }
                }
            }
        }

        private void cmdNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var dialog = new WarehouseEditForm())
            {
                dialog.DocumentNew();
                // Reloading and granting rights happen in OnWarehouseAdded, which this overload
                // receives as a callback with the new ID.
                dialog.ShowDialog(this, this.OnWarehouseAdded);
            }
        }

        private void cmdDefault_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var row = this.gridView.GetFocusedRow() as CMagazyn;
            if (row != null)
            {
                using (var database = new NavBDMagazyn())
                {
                    database.UstawDomyslnyMagazyn(row.ID);
                }
                // Remembered so that OK stores this warehouse's ID in the registry.
                this.row = row.ID;
                DH.ShowInfo(String.Format(Messages.MagazynTen, row.Nazwa));
                this.LoadGridData();
            }
        }

        private void LoadGridData()
        {
            // Reloading first makes the grid reflect the database changes just made by the link
            // handlers.
            DatabaseCache.Cache.Reload();
            var li = DatabaseCache.Cache.Magazyny;

            this.bindingSource.DataSource = li;
            this.gridView.BestFitColumns();
        }

        private void OnWarehouseAdded(int id)
        {
            this.LoadGridData();
            // Needs the reload above so the new warehouse is in the cache; First throws if no
            // warehouse has this ID. The new Guid gets full access in the current profile, then
            // the whole access map is saved for that user.
            IMagazyn magazyn = DatabaseCache.Cache.Magazyny.First(m => m.ID == id);
            CCommonSettings.CurrentUserProfile.PluginAccessLevel[magazyn.Guid] = AccessLevel.Full;
            UserAccesRights.ZapiszUprawnienia(CCommonSettings.CurrentUserProfile.Id, CCommonSettings.CurrentUserProfile.PluginAccessLevel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Link images 0 to 3 belong to new, edit, delete and default. The grid view is set
        /// non-editable and read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(FMagazyn));
            this.finePanel = new FinePanel();
            this.cmdDefault = new TortazoLinkLabelIcon();
            this.imageCollection = new ImageCollection(this.components);
            this.cmdDelete = new TortazoLinkLabelIcon();
            this.cmdEdit = new TortazoLinkLabelIcon();
            this.cmdNew = new TortazoLinkLabelIcon();
            this.errorProvider = new ErrorProvider(this.components);
            this.header = new TortazoHeader();
            this.gridControl = new GridControl();
            this.bindingSource = new BindingSource(this.components);
            this.gridView = new GridView();
            this.column1 = new GridColumn();
            this.column2 = new GridColumn();
            this.column3 = new GridColumn();
            this.column4 = new GridColumn();
            this.column5 = new GridColumn();
            this.column6 = new GridColumn();
            this.column7 = new GridColumn();
            this.column8 = new GridColumn();
            this.colDomyslny = new GridColumn();
            this.column10 = new GridColumn();
            this.panelBottom = new TortazoPanel();
            this.cmdOK = new TortazoButton();
            this.panelGrid = new Panel();
            this.finePanel.SuspendLayout();
            ((ISupportInitialize)this.imageCollection).BeginInit();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.gridControl).BeginInit();
            ((ISupportInitialize)this.bindingSource).BeginInit();
            ((ISupportInitialize)this.gridView).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // finePanel
            // 
            this.finePanel.BorderColor = Color.FromArgb(127, 157, 185);
            this.finePanel.Controls.Add(this.cmdDefault);
            this.finePanel.Controls.Add(this.cmdDelete);
            this.finePanel.Controls.Add(this.cmdEdit);
            this.finePanel.Controls.Add(this.cmdNew);
            this.finePanel.Dock = DockStyle.Left;
            this.finePanel.HeaderText = string.Empty;
            this.finePanel.Location = new Point(0, 84);
            this.finePanel.Name = "finePanel";
            this.finePanel.Padding = new Padding(8, 8, 0, 0);
            this.finePanel.PanelType = EFinePanelType.Menu;
            this.finePanel.Size = new Size(182, 327);
            this.finePanel.TabIndex = 3;
            // 
            // cmdDefault
            // 
            this.cmdDefault.Dock = DockStyle.Top;
            this.cmdDefault.IconMargin = 0;
            this.cmdDefault.ImageCollection = this.imageCollection;
            this.cmdDefault.ImageIndex = 3;
            this.cmdDefault.ImageList = null;
            this.cmdDefault.LinkMargin = 6;
            this.cmdDefault.LinkText = "";
            this.cmdDefault.Location = new Point(8, 77);
            this.cmdDefault.Name = "cmdDefault";
            this.cmdDefault.Size = new Size(174, 23);
            this.cmdDefault.TabIndex = 8;
            this.cmdDefault.LinkClicked += new LinkLabelLinkClickedEventHandler(this.cmdDefault_LinkClicked);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection.ImageStream");
            this.imageCollection.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 0);
            this.imageCollection.Images.SetKeyName(0, "");
            this.imageCollection.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 1);
            this.imageCollection.Images.SetKeyName(1, "");
            this.imageCollection.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 2);
            this.imageCollection.Images.SetKeyName(2, "");
            this.imageCollection.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 3);
            this.imageCollection.Images.SetKeyName(3, "");
            // 
            // cmdDelete
            // 
            this.cmdDelete.Dock = DockStyle.Top;
            this.cmdDelete.IconMargin = 0;
            this.cmdDelete.ImageCollection = this.imageCollection;
            this.cmdDelete.ImageIndex = 2;
            this.cmdDelete.ImageList = null;
            this.cmdDelete.LinkMargin = 6;
            this.cmdDelete.LinkText = "";
            this.cmdDelete.Location = new Point(8, 54);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new Size(174, 23);
            this.cmdDelete.TabIndex = 7;
            this.cmdDelete.LinkClicked += new LinkLabelLinkClickedEventHandler(this.cmdDelete_LinkClicked);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Dock = DockStyle.Top;
            this.cmdEdit.IconMargin = 0;
            this.cmdEdit.ImageCollection = this.imageCollection;
            this.cmdEdit.ImageIndex = 1;
            this.cmdEdit.ImageList = null;
            this.cmdEdit.LinkMargin = 6;
            this.cmdEdit.LinkText = "";
            this.cmdEdit.Location = new Point(8, 31);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new Size(174, 23);
            this.cmdEdit.TabIndex = 6;
            this.cmdEdit.LinkClicked += new LinkLabelLinkClickedEventHandler(this.cmdEdit_LinkClicked);
            // 
            // cmdNew
            // 
            this.cmdNew.Dock = DockStyle.Top;
            this.cmdNew.IconMargin = 0;
            this.cmdNew.ImageCollection = this.imageCollection;
            this.cmdNew.ImageIndex = 0;
            this.cmdNew.ImageList = null;
            this.cmdNew.LinkMargin = 6;
            this.cmdNew.LinkText = "";
            this.cmdNew.Location = new Point(8, 8);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new Size(174, 23);
            this.cmdNew.TabIndex = 5;
            this.cmdNew.LinkClicked += new LinkLabelLinkClickedEventHandler(this.cmdNew_LinkClicked);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkRate = 100;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = (Icon)resources.GetObject("errorProvider.Icon");
            // 
            // header
            // 
            this.header.Dock = DockStyle.Top;
            this.header.Location = new Point(0, 0);
            this.header.Name = "header";
            this.header.Size = new Size(984, 84);
            this.header.TabIndex = 2;
            this.header.Text = "";
            // 
            // gridControl
            // 
            this.gridControl.Cursor = Cursors.Default;
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.Location = new Point(6, 6);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(790, 315);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new BaseView[] { this.gridView });
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(CMagazyn);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new GridColumn[]
            {
                this.column1,
                this.column2,
                this.column3,
                this.column4,
                this.column5,
                this.column6,
                this.column7,
                this.column8,
                this.colDomyslny,
                this.column10
            });
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView.OptionsFilter.AllowFilterEditor = false;
            this.gridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 25;
            this.gridView.CellValueChanging += new CellValueChangedEventHandler(this.gridView_CellValueChanged);
            // 
            // column1
            // 
            this.column1.AppearanceCell.Options.UseTextOptions = true;
            this.column1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.column1.Caption = "";
            this.column1.FieldName = "";
            this.column1.Name = "column1";
            this.column1.Visible = true;
            this.column1.VisibleIndex = 0;
            this.column1.Width = 50;
            // 
            // column2
            // 
            this.column2.FieldName = "";
            this.column2.Name = "column2";
            this.column2.Visible = true;
            this.column2.VisibleIndex = 1;
            this.column2.Width = 79;
            // 
            // column3
            // 
            this.column3.Caption = "";
            this.column3.FieldName = "";
            this.column3.Name = "column3";
            this.column3.Visible = true;
            this.column3.VisibleIndex = 2;
            this.column3.Width = 79;
            // 
            // column4
            // 
            this.column4.Caption = "";
            this.column4.FieldName = "";
            this.column4.Name = "column4";
            this.column4.Visible = true;
            this.column4.VisibleIndex = 3;
            this.column4.Width = 79;
            // 
            // column5
            // 
            this.column5.Caption = "";
            this.column5.FieldName = "";
            this.column5.Name = "column5";
            this.column5.Visible = true;
            this.column5.VisibleIndex = 4;
            this.column5.Width = 79;
            // 
            // column6
            // 
            this.column6.Caption = "";
            this.column6.FieldName = "";
            this.column6.Name = "column6";
            this.column6.Visible = true;
            this.column6.VisibleIndex = 5;
            this.column6.Width = 79;
            // 
            // column7
            // 
            this.column7.Caption = "";
            this.column7.FieldName = "";
            this.column7.Name = "column7";
            this.column7.Visible = true;
            this.column7.VisibleIndex = 6;
            this.column7.Width = 79;
            // 
            // column8
            // 
            this.column8.Caption = "";
            this.column8.FieldName = "";
            this.column8.Name = "column8";
            this.column8.Visible = true;
            this.column8.VisibleIndex = 7;
            this.column8.Width = 79;
            // 
            // colDomyslny
            // 
            this.colDomyslny.Caption = "";
            this.colDomyslny.FieldName = "Domyslny";
            this.colDomyslny.Name = "colDomyslny";
            this.colDomyslny.Visible = true;
            this.colDomyslny.VisibleIndex = 8;
            this.colDomyslny.Width = 79;
            // 
            // column10
            // 
            this.column10.Caption = "";
            this.column10.FieldName = "";
            this.column10.Name = "column10";
            this.column10.Visible = true;
            this.column10.VisibleIndex = 9;
            this.column10.Width = 90;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = Color.FromArgb(235, 236, 239);
            this.panelBottom.Controls.Add(this.cmdOK);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new Point(0, 411);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(984, 50);
            this.panelBottom.TabIndex = 5;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmdOK.Location = new Point(897, 13);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(75, 25);
            this.cmdOK.TabIndex = 0;
            this.cmdOK.Text = "";
            this.cmdOK.Click += new EventHandler(this.CommandOKLinkClicked);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControl);
            this.panelGrid.Dock = DockStyle.Fill;
            this.panelGrid.Location = new Point(182, 84);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Padding = new Padding(6);
            this.panelGrid.Size = new Size(802, 327);
            this.panelGrid.TabIndex = 6;
            // 
            // FMagazyn
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 461);
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.finePanel);
            this.Controls.Add(this.header);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FMagazyn";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.KeyDown += new KeyEventHandler(this.FormKeyDown);
            this.finePanel.ResumeLayout(false);
            ((ISupportInitialize)this.imageCollection).EndInit();
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.gridControl).EndInit();
            ((ISupportInitialize)this.bindingSource).EndInit();
            ((ISupportInitialize)this.gridView).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
