namespace CommonPanels
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using BaseClasses;
    using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
    using DatabaseLibraries.Helpers;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Container;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    partial class PanelDokumentowWZ
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel;
        private GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControlDokumenty;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDokumenty;
        private GridColumn gridColDokNr;
        private GridColumn gridColDokData;
        private GridColumn gridColDokPozycja;
        private GridColumn columnDokIlosc;
        private GridColumn columnDokCena;
        private GridColumn columnDokNazwaKontrahenta;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.Panel panel1;
        private CommonControls.TortazoButton simpleButtonPrzypiszDokumentWZ;
        private CommonControls.TortazoButton simpleButtonOdepnijDokumentWZ;
        private GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControlDokumentyPrzypisane;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDokumentyPrzypisane;
        private GridColumn columnDokPrzypisaneNr;
        private GridColumn columnDokPrzypisaneData;
        private GridColumn columnDokPrzypisanePozycja;
        private GridColumn columnDokPrzypisaneIlosc;
        private GridColumn columnDokPrzypisaneCena;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn columnDokPrzypisaneNazwaKontrahenta;
        private CommonControls.TortazoButton simpleButtonDodajDokument;
        private CommonControls.TortazoButton simpleButtonUsunDokument;
        private GridColumn gridColDokPrzypisaneId;
        private GridColumn gridColDokId;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelDokumentowWZ));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlDokumenty = new DevExpress.XtraGrid.GridControl();
            this.gridViewDokumenty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColDokNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColDokId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColDokData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColDokPozycja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDokIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDokCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDokNazwaKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButtonDodajDokument = new CommonControls.TortazoButton();
            this.simpleButtonUsunDokument = new CommonControls.TortazoButton();
            this.simpleButtonPrzypiszDokumentWZ = new CommonControls.TortazoButton();
            this.simpleButtonOdepnijDokumentWZ = new CommonControls.TortazoButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlDokumentyPrzypisane = new DevExpress.XtraGrid.GridControl();
            this.gridViewDokumentyPrzypisane = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnDokPrzypisaneNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColDokPrzypisaneId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDokPrzypisaneData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDokPrzypisanePozycja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDokPrzypisaneIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDokPrzypisaneCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDokPrzypisaneNazwaKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDokumenty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDokumenty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDokumentyPrzypisane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDokumentyPrzypisane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.groupControl1, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.groupControl2, 0, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(860, 604);
            this.tableLayoutPanel.TabIndex = 9;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gridControlDokumenty);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 335);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(854, 266);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Dostępne dokumenty WZ";
            // 
            // gridControlDokumenty
            // 
            this.gridControlDokumenty.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlDokumenty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDokumenty.Location = new System.Drawing.Point(2, 20);
            this.gridControlDokumenty.MainView = this.gridViewDokumenty;
            this.gridControlDokumenty.Name = "gridControlDokumenty";
            this.gridControlDokumenty.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControlDokumenty.Size = new System.Drawing.Size(850, 244);
            this.gridControlDokumenty.TabIndex = 9;
            this.gridControlDokumenty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDokumenty});
            // 
            // gridViewDokumenty
            // 
            this.gridViewDokumenty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColDokNr,
            this.gridColDokId,
            this.gridColDokPozycja,
            this.gridColDokData,
            this.columnDokIlosc,
            this.columnDokCena,
            this.columnDokNazwaKontrahenta});
            this.gridViewDokumenty.GridControl = this.gridControlDokumenty;
            this.gridViewDokumenty.Name = "gridViewDokumenty";
            this.gridViewDokumenty.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewDokumenty.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewDokumenty.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDokumenty.OptionsCustomization.AllowGroup = false;
            this.gridViewDokumenty.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewDokumenty.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDokumenty.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewDokumenty.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewDokumenty.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewDokumenty.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewDokumenty.OptionsFind.AllowFindPanel = false;
            this.gridViewDokumenty.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDokumenty.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDokumenty.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDokumenty.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewDokumenty.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewDokumenty.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewDokumenty.OptionsView.ShowGroupPanel = false;
            this.gridViewDokumenty.RowHeight = 25;
            // 
            // gridColDokNr
            // 
            this.gridColDokNr.AppearanceCell.Options.UseTextOptions = true;
            this.gridColDokNr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColDokNr.Caption = "Nr";
            this.gridColDokNr.FieldName = "Numer";
            this.gridColDokNr.Name = "gridColDokNr";
            this.gridColDokNr.OptionsColumn.AllowEdit = false;
            this.gridColDokNr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColDokNr.OptionsColumn.ReadOnly = true;
            this.gridColDokNr.OptionsFilter.AllowFilter = false;
            this.gridColDokNr.Visible = true;
            this.gridColDokNr.VisibleIndex = 0;
            this.gridColDokNr.Width = 80;
            // 
            // gridColDokId
            // 
            this.gridColDokId.Caption = "Id";
            this.gridColDokId.FieldName = "Id";
            this.gridColDokId.Name = "gridColDokId";
            this.gridColDokId.OptionsColumn.AllowEdit = false;
            this.gridColDokId.OptionsColumn.ReadOnly = true;
            this.gridColDokId.Visible = true;
            this.gridColDokId.VisibleIndex = 1;
            // 
            // gridColDokData
            // 
            this.gridColDokData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColDokData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColDokData.Caption = "Data";
            this.gridColDokData.DisplayFormat.FormatString = "d";
            this.gridColDokData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColDokData.FieldName = "Data";
            this.gridColDokData.Name = "gridColDokData";
            this.gridColDokData.OptionsColumn.AllowEdit = false;
            this.gridColDokData.OptionsColumn.ReadOnly = true;
            this.gridColDokData.Visible = true;
            this.gridColDokData.VisibleIndex = 3;
            this.gridColDokData.Width = 90;
            // 
            // gridColDokPozycja
            // 
            this.gridColDokPozycja.Caption = "Pozycja";
            this.gridColDokPozycja.FieldName = "NowaPozycjaIlosc";
            this.gridColDokPozycja.Name = "gridColDokPozycja";
            this.gridColDokPozycja.OptionsColumn.AllowEdit = false;
            this.gridColDokPozycja.OptionsColumn.ReadOnly = true;
            this.gridColDokPozycja.OptionsFilter.AllowFilter = false;
            this.gridColDokPozycja.Visible = true;
            this.gridColDokPozycja.VisibleIndex = 2;
            this.gridColDokPozycja.Width = 250;
            // 
            // columnDokIlosc
            // 
            this.columnDokIlosc.AppearanceCell.Options.UseTextOptions = true;
            this.columnDokIlosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnDokIlosc.Caption = "Ilość";
            this.columnDokIlosc.DisplayFormat.FormatString = "f3";
            this.columnDokIlosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnDokIlosc.FieldName = "Ilosc";
            this.columnDokIlosc.Name = "columnDokIlosc";
            this.columnDokIlosc.OptionsColumn.AllowEdit = false;
            this.columnDokIlosc.OptionsColumn.ReadOnly = true;
            this.columnDokIlosc.Visible = true;
            this.columnDokIlosc.VisibleIndex = 4;
            this.columnDokIlosc.Width = 90;
            // 
            // columnDokCena
            // 
            this.columnDokCena.AppearanceCell.Options.UseTextOptions = true;
            this.columnDokCena.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnDokCena.Caption = "Cena";
            this.columnDokCena.DisplayFormat.FormatString = "f3";
            this.columnDokCena.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnDokCena.FieldName = "CenaNetto";
            this.columnDokCena.Name = "columnDokCena";
            this.columnDokCena.OptionsColumn.AllowEdit = false;
            this.columnDokCena.OptionsColumn.ReadOnly = true;
            this.columnDokCena.Visible = true;
            this.columnDokCena.VisibleIndex = 5;
            this.columnDokCena.Width = 90;
            // 
            // columnDokNazwaKontrahenta
            // 
            this.columnDokNazwaKontrahenta.Caption = "Kontrahent";
            this.columnDokNazwaKontrahenta.FieldName = "NazwaKontrahenta";
            this.columnDokNazwaKontrahenta.Name = "columnDokNazwaKontrahenta";
            this.columnDokNazwaKontrahenta.OptionsColumn.AllowEdit = false;
            this.columnDokNazwaKontrahenta.OptionsColumn.ReadOnly = true;
            this.columnDokNazwaKontrahenta.Visible = true;
            this.columnDokNazwaKontrahenta.VisibleIndex = 6;
            this.columnDokNazwaKontrahenta.Width = 234;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButtonDodajDokument);
            this.panel1.Controls.Add(this.simpleButtonUsunDokument);
            this.panel1.Controls.Add(this.simpleButtonPrzypiszDokumentWZ);
            this.panel1.Controls.Add(this.simpleButtonOdepnijDokumentWZ);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 275);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(854, 54);
            this.panel1.TabIndex = 7;
            // 
            // simpleButtonDodajDokument
            // 
            this.simpleButtonDodajDokument.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonDodajDokument.Image")));
            this.simpleButtonDodajDokument.Location = new System.Drawing.Point(316, 0);
            this.simpleButtonDodajDokument.Name = "simpleButtonDodajDokument";
            this.simpleButtonDodajDokument.Size = new System.Drawing.Size(130, 25);
            this.simpleButtonDodajDokument.TabIndex = 38;
            this.simpleButtonDodajDokument.Text = "Dodaj";
            this.simpleButtonDodajDokument.Click += new System.EventHandler(this.buttonDrukujDokument_Click);
            // 
            // simpleButtonUsunDokument
            // 
            this.simpleButtonUsunDokument.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonUsunDokument.Image")));
            this.simpleButtonUsunDokument.Location = new System.Drawing.Point(183, 0);
            this.simpleButtonUsunDokument.Name = "simpleButtonUsunDokument";
            this.simpleButtonUsunDokument.Size = new System.Drawing.Size(130, 25);
            this.simpleButtonUsunDokument.TabIndex = 37;
            this.simpleButtonUsunDokument.Text = "Usuń";
            this.simpleButtonUsunDokument.Click += new System.EventHandler(this.buttonUsunDokument_Click);
            // 
            // simpleButtonPrzypiszDokumentWZ
            // 
            this.simpleButtonPrzypiszDokumentWZ.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonPrzypiszDokumentWZ.Image")));
            this.simpleButtonPrzypiszDokumentWZ.Location = new System.Drawing.Point(0, 0);
            this.simpleButtonPrzypiszDokumentWZ.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.simpleButtonPrzypiszDokumentWZ.Name = "simpleButtonPrzypiszDokumentWZ";
            this.simpleButtonPrzypiszDokumentWZ.Size = new System.Drawing.Size(180, 25);
            this.simpleButtonPrzypiszDokumentWZ.TabIndex = 5;
            this.simpleButtonPrzypiszDokumentWZ.Text = "Przypisz";
            this.simpleButtonPrzypiszDokumentWZ.Click += new System.EventHandler(this.buttonPrzypiszDokumentWZ_Click);
            // 
            // simpleButtonOdepnijDokumentWZ
            // 
            this.simpleButtonOdepnijDokumentWZ.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonOdepnijDokumentWZ.Image")));
            this.simpleButtonOdepnijDokumentWZ.Location = new System.Drawing.Point(0, 28);
            this.simpleButtonOdepnijDokumentWZ.Name = "simpleButtonOdepnijDokumentWZ";
            this.simpleButtonOdepnijDokumentWZ.Size = new System.Drawing.Size(180, 25);
            this.simpleButtonOdepnijDokumentWZ.TabIndex = 6;
            this.simpleButtonOdepnijDokumentWZ.Text = "Rozpnij";
            this.simpleButtonOdepnijDokumentWZ.Click += new System.EventHandler(this.buttonOdepnijDokumentWZ_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.gridControlDokumentyPrzypisane);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(3, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(854, 266);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Przypisane dokumenty WZ";
            // 
            // gridControlDokumentyPrzypisane
            // 
            this.gridControlDokumentyPrzypisane.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlDokumentyPrzypisane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDokumentyPrzypisane.Location = new System.Drawing.Point(2, 20);
            this.gridControlDokumentyPrzypisane.MainView = this.gridViewDokumentyPrzypisane;
            this.gridControlDokumentyPrzypisane.Name = "gridControlDokumentyPrzypisane";
            this.gridControlDokumentyPrzypisane.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridControlDokumentyPrzypisane.Size = new System.Drawing.Size(850, 244);
            this.gridControlDokumentyPrzypisane.TabIndex = 8;
            this.gridControlDokumentyPrzypisane.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDokumentyPrzypisane});
            // 
            // gridViewDokumentyPrzypisane
            // 
            this.gridViewDokumentyPrzypisane.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnDokPrzypisaneNr,
            this.columnDokPrzypisanePozycja,
            this.columnDokPrzypisaneData,
            this.columnDokPrzypisaneIlosc,
            this.columnDokPrzypisaneCena,
            this.columnDokPrzypisaneNazwaKontrahenta,
            this.gridColDokPrzypisaneId});
            this.gridViewDokumentyPrzypisane.GridControl = this.gridControlDokumentyPrzypisane;
            this.gridViewDokumentyPrzypisane.Name = "gridViewDokumentyPrzypisane";
            this.gridViewDokumentyPrzypisane.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewDokumentyPrzypisane.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewDokumentyPrzypisane.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDokumentyPrzypisane.OptionsCustomization.AllowFilter = false;
            this.gridViewDokumentyPrzypisane.OptionsCustomization.AllowGroup = false;
            this.gridViewDokumentyPrzypisane.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewDokumentyPrzypisane.OptionsCustomization.AllowSort = false;
            this.gridViewDokumentyPrzypisane.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDokumentyPrzypisane.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewDokumentyPrzypisane.OptionsFilter.AllowFilterEditor = false;
            this.gridViewDokumentyPrzypisane.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewDokumentyPrzypisane.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewDokumentyPrzypisane.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewDokumentyPrzypisane.OptionsFind.AllowFindPanel = false;
            this.gridViewDokumentyPrzypisane.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDokumentyPrzypisane.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDokumentyPrzypisane.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDokumentyPrzypisane.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewDokumentyPrzypisane.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewDokumentyPrzypisane.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewDokumentyPrzypisane.OptionsView.ShowGroupPanel = false;
            this.gridViewDokumentyPrzypisane.RowHeight = 25;
            this.gridViewDokumentyPrzypisane.DoubleClick += new System.EventHandler(this.gridViewDokumentyPrzypisane_DoubleClick);
            // 
            // columnDokPrzypisaneNr
            // 
            this.columnDokPrzypisaneNr.AppearanceCell.Options.UseTextOptions = true;
            this.columnDokPrzypisaneNr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnDokPrzypisaneNr.Caption = "Nr";
            this.columnDokPrzypisaneNr.FieldName = "Numer";
            this.columnDokPrzypisaneNr.Name = "columnDokPrzypisaneNr";
            this.columnDokPrzypisaneNr.OptionsColumn.AllowEdit = false;
            this.columnDokPrzypisaneNr.OptionsColumn.ReadOnly = true;
            this.columnDokPrzypisaneNr.Visible = true;
            this.columnDokPrzypisaneNr.VisibleIndex = 0;
            this.columnDokPrzypisaneNr.Width = 80;
            // 
            // gridColDokPrzypisaneId
            // 
            this.gridColDokPrzypisaneId.Caption = "Id";
            this.gridColDokPrzypisaneId.FieldName = "Id";
            this.gridColDokPrzypisaneId.Name = "gridColDokPrzypisaneId";
            this.gridColDokPrzypisaneId.OptionsColumn.AllowEdit = false;
            this.gridColDokPrzypisaneId.OptionsColumn.ReadOnly = true;
            this.gridColDokPrzypisaneId.Visible = true;
            this.gridColDokPrzypisaneId.VisibleIndex = 1;
            // 
            // columnDokPrzypisaneData
            // 
            this.columnDokPrzypisaneData.AppearanceCell.Options.UseTextOptions = true;
            this.columnDokPrzypisaneData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnDokPrzypisaneData.Caption = "Data";
            this.columnDokPrzypisaneData.DisplayFormat.FormatString = "d";
            this.columnDokPrzypisaneData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnDokPrzypisaneData.FieldName = "Data";
            this.columnDokPrzypisaneData.Name = "columnDokPrzypisaneData";
            this.columnDokPrzypisaneData.OptionsColumn.AllowEdit = false;
            this.columnDokPrzypisaneData.OptionsColumn.ReadOnly = true;
            this.columnDokPrzypisaneData.Visible = true;
            this.columnDokPrzypisaneData.VisibleIndex = 3;
            this.columnDokPrzypisaneData.Width = 90;
            // 
            // columnDokPrzypisanePozycja
            // 
            this.columnDokPrzypisanePozycja.Caption = "Pozycja";
            this.columnDokPrzypisanePozycja.FieldName = "NowaPozycjaIlosc";
            this.columnDokPrzypisanePozycja.Name = "columnDokPrzypisanePozycja";
            this.columnDokPrzypisanePozycja.OptionsColumn.AllowEdit = false;
            this.columnDokPrzypisanePozycja.OptionsColumn.ReadOnly = true;
            this.columnDokPrzypisanePozycja.Visible = true;
            this.columnDokPrzypisanePozycja.VisibleIndex = 2;
            this.columnDokPrzypisanePozycja.Width = 250;
            // 
            // columnDokPrzypisaneIlosc
            // 
            this.columnDokPrzypisaneIlosc.AppearanceCell.Options.UseTextOptions = true;
            this.columnDokPrzypisaneIlosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnDokPrzypisaneIlosc.Caption = "Ilość";
            this.columnDokPrzypisaneIlosc.DisplayFormat.FormatString = "f3";
            this.columnDokPrzypisaneIlosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnDokPrzypisaneIlosc.FieldName = "Ilosc";
            this.columnDokPrzypisaneIlosc.Name = "columnDokPrzypisaneIlosc";
            this.columnDokPrzypisaneIlosc.OptionsColumn.AllowEdit = false;
            this.columnDokPrzypisaneIlosc.OptionsColumn.ReadOnly = true;
            this.columnDokPrzypisaneIlosc.Visible = true;
            this.columnDokPrzypisaneIlosc.VisibleIndex = 4;
            this.columnDokPrzypisaneIlosc.Width = 90;
            // 
            // columnDokPrzypisaneCena
            // 
            this.columnDokPrzypisaneCena.AppearanceCell.Options.UseTextOptions = true;
            this.columnDokPrzypisaneCena.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnDokPrzypisaneCena.Caption = "Cena";
            this.columnDokPrzypisaneCena.DisplayFormat.FormatString = "f3";
            this.columnDokPrzypisaneCena.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnDokPrzypisaneCena.FieldName = "CenaNetto";
            this.columnDokPrzypisaneCena.Name = "columnDokPrzypisaneCena";
            this.columnDokPrzypisaneCena.OptionsColumn.AllowEdit = false;
            this.columnDokPrzypisaneCena.OptionsColumn.ReadOnly = true;
            this.columnDokPrzypisaneCena.Visible = true;
            this.columnDokPrzypisaneCena.VisibleIndex = 5;
            this.columnDokPrzypisaneCena.Width = 90;
            // 
            // columnDokPrzypisaneNazwaKontrahenta
            // 
            this.columnDokPrzypisaneNazwaKontrahenta.Caption = "Kontrahent";
            this.columnDokPrzypisaneNazwaKontrahenta.FieldName = "NazwaKontrahenta";
            this.columnDokPrzypisaneNazwaKontrahenta.Name = "columnDokPrzypisaneNazwaKontrahenta";
            this.columnDokPrzypisaneNazwaKontrahenta.OptionsColumn.AllowEdit = false;
            this.columnDokPrzypisaneNazwaKontrahenta.OptionsColumn.ReadOnly = true;
            this.columnDokPrzypisaneNazwaKontrahenta.Visible = true;
            this.columnDokPrzypisaneNazwaKontrahenta.VisibleIndex = 6;
            this.columnDokPrzypisaneNazwaKontrahenta.Width = 234;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // DocumentyWZPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "DocumentyWZPanel";
            this.Size = new System.Drawing.Size(860, 604);
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDokumenty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDokumenty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDokumentyPrzypisane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDokumentyPrzypisane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
