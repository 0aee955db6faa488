namespace CommonPanels
{
    using BaseClasses;

    partial class PanelDokumentowPZ
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControlLista;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDostepneDokumentyPZ;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnListaNumer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnListaData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnListaUwagi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnListaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnListaKontrahent;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditLista;
        private System.Windows.Forms.Panel panelPrzyciski;
        private CommonControls.TortazoButton buttonPZDodaj;
        private CommonControls.TortazoButton buttonPZUsun;
        private DevExpress.XtraEditors.GroupControl groupControlPZDostepneDokumenty;
        private DevExpress.XtraGrid.GridControl gridControlDokWezyOrg;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDokWezyOrg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUwagi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNetto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKontrahent;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnListaBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBrutto;
        private CommonControls.TortazoButton btnPreview;
        private CommonControls.TortazoButton btnPrint;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBlokadaZmian;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDokondzialnosciMag;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelDokumentowPZ));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlLista = new DevExpress.XtraGrid.GridControl();
            this.gridViewDostepneDokumentyPZ = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnListaNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnListaKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnListaData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnListaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnListaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnListaUwagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBlokadaZmian = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditLista = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelPrzyciski = new System.Windows.Forms.Panel();
            this.btnPrint = new CommonControls.TortazoButton();
            this.btnPreview = new CommonControls.TortazoButton();
            this.buttonPZDodaj = new CommonControls.TortazoButton();
            this.buttonPZUsun = new CommonControls.TortazoButton();
            this.groupControlPZDostepneDokumenty = new DevExpress.XtraEditors.GroupControl();
            this.gridControlDokWezyOrg = new DevExpress.XtraGrid.GridControl();
            this.gridViewDokWezyOrg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUwagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDokondzialnosciMag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridControlLista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridViewDostepneDokumentyPZ).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEditLista).BeginInit();
            this.panelPrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.groupControlPZDostepneDokumenty).BeginInit();
            this.groupControlPZDostepneDokumenty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridControlDokWezyOrg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridViewDokWezyOrg).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelPrzyciski, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupControlPZDostepneDokumenty, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(860, 604);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gridControlLista);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 335);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(854, 266);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = Captions.WydaniaZewnetrzneDokumentu;
            // 
            // gridControlLista
            // 
            this.gridControlLista.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLista.Location = new System.Drawing.Point(2, 20);
            this.gridControlLista.MainView = this.gridViewDostepneDokumentyPZ;
            this.gridControlLista.Name = "gridControlLista";
            this.gridControlLista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCheckEditLista });
            this.gridControlLista.Size = new System.Drawing.Size(850, 244);
            this.gridControlLista.TabIndex = 9;
            this.gridControlLista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewDostepneDokumentyPZ });
            // 
            // gridViewDostepneDokumentyPZ
            // 
            this.gridViewDostepneDokumentyPZ.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.gridColumnListaNumer,
                this.gridColumnListaKontrahent,
                this.gridColumnListaData,
                this.gridColumnListaNetto,
                this.gridColumnListaBrutto,
                this.gridColumnListaUwagi,
                this.gridColumnBlokadaZmian
            });
            this.gridViewDostepneDokumentyPZ.GridControl = this.gridControlLista;
            this.gridViewDostepneDokumentyPZ.Name = "gridViewDostepneDokumentyPZ";
            this.gridViewDostepneDokumentyPZ.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewDostepneDokumentyPZ.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewDostepneDokumentyPZ.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDostepneDokumentyPZ.OptionsCustomization.AllowGroup = false;
            this.gridViewDostepneDokumentyPZ.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewDostepneDokumentyPZ.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDostepneDokumentyPZ.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewDostepneDokumentyPZ.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewDostepneDokumentyPZ.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewDostepneDokumentyPZ.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewDostepneDokumentyPZ.OptionsFind.AllowFindPanel = false;
            this.gridViewDostepneDokumentyPZ.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDostepneDokumentyPZ.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDostepneDokumentyPZ.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDostepneDokumentyPZ.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewDostepneDokumentyPZ.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewDostepneDokumentyPZ.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewDostepneDokumentyPZ.OptionsView.ShowGroupPanel = false;
            this.gridViewDostepneDokumentyPZ.RowHeight = 25;
            // 
            // gridColumnListaNumer
            // 
            this.gridColumnListaNumer.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnListaNumer.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnListaNumer.Caption = "Numer";
            this.gridColumnListaNumer.FieldName = "NrDokumentu";
            this.gridColumnListaNumer.Name = "gridColumnListaNumer";
            this.gridColumnListaNumer.OptionsColumn.AllowEdit = false;
            this.gridColumnListaNumer.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnListaNumer.OptionsColumn.ReadOnly = true;
            this.gridColumnListaNumer.OptionsFilter.AllowFilter = false;
            this.gridColumnListaNumer.Visible = true;
            this.gridColumnListaNumer.VisibleIndex = 0;
            this.gridColumnListaNumer.Width = 80;
            // 
            // gridColumnListaKontrahent
            // 
            this.gridColumnListaKontrahent.Caption = "Kontrahent";
            this.gridColumnListaKontrahent.FieldName = "NazwaKontrahenta";
            this.gridColumnListaKontrahent.Name = "gridColumnListaKontrahent";
            this.gridColumnListaKontrahent.OptionsColumn.AllowEdit = false;
            this.gridColumnListaKontrahent.OptionsColumn.ReadOnly = true;
            this.gridColumnListaKontrahent.Visible = true;
            this.gridColumnListaKontrahent.VisibleIndex = 2;
            this.gridColumnListaKontrahent.Width = 250;
            // 
            // gridColumnListaData
            // 
            this.gridColumnListaData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnListaData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnListaData.Caption = "Data";
            this.gridColumnListaData.DisplayFormat.FormatString = "d";
            this.gridColumnListaData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnListaData.FieldName = "Data";
            this.gridColumnListaData.Name = "gridColumnListaData";
            this.gridColumnListaData.OptionsColumn.AllowEdit = false;
            this.gridColumnListaData.OptionsColumn.ReadOnly = true;
            this.gridColumnListaData.Visible = true;
            this.gridColumnListaData.VisibleIndex = 3;
            this.gridColumnListaData.Width = 90;
            // 
            // gridColumnListaNetto
            // 
            this.gridColumnListaNetto.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnListaNetto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnListaNetto.Caption = "Wartość netto";
            this.gridColumnListaNetto.DisplayFormat.FormatString = "n2";
            this.gridColumnListaNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnListaNetto.FieldName = "WartoscNetto";
            this.gridColumnListaNetto.Name = "gridColumnListaNetto";
            this.gridColumnListaNetto.OptionsColumn.AllowEdit = false;
            this.gridColumnListaNetto.OptionsColumn.ReadOnly = true;
            this.gridColumnListaNetto.Visible = true;
            this.gridColumnListaNetto.VisibleIndex = 4;
            this.gridColumnListaNetto.Width = 90;
            // 
            // gridColumnListaBrutto
            // 
            this.gridColumnListaBrutto.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnListaBrutto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnListaBrutto.Caption = "Wartość brutto";
            this.gridColumnListaBrutto.DisplayFormat.FormatString = "n2";
            this.gridColumnListaBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnListaBrutto.FieldName = "WartoscBrutto";
            this.gridColumnListaBrutto.Name = "gridColumnListaBrutto";
            this.gridColumnListaBrutto.OptionsColumn.AllowEdit = false;
            this.gridColumnListaBrutto.OptionsColumn.ReadOnly = true;
            this.gridColumnListaBrutto.Visible = true;
            this.gridColumnListaBrutto.VisibleIndex = 5;
            this.gridColumnListaBrutto.Width = 90;
            // 
            // gridColumnListaUwagi
            // 
            this.gridColumnListaUwagi.Caption = "Uwagi";
            this.gridColumnListaUwagi.FieldName = "Opis";
            this.gridColumnListaUwagi.Name = "gridColumnListaUwagi";
            this.gridColumnListaUwagi.OptionsColumn.AllowEdit = false;
            this.gridColumnListaUwagi.OptionsColumn.ReadOnly = true;
            this.gridColumnListaUwagi.Visible = true;
            this.gridColumnListaUwagi.VisibleIndex = 6;
            this.gridColumnListaUwagi.Width = 234;
            // 
            // gridColumnBlokadaZmian
            // 
            this.gridColumnBlokadaZmian.Caption = "Blokada";
            this.gridColumnBlokadaZmian.FieldName = "Flagi";
            this.gridColumnBlokadaZmian.Name = "gridColumnBlokadaZmian";
            this.gridColumnBlokadaZmian.OptionsColumn.AllowEdit = false;
            this.gridColumnBlokadaZmian.OptionsColumn.ReadOnly = true;
            this.gridColumnBlokadaZmian.Visible = true;
            this.gridColumnBlokadaZmian.VisibleIndex = 1;
            // 
            // repositoryItemCheckEditLista
            // 
            this.repositoryItemCheckEditLista.AutoHeight = false;
            this.repositoryItemCheckEditLista.Caption = "Check";
            this.repositoryItemCheckEditLista.Name = "repositoryItemCheckEditLista";
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.btnPrint);
            this.panelPrzyciski.Controls.Add(this.btnPreview);
            this.panelPrzyciski.Controls.Add(this.buttonPZDodaj);
            this.panelPrzyciski.Controls.Add(this.buttonPZUsun);
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrzyciski.Location = new System.Drawing.Point(3, 275);
            this.panelPrzyciski.Name = "panelPrzyciski";
            this.panelPrzyciski.Size = new System.Drawing.Size(854, 54);
            this.panelPrzyciski.TabIndex = 7;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            this.btnPrint.Location = new System.Drawing.Point(316, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(130, 25);
            this.btnPrint.TabIndex = 38;
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.Click += new System.EventHandler(this.ButtonPZPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = (System.Drawing.Image)resources.GetObject("btnPreview.Image");
            this.btnPreview.Location = new System.Drawing.Point(183, 0);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(130, 25);
            this.btnPreview.TabIndex = 37;
            this.btnPreview.Text = "Podgląd";
            this.btnPreview.Click += new System.EventHandler(this.ButtonPZPreview_Click);
            // 
            // buttonPZDodaj
            // 
            this.buttonPZDodaj.Image = (System.Drawing.Image)resources.GetObject("buttonPZDodaj.Image");
            this.buttonPZDodaj.Location = new System.Drawing.Point(0, 0);
            this.buttonPZDodaj.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.buttonPZDodaj.Name = "buttonPZDodaj";
            this.buttonPZDodaj.Size = new System.Drawing.Size(180, 25);
            this.buttonPZDodaj.TabIndex = 5;
            this.buttonPZDodaj.Text = "Dodaj";
            this.buttonPZDodaj.Click += new System.EventHandler(this.ButtonPZDodaj_Click);
            // 
            // buttonPZUsun
            // 
            this.buttonPZUsun.Image = (System.Drawing.Image)resources.GetObject("buttonPZUsun.Image");
            this.buttonPZUsun.Location = new System.Drawing.Point(0, 28);
            this.buttonPZUsun.Name = "buttonPZUsun";
            this.buttonPZUsun.Size = new System.Drawing.Size(180, 25);
            this.buttonPZUsun.TabIndex = 6;
            this.buttonPZUsun.Text = "Usuń";
            this.buttonPZUsun.Click += new System.EventHandler(this.ButtonPzUsun_Click);
            // 
            // groupControlPZDostepneDokumenty
            // 
            this.groupControlPZDostepneDokumenty.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControlPZDostepneDokumenty.AppearanceCaption.Options.UseFont = true;
            this.groupControlPZDostepneDokumenty.Controls.Add(this.gridControlDokWezyOrg);
            this.groupControlPZDostepneDokumenty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlPZDostepneDokumenty.Location = new System.Drawing.Point(3, 3);
            this.groupControlPZDostepneDokumenty.Name = "groupControlPZDostepneDokumenty";
            this.groupControlPZDostepneDokumenty.Size = new System.Drawing.Size(854, 266);
            this.groupControlPZDostepneDokumenty.TabIndex = 2;
            this.groupControlPZDostepneDokumenty.Text = "Dokumenty PZ";
            // 
            // gridControlDokWezyOrg
            // 
            this.gridControlDokWezyOrg.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlDokWezyOrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDokWezyOrg.Location = new System.Drawing.Point(2, 20);
            this.gridControlDokWezyOrg.MainView = this.gridViewDokWezyOrg;
            this.gridControlDokWezyOrg.Name = "gridControlDokWezyOrg";
            this.gridControlDokWezyOrg.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCheckEdit1 });
            this.gridControlDokWezyOrg.Size = new System.Drawing.Size(850, 244);
            this.gridControlDokWezyOrg.TabIndex = 8;
            this.gridControlDokWezyOrg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewDokWezyOrg });
            // 
            // gridViewDokWezyOrg
            // 
            this.gridViewDokWezyOrg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
            {
                this.gridColumnNumer,
                this.gridColumnKontrahent,
                this.gridColumnData,
                this.gridColumnNetto,
                this.gridColumnBrutto,
                this.gridColumnUwagi,
                this.gridColumnDokondzialnosciMag
            });
            this.gridViewDokWezyOrg.GridControl = this.gridControlDokWezyOrg;
            this.gridViewDokWezyOrg.Name = "gridViewDokWezyOrg";
            this.gridViewDokWezyOrg.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewDokWezyOrg.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewDokWezyOrg.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDokWezyOrg.OptionsCustomization.AllowFilter = false;
            this.gridViewDokWezyOrg.OptionsCustomization.AllowGroup = false;
            this.gridViewDokWezyOrg.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewDokWezyOrg.OptionsCustomization.AllowSort = false;
            this.gridViewDokWezyOrg.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDokWezyOrg.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewDokWezyOrg.OptionsFilter.AllowFilterEditor = false;
            this.gridViewDokWezyOrg.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewDokWezyOrg.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewDokWezyOrg.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewDokWezyOrg.OptionsFind.AllowFindPanel = false;
            this.gridViewDokWezyOrg.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDokWezyOrg.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDokWezyOrg.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDokWezyOrg.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewDokWezyOrg.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewDokWezyOrg.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewDokWezyOrg.OptionsView.ShowGroupPanel = false;
            this.gridViewDokWezyOrg.RowHeight = 25;
            this.gridViewDokWezyOrg.DoubleClick += new System.EventHandler(this.GridViewDostepneDokumentyPZ_DoubleClick);
            // 
            // gridColumnNumer
            // 
            this.gridColumnNumer.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNumer.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNumer.Caption = "Numer";
            this.gridColumnNumer.FieldName = "NrDokumentu";
            this.gridColumnNumer.Name = "gridColumnNumer";
            this.gridColumnNumer.OptionsColumn.AllowEdit = false;
            this.gridColumnNumer.OptionsColumn.ReadOnly = true;
            this.gridColumnNumer.Visible = true;
            this.gridColumnNumer.VisibleIndex = 0;
            this.gridColumnNumer.Width = 80;
            // 
            // gridColumnKontrahent
            // 
            this.gridColumnKontrahent.Caption = "Kontrahent";
            this.gridColumnKontrahent.FieldName = "NazwaKontrahenta";
            this.gridColumnKontrahent.Name = "gridColumnKontrahent";
            this.gridColumnKontrahent.OptionsColumn.AllowEdit = false;
            this.gridColumnKontrahent.OptionsColumn.ReadOnly = true;
            this.gridColumnKontrahent.Visible = true;
            this.gridColumnKontrahent.VisibleIndex = 2;
            this.gridColumnKontrahent.Width = 250;
            // 
            // gridColumnData
            // 
            this.gridColumnData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnData.Caption = "Data";
            this.gridColumnData.DisplayFormat.FormatString = "d";
            this.gridColumnData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnData.FieldName = "Data";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.OptionsColumn.ReadOnly = true;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 3;
            this.gridColumnData.Width = 90;
            // 
            // gridColumnNetto
            // 
            this.gridColumnNetto.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNetto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnNetto.Caption = "Wartość netto";
            this.gridColumnNetto.DisplayFormat.FormatString = "n2";
            this.gridColumnNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnNetto.FieldName = "WartoscNetto";
            this.gridColumnNetto.Name = "gridColumnNetto";
            this.gridColumnNetto.OptionsColumn.AllowEdit = false;
            this.gridColumnNetto.OptionsColumn.ReadOnly = true;
            this.gridColumnNetto.Visible = true;
            this.gridColumnNetto.VisibleIndex = 4;
            this.gridColumnNetto.Width = 90;
            // 
            // gridColumnBrutto
            // 
            this.gridColumnBrutto.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnBrutto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnBrutto.Caption = "Wartość brutto";
            this.gridColumnBrutto.DisplayFormat.FormatString = "n2";
            this.gridColumnBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnBrutto.FieldName = "WartoscBrutto";
            this.gridColumnBrutto.Name = "gridColumnBrutto";
            this.gridColumnBrutto.OptionsColumn.AllowEdit = false;
            this.gridColumnBrutto.OptionsColumn.ReadOnly = true;
            this.gridColumnBrutto.Visible = true;
            this.gridColumnBrutto.VisibleIndex = 5;
            this.gridColumnBrutto.Width = 90;
            // 
            // gridColumnUwagi
            // 
            this.gridColumnUwagi.Caption = "Uwagi";
            this.gridColumnUwagi.FieldName = "Opis";
            this.gridColumnUwagi.Name = "gridColumnUwagi";
            this.gridColumnUwagi.OptionsColumn.AllowEdit = false;
            this.gridColumnUwagi.OptionsColumn.ReadOnly = true;
            this.gridColumnUwagi.Visible = true;
            this.gridColumnUwagi.VisibleIndex = 6;
            this.gridColumnUwagi.Width = 234;
            // 
            // gridColumnDokondzialnosciMag
            // 
            this.gridColumnDokondzialnosciMag.Caption = "Blokada";
            this.gridColumnDokondzialnosciMag.FieldName = "Flagi";
            this.gridColumnDokondzialnosciMag.Name = "gridColumnDokondzialnosciMag";
            this.gridColumnDokondzialnosciMag.OptionsColumn.AllowEdit = false;
            this.gridColumnDokondzialnosciMag.OptionsColumn.ReadOnly = true;
            this.gridColumnDokondzialnosciMag.Visible = true;
            this.gridColumnDokondzialnosciMag.VisibleIndex = 1;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // PanelDokumentowPZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PanelDokumentowPZ";
            this.Size = new System.Drawing.Size(860, 604);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridControlLista).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridViewDostepneDokumentyPZ).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEditLista).EndInit();
            this.panelPrzyciski.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.groupControlPZDostepneDokumenty).EndInit();
            this.groupControlPZDostepneDokumenty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridControlDokWezyOrg).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridViewDokWezyOrg).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
