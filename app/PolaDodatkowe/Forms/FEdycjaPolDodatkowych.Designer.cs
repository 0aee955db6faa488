namespace PolaDodatkowe.Forms
{
    partial class FEdycjaPolDodatkowych
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Components Declaration

        private CommonControls.TortazoButton btnZapisz;
        private CommonControls.TortazoHeader tortazoHeader;
        private System.Windows.Forms.Timer timerLoadData;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarCheckItem bciPodgladPola;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.Utils.ImageCollection images;
        private System.Windows.Forms.Panel panelContent;
        private DevExpress.XtraBars.BarButtonItem bbiMoveUp;
        private DevExpress.XtraBars.BarButtonItem bbiSaveFile;
        private DevExpress.XtraBars.BarButtonItem bbiOpenFile;
        private DevExpress.XtraBars.BarButtonItem bbiClose;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraBars.BarCheckItem bbiMoveDown;
        private DevExpress.XtraEditors.LabelControl lbInfo;
        private System.Windows.Forms.Panel panelCenter;
        private DevExpress.XtraBars.BarCheckItem bciPodgladZakladki;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private CommonControls.TortazoButton btnAnuluj;
        private DevExpress.XtraBars.BarSubItem bbiDodaj;
        private DevExpress.XtraBars.BarButtonItem bbiFieldEditControl;
        private DevExpress.XtraBars.BarButtonItem bbiUsun;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.BarButtonItem bbiFieldTabPage;
        private DevExpress.XtraBars.BarButtonItem bbiFieldPricingPanel;
        private DevExpress.XtraBars.BarButtonItem bbiFieldTable;
        private DevExpress.XtraBars.BarButtonItem bbiFieldTableColumn;
        private DevExpress.XtraBars.BarButtonItem bbiFieldSeparator;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEdycjaPolDodatkowych));
            this.btnZapisz = new CommonControls.TortazoButton();
            this.tortazoHeader = new CommonControls.TortazoHeader();
            this.images = new DevExpress.Utils.ImageCollection(this.components);
            this.timerLoadData = new System.Windows.Forms.Timer(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bbiEdytorZasobow = new DevExpress.XtraBars.BarButtonItem();
            this.bciPodgladPola = new DevExpress.XtraBars.BarCheckItem();
            this.bciPodgladZakladki = new DevExpress.XtraBars.BarCheckItem();
            this.bbiDodaj = new DevExpress.XtraBars.BarSubItem();
            this.bbiFieldEditControl = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFieldTabPage = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFieldTable = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFieldTableColumn = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFieldPricingPanel = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFieldSeparator = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUsun = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMoveUp = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.bbiOpenFile = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbiClose = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMoveDown = new DevExpress.XtraBars.BarCheckItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.panelContent = new System.Windows.Forms.Panel();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colControlType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDataType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colResource = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colProperties = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ritNullProperties = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tcPreview = new DevExpress.XtraTab.XtraTabControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAnuluj = new CommonControls.TortazoButton();
            this.lbInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.images)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.panelContent.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ritNullProperties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcPreview)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnZapisz
            // 
            this.btnZapisz.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnZapisz.Location = new System.Drawing.Point(1018, 13);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 25);
            this.btnZapisz.TabIndex = 7;
            this.btnZapisz.Text = "OK";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // tortazoHeader
            // 
            this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tortazoHeader.Name = "tortazoHeader";
            this.tortazoHeader.Size = new System.Drawing.Size(1184, 84);
            this.tortazoHeader.TabIndex = 23;
            this.tortazoHeader.Text = "Pola dodatkowe";
            // 
            // images
            // 
            this.images.ImageSize = new System.Drawing.Size(32, 32);
            this.images.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "close_32x32.png");
            this.images.Images.SetKeyName(1, "refresh2_32x32.png");
            this.images.Images.SetKeyName(2, "masterfilter_32x32.png");
            this.images.Images.SetKeyName(3, "find_32x32.png");
            this.images.Images.SetKeyName(4, "show_32x32.png");
            this.images.Images.SetKeyName(5, "rowindex_32x32.png");
            this.images.Images.SetKeyName(6, "tableofcontent_32x32.png");
            this.images.Images.SetKeyName(7, "documentmap_32x32.png");
            this.images.Images.SetKeyName(8, "up_32x32.png");
            this.images.Images.SetKeyName(9, "save_32x32.png");
            this.images.Images.SetKeyName(10, "properties_32x32.png");
            this.images.Images.SetKeyName(11, "moveup_32x32.png");
            this.images.Images.SetKeyName(12, "movedown_32x32.png");
            this.images.Images.SetKeyName(13, "horizontalgridlinesmajor_32x32.png");
            this.images.Images.SetKeyName(14, "add_32x32.png");
            this.images.Images.SetKeyName(15, "delete_32x32.png");
            this.images.InsertImage(global::PolaDodatkowe.Properties.Resources.combobox_32x32, "combobox_32x32", typeof(global::PolaDodatkowe.Properties.Resources), 16);
            this.images.Images.SetKeyName(16, "combobox_32x32");
            this.images.Images.SetKeyName(17, "open_16x16.png");
            this.images.InsertImage(global::PolaDodatkowe.Properties.Resources.open_16x16, "open_16x16", typeof(global::PolaDodatkowe.Properties.Resources), 18);
            this.images.Images.SetKeyName(18, "open_16x16");
            // 
            // timerLoadData
            // 
            this.timerLoadData.Interval = 500;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(237)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 42);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1184, 3);
            this.panel3.TabIndex = 49;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.images;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bciPodgladPola,
            this.bbiMoveUp,
            this.bbiSaveFile,
            this.bbiOpenFile,
            this.bbiClose,
            this.bbiMoveDown,
            this.bciPodgladZakladki,
            this.barSubItem1,
            this.bbiUsun,
            this.bbiFieldEditControl,
            this.bbiDodaj,
            this.barEditItem1,
            this.bbiFieldTabPage,
            this.bbiFieldPricingPanel,
            this.bbiFieldTable,
            this.bbiFieldTableColumn,
            this.bbiFieldSeparator,
            this.barButtonItem1,
            this.bbiEdytorZasobow});
            this.barManager1.MaxItemId = 42;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2});
            // 
            // bar2
            // 
            this.bar2.BarItemHorzIndent = 5;
            this.bar2.BarItemVertIndent = 2;
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(553, 180);
            this.bar2.FloatSize = new System.Drawing.Size(106, 39);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiEdytorZasobow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciPodgladPola, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bciPodgladZakladki, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDodaj),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiUsun),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiMoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MinHeight = 40;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Opcje";
            // 
            // bbiEdytorZasobow
            // 
            this.bbiEdytorZasobow.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bbiEdytorZasobow.Caption = "Edytor zasobów";
            this.bbiEdytorZasobow.Id = 41;
            this.bbiEdytorZasobow.ImageOptions.ImageIndex = 16;
            this.bbiEdytorZasobow.Name = "bbiEdytorZasobow";
            this.bbiEdytorZasobow.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiEdytorZasobow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEdytorZasobow_ItemClick);
            // 
            // bciPodgladPola
            // 
            this.bciPodgladPola.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bciPodgladPola.Caption = "Podgląd formularza";
            this.bciPodgladPola.Id = 19;
            this.bciPodgladPola.ImageOptions.ImageIndex = 13;
            this.bciPodgladPola.Name = "bciPodgladPola";
            this.bciPodgladPola.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bciPodgladZakladki
            // 
            this.bciPodgladZakladki.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bciPodgladZakladki.Caption = "Pełna struktura";
            this.bciPodgladZakladki.Id = 28;
            this.bciPodgladZakladki.ImageOptions.ImageIndex = 7;
            this.bciPodgladZakladki.Name = "bciPodgladZakladki";
            this.bciPodgladZakladki.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bciPodgladZakladki.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciPodgladZakladki_CheckedChanged);
            // 
            // bbiDodaj
            // 
            this.bbiDodaj.Caption = "Dodaj";
            this.bbiDodaj.Id = 32;
            this.bbiDodaj.ImageOptions.Image = global::PolaDodatkowe.Properties.Resources.ItemAdd;
            this.bbiDodaj.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFieldEditControl),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFieldTabPage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFieldTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFieldTableColumn),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFieldPricingPanel),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFieldSeparator, true)});
            this.bbiDodaj.Name = "bbiDodaj";
            this.bbiDodaj.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiDodaj.Popup += new System.EventHandler(this.bbiDodaj_Popup);
            // 
            // bbiFieldEditControl
            // 
            this.bbiFieldEditControl.Caption = "Pole typowane";
            this.bbiFieldEditControl.Id = 31;
            this.bbiFieldEditControl.Name = "bbiFieldEditControl";
            this.bbiFieldEditControl.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiFieldEditControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFieldEditControl_ItemClick);
            // 
            // bbiFieldTabPage
            // 
            this.bbiFieldTabPage.Caption = "Zakładkę";
            this.bbiFieldTabPage.Id = 34;
            this.bbiFieldTabPage.Name = "bbiFieldTabPage";
            this.bbiFieldTabPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFieldTabPage_ItemClick);
            // 
            // bbiFieldTable
            // 
            this.bbiFieldTable.Caption = "Tabelę";
            this.bbiFieldTable.Id = 36;
            this.bbiFieldTable.Name = "bbiFieldTable";
            this.bbiFieldTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFieldTable_ItemClick);
            // 
            // bbiFieldTableColumn
            // 
            this.bbiFieldTableColumn.Caption = "Kolumnę tabeli";
            this.bbiFieldTableColumn.Id = 37;
            this.bbiFieldTableColumn.Name = "bbiFieldTableColumn";
            this.bbiFieldTableColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFieldTableColumn_ItemClick);
            // 
            // bbiFieldPricingPanel
            // 
            this.bbiFieldPricingPanel.Caption = "Panel wyceny";
            this.bbiFieldPricingPanel.Id = 35;
            this.bbiFieldPricingPanel.Name = "bbiFieldPricingPanel";
            this.bbiFieldPricingPanel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFieldPricingPanel_ItemClick);
            // 
            // bbiFieldSeparator
            // 
            this.bbiFieldSeparator.Caption = "Separator";
            this.bbiFieldSeparator.Id = 38;
            this.bbiFieldSeparator.Name = "bbiFieldSeparator";
            this.bbiFieldSeparator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFieldSeparator_ItemClick);
            // 
            // bbiUsun
            // 
            this.bbiUsun.Caption = "Usuń";
            this.bbiUsun.Id = 30;
            this.bbiUsun.ImageOptions.Image = global::PolaDodatkowe.Properties.Resources.ItemDelete;
            this.bbiUsun.Name = "bbiUsun";
            this.bbiUsun.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiUsun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUsun_ItemClick);
            // 
            // bbiMoveUp
            // 
            this.bbiMoveUp.Caption = "Przesuń wyżej";
            this.bbiMoveUp.Id = 20;
            this.bbiMoveUp.ImageOptions.ImageIndex = 11;
            this.bbiMoveUp.Name = "bbiMoveUp";
            this.bbiMoveUp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiMoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMoveUp_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "Opcje";
            this.barSubItem1.Id = 29;
            this.barSubItem1.ImageOptions.ImageIndex = 10;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiOpenFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSaveFile)});
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // bbiOpenFile
            // 
            this.bbiOpenFile.Caption = "Wczytaj z pliku";
            this.bbiOpenFile.Id = 22;
            this.bbiOpenFile.ImageOptions.ImageIndex = 8;
            this.bbiOpenFile.Name = "bbiOpenFile";
            this.bbiOpenFile.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiOpenFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiOpenFile_ItemClick);
            // 
            // bbiSaveFile
            // 
            this.bbiSaveFile.Caption = "Zapisz do pliku";
            this.bbiSaveFile.Id = 21;
            this.bbiSaveFile.ImageOptions.ImageIndex = 9;
            this.bbiSaveFile.Name = "bbiSaveFile";
            this.bbiSaveFile.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiSaveFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveFile_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Przesuń niżej";
            this.barButtonItem1.Id = 39;
            this.barButtonItem1.ImageOptions.ImageIndex = 12;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMoveDown_ItemClick);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.AppearancesBar.BarAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.barAndDockingController1.AppearancesBar.BarAppearance.Hovered.Options.UseBackColor = true;
            this.barAndDockingController1.AppearancesBar.BarAppearance.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(237)))));
            this.barAndDockingController1.AppearancesBar.BarAppearance.Pressed.Options.UseBackColor = true;
            this.barAndDockingController1.LookAndFeel.SkinName = "Office 2013";
            this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1184, 42);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 51);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1184, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 42);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 9);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1184, 42);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 9);
            // 
            // bbiClose
            // 
            this.bbiClose.Caption = "Zapisz i zamknij";
            this.bbiClose.Id = 23;
            this.bbiClose.ImageOptions.ImageIndex = 0;
            this.bbiClose.Name = "bbiClose";
            this.bbiClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClose_ItemClick);
            // 
            // bbiMoveDown
            // 
            this.bbiMoveDown.Caption = "Przesuń niżej";
            this.bbiMoveDown.Id = 25;
            this.bbiMoveDown.ImageOptions.ImageIndex = 12;
            this.bbiMoveDown.Name = "bbiMoveDown";
            this.bbiMoveDown.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemComboBox2;
            this.barEditItem1.Id = 33;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "25",
            "30",
            "40",
            "50"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.panel3);
            this.panelContent.Controls.Add(this.barDockControlLeft);
            this.panelContent.Controls.Add(this.barDockControlRight);
            this.panelContent.Controls.Add(this.barDockControlBottom);
            this.panelContent.Controls.Add(this.barDockControlTop);
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelContent.Location = new System.Drawing.Point(0, 84);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(1184, 51);
            this.panelContent.TabIndex = 54;
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.splitContainerControl1);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 160);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(1184, 451);
            this.panelCenter.TabIndex = 57;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel1;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Padding = new System.Windows.Forms.Padding(6, 6, 3, 3);
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.treeList1);
            this.splitContainerControl1.Panel1.MinSize = 200;
            this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl1.Panel2.MinSize = 300;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1184, 451);
            this.splitContainerControl1.SplitterPosition = 656;
            this.splitContainerControl1.TabIndex = 8;
            this.splitContainerControl1.Text = "splitContainer";
            this.splitContainerControl1.SplitGroupPanelCollapsed += new DevExpress.XtraEditors.SplitGroupPanelCollapsedEventHandler(this.splitContainerControl1_SplitGroupPanelCollapsed);
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colDescription,
            this.colControlType,
            this.colDataType,
            this.colResource,
            this.colProperties});
            this.treeList1.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.Click;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ritNullProperties});
            this.treeList1.RowHeight = 25;
            this.treeList1.Size = new System.Drawing.Size(656, 438);
            this.treeList1.TabIndex = 11;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colDescription.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDescription.Caption = "Nazwa";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowSort = false;
            this.colDescription.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            this.colDescription.Width = 178;
            // 
            // colControlType
            // 
            this.colControlType.Caption = "Rodzaj kontrolki";
            this.colControlType.FieldName = "ControlTypeDescription";
            this.colControlType.Name = "colControlType";
            this.colControlType.OptionsColumn.AllowEdit = false;
            this.colControlType.OptionsColumn.AllowSort = false;
            this.colControlType.OptionsColumn.ReadOnly = true;
            this.colControlType.Visible = true;
            this.colControlType.VisibleIndex = 1;
            this.colControlType.Width = 86;
            // 
            // colDataType
            // 
            this.colDataType.AppearanceCell.Options.UseTextOptions = true;
            this.colDataType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDataType.Caption = "Typ danych";
            this.colDataType.FieldName = "DataType";
            this.colDataType.Name = "colDataType";
            this.colDataType.OptionsColumn.AllowSort = false;
            this.colDataType.Visible = true;
            this.colDataType.VisibleIndex = 2;
            this.colDataType.Width = 82;
            // 
            // colResource
            // 
            this.colResource.Caption = "Zasób";
            this.colResource.FieldName = "ResourceDefinitionGuid";
            this.colResource.Name = "colResource";
            this.colResource.OptionsColumn.AllowSort = false;
            this.colResource.Visible = true;
            this.colResource.VisibleIndex = 3;
            this.colResource.Width = 87;
            // 
            // colProperties
            // 
            this.colProperties.AppearanceCell.Options.UseTextOptions = true;
            this.colProperties.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProperties.Caption = "Właściwości";
            this.colProperties.FieldName = "Properties";
            this.colProperties.Name = "colProperties";
            this.colProperties.OptionsColumn.FixedWidth = true;
            this.colProperties.Visible = true;
            this.colProperties.VisibleIndex = 4;
            // 
            // ritNullProperties
            // 
            this.ritNullProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ritNullProperties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Localizable;
            this.ritNullProperties.Name = "ritNullProperties";
            this.ritNullProperties.UseReadOnlyAppearance = false;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(570, 0);
            this.xtraScrollableControl1.Controls.Add(this.tcPreview);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(514, 442);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // tcPreview
            // 
            this.tcPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcPreview.Location = new System.Drawing.Point(0, 0);
            this.tcPreview.MinimumSize = new System.Drawing.Size(570, 0);
            this.tcPreview.Name = "tcPreview";
            this.tcPreview.Size = new System.Drawing.Size(570, 425);
            this.tcPreview.TabIndex = 2;
            this.tcPreview.Tag = "Preview";
            this.tcPreview.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tcPreview_SelectedPageChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.panel2.Controls.Add(this.btnAnuluj);
            this.panel2.Controls.Add(this.btnZapisz);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 611);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1184, 50);
            this.panel2.TabIndex = 58;
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Location = new System.Drawing.Point(1099, 13);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
            this.btnAnuluj.TabIndex = 40;
            this.btnAnuluj.Text = "Anuluj";
            // 
            // lbInfo
            // 
            this.lbInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.lbInfo.Appearance.Options.UseBackColor = true;
            this.lbInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbInfo.Location = new System.Drawing.Point(0, 135);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
            this.lbInfo.Size = new System.Drawing.Size(1184, 25);
            this.lbInfo.TabIndex = 8;
            this.lbInfo.Text = "lbInfo";
            this.lbInfo.Visible = false;
            // 
            // FEdycjaPolDodatkowych
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.tortazoHeader);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1100, 700);
            this.Name = "FEdycjaPolDodatkowych";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pola dodatkowe";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FZestawienieBase_FormClosing);
            this.Load += new System.EventHandler(this.FZestawienieBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.images)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ritNullProperties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcPreview)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Controls

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescription;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colControlType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDataType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colResource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProperties;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ritNullProperties;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraTab.XtraTabControl tcPreview;
        private DevExpress.XtraBars.BarButtonItem bbiEdytorZasobow;
        #endregion
    }
}
