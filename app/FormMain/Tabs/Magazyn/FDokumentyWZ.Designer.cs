namespace FormMain.Tabs.Magazyn
{
    partial class FDokumentyWZ
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDokumentyWZ));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.leftFp = new CommonControls.FinePanel();
            this.linkExportToPdf = new CommonControls.TortazoLinkLabelIcon();
            this.m_ImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.linkPrintLabelDocWZ = new CommonControls.TortazoLinkLabelIcon();
            this.linkPrintDocWZ = new CommonControls.TortazoLinkLabelIcon();
            this.linkCopyDocWZ = new CommonControls.TortazoLinkLabelIcon();
            this.linkInvoiceFK = new CommonControls.TortazoLinkLabelIcon();
            this.linkInvoiceFB = new CommonControls.TortazoLinkLabelIcon();
            this.linkInvoiceFS = new CommonControls.TortazoLinkLabelIcon();
            this.linkDelDocWZ = new CommonControls.TortazoLinkLabelIcon();
            this.linkEditDocWZ = new CommonControls.TortazoLinkLabelIcon();
            this.linkCreateDocWZ = new CommonControls.TortazoLinkLabelIcon();
            this.grdDocuments = new CommonControls.TortazoNavigableDataGridControl();
            this.fdSlideBarWitdh = new System.Windows.Forms.Splitter();
            this.grdPosition = new CommonControls.TortazoNavigableDataGridControl();
            this.fpPanelDown = new CommonControls.FinePanel();
            this.fpFilter = new CommonControls.FinePanel();
            this.fltUser = new CommonControls.BorderedFilter();
            this.chbOthers = new System.Windows.Forms.CheckBox();
            this.chbMy = new System.Windows.Forms.CheckBox();
            this.fltDate = new CommonControls.DateBorderedFilter();
            this.fltCustomer = new CommonControls.BorderedFilter();
            this.txtCustomer = new DevExpress.XtraEditors.ButtonEdit();
            this.linkScheduler = new CommonControls.TortazoLinkLabelIcon();
            this.leftFp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPosition)).BeginInit();
            this.fpPanelDown.SuspendLayout();
            this.fpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fltUser)).BeginInit();
            this.fltUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fltDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fltCustomer)).BeginInit();
            this.fltCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // leftFp
            // 
            this.leftFp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.leftFp.BorderMargin = 8;
            this.leftFp.ButtonVisible = false;
            this.leftFp.Controls.Add(this.linkExportToPdf);
            this.leftFp.Controls.Add(this.linkPrintLabelDocWZ);
            this.leftFp.Controls.Add(this.linkPrintDocWZ);
            this.leftFp.Controls.Add(this.linkCopyDocWZ);
            this.leftFp.Controls.Add(this.linkInvoiceFK);
            this.leftFp.Controls.Add(this.linkInvoiceFB);
            this.leftFp.Controls.Add(this.linkInvoiceFS);
            this.leftFp.Controls.Add(this.linkScheduler);
            this.leftFp.Controls.Add(this.linkDelDocWZ);
            this.leftFp.Controls.Add(this.linkEditDocWZ);
            this.leftFp.Controls.Add(this.linkCreateDocWZ);
            this.leftFp.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftFp.HeaderText = "";
            this.leftFp.HeaderVisible = false;
            this.leftFp.Location = new System.Drawing.Point(0, 0);
            this.leftFp.Name = "leftFp";
            this.leftFp.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.leftFp.PanelType = CommonControls.EFinePanelType.BorderAndHeader_Style2;
            this.leftFp.Size = new System.Drawing.Size(200, 480);
            this.leftFp.TabIndex = 0;
            // 
            // linkExportToPdf
            // 
            this.linkExportToPdf.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkExportToPdf.IconMargin = 0;
            this.linkExportToPdf.ImageCollection = this.m_ImageCollection;
            this.linkExportToPdf.ImageIndex = 6;
            this.linkExportToPdf.ImageList = null;
            this.linkExportToPdf.LinkMargin = 6;
            this.linkExportToPdf.LinkText = "Harmonogram...";
            this.linkExportToPdf.Location = new System.Drawing.Point(8, 280);
            this.linkExportToPdf.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.linkExportToPdf.Name = "linkExportToPdf";
            this.linkExportToPdf.Size = new System.Drawing.Size(192, 23);
            this.linkExportToPdf.TabIndex = 28;
            this.linkExportToPdf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkExportToPdf_LinkClicked);
            // 
            // m_ImageCollection
            // 
            this.m_ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("m_ImageCollection.ImageStream")));
            this.m_ImageCollection.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 0);
            this.m_ImageCollection.Images.SetKeyName(0, "add_16x16.png");
            this.m_ImageCollection.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 1);
            this.m_ImageCollection.Images.SetKeyName(1, "edit_16x16.png");
            this.m_ImageCollection.InsertGalleryImage("delete_16x16.png", "images/edit/delete_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/delete_16x16.png"), 2);
            this.m_ImageCollection.Images.SetKeyName(2, "delete_16x16.png");
            this.m_ImageCollection.InsertGalleryImage("printer_16x16.png", "images/print/printer_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/printer_16x16.png"), 3);
            this.m_ImageCollection.Images.SetKeyName(3, "printer_16x16.png");
            this.m_ImageCollection.InsertGalleryImage("allarrows1.png", "images/arrows/allarrows1.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/allarrows1.png"), 4);
            this.m_ImageCollection.Images.SetKeyName(4, "allarrows1.png");
            this.m_ImageCollection.InsertGalleryImage("pdf_16x16.png", "images/export/pdf_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/export/pdf_16x16.png"), 5);
            this.m_ImageCollection.Images.SetKeyName(5, "pdf_16x16.png");
            this.m_ImageCollection.InsertGalleryImage("configuration.png", "images/setup/configuration.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/setup/configuration.png"), 6);
            this.m_ImageCollection.Images.SetKeyName(6, "configuration.png");
            this.m_ImageCollection.InsertGalleryImage("sxw_16x16.png", "images/export/sxw_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/export/sxw_16x16.png"), 7);
            this.m_ImageCollection.Images.SetKeyName(7, "sxw_16x16.png");
            this.m_ImageCollection.Images.SetKeyName(8, "schemat-graph-131.pn");
            // 
            // linkPrintLabelDocWZ
            // 
            this.linkPrintLabelDocWZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPrintLabelDocWZ.IconMargin = 0;
            this.linkPrintLabelDocWZ.ImageCollection = this.m_ImageCollection;
            this.linkPrintLabelDocWZ.ImageIndex = 7;
            this.linkPrintLabelDocWZ.ImageList = null;
            this.linkPrintLabelDocWZ.LinkMargin = 6;
            this.linkPrintLabelDocWZ.LinkText = "Zapisz do edycji...";
            this.linkPrintLabelDocWZ.Location = new System.Drawing.Point(8, 250);
            this.linkPrintLabelDocWZ.Name = "linkPrintLabelDocWZ";
            this.linkPrintLabelDocWZ.Size = new System.Drawing.Size(192, 30);
            this.linkPrintLabelDocWZ.TabIndex = 40;
            this.linkPrintLabelDocWZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DrukujCDokumentWydaniaZewnetrznego);
            // 
            // linkPrintDocWZ
            // 
            this.linkPrintDocWZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPrintDocWZ.IconMargin = 0;
            this.linkPrintDocWZ.ImageCollection = this.m_ImageCollection;
            this.linkPrintDocWZ.ImageIndex = 3;
            this.linkPrintDocWZ.ImageList = null;
            this.linkPrintDocWZ.LinkMargin = 6;
            this.linkPrintDocWZ.LinkText = "Drukuj dokument...";
            this.linkPrintDocWZ.Location = new System.Drawing.Point(8, 220);
            this.linkPrintDocWZ.Name = "linkPrintDocWZ";
            this.linkPrintDocWZ.Size = new System.Drawing.Size(192, 30);
            this.linkPrintDocWZ.TabIndex = 9;
            this.linkPrintDocWZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPrintDocWZ_LinkClicked);
            // 
            // linkCopyDocWZ
            // 
            this.linkCopyDocWZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkCopyDocWZ.IconMargin = 0;
            this.linkCopyDocWZ.ImageCollection = this.m_ImageCollection;
            this.linkCopyDocWZ.ImageIndex = 5;
            this.linkCopyDocWZ.ImageList = null;
            this.linkCopyDocWZ.LinkMargin = 6;
            this.linkCopyDocWZ.LinkText = "Paragon...";
            this.linkCopyDocWZ.Location = new System.Drawing.Point(8, 190);
            this.linkCopyDocWZ.Name = "linkCopyDocWZ";
            this.linkCopyDocWZ.Size = new System.Drawing.Size(192, 30);
            this.linkCopyDocWZ.TabIndex = 41;
            this.linkCopyDocWZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CopyDocWZ_LinkClicked);
            // 
            // linkInvoiceFK
            // 
            this.linkInvoiceFK.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInvoiceFK.IconMargin = 0;
            this.linkInvoiceFK.ImageCollection = this.m_ImageCollection;
            this.linkInvoiceFK.ImageIndex = 5;
            this.linkInvoiceFK.ImageList = null;
            this.linkInvoiceFK.LinkMargin = 6;
            this.linkInvoiceFK.LinkText = "Rachunek...";
            this.linkInvoiceFK.Location = new System.Drawing.Point(8, 160);
            this.linkInvoiceFK.Name = "linkInvoiceFK";
            this.linkInvoiceFK.Size = new System.Drawing.Size(192, 30);
            this.linkInvoiceFK.TabIndex = 42;
            this.linkInvoiceFK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkInvoiceFK_LinkClicked);
            // 
            // linkInvoiceFB
            // 
            this.linkInvoiceFB.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInvoiceFB.IconMargin = 0;
            this.linkInvoiceFB.ImageCollection = this.m_ImageCollection;
            this.linkInvoiceFB.ImageIndex = 5;
            this.linkInvoiceFB.ImageList = null;
            this.linkInvoiceFB.LinkMargin = 6;
            this.linkInvoiceFB.LinkText = "Faktura...";
            this.linkInvoiceFB.Location = new System.Drawing.Point(8, 137);
            this.linkInvoiceFB.Name = "linkInvoiceFB";
            this.linkInvoiceFB.Size = new System.Drawing.Size(192, 23);
            this.linkInvoiceFB.TabIndex = 43;
            this.linkInvoiceFB.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkInvoiceFB_LinkClicked);
            // 
            // linkInvoiceFS
            // 
            this.linkInvoiceFS.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkInvoiceFS.IconMargin = 0;
            this.linkInvoiceFS.ImageCollection = this.m_ImageCollection;
            this.linkInvoiceFS.ImageIndex = 5;
            this.linkInvoiceFS.ImageList = null;
            this.linkInvoiceFS.LinkMargin = 6;
            this.linkInvoiceFS.LinkText = "Zbiorowy...";
            this.linkInvoiceFS.Location = new System.Drawing.Point(8, 114);
            this.linkInvoiceFS.Name = "linkInvoiceFS";
            this.linkInvoiceFS.Size = new System.Drawing.Size(192, 23);
            this.linkInvoiceFS.TabIndex = 25;
            this.linkInvoiceFS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkInvoiceFS_LinkClicked);
            // 
            // linkDelDocWZ
            // 
            this.linkDelDocWZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkDelDocWZ.IconMargin = 0;
            this.linkDelDocWZ.ImageCollection = this.m_ImageCollection;
            this.linkDelDocWZ.ImageIndex = 2;
            this.linkDelDocWZ.ImageList = null;
            this.linkDelDocWZ.LinkMargin = 6;
            this.linkDelDocWZ.LinkText = "Usuń...";
            this.linkDelDocWZ.Location = new System.Drawing.Point(8, 54);
            this.linkDelDocWZ.Name = "linkDelDocWZ";
            this.linkDelDocWZ.Size = new System.Drawing.Size(192, 30);
            this.linkDelDocWZ.TabIndex = 6;
            this.linkDelDocWZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDelDocWZ_LinkClicked);
            // 
            // linkEditDocWZ
            // 
            this.linkEditDocWZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEditDocWZ.IconMargin = 0;
            this.linkEditDocWZ.ImageCollection = this.m_ImageCollection;
            this.linkEditDocWZ.ImageIndex = 1;
            this.linkEditDocWZ.ImageList = null;
            this.linkEditDocWZ.LinkMargin = 6;
            this.linkEditDocWZ.LinkText = "Popraw dokument...";
            this.linkEditDocWZ.Location = new System.Drawing.Point(8, 31);
            this.linkEditDocWZ.Name = "linkEditDocWZ";
            this.linkEditDocWZ.Size = new System.Drawing.Size(192, 23);
            this.linkEditDocWZ.TabIndex = 7;
            this.linkEditDocWZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEditDocWZ_LinkClicked);
            // 
            // linkCreateDocWZ
            // 
            this.linkCreateDocWZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkCreateDocWZ.IconMargin = 0;
            this.linkCreateDocWZ.ImageCollection = this.m_ImageCollection;
            this.linkCreateDocWZ.ImageIndex = 0;
            this.linkCreateDocWZ.ImageList = null;
            this.linkCreateDocWZ.LinkMargin = 6;
            this.linkCreateDocWZ.LinkText = "Utwórz dokument...";
            this.linkCreateDocWZ.Location = new System.Drawing.Point(8, 8);
            this.linkCreateDocWZ.Name = "linkCreateDocWZ";
            this.linkCreateDocWZ.Size = new System.Drawing.Size(192, 23);
            this.linkCreateDocWZ.TabIndex = 5;
            this.linkCreateDocWZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CreateNewDocWZ);
            // 
            // grdDocuments
            // 
            this.grdDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocuments.Location = new System.Drawing.Point(200, 0);
            this.grdDocuments.Name = "grdDocuments";
            this.grdDocuments.Size = new System.Drawing.Size(420, 317);
            this.grdDocuments.TabIndex = 1;
            // 
            // fdSlideBarWitdh
            // 
            this.fdSlideBarWitdh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fdSlideBarWitdh.Location = new System.Drawing.Point(200, 317);
            this.fdSlideBarWitdh.Name = "SlideBarWitdh";
            this.fdSlideBarWitdh.Size = new System.Drawing.Size(420, 4);
            this.fdSlideBarWitdh.TabIndex = 2;
            this.fdSlideBarWitdh.TabStop = false;
            // 
            // grdPosition
            // 
            this.grdPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPosition.Location = new System.Drawing.Point(2, 24);
            this.grdPosition.Name = "grdPosition";
            this.grdPosition.Size = new System.Drawing.Size(416, 132);
            this.grdPosition.TabIndex = 3;
            // 
            // fpPanelDown
            // 
            this.fpPanelDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.fpPanelDown.BorderVisibleRight = false;
            this.fpPanelDown.Controls.Add(this.grdPosition);
            this.fpPanelDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fpPanelDown.HeaderText = "Pozycje zaznaczonego dokumentu:";
            this.fpPanelDown.Location = new System.Drawing.Point(200, 321);
            this.fpPanelDown.Name = "fpPanelDown";
            this.fpPanelDown.PanelType = CommonControls.EFinePanelType.BorderAndHeader_Style4;
            this.fpPanelDown.Size = new System.Drawing.Size(420, 159);
            this.fpPanelDown.TabIndex = 4;
            // 
            // fpFilter
            // 
            this.fpFilter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.fpFilter.BorderVisibleRight = false;
            this.fpFilter.ButtonVisible = false;
            this.fpFilter.Controls.Add(this.fltUser);
            this.fpFilter.Controls.Add(this.fltDate);
            this.fpFilter.Controls.Add(this.fltCustomer);
            this.fpFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.fpFilter.HeaderText = "Filtr i wyszukiwanie";
            this.fpFilter.Location = new System.Drawing.Point(620, 0);
            this.fpFilter.Name = "fpFilter";
            this.fpFilter.PanelType = CommonControls.EFinePanelType.BorderAndHeader_Style2;
            this.fpFilter.Size = new System.Drawing.Size(180, 480);
            this.fpFilter.TabIndex = 17;
            // 
            // fltUser
            // 
            this.fltUser.Controls.Add(this.chbOthers);
            this.fltUser.Controls.Add(this.chbMy);
            this.fltUser.FilterName = "Magazyn";
            this.fltUser.Location = new System.Drawing.Point(14, 268);
            this.fltUser.Name = "fltUser";
            this.fltUser.OriginalHeight = 80;
            this.fltUser.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.fltUser.Size = new System.Drawing.Size(163, 80);
            this.fltUser.TabIndex = 45;
            this.fltUser.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.m_FilterStateChanged);
            // 
            // chbOthers
            // 
            this.chbOthers.AutoSize = true;
            this.chbOthers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbOthers.ImageIndex = 74;
            this.chbOthers.Location = new System.Drawing.Point(21, 54);
            this.chbOthers.Name = "chbOthers";
            this.chbOthers.Size = new System.Drawing.Size(89, 17);
            this.chbOthers.TabIndex = 30;
            this.chbOthers.Text = "Autoryzowane";
            this.chbOthers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chbOthers.UseVisualStyleBackColor = false;
            // 
            // chbMy
            // 
            this.chbMy.AutoSize = true;
            this.chbMy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbMy.ImageIndex = 73;
            this.chbMy.Location = new System.Drawing.Point(21, 29);
            this.chbMy.Name = "chbMy";
            this.chbMy.Size = new System.Drawing.Size(75, 17);
            this.chbMy.TabIndex = 29;
            this.chbMy.Text = "Ewidencja";
            this.chbMy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chbMy.UseVisualStyleBackColor = false;
            // 
            // fltDate
            // 
            this.fltDate.DateFrom = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.fltDate.DateTo = new System.DateTime(2017, 12, 31, 0, 0, 0, 0);
            this.fltDate.FilterName = "Data wydania";
            this.fltDate.Location = new System.Drawing.Point(13, 3);
            this.fltDate.Name = "fltDate";
            this.fltDate.OriginalHeight = 198;
            this.fltDate.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.fltDate.Size = new System.Drawing.Size(163, 198);
            this.fltDate.TabIndex = 44;
            this.fltDate.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.m_FilterStateChanged);
            // 
            // fltCustomer
            // 
            this.fltCustomer.Controls.Add(this.txtCustomer);
            this.fltCustomer.FilterName = "Kontrahent";
            this.fltCustomer.Location = new System.Drawing.Point(13, 207);
            this.fltCustomer.Name = "fltCustomer";
            this.fltCustomer.OriginalHeight = 55;
            this.fltCustomer.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.fltCustomer.Size = new System.Drawing.Size(163, 55);
            this.fltCustomer.TabIndex = 42;
            this.fltCustomer.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.m_FilterStateChanged);
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(6, 27);
            this.txtCustomer.Name = "txtCustomer";
            editorButtonImageOptions.Image = global::FormMain.Properties.Resources.search_16x16;
            this.txtCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject, serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCustomer.Size = new System.Drawing.Size(151, 22);
            this.txtCustomer.TabIndex = 33;
            this.txtCustomer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCustomer_EditValueChanged);
            this.txtCustomer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCustomer_KeyUp);
            // 
            // linkScheduler
            // 
            this.linkScheduler.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkScheduler.IconMargin = 0;
            this.linkScheduler.ImageCollection = this.m_ImageCollection;
            this.linkScheduler.ImageIndex = 8;
            this.linkScheduler.ImageList = null;
            this.linkScheduler.LinkMargin = 6;
            this.linkScheduler.LinkText = "Wyróżnij";
            this.linkScheduler.Location = new System.Drawing.Point(8, 84);
            this.linkScheduler.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.linkScheduler.Name = "linkScheduler";
            this.linkScheduler.Size = new System.Drawing.Size(192, 30);
            this.linkScheduler.TabIndex = 45;
            this.linkScheduler.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkScheduler_LinkClicked);
            // 
            // FDokumentyWZ
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.grdDocuments);
            this.Controls.Add(this.fdSlideBarWitdh);
            this.Controls.Add(this.fpPanelDown);
            this.Controls.Add(this.leftFp);
            this.Controls.Add(this.fpFilter);
            this.Guid = new System.Guid("3bded05d-f8be-4c3c-818d-f869cec42efb");
            this.ImageIndex = 4;
            this.Name = "FDokumentyWZ";
            this.Text = "Dokumenty wydania zewnętrznego";
            this.leftFp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPosition)).EndInit();
            this.fpPanelDown.ResumeLayout(false);
            this.fpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fltUser)).EndInit();
            this.fltUser.ResumeLayout(false);
            this.fltUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fltDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fltCustomer)).EndInit();
            this.fltCustomer.ResumeLayout(false);
            this.fltCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

		private CommonControls.FinePanel leftFp;
		private CommonControls.TortazoNavigableDataGridControl grdDocuments;
		private CommonControls.TortazoLinkLabelIcon linkInvoiceFS;
        private CommonControls.TortazoLinkLabelIcon linkInvoiceFK;
        private CommonControls.TortazoLinkLabelIcon linkInvoiceFB;
		private System.Windows.Forms.Splitter fdSlideBarWitdh;
		private CommonControls.TortazoNavigableDataGridControl grdPosition;
		private CommonControls.FinePanel fpPanelDown;
		private DevExpress.Utils.ImageCollection m_ImageCollection;
		private CommonControls.TortazoLinkLabelIcon linkCreateDocWZ;
		private CommonControls.TortazoLinkLabelIcon linkCopyDocWZ;
		private CommonControls.TortazoLinkLabelIcon linkDelDocWZ;
		private CommonControls.TortazoLinkLabelIcon linkExportToPdf;
		private CommonControls.TortazoLinkLabelIcon linkPrintLabelDocWZ;
        private CommonControls.TortazoLinkLabelIcon linkPrintDocWZ;
        private CommonControls.FinePanel fpFilter;
		private CommonControls.DateBorderedFilter fltDate;
		private CommonControls.BorderedFilter fltCustomer;
		private DevExpress.XtraEditors.ButtonEdit txtCustomer;
        private CommonControls.BorderedFilter fltUser;
        private System.Windows.Forms.CheckBox chbOthers;
        private System.Windows.Forms.CheckBox chbMy;
        private CommonControls.TortazoLinkLabelIcon linkEditDocWZ;
        private CommonControls.TortazoLinkLabelIcon linkScheduler;
    }
}
