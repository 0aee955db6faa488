namespace FormEditOrder
{
    partial class FEdycjaNotyKsiegowej
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEdycjaNotyKsiegowej));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.dtpDataKursu = new DevExpress.XtraEditors.DateEdit();
            this.lblDataKursu = new DevExpress.XtraEditors.LabelControl();
            this.edtFormaPlatnosci = new DevExpress.XtraEditors.ComboBoxEdit();
            this.elisPanelKontoKasa = new CommonControls.TortazoPanelKontoKasa();
            this.lblInformacjaNaTemat = new DevExpress.XtraEditors.LabelControl();
            this.edtInformacjaNaTemat = new DevExpress.XtraEditors.MemoEdit();
            this.edtWartoscRazem = new DevExpress.XtraEditors.TextEdit();
            this.lblKurs = new DevExpress.XtraEditors.LabelControl();
            this.edtKursValue = new DevExpress.XtraEditors.TextEdit();
            this.elisButton3 = new CommonControls.TortazoButton();
            this.lblFirmaWlasna = new CommonControls.TortazoLabel();
            this.lblWaluta = new DevExpress.XtraEditors.LabelControl();
            this.lueWaluta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPozycje = new DevExpress.XtraEditors.LabelControl();
            this.lblWartoscRazem = new DevExpress.XtraEditors.LabelControl();
            this.elisButton2 = new CommonControls.TortazoButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsNKPozyche = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNazwa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colObciazenie = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colUznanie = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.lblMiejsceWystawienia = new DevExpress.XtraEditors.LabelControl();
            this.edtMiejsceWystawienia = new DevExpress.XtraEditors.TextEdit();
            this.checkedEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkedEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkedEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.lblFormaPlatnosci = new DevExpress.XtraEditors.LabelControl();
            this.imecKolory = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblFlaga = new DevExpress.XtraEditors.LabelControl();
            this.edtTerminZaplaty = new DevExpress.XtraEditors.DateEdit();
            this.lblTerminZaplaty = new DevExpress.XtraEditors.LabelControl();
            this.lblDataWystawienia = new DevExpress.XtraEditors.LabelControl();
            this.edtDataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.edtWystawil = new DevExpress.XtraEditors.ButtonEdit();
            this.lblWystawil = new DevExpress.XtraEditors.LabelControl();
            this.edtKontrahent = new DevExpress.XtraEditors.ButtonEdit();
            this.lblKontrahent = new DevExpress.XtraEditors.LabelControl();
            this.edtUwagi = new DevExpress.XtraEditors.MemoEdit();
            this.lblUwagi = new DevExpress.XtraEditors.LabelControl();
            this.lblNumer = new DevExpress.XtraEditors.LabelControl();
            this.edtFirmaWlasna = new DevExpress.XtraEditors.ButtonEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlZalaczniki = new DialogsCommon.Panels.PanelZalacznikow();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.btnFormSettings = new CommonControls.TortazoButton();
            this.btnPrintSettings = new CommonControls.TortazoButton();
            this.imecSzablon = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblSzablon = new CommonControls.TortazoLabel();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.elisLiniaNumeracji = new CommonControls.TortazoNumerDokumentu();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKursu.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKursu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFormaPlatnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elisPanelKontoKasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInformacjaNaTemat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWartoscRazem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtKursValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueWaluta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNKPozyche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMiejsceWystawienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imecKolory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTerminZaplaty.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTerminZaplaty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataWystawienia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataWystawienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWystawil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtKontrahent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUwagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFirmaWlasna.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imecSzablon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("preview_16x16.png", "images/print/preview_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/preview_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "preview_16x16.png");
            this.imageCollection1.InsertGalleryImage("print_16x16.png", "images/print/print_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/print_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "print_16x16.png");
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(8, 38);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(968, 575);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.elisLiniaNumeracji);
            this.xtraTabPage1.Controls.Add(this.dtpDataKursu);
            this.xtraTabPage1.Controls.Add(this.lblDataKursu);
            this.xtraTabPage1.Controls.Add(this.edtFormaPlatnosci);
            this.xtraTabPage1.Controls.Add(this.elisPanelKontoKasa);
            this.xtraTabPage1.Controls.Add(this.lblInformacjaNaTemat);
            this.xtraTabPage1.Controls.Add(this.edtInformacjaNaTemat);
            this.xtraTabPage1.Controls.Add(this.edtWartoscRazem);
            this.xtraTabPage1.Controls.Add(this.lblKurs);
            this.xtraTabPage1.Controls.Add(this.edtKursValue);
            this.xtraTabPage1.Controls.Add(this.elisButton3);
            this.xtraTabPage1.Controls.Add(this.lblFirmaWlasna);
            this.xtraTabPage1.Controls.Add(this.lblWaluta);
            this.xtraTabPage1.Controls.Add(this.lueWaluta);
            this.xtraTabPage1.Controls.Add(this.lblPozycje);
            this.xtraTabPage1.Controls.Add(this.lblWartoscRazem);
            this.xtraTabPage1.Controls.Add(this.elisButton2);
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Controls.Add(this.lblMiejsceWystawienia);
            this.xtraTabPage1.Controls.Add(this.edtMiejsceWystawienia);
            this.xtraTabPage1.Controls.Add(this.checkedEdit1);
            this.xtraTabPage1.Controls.Add(this.checkedEdit2);
            this.xtraTabPage1.Controls.Add(this.checkedEdit3);
            this.xtraTabPage1.Controls.Add(this.lblFormaPlatnosci);
            this.xtraTabPage1.Controls.Add(this.imecKolory);
            this.xtraTabPage1.Controls.Add(this.lblFlaga);
            this.xtraTabPage1.Controls.Add(this.edtTerminZaplaty);
            this.xtraTabPage1.Controls.Add(this.lblTerminZaplaty);
            this.xtraTabPage1.Controls.Add(this.lblDataWystawienia);
            this.xtraTabPage1.Controls.Add(this.edtDataWystawienia);
            this.xtraTabPage1.Controls.Add(this.edtWystawil);
            this.xtraTabPage1.Controls.Add(this.lblWystawil);
            this.xtraTabPage1.Controls.Add(this.edtKontrahent);
            this.xtraTabPage1.Controls.Add(this.lblKontrahent);
            this.xtraTabPage1.Controls.Add(this.edtUwagi);
            this.xtraTabPage1.Controls.Add(this.lblUwagi);
            this.xtraTabPage1.Controls.Add(this.lblNumer);
            this.xtraTabPage1.Controls.Add(this.edtFirmaWlasna);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(962, 547);
            this.xtraTabPage1.Text = "Informacje ogólne";
            // 
            // dtpDataKursu
            // 
            this.dtpDataKursu.EditValue = null;
            this.dtpDataKursu.Location = new System.Drawing.Point(638, 78);
            this.dtpDataKursu.Name = "dtpDataKursu";
            this.dtpDataKursu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDataKursu.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDataKursu.Size = new System.Drawing.Size(156, 20);
            this.dtpDataKursu.TabIndex = 25;
            this.dtpDataKursu.DateTimeChanged += new System.EventHandler(this.dtpDataKursu_DateTimeChanged);
            // 
            // lblDataKursu
            // 
            this.lblDataKursu.Location = new System.Drawing.Point(479, 81);
            this.lblDataKursu.Name = "lblDataKursu";
            this.lblDataKursu.Size = new System.Drawing.Size(97, 13);
            this.lblDataKursu.TabIndex = 24;
            this.lblDataKursu.Text = "Data kursu waluty";
            // 
            // edtFormaPlatnosci
            // 
            this.edtFormaPlatnosci.EditValue = "przelew";
            this.edtFormaPlatnosci.Location = new System.Drawing.Point(124, 178);
            this.edtFormaPlatnosci.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.edtFormaPlatnosci.Name = "edtFormaPlatnosci";
            editorButtonImageOptions1.Image = global::FormEditOrder.Properties.Resources.Edycja16;
            this.edtFormaPlatnosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtFormaPlatnosci.Properties.DropDownItemHeight = 20;
            this.edtFormaPlatnosci.Properties.DropDownRows = 20;
            this.edtFormaPlatnosci.Properties.MaxLength = 100;
            this.edtFormaPlatnosci.Size = new System.Drawing.Size(336, 22);
            this.edtFormaPlatnosci.TabIndex = 15;
            // 
            // elisPanelKontoKasa
            // 
            this.elisPanelKontoKasa.Dokument = null;
            this.elisPanelKontoKasa.Location = new System.Drawing.Point(478, 176);
            this.elisPanelKontoKasa.Name = "elisPanelKontoKasa";
            this.elisPanelKontoKasa.PanelKontoVATWidoczny = false;
            this.elisPanelKontoKasa.PanelSplitPaymentWidoczny = false;
            this.elisPanelKontoKasa.Size = new System.Drawing.Size(316, 82);
            this.elisPanelKontoKasa.SplitPayment = false;
            this.elisPanelKontoKasa.TabIndex = 28;
            // 
            // lblInformacjaNaTemat
            // 
            this.lblInformacjaNaTemat.Location = new System.Drawing.Point(479, 104);
            this.lblInformacjaNaTemat.Name = "lblInformacjaNaTemat";
            this.lblInformacjaNaTemat.Size = new System.Drawing.Size(96, 13);
            this.lblInformacjaNaTemat.TabIndex = 26;
            this.lblInformacjaNaTemat.Text = "Informacja o kursie";
            // 
            // edtInformacjaNaTemat
            // 
            this.edtInformacjaNaTemat.Location = new System.Drawing.Point(478, 124);
            this.edtInformacjaNaTemat.Name = "edtInformacjaNaTemat";
            this.edtInformacjaNaTemat.Properties.MaxLength = 500;
            this.edtInformacjaNaTemat.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.edtInformacjaNaTemat.Size = new System.Drawing.Size(316, 49);
            this.edtInformacjaNaTemat.TabIndex = 27;
            // 
            // edtWartoscRazem
            // 
            this.edtWartoscRazem.Location = new System.Drawing.Point(638, 9);
            this.edtWartoscRazem.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.edtWartoscRazem.Name = "edtWartoscRazem";
            this.edtWartoscRazem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtWartoscRazem.Properties.Appearance.Options.UseFont = true;
            this.edtWartoscRazem.Properties.Appearance.Options.UseTextOptions = true;
            this.edtWartoscRazem.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtWartoscRazem.Properties.DisplayFormat.FormatString = "n2";
            this.edtWartoscRazem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtWartoscRazem.Properties.Mask.EditMask = "n2";
            this.edtWartoscRazem.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtWartoscRazem.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtWartoscRazem.Properties.ReadOnly = true;
            this.edtWartoscRazem.Size = new System.Drawing.Size(156, 20);
            this.edtWartoscRazem.TabIndex = 19;
            // 
            // lblKurs
            // 
            this.lblKurs.Location = new System.Drawing.Point(479, 58);
            this.lblKurs.Name = "lblKurs";
            this.lblKurs.Size = new System.Drawing.Size(56, 13);
            this.lblKurs.TabIndex = 22;
            this.lblKurs.Text = "Kurs waluty";
            // 
            // edtKursValue
            // 
            this.edtKursValue.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtKursValue.Location = new System.Drawing.Point(638, 55);
            this.edtKursValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.edtKursValue.Name = "edtKursValue";
            this.edtKursValue.Properties.Appearance.Options.UseTextOptions = true;
            this.edtKursValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtKursValue.Properties.DisplayFormat.FormatString = "N4";
            this.edtKursValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtKursValue.Properties.Mask.EditMask = "N4";
            this.edtKursValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtKursValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtKursValue.Size = new System.Drawing.Size(156, 20);
            this.edtKursValue.TabIndex = 23;
            // 
            // elisButton3
            // 
            this.elisButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.elisButton3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("elisButton3.ImageOptions.Image")));
            this.elisButton3.Location = new System.Drawing.Point(12, 500);
            this.elisButton3.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.elisButton3.Name = "elisButton3";
            this.elisButton3.Size = new System.Drawing.Size(140, 40);
            this.elisButton3.TabIndex = 36;
            this.elisButton3.Text = "Dodaj pozycję";
            this.elisButton3.Click += new System.EventHandler(this.elisButton3_Click);
            // 
            // lblFirmaWlasna
            // 
            this.lblFirmaWlasna.Location = new System.Drawing.Point(12, 38);
            this.lblFirmaWlasna.Name = "lblFirmaWlasna";
            this.lblFirmaWlasna.Size = new System.Drawing.Size(50, 13);
            this.lblFirmaWlasna.TabIndex = 2;
            this.lblFirmaWlasna.Text = "Firma";
            // 
            // lblWaluta
            // 
            this.lblWaluta.Location = new System.Drawing.Point(479, 35);
            this.lblWaluta.Name = "lblWaluta";
            this.lblWaluta.Size = new System.Drawing.Size(34, 13);
            this.lblWaluta.TabIndex = 20;
            this.lblWaluta.Text = "Waluta";
            // 
            // lueWaluta
            // 
            this.lueWaluta.Location = new System.Drawing.Point(638, 32);
            this.lueWaluta.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lueWaluta.Name = "lueWaluta";
            this.lueWaluta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueWaluta.Properties.DropDownItemHeight = 20;
            this.lueWaluta.Properties.DropDownRows = 20;
            this.lueWaluta.Properties.MaxLength = 4;
            this.lueWaluta.Size = new System.Drawing.Size(156, 20);
            this.lueWaluta.TabIndex = 21;
            this.lueWaluta.EditValueChanged += new System.EventHandler(this.lueWaluta_EditValueChanged);
            // 
            // lblPozycje
            // 
            this.lblPozycje.Location = new System.Drawing.Point(12, 301);
            this.lblPozycje.Name = "lblPozycje";
            this.lblPozycje.Size = new System.Drawing.Size(62, 13);
            this.lblPozycje.TabIndex = 34;
            this.lblPozycje.Text = "Pozycje noty";
            // 
            // lblWartoscRazem
            // 
            this.lblWartoscRazem.Location = new System.Drawing.Point(479, 12);
            this.lblWartoscRazem.Name = "lblWartoscRazem";
            this.lblWartoscRazem.Size = new System.Drawing.Size(40, 13);
            this.lblWartoscRazem.TabIndex = 18;
            this.lblWartoscRazem.Text = "Wartość";
            // 
            // elisButton2
            // 
            this.elisButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.elisButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("elisButton2.ImageOptions.Image")));
            this.elisButton2.Location = new System.Drawing.Point(155, 500);
            this.elisButton2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.elisButton2.Name = "elisButton2";
            this.elisButton2.Size = new System.Drawing.Size(140, 40);
            this.elisButton2.TabIndex = 37;
            this.elisButton2.Text = "Usuń pozycję";
            this.elisButton2.Click += new System.EventHandler(this.elisButton2_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.bsNKPozyche;
            this.gridControl1.Location = new System.Drawing.Point(12, 318);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemSpinEdit1});
            this.gridControl1.Size = new System.Drawing.Size(939, 179);
            this.gridControl1.TabIndex = 35;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsNKPozyche
            // 
            this.bsNKPozyche.DataSource = typeof(DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe.PozycjaNotyKsiegowej);
            // 
            // gridView1
            // 
            this.gridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colNazwa,
            this.colUznanie,
            this.colObciazenie});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowBands = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 25;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Pozycja";
            this.gridBand1.Columns.Add(this.colNazwa);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 280;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            this.colNazwa.Width = 280;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "Obciążenie";
            this.gridBand2.Columns.Add(this.colObciazenie);
            this.gridBand2.MinWidth = 100;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.FixedWidth = true;
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 115;
            // 
            // colObciazenie
            // 
            this.colObciazenie.AppearanceCell.Options.UseTextOptions = true;
            this.colObciazenie.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colObciazenie.AppearanceHeader.Options.UseTextOptions = true;
            this.colObciazenie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colObciazenie.Caption = "Obciążenie brutto";
            this.colObciazenie.ColumnEdit = this.repositoryItemTextEdit1;
            this.colObciazenie.DisplayFormat.FormatString = "n2";
            this.colObciazenie.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colObciazenie.FieldName = "ObciazenieBrutto";
            this.colObciazenie.Name = "colObciazenie";
            this.colObciazenie.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ObciazenieBrutto", "{0:n2}")});
            this.colObciazenie.Visible = true;
            this.colObciazenie.Width = 115;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "n2";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "Uznanie";
            this.gridBand3.Columns.Add(this.colUznanie);
            this.gridBand3.MinWidth = 100;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.FixedWidth = true;
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 115;
            // 
            // colUznanie
            // 
            this.colUznanie.AppearanceHeader.Options.UseTextOptions = true;
            this.colUznanie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUznanie.Caption = "Uznanie brutto";
            this.colUznanie.ColumnEdit = this.repositoryItemTextEdit1;
            this.colUznanie.DisplayFormat.FormatString = "n2";
            this.colUznanie.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUznanie.FieldName = "UznanieBrutto";
            this.colUznanie.Name = "colUznanie";
            this.colUznanie.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UznanieBrutto", "{0:n2}")});
            this.colUznanie.Visible = true;
            this.colUznanie.Width = 115;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.MaxValue = new System.DateTime(2100, 1, 1, 0, 0, 0, 0);
            this.repositoryItemDateEdit1.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "n4";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Mask.EditMask = "n0";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // lblMiejsceWystawienia
            // 
            this.lblMiejsceWystawienia.Location = new System.Drawing.Point(12, 112);
            this.lblMiejsceWystawienia.Name = "lblMiejsceWystawienia";
            this.lblMiejsceWystawienia.Size = new System.Drawing.Size(97, 13);
            this.lblMiejsceWystawienia.TabIndex = 8;
            this.lblMiejsceWystawienia.Text = "Miejsce wystawienia";
            // 
            // edtMiejsceWystawienia
            // 
            this.edtMiejsceWystawienia.Location = new System.Drawing.Point(124, 109);
            this.edtMiejsceWystawienia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.edtMiejsceWystawienia.Name = "edtMiejsceWystawienia";
            this.edtMiejsceWystawienia.Properties.MaxLength = 50;
            this.edtMiejsceWystawienia.Size = new System.Drawing.Size(336, 20);
            this.edtMiejsceWystawienia.TabIndex = 9;
            // 
            // checkedEdit1
            // 
            this.checkedEdit1.Location = new System.Drawing.Point(815, 32);
            this.checkedEdit1.Name = "checkedEdit1";
            this.checkedEdit1.Properties.Caption = "Wysłano pocztą";
            this.checkedEdit1.Size = new System.Drawing.Size(128, 19);
            this.checkedEdit1.TabIndex = 32;
            // 
            // checkedEdit2
            // 
            this.checkedEdit2.Location = new System.Drawing.Point(815, 9);
            this.checkedEdit2.Name = "checkedEdit2";
            this.checkedEdit2.Properties.Caption = "Wysłano mailem";
            this.checkedEdit2.Size = new System.Drawing.Size(128, 19);
            this.checkedEdit2.TabIndex = 31;
            // 
            // checkedEdit3
            // 
            this.checkedEdit3.Location = new System.Drawing.Point(815, 55);
            this.checkedEdit3.Name = "checkedEdit3";
            this.checkedEdit3.Properties.Caption = "Zapłacono";
            this.checkedEdit3.Size = new System.Drawing.Size(128, 19);
            this.checkedEdit3.TabIndex = 33;
            // 
            // lblFormaPlatnosci
            // 
            this.lblFormaPlatnosci.Location = new System.Drawing.Point(12, 181);
            this.lblFormaPlatnosci.Name = "lblFormaPlatnosci";
            this.lblFormaPlatnosci.Size = new System.Drawing.Size(76, 13);
            this.lblFormaPlatnosci.TabIndex = 14;
            this.lblFormaPlatnosci.Text = "Forma płatności";
            // 
            // imecKolory
            // 
            this.imecKolory.Location = new System.Drawing.Point(478, 277);
            this.imecKolory.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.imecKolory.Name = "imecKolory";
            editorButtonImageOptions2.Image = global::FormEditOrder.Properties.Resources.Edycja16;
            this.imecKolory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.imecKolory.Properties.DropDownItemHeight = 20;
            this.imecKolory.Properties.DropDownRows = 10;
            this.imecKolory.Size = new System.Drawing.Size(316, 22);
            this.imecKolory.TabIndex = 30;
            // 
            // lblFlaga
            // 
            this.lblFlaga.Location = new System.Drawing.Point(479, 261);
            this.lblFlaga.Name = "lblFlaga";
            this.lblFlaga.Size = new System.Drawing.Size(26, 13);
            this.lblFlaga.TabIndex = 29;
            this.lblFlaga.Text = "Flaga";
            // 
            // edtTerminZaplaty
            // 
            this.edtTerminZaplaty.EditValue = null;
            this.edtTerminZaplaty.Location = new System.Drawing.Point(124, 155);
            this.edtTerminZaplaty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.edtTerminZaplaty.Name = "edtTerminZaplaty";
            this.edtTerminZaplaty.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtTerminZaplaty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTerminZaplaty.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtTerminZaplaty.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtTerminZaplaty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtTerminZaplaty.Size = new System.Drawing.Size(128, 20);
            this.edtTerminZaplaty.TabIndex = 13;
            // 
            // lblTerminZaplaty
            // 
            this.lblTerminZaplaty.Location = new System.Drawing.Point(12, 158);
            this.lblTerminZaplaty.Name = "lblTerminZaplaty";
            this.lblTerminZaplaty.Size = new System.Drawing.Size(78, 13);
            this.lblTerminZaplaty.TabIndex = 12;
            this.lblTerminZaplaty.Text = "Termin płatności";
            // 
            // lblDataWystawienia
            // 
            this.lblDataWystawienia.Location = new System.Drawing.Point(12, 135);
            this.lblDataWystawienia.Name = "lblDataWystawienia";
            this.lblDataWystawienia.Size = new System.Drawing.Size(79, 13);
            this.lblDataWystawienia.TabIndex = 10;
            this.lblDataWystawienia.Text = "Data wystawienia";
            // 
            // edtDataWystawienia
            // 
            this.edtDataWystawienia.EditValue = null;
            this.edtDataWystawienia.Location = new System.Drawing.Point(124, 132);
            this.edtDataWystawienia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.edtDataWystawienia.Name = "edtDataWystawienia";
            this.edtDataWystawienia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataWystawienia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataWystawienia.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataWystawienia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataWystawienia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtDataWystawienia.Size = new System.Drawing.Size(128, 20);
            this.edtDataWystawienia.TabIndex = 11;
            this.edtDataWystawienia.EditValueChanged += new System.EventHandler(this.edtDataWystawienia_EditValueChanged);
            // 
            // edtWystawil
            // 
            this.edtWystawil.Location = new System.Drawing.Point(124, 84);
            this.edtWystawil.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.edtWystawil.Name = "edtWystawil";
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.edtWystawil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Wybierz pracownika", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtWystawil.Properties.MaxLength = 50;
            this.edtWystawil.Size = new System.Drawing.Size(336, 22);
            this.edtWystawil.TabIndex = 7;
            this.edtWystawil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtWystawil_ButtonClick);
            // 
            // lblWystawil
            // 
            this.lblWystawil.Location = new System.Drawing.Point(12, 88);
            this.lblWystawil.Name = "lblWystawil";
            this.lblWystawil.Size = new System.Drawing.Size(44, 13);
            this.lblWystawil.TabIndex = 6;
            this.lblWystawil.Text = "Wystawił";
            // 
            // edtKontrahent
            // 
            this.edtKontrahent.Location = new System.Drawing.Point(124, 59);
            this.edtKontrahent.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.edtKontrahent.Name = "edtKontrahent";
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.edtKontrahent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Wybierz kontrahenta", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtKontrahent.Properties.ReadOnly = true;
            this.edtKontrahent.Size = new System.Drawing.Size(336, 22);
            this.edtKontrahent.TabIndex = 5;
            this.edtKontrahent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtKontrahent_ButtonClick);
            // 
            // lblKontrahent
            // 
            this.lblKontrahent.Location = new System.Drawing.Point(12, 63);
            this.lblKontrahent.Name = "lblKontrahent";
            this.lblKontrahent.Size = new System.Drawing.Size(38, 13);
            this.lblKontrahent.TabIndex = 4;
            this.lblKontrahent.Text = "Kontrahent";
            // 
            // edtUwagi
            // 
            this.edtUwagi.Location = new System.Drawing.Point(124, 203);
            this.edtUwagi.Name = "edtUwagi";
            this.edtUwagi.Properties.MaxLength = 1000;
            this.edtUwagi.Size = new System.Drawing.Size(336, 96);
            this.edtUwagi.TabIndex = 17;
            // 
            // lblUwagi
            // 
            this.lblUwagi.Location = new System.Drawing.Point(12, 205);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(29, 13);
            this.lblUwagi.TabIndex = 16;
            this.lblUwagi.Text = "Uwagi";
            // 
            // lblNumer
            // 
            this.lblNumer.Location = new System.Drawing.Point(12, 14);
            this.lblNumer.Name = "lblNumer";
            this.lblNumer.Size = new System.Drawing.Size(31, 13);
            this.lblNumer.TabIndex = 0;
            this.lblNumer.Text = "Numer";
            // 
            // edtFirmaWlasna
            // 
            this.edtFirmaWlasna.Location = new System.Drawing.Point(124, 34);
            this.edtFirmaWlasna.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.edtFirmaWlasna.Name = "edtFirmaWlasna";
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
            this.edtFirmaWlasna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtFirmaWlasna.Properties.MaxLength = 50;
            this.edtFirmaWlasna.Properties.ReadOnly = true;
            this.edtFirmaWlasna.Size = new System.Drawing.Size(336, 22);
            this.edtFirmaWlasna.TabIndex = 3;
            this.edtFirmaWlasna.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFirmaWlasna_ButtonClick);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.pnlZalaczniki);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Padding = new System.Windows.Forms.Padding(6);
            this.xtraTabPage2.Size = new System.Drawing.Size(962, 547);
            this.xtraTabPage2.Text = "Załączniki";
            // 
            // pnlZalaczniki
            // 
            this.pnlZalaczniki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlZalaczniki.Location = new System.Drawing.Point(6, 6);
            this.pnlZalaczniki.Name = "pnlZalaczniki";
            this.pnlZalaczniki.Size = new System.Drawing.Size(950, 535);
            this.pnlZalaczniki.TabIndex = 0;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.btnFormSettings);
            this.xtraTabPage3.Controls.Add(this.btnPrintSettings);
            this.xtraTabPage3.Controls.Add(this.imecSzablon);
            this.xtraTabPage3.Controls.Add(this.lblSzablon);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(962, 547);
            this.xtraTabPage3.Text = "Wydruk";
            // 
            // btnFormSettings
            // 
            this.btnFormSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFormSettings.ImageOptions.Image")));
            this.btnFormSettings.Location = new System.Drawing.Point(103, 65);
            this.btnFormSettings.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnFormSettings.Name = "btnFormSettings";
            this.btnFormSettings.Size = new System.Drawing.Size(158, 24);
            this.btnFormSettings.TabIndex = 11;
            this.btnFormSettings.Text = "Podgląd wydruku";
            this.btnFormSettings.Click += new System.EventHandler(this.btnFormSettings_Click);
            // 
            // btnPrintSettings
            // 
            this.btnPrintSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintSettings.ImageOptions.Image")));
            this.btnPrintSettings.Location = new System.Drawing.Point(103, 38);
            this.btnPrintSettings.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnPrintSettings.Name = "btnPrintSettings";
            this.btnPrintSettings.Size = new System.Drawing.Size(158, 24);
            this.btnPrintSettings.TabIndex = 10;
            this.btnPrintSettings.Text = "Edytuj szablon";
            this.btnPrintSettings.Click += new System.EventHandler(this.btnPrintSettings_Click);
            // 
            // imecSzablon
            // 
            this.imecSzablon.EditValue = 6;
            this.imecSzablon.Location = new System.Drawing.Point(103, 15);
            this.imecSzablon.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.imecSzablon.Name = "imecSzablon";
            this.imecSzablon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imecSzablon.Properties.DropDownItemHeight = 20;
            this.imecSzablon.Properties.DropDownRows = 20;
            this.imecSzablon.Properties.SmallImages = this.imageCollection1;
            this.imecSzablon.Size = new System.Drawing.Size(288, 20);
            this.imecSzablon.TabIndex = 9;
            // 
            // lblSzablon
            // 
            this.lblSzablon.Location = new System.Drawing.Point(16, 18);
            this.lblSzablon.Name = "lblSzablon";
            this.lblSzablon.Size = new System.Drawing.Size(81, 13);
            this.lblSzablon.TabIndex = 8;
            this.lblSzablon.Text = "Szablon wydruku";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Numer";
            this.gridColumn1.FieldName = "NrDokumentu";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "Data";
            this.gridColumn4.DisplayFormat.FormatString = "d";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn4.FieldName = "DataUtworzenia";
            this.gridColumn4.MaxWidth = 100;
            this.gridColumn4.MinWidth = 100;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "Wartość";
            this.gridColumn5.DisplayFormat.FormatString = "n2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "Wartosc";
            this.gridColumn5.MaxWidth = 80;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 80;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "Zapłacono";
            this.gridColumn3.DisplayFormat.FormatString = "n2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "Zaplacono";
            this.gridColumn3.MaxWidth = 80;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            this.gridColumn3.Width = 80;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "Pozostało";
            this.gridColumn2.DisplayFormat.FormatString = "n2";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "Pozostalo";
            this.gridColumn2.MaxWidth = 80;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            this.gridColumn2.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "Termin płatności";
            this.gridColumn6.DisplayFormat.FormatString = "d";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn6.FieldName = "TerminPlatnosci";
            this.gridColumn6.MaxWidth = 100;
            this.gridColumn6.MinWidth = 100;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "Data zapłaty";
            this.gridColumn7.DisplayFormat.FormatString = "d";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn7.FieldName = "DataZaplaty";
            this.gridColumn7.MaxWidth = 100;
            this.gridColumn7.MinWidth = 100;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "Stopa";
            this.gridColumn8.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn8.DisplayFormat.FormatString = "n0";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "Stopa";
            this.gridColumn8.MaxWidth = 80;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            this.gridColumn8.Width = 80;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "gridColumn9";
            this.gridColumn9.FieldName = "Pozostalo";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // elisLiniaNumeracji
            // 
            this.elisLiniaNumeracji.Location = new System.Drawing.Point(124, 8);
            this.elisLiniaNumeracji.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.elisLiniaNumeracji.Name = "elisLiniaNumeracji";
            this.elisLiniaNumeracji.Size = new System.Drawing.Size(336, 22);
            this.elisLiniaNumeracji.TabIndex = 39;
            // 
            // FEdycjaNotyKsiegowej
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.xtraTabControl1);
            this.MinimumSize = new System.Drawing.Size(1000, 640);
            this.Name = "FEdycjaNotyKsiegowej";
            this.Text = "Nota księgowa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FEdycjaNotyKsiegowej_FormClosing);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKursu.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKursu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFormaPlatnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elisPanelKontoKasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInformacjaNaTemat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWartoscRazem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtKursValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueWaluta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNKPozyche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMiejsceWystawienia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imecKolory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTerminZaplaty.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTerminZaplaty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataWystawienia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataWystawienia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWystawil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtKontrahent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUwagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFirmaWlasna.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imecSzablon.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl lblMiejsceWystawienia;
        private DevExpress.XtraEditors.TextEdit edtMiejsceWystawienia;
        private DevExpress.XtraEditors.CheckEdit checkedEdit1;
        private DevExpress.XtraEditors.CheckEdit checkedEdit2;
        private DevExpress.XtraEditors.CheckEdit checkedEdit3;
        private DevExpress.XtraEditors.LabelControl lblFormaPlatnosci;
        private DevExpress.XtraEditors.ImageComboBoxEdit imecKolory;
        private DevExpress.XtraEditors.LabelControl lblFlaga;
        private DevExpress.XtraEditors.DateEdit edtTerminZaplaty;
        private DevExpress.XtraEditors.LabelControl lblTerminZaplaty;
        private DevExpress.XtraEditors.LabelControl lblDataWystawienia;
        private DevExpress.XtraEditors.DateEdit edtDataWystawienia;
        private DevExpress.XtraEditors.ButtonEdit edtWystawil;
        private DevExpress.XtraEditors.LabelControl lblWystawil;
        private DevExpress.XtraEditors.ButtonEdit edtKontrahent;
        private DevExpress.XtraEditors.LabelControl lblKontrahent;
        private DevExpress.XtraEditors.MemoEdit edtUwagi;
        private DevExpress.XtraEditors.LabelControl lblUwagi;
        private DevExpress.XtraEditors.LabelControl lblNumer;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DialogsCommon.Panels.PanelZalacznikow pnlZalaczniki;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private CommonControls.TortazoButton btnFormSettings;
        private CommonControls.TortazoButton btnPrintSettings;
        private DevExpress.XtraEditors.ImageComboBoxEdit imecSzablon;
        private CommonControls.TortazoLabel lblSzablon;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bsNKPozyche;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private CommonControls.TortazoButton elisButton2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.LabelControl lblWartoscRazem;
        private DevExpress.XtraEditors.LabelControl lblPozycje;
        private DevExpress.XtraEditors.LabelControl lblWaluta;
        private DevExpress.XtraEditors.ComboBoxEdit lueWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private CommonControls.TortazoLabel lblFirmaWlasna;
        private DevExpress.XtraEditors.ButtonEdit edtFirmaWlasna;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colObciazenie;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUznanie;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private CommonControls.TortazoButton elisButton3;
        private DevExpress.XtraEditors.LabelControl lblInformacjaNaTemat;
        private DevExpress.XtraEditors.MemoEdit edtInformacjaNaTemat;
        private DevExpress.XtraEditors.TextEdit edtWartoscRazem;
        private DevExpress.XtraEditors.LabelControl lblKurs;
        private DevExpress.XtraEditors.TextEdit edtKursValue;
        private CommonControls.TortazoPanelKontoKasa elisPanelKontoKasa;
        private DevExpress.XtraEditors.ComboBoxEdit edtFormaPlatnosci;
        private DevExpress.XtraEditors.DateEdit dtpDataKursu;
        private DevExpress.XtraEditors.LabelControl lblDataKursu;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private CommonControls.TortazoNumerDokumentu elisLiniaNumeracji;
    }
}
