namespace FormMain.Tabs.Kontrahenci
{
    partial class FDokumentyKontrahenta
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (navFakturySprzedazy != null)
            {
                navFakturySprzedazy.Dispose();
                navFakturySprzedazy = null;
            }

            if (navFakturyProforma != null)
            {
                navFakturyProforma.Dispose();
                navFakturyProforma = null;
            }

            if (navRachunki != null)
            {
                navRachunki.Dispose();
                navRachunki = null;
            }

            if (navZlecenia != null)
            {
                navZlecenia.Dispose();
                navZlecenia = null;
            }

            if (navOferty != null)
            {
                navOferty.Dispose();
                navOferty = null;
            }

            if (navKorektyFakturSprzedazy != null)
            {
                navKorektyFakturSprzedazy.Dispose();
                navKorektyFakturSprzedazy = null;
            }

            if (navFakturyMarza != null)
            {
                navFakturyMarza.Dispose();
                navFakturyMarza = null;
            }

            if (navFakturyZaliczkowe != null)
            {
                navFakturyZaliczkowe.Dispose();
                navFakturyZaliczkowe = null;
            }

            if (navFakturyKoncowe != null)
            {
                navFakturyKoncowe.Dispose();
                navFakturyKoncowe = null;
            }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDokumentyKontrahenta));
            this.btnZatwierdz = new CommonControls.TortazoButton();
            this.btnAnuluj = new CommonControls.TortazoButton();
            this.tortazoHeader = new CommonControls.TortazoHeader();
            this.gridFakturySprzedazy = new CommonControls.TortazoNavigableDataGridControl();
            this.txtKontrahent = new DevExpress.XtraEditors.TextEdit();
            this.lblKontrahent = new DevExpress.XtraEditors.LabelControl();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabFakturySprzedazy = new DevExpress.XtraTab.XtraTabPage();
            this.panelFakturySprzedazy = new CommonControls.FinePanel();
            this.lnkFakturaPdf = new CommonControls.TortazoLinkLabelIcon();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.lnkFakturaWyslij = new CommonControls.TortazoLinkLabelIcon();
            this.lnkFakturaDrukuj = new CommonControls.TortazoLinkLabelIcon();
            this.lnkFakturaKopiuj = new CommonControls.TortazoLinkLabelIcon();
            this.lnkFakturaEdytuj = new CommonControls.TortazoLinkLabelIcon();
            this.tabFakturyProforma = new DevExpress.XtraTab.XtraTabPage();
            this.gridFakturyProforma = new CommonControls.TortazoNavigableDataGridControl();
            this.panelFakturyProforma = new CommonControls.FinePanel();
            this.lnkProformaPdf = new CommonControls.TortazoLinkLabelIcon();
            this.lnkProformaWyslij = new CommonControls.TortazoLinkLabelIcon();
            this.lnkProformaDrukuj = new CommonControls.TortazoLinkLabelIcon();
            this.lnkProformaKopiuj = new CommonControls.TortazoLinkLabelIcon();
            this.lnkProformaEdytuj = new CommonControls.TortazoLinkLabelIcon();
            this.tabFakturyMarza = new DevExpress.XtraTab.XtraTabPage();
            this.gridFakturyMarza = new CommonControls.TortazoNavigableDataGridControl();
            this.panelFakturyMarza = new CommonControls.FinePanel();
            this.lnkMarzaPdf = new CommonControls.TortazoLinkLabelIcon();
            this.lnkMarzaWyslij = new CommonControls.TortazoLinkLabelIcon();
            this.lnkMarzaDrukuj = new CommonControls.TortazoLinkLabelIcon();
            this.lnkMarzaEdytuj = new CommonControls.TortazoLinkLabelIcon();
            this.tabRachunki = new DevExpress.XtraTab.XtraTabPage();
            this.gridRachunki = new CommonControls.TortazoNavigableDataGridControl();
            this.panelRachunki = new CommonControls.FinePanel();
            this.lnkRachunekPdf = new CommonControls.TortazoLinkLabelIcon();
            this.lnkRachunekWyslij = new CommonControls.TortazoLinkLabelIcon();
            this.lnkRachunekDrukuj = new CommonControls.TortazoLinkLabelIcon();
            this.lnkRachunekKopiuj = new CommonControls.TortazoLinkLabelIcon();
            this.lnkRachunekEdytuj = new CommonControls.TortazoLinkLabelIcon();
            this.tabZlecenia = new DevExpress.XtraTab.XtraTabPage();
            this.gridZlecenia = new CommonControls.TortazoNavigableDataGridControl();
            this.panelZlecenia = new CommonControls.FinePanel();
            this.lnkZleceniePdf = new CommonControls.TortazoLinkLabelIcon();
            this.lnkZlecenieWyslij = new CommonControls.TortazoLinkLabelIcon();
            this.lnkZlecenieDrukuj = new CommonControls.TortazoLinkLabelIcon();
            this.lnkZlecenieKopiuj = new CommonControls.TortazoLinkLabelIcon();
            this.lnkZlecenieEdytuj = new CommonControls.TortazoLinkLabelIcon();
            this.tabFakturyZaliczkowe = new DevExpress.XtraTab.XtraTabPage();
            this.gridFakturyZaliczkowe = new CommonControls.TortazoNavigableDataGridControl();
            this.panelFakturyZaliczkowe = new CommonControls.FinePanel();
            this.lnkZaliczkowaPdf = new CommonControls.TortazoLinkLabelIcon();
            this.lnkZaliczkowaWyslij = new CommonControls.TortazoLinkLabelIcon();
            this.lnkZaliczkowaDrukuj = new CommonControls.TortazoLinkLabelIcon();
            this.lnkZaliczkowaEdytuj = new CommonControls.TortazoLinkLabelIcon();
            this.tabFakturyKoncowe = new DevExpress.XtraTab.XtraTabPage();
            this.gridFakturyKoncowe = new CommonControls.TortazoNavigableDataGridControl();
            this.panelFakturyKoncowe = new CommonControls.FinePanel();
            this.lnkKoncowaPdf = new CommonControls.TortazoLinkLabelIcon();
            this.lnkKoncowaWyslij = new CommonControls.TortazoLinkLabelIcon();
            this.lnkKoncowaDrukuj = new CommonControls.TortazoLinkLabelIcon();
            this.lnkKoncowaEdytuj = new CommonControls.TortazoLinkLabelIcon();
            this.tabOferty = new DevExpress.XtraTab.XtraTabPage();
            this.gridOferty = new CommonControls.TortazoNavigableDataGridControl();
            this.panelOferty = new CommonControls.FinePanel();
            this.lnkOfertaPdf = new CommonControls.TortazoLinkLabelIcon();
            this.lnkOfertaWyslij = new CommonControls.TortazoLinkLabelIcon();
            this.lnkOfertaDrukuj = new CommonControls.TortazoLinkLabelIcon();
            this.lnkOfertaKopiuj = new CommonControls.TortazoLinkLabelIcon();
            this.lnkOfertaEdytuj = new CommonControls.TortazoLinkLabelIcon();
            this.tabKorekty = new DevExpress.XtraTab.XtraTabPage();
            this.gridKorekty = new CommonControls.TortazoNavigableDataGridControl();
            this.panelKorekty = new CommonControls.FinePanel();
            this.lnkKorektaPdf = new CommonControls.TortazoLinkLabelIcon();
            this.lnkKorektaWyslij = new CommonControls.TortazoLinkLabelIcon();
            this.lnkKorektaDrukuj = new CommonControls.TortazoLinkLabelIcon();
            this.lnkKorektaEdytuj = new CommonControls.TortazoLinkLabelIcon();
            ((System.ComponentModel.ISupportInitialize)(this.gridFakturySprzedazy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKontrahent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabFakturySprzedazy.SuspendLayout();
            this.panelFakturySprzedazy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            this.tabFakturyProforma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFakturyProforma)).BeginInit();
            this.panelFakturyProforma.SuspendLayout();
            this.tabFakturyMarza.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFakturyMarza)).BeginInit();
            this.panelFakturyMarza.SuspendLayout();
            this.tabRachunki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRachunki)).BeginInit();
            this.panelRachunki.SuspendLayout();
            this.tabZlecenia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridZlecenia)).BeginInit();
            this.panelZlecenia.SuspendLayout();
            this.tabFakturyZaliczkowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFakturyZaliczkowe)).BeginInit();
            this.panelFakturyZaliczkowe.SuspendLayout();
            this.tabFakturyKoncowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFakturyKoncowe)).BeginInit();
            this.panelFakturyKoncowe.SuspendLayout();
            this.tabOferty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOferty)).BeginInit();
            this.panelOferty.SuspendLayout();
            this.tabKorekty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridKorekty)).BeginInit();
            this.panelKorekty.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnZatwierdz
            // 
            this.btnZatwierdz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZatwierdz.Location = new System.Drawing.Point(816, 524);
            this.btnZatwierdz.Name = "bnu";
            this.btnZatwierdz.Size = new System.Drawing.Size(75, 25);
            this.btnZatwierdz.TabIndex = 11;
            this.btnZatwierdz.Text = "Zatwierdź";
            this.btnZatwierdz.Click += new System.EventHandler(this.btnZatwierdz_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.Location = new System.Drawing.Point(897, 524);
            this.btnAnuluj.Name = "bnv";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
            this.btnAnuluj.TabIndex = 12;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // tortazoHeader
            // 
            this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader.Name = "bnw";
            this.tortazoHeader.Size = new System.Drawing.Size(984, 84);
            this.tortazoHeader.TabIndex = 21;
            this.tortazoHeader.Text = "Dokumenty kontrahenta"; 
            // 
            // gridFakturySprzedazy
            // 
            this.gridFakturySprzedazy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFakturySprzedazy.Location = new System.Drawing.Point(203, 0);
            this.gridFakturySprzedazy.Name = "bnx";
            this.gridFakturySprzedazy.Size = new System.Drawing.Size(748, 371);
            this.gridFakturySprzedazy.TabIndex = 0;
            // 
            // txtKontrahent
            // 
            this.txtKontrahent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKontrahent.Location = new System.Drawing.Point(84, 90);
            this.txtKontrahent.Name = "bny";
            this.txtKontrahent.Properties.ReadOnly = true;
            this.txtKontrahent.Size = new System.Drawing.Size(888, 20);
            this.txtKontrahent.TabIndex = 23;
            // 
            // lblKontrahent
            // 
            this.lblKontrahent.Location = new System.Drawing.Point(12, 93);
            this.lblKontrahent.Name = "bnz";
            this.lblKontrahent.Size = new System.Drawing.Size(54, 13);
            this.lblKontrahent.TabIndex = 24;
            this.lblKontrahent.Text = "Kontrahent:";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Location = new System.Drawing.Point(12, 116);
            this.tabControl.Name = "boa";
            this.tabControl.SelectedTabPage = this.tabFakturySprzedazy;
            this.tabControl.Size = new System.Drawing.Size(960, 402);
            this.tabControl.TabIndex = 25;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabFakturySprzedazy,
            this.tabKorekty,
            this.tabFakturyProforma,
            this.tabFakturyMarza,
            this.tabFakturyZaliczkowe,
            this.tabFakturyKoncowe,
            this.tabRachunki,
            this.tabZlecenia,
            this.tabOferty});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabFakturySprzedazy
            // 
            this.tabFakturySprzedazy.Controls.Add(this.gridFakturySprzedazy);
            this.tabFakturySprzedazy.Controls.Add(this.panelFakturySprzedazy);
            this.tabFakturySprzedazy.Name = "bob";
            this.tabFakturySprzedazy.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabFakturySprzedazy.Size = new System.Drawing.Size(954, 374);
            this.tabFakturySprzedazy.Text = "Sprzedaż";
            // 
            // panelFakturySprzedazy
            // 
            this.panelFakturySprzedazy.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelFakturySprzedazy.BorderMargin = 4;
            this.panelFakturySprzedazy.Controls.Add(this.lnkFakturaPdf);
            this.panelFakturySprzedazy.Controls.Add(this.lnkFakturaWyslij);
            this.panelFakturySprzedazy.Controls.Add(this.lnkFakturaDrukuj);
            this.panelFakturySprzedazy.Controls.Add(this.lnkFakturaKopiuj);
            this.panelFakturySprzedazy.Controls.Add(this.lnkFakturaEdytuj);
            this.panelFakturySprzedazy.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelFakturySprzedazy.HeaderText = "";
            this.panelFakturySprzedazy.Location = new System.Drawing.Point(3, 0);
            this.panelFakturySprzedazy.Name = "boc";
            this.panelFakturySprzedazy.Padding = new System.Windows.Forms.Padding(8);
            this.panelFakturySprzedazy.PanelType = CommonControls.EFinePanelType.Button;
            this.panelFakturySprzedazy.Size = new System.Drawing.Size(200, 371);
            this.panelFakturySprzedazy.TabIndex = 1;
            // 
            // lnkFakturaPdf
            // 
            this.lnkFakturaPdf.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkFakturaPdf.IconMargin = 0;
            this.lnkFakturaPdf.ImageCollection = this.imageCollection;
            this.lnkFakturaPdf.ImageIndex = 8;
            this.lnkFakturaPdf.ImageList = null;
            this.lnkFakturaPdf.LinkMargin = 6;
            this.lnkFakturaPdf.LinkText = "Zapisz jako PDF";
            this.lnkFakturaPdf.Location = new System.Drawing.Point(8, 100);
            this.lnkFakturaPdf.Name = "boh";
            this.lnkFakturaPdf.Size = new System.Drawing.Size(184, 23);
            this.lnkFakturaPdf.TabIndex = 22;
            this.lnkFakturaPdf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon7_LinkClicked);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("bof.ImageStream")));
            this.imageCollection.InsertGalleryImage("apply_32x32.png", "dxImages/Actions/Apply_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("dxImages/Actions/Apply_32x32.png"), 0);
            this.imageCollection.Images.SetKeyName(0, "apply_32x32.png");
            this.imageCollection.InsertGalleryImage("edittask_32x32.png", "dxImages/Actions/EditTask_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("dxImages/Actions/EditTask_32x32.png"), 1);
            this.imageCollection.Images.SetKeyName(1, "edittask_32x32.png");
            this.imageCollection.InsertGalleryImage("filtercustom_32x32.png", "dxImages/Actions/FilterCustom_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("dxImages/Actions/FilterCustom_32x32.png"), 2);
            this.imageCollection.Images.SetKeyName(2, "filtercustom_32x32.png");
            this.imageCollection.InsertGalleryImage("make2dlineplot_32x32.png", "dxImages/Charts/Make2DLinePlot_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("dxImages/Charts/Make2DLinePlot_32x32.png"), 3);
            this.imageCollection.Images.SetKeyName(3, "make2dlineplot_32x32.png");
            this.imageCollection.InsertGalleryImage("newemail_32x32.png", "dxImages/Mail/NewEmail_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("dxImages/Mail/NewEmail_32x32.png"), 4);
            this.imageCollection.Images.SetKeyName(4, "newemail_32x32.png");
            this.imageCollection.InsertGalleryImage("newmail_32x32.png", "dxImages/Mail/NewMail_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("dxImages/Mail/NewMail_32x32.png"), 5);
            this.imageCollection.Images.SetKeyName(5, "newmail_32x32.png");
            this.imageCollection.InsertGalleryImage("newcontact_32x32.png", "dxImages/Mail/NewContact_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("dxImages/Mail/NewContact_32x32.png"), 6);
            this.imageCollection.Images.SetKeyName(6, "newcontact_32x32.png");
            this.imageCollection.InsertGalleryImage("newdate_32x32.png", "dxImages/Scheduling/NewDate_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("dxImages/Scheduling/NewDate_32x32.png"), 7);
            this.imageCollection.Images.SetKeyName(7, "newdate_32x32.png");
            this.imageCollection.InsertGalleryImage("printpreview_32x32.png", "dxImages/Print/PrintPreview_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("dxImages/Print/PrintPreview_32x32.png"), 8);
            this.imageCollection.Images.SetKeyName(8, "printpreview_32x32.png");
            this.imageCollection.InsertGalleryImage("save_32x32.png", "dxImages/Save/Save_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("dxImages/Save/Save_32x32.png"), 9);
            this.imageCollection.Images.SetKeyName(9, "save_32x32.png");
            this.imageCollection.Images.SetKeyName(10, "1469468407_stop-time.png");
            this.imageCollection.Images.SetKeyName(11, "1470697719.png");
            this.imageCollection.Images.SetKeyName(12, "1474042158.jpg");
            this.imageCollection.InsertGalleryImage("printsetup_32x32.png", "dxImages/Print/PrintSetup_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("dxImages/Print/PrintSetup_32x32.png"), 13);
            this.imageCollection.Images.SetKeyName(13, "printsetup_32x32.png");
            this.imageCollection.InsertGalleryImage("todo_32x32.png", "dxImages/Scheduling/ToDo_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("dxImages/Scheduling/ToDo_32x32.png"), 14);
            this.imageCollection.Images.SetKeyName(14, "todo_32x32.png");
            // 
            // lnkFakturaWyslij
            // 
            this.lnkFakturaWyslij.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkFakturaWyslij.IconMargin = 0;
            this.lnkFakturaWyslij.ImageCollection = this.imageCollection;
            this.lnkFakturaWyslij.ImageIndex = 7;
            this.lnkFakturaWyslij.ImageList = null;
            this.lnkFakturaWyslij.LinkMargin = 6;
            this.lnkFakturaWyslij.LinkText = "Wyślij mailem";
            this.lnkFakturaWyslij.Location = new System.Drawing.Point(8, 77);
            this.lnkFakturaWyslij.Name = "bog";
            this.lnkFakturaWyslij.Size = new System.Drawing.Size(184, 23);
            this.lnkFakturaWyslij.TabIndex = 21;
            this.lnkFakturaWyslij.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon6_LinkClicked);
            // 
            // lnkFakturaDrukuj
            // 
            this.lnkFakturaDrukuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkFakturaDrukuj.IconMargin = 0;
            this.lnkFakturaDrukuj.ImageCollection = this.imageCollection;
            this.lnkFakturaDrukuj.ImageIndex = 4;
            this.lnkFakturaDrukuj.ImageList = null;
            this.lnkFakturaDrukuj.LinkMargin = 6;
            this.lnkFakturaDrukuj.LinkText = "Edytuj Fakturę";
            this.lnkFakturaDrukuj.Location = new System.Drawing.Point(8, 54);
            this.lnkFakturaDrukuj.Name = "bod";
            this.lnkFakturaDrukuj.Size = new System.Drawing.Size(184, 23);
            this.lnkFakturaDrukuj.TabIndex = 8;
            this.lnkFakturaDrukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon1_LinkClicked);
            // 
            // lnkFakturaKopiuj
            // 
            this.lnkFakturaKopiuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkFakturaKopiuj.IconMargin = 0;
            this.lnkFakturaKopiuj.ImageCollection = this.imageCollection;
            this.lnkFakturaKopiuj.ImageIndex = 3;
            this.lnkFakturaKopiuj.ImageList = null;
            this.lnkFakturaKopiuj.LinkMargin = 6;
            this.lnkFakturaKopiuj.LinkText = "Kopiuj Fakturę";
            this.lnkFakturaKopiuj.Location = new System.Drawing.Point(8, 31);
            this.lnkFakturaKopiuj.Name = "wa";
            this.lnkFakturaKopiuj.Size = new System.Drawing.Size(184, 23);
            this.lnkFakturaKopiuj.TabIndex = 30;
            this.lnkFakturaKopiuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon5_LinkClicked);
            // 
            // lnkFakturaEdytuj
            // 
            this.lnkFakturaEdytuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkFakturaEdytuj.IconMargin = 0;
            this.lnkFakturaEdytuj.ImageCollection = this.imageCollection;
            this.lnkFakturaEdytuj.ImageIndex = 1;
            this.lnkFakturaEdytuj.ImageList = null;
            this.lnkFakturaEdytuj.LinkMargin = 6;
            this.lnkFakturaEdytuj.LinkText = "Wydrukuj Fakturę";
            this.lnkFakturaEdytuj.Location = new System.Drawing.Point(8, 8);
            this.lnkFakturaEdytuj.Name = "boe";
            this.lnkFakturaEdytuj.Size = new System.Drawing.Size(184, 23);
            this.lnkFakturaEdytuj.TabIndex = 7;
            this.lnkFakturaEdytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon2_LinkClicked);
            // 
            // tabFakturyProforma
            // 
            this.tabFakturyProforma.Controls.Add(this.gridFakturyProforma);
            this.tabFakturyProforma.Controls.Add(this.panelFakturyProforma);
            this.tabFakturyProforma.Name = "boi";
            this.tabFakturyProforma.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabFakturyProforma.Size = new System.Drawing.Size(954, 374);
            this.tabFakturyProforma.Text = "Proforma";
            // 
            // gridFakturyProforma
            // 
            this.gridFakturyProforma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFakturyProforma.Location = new System.Drawing.Point(203, 0);
            this.gridFakturyProforma.Name = "boj";
            this.gridFakturyProforma.Size = new System.Drawing.Size(748, 371);
            this.gridFakturyProforma.TabIndex = 3;
            // 
            // panelFakturyProforma
            // 
            this.panelFakturyProforma.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelFakturyProforma.BorderMargin = 4;
            this.panelFakturyProforma.Controls.Add(this.lnkProformaPdf);
            this.panelFakturyProforma.Controls.Add(this.lnkProformaWyslij);
            this.panelFakturyProforma.Controls.Add(this.lnkProformaDrukuj);
            this.panelFakturyProforma.Controls.Add(this.lnkProformaKopiuj);
            this.panelFakturyProforma.Controls.Add(this.lnkProformaEdytuj);
            this.panelFakturyProforma.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelFakturyProforma.HeaderText = "";
            this.panelFakturyProforma.Location = new System.Drawing.Point(3, 0);
            this.panelFakturyProforma.Name = "bok";
            this.panelFakturyProforma.Padding = new System.Windows.Forms.Padding(8);
            this.panelFakturyProforma.PanelType = CommonControls.EFinePanelType.Button;
            this.panelFakturyProforma.Size = new System.Drawing.Size(200, 371);
            this.panelFakturyProforma.TabIndex = 2;
            // 
            // lnkProformaPdf
            // 
            this.lnkProformaPdf.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkProformaPdf.IconMargin = 0;
            this.lnkProformaPdf.ImageCollection = this.imageCollection;
            this.lnkProformaPdf.ImageIndex = 8;
            this.lnkProformaPdf.ImageList = null;
            this.lnkProformaPdf.LinkMargin = 6;
            this.lnkProformaPdf.LinkText = "Zapisz jako PDF";
            this.lnkProformaPdf.Location = new System.Drawing.Point(8, 100);
            this.lnkProformaPdf.Name = "bol";
            this.lnkProformaPdf.Size = new System.Drawing.Size(184, 23);
            this.lnkProformaPdf.TabIndex = 22;
            this.lnkProformaPdf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon16_LinkClicked);
            // 
            // lnkProformaWyslij
            // 
            this.lnkProformaWyslij.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkProformaWyslij.IconMargin = 0;
            this.lnkProformaWyslij.ImageCollection = this.imageCollection;
            this.lnkProformaWyslij.ImageIndex = 7;
            this.lnkProformaWyslij.ImageList = null;
            this.lnkProformaWyslij.LinkMargin = 6;
            this.lnkProformaWyslij.LinkText = "Wyślij mailem";
            this.lnkProformaWyslij.Location = new System.Drawing.Point(8, 77);
            this.lnkProformaWyslij.Name = "bom";
            this.lnkProformaWyslij.Size = new System.Drawing.Size(184, 23);
            this.lnkProformaWyslij.TabIndex = 21;
            this.lnkProformaWyslij.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon17_LinkClicked);
            // 
            // lnkProformaDrukuj
            // 
            this.lnkProformaDrukuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkProformaDrukuj.IconMargin = 0;
            this.lnkProformaDrukuj.ImageCollection = this.imageCollection;
            this.lnkProformaDrukuj.ImageIndex = 4;
            this.lnkProformaDrukuj.ImageList = null;
            this.lnkProformaDrukuj.LinkMargin = 6;
            this.lnkProformaDrukuj.LinkText = "Edytuj Fakturę";
            this.lnkProformaDrukuj.Location = new System.Drawing.Point(8, 54);
            this.lnkProformaDrukuj.Name = "bon";
            this.lnkProformaDrukuj.Size = new System.Drawing.Size(184, 23);
            this.lnkProformaDrukuj.TabIndex = 8;
            this.lnkProformaDrukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon20_LinkClicked);
            // 
            // lnkProformaKopiuj
            // 
            this.lnkProformaKopiuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkProformaKopiuj.IconMargin = 0;
            this.lnkProformaKopiuj.ImageCollection = this.imageCollection;
            this.lnkProformaKopiuj.ImageIndex = 3;
            this.lnkProformaKopiuj.ImageList = null;
            this.lnkProformaKopiuj.LinkMargin = 6;
            this.lnkProformaKopiuj.LinkText = "Kopiuj Fakturę";
            this.lnkProformaKopiuj.Location = new System.Drawing.Point(8, 31);
            this.lnkProformaKopiuj.Name = "xa";
            this.lnkProformaKopiuj.Size = new System.Drawing.Size(184, 23);
            this.lnkProformaKopiuj.TabIndex = 30;
            this.lnkProformaKopiuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon18_LinkClicked);
            // 
            // lnkProformaEdytuj
            // 
            this.lnkProformaEdytuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkProformaEdytuj.IconMargin = 0;
            this.lnkProformaEdytuj.ImageCollection = this.imageCollection;
            this.lnkProformaEdytuj.ImageIndex = 1;
            this.lnkProformaEdytuj.ImageList = null;
            this.lnkProformaEdytuj.LinkMargin = 6;
            this.lnkProformaEdytuj.LinkText = "Wydrukuj Fakturę";
            this.lnkProformaEdytuj.Location = new System.Drawing.Point(8, 8);
            this.lnkProformaEdytuj.Name = "boo";
            this.lnkProformaEdytuj.Size = new System.Drawing.Size(184, 23);
            this.lnkProformaEdytuj.TabIndex = 7;
            this.lnkProformaEdytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon19_LinkClicked);
            // 
            // tabFakturyMarza
            // 
            this.tabFakturyMarza.Controls.Add(this.gridFakturyMarza);
            this.tabFakturyMarza.Controls.Add(this.panelFakturyMarza);
            this.tabFakturyMarza.Name = "bpd";
            this.tabFakturyMarza.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabFakturyMarza.Size = new System.Drawing.Size(954, 374);
            this.tabFakturyMarza.Text = "Faktúry Marzy";
            // 
            // gridFakturyMarza
            // 
            this.gridFakturyMarza.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFakturyMarza.Location = new System.Drawing.Point(203, 0);
            this.gridFakturyMarza.Name = "bpe";
            this.gridFakturyMarza.Size = new System.Drawing.Size(748, 371);
            this.gridFakturyMarza.TabIndex = 5;
            // 
            // panelFakturyMarza
            // 
            this.panelFakturyMarza.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelFakturyMarza.BorderMargin = 4;
            this.panelFakturyMarza.Controls.Add(this.lnkMarzaPdf);
            this.panelFakturyMarza.Controls.Add(this.lnkMarzaWyslij);
            this.panelFakturyMarza.Controls.Add(this.lnkMarzaDrukuj);
            this.panelFakturyMarza.Controls.Add(this.lnkMarzaEdytuj);
            this.panelFakturyMarza.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelFakturyMarza.HeaderText = "";
            this.panelFakturyMarza.Location = new System.Drawing.Point(3, 0);
            this.panelFakturyMarza.Name = "bpf";
            this.panelFakturyMarza.Padding = new System.Windows.Forms.Padding(8);
            this.panelFakturyMarza.PanelType = CommonControls.EFinePanelType.Button;
            this.panelFakturyMarza.Size = new System.Drawing.Size(200, 371);
            this.panelFakturyMarza.TabIndex = 3;
            // 
            // lnkMarzaPdf
            // 
            this.lnkMarzaPdf.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkMarzaPdf.IconMargin = 0;
            this.lnkMarzaPdf.ImageCollection = this.imageCollection;
            this.lnkMarzaPdf.ImageIndex = 8;
            this.lnkMarzaPdf.ImageList = null;
            this.lnkMarzaPdf.LinkMargin = 6;
            this.lnkMarzaPdf.LinkText = "Zapisz jako PDF";
            this.lnkMarzaPdf.Location = new System.Drawing.Point(8, 77);
            this.lnkMarzaPdf.Name = "bpg";
            this.lnkMarzaPdf.Size = new System.Drawing.Size(184, 23);
            this.lnkMarzaPdf.TabIndex = 22;
            this.lnkMarzaPdf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon35_LinkClicked);
            // 
            // lnkMarzaWyslij
            // 
            this.lnkMarzaWyslij.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkMarzaWyslij.IconMargin = 0;
            this.lnkMarzaWyslij.ImageCollection = this.imageCollection;
            this.lnkMarzaWyslij.ImageIndex = 7;
            this.lnkMarzaWyslij.ImageList = null;
            this.lnkMarzaWyslij.LinkMargin = 6;
            this.lnkMarzaWyslij.LinkText = "Wyślij mailem";
            this.lnkMarzaWyslij.Location = new System.Drawing.Point(8, 54);
            this.lnkMarzaWyslij.Name = "bph";
            this.lnkMarzaWyslij.Size = new System.Drawing.Size(184, 23);
            this.lnkMarzaWyslij.TabIndex = 21;
            this.lnkMarzaWyslij.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon36_LinkClicked);
            // 
            // lnkMarzaDrukuj
            // 
            this.lnkMarzaDrukuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkMarzaDrukuj.IconMargin = 0;
            this.lnkMarzaDrukuj.ImageCollection = this.imageCollection;
            this.lnkMarzaDrukuj.ImageIndex = 4;
            this.lnkMarzaDrukuj.ImageList = null;
            this.lnkMarzaDrukuj.LinkMargin = 6;
            this.lnkMarzaDrukuj.LinkText = "Edytuj Fakturę";
            this.lnkMarzaDrukuj.Location = new System.Drawing.Point(8, 31);
            this.lnkMarzaDrukuj.Name = "bpi";
            this.lnkMarzaDrukuj.Size = new System.Drawing.Size(184, 23);
            this.lnkMarzaDrukuj.TabIndex = 8;
            this.lnkMarzaDrukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon38_LinkClicked);
            // 
            // lnkMarzaEdytuj
            // 
            this.lnkMarzaEdytuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkMarzaEdytuj.IconMargin = 0;
            this.lnkMarzaEdytuj.ImageCollection = this.imageCollection;
            this.lnkMarzaEdytuj.ImageIndex = 1;
            this.lnkMarzaEdytuj.ImageList = null;
            this.lnkMarzaEdytuj.LinkMargin = 6;
            this.lnkMarzaEdytuj.LinkText = "Wydrukuj Fakturę";
            this.lnkMarzaEdytuj.Location = new System.Drawing.Point(8, 8);
            this.lnkMarzaEdytuj.Name = "bpj";
            this.lnkMarzaEdytuj.Size = new System.Drawing.Size(184, 23);
            this.lnkMarzaEdytuj.TabIndex = 7;
            this.lnkMarzaEdytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon37_LinkClicked);
            // 
            // tabRachunki
            // 
            this.tabRachunki.Controls.Add(this.gridRachunki);
            this.tabRachunki.Controls.Add(this.panelRachunki);
            this.tabRachunki.Name = "bop";
            this.tabRachunki.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabRachunki.Size = new System.Drawing.Size(954, 374);
            this.tabRachunki.Text = "Rachunki";
            // 
            // gridRachunki
            // 
            this.gridRachunki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRachunki.Location = new System.Drawing.Point(203, 0);
            this.gridRachunki.Name = "boq";
            this.gridRachunki.Size = new System.Drawing.Size(748, 371);
            this.gridRachunki.TabIndex = 4;
            // 
            // panelRachunki
            // 
            this.panelRachunki.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelRachunki.BorderMargin = 4;
            this.panelRachunki.Controls.Add(this.lnkRachunekPdf);
            this.panelRachunki.Controls.Add(this.lnkRachunekWyslij);
            this.panelRachunki.Controls.Add(this.lnkRachunekDrukuj);
            this.panelRachunki.Controls.Add(this.lnkRachunekKopiuj);
            this.panelRachunki.Controls.Add(this.lnkRachunekEdytuj);
            this.panelRachunki.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelRachunki.HeaderText = "";
            this.panelRachunki.Location = new System.Drawing.Point(3, 0);
            this.panelRachunki.Name = "bor";
            this.panelRachunki.Padding = new System.Windows.Forms.Padding(8);
            this.panelRachunki.PanelType = CommonControls.EFinePanelType.Button;
            this.panelRachunki.Size = new System.Drawing.Size(200, 371);
            this.panelRachunki.TabIndex = 2;
            // 
            // lnkRachunekPdf
            // 
            this.lnkRachunekPdf.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkRachunekPdf.IconMargin = 0;
            this.lnkRachunekPdf.ImageCollection = this.imageCollection;
            this.lnkRachunekPdf.ImageIndex = 8;
            this.lnkRachunekPdf.ImageList = null;
            this.lnkRachunekPdf.LinkMargin = 6;
            this.lnkRachunekPdf.LinkText = "Zapisz jako PDF";
            this.lnkRachunekPdf.Location = new System.Drawing.Point(8, 100);
            this.lnkRachunekPdf.Name = "bos";
            this.lnkRachunekPdf.Size = new System.Drawing.Size(184, 23);
            this.lnkRachunekPdf.TabIndex = 22;
            this.lnkRachunekPdf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon25_LinkClicked);
            // 
            // lnkRachunekWyslij
            // 
            this.lnkRachunekWyslij.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkRachunekWyslij.IconMargin = 0;
            this.lnkRachunekWyslij.ImageCollection = this.imageCollection;
            this.lnkRachunekWyslij.ImageIndex = 7;
            this.lnkRachunekWyslij.ImageList = null;
            this.lnkRachunekWyslij.LinkMargin = 6;
            this.lnkRachunekWyslij.LinkText = "Wyślij mailem";
            this.lnkRachunekWyslij.Location = new System.Drawing.Point(8, 77);
            this.lnkRachunekWyslij.Name = "bot";
            this.lnkRachunekWyslij.Size = new System.Drawing.Size(184, 23);
            this.lnkRachunekWyslij.TabIndex = 21;
            this.lnkRachunekWyslij.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon24_LinkClicked);
            // 
            // lnkRachunekDrukuj
            // 
            this.lnkRachunekDrukuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkRachunekDrukuj.IconMargin = 0;
            this.lnkRachunekDrukuj.ImageCollection = this.imageCollection;
            this.lnkRachunekDrukuj.ImageIndex = 4;
            this.lnkRachunekDrukuj.ImageList = null;
            this.lnkRachunekDrukuj.LinkMargin = 6;
            this.lnkRachunekDrukuj.LinkText = "Edytuj Rachunek";
            this.lnkRachunekDrukuj.Location = new System.Drawing.Point(8, 54);
            this.lnkRachunekDrukuj.Name = "bou";
            this.lnkRachunekDrukuj.Size = new System.Drawing.Size(184, 23);
            this.lnkRachunekDrukuj.TabIndex = 8;
            this.lnkRachunekDrukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon21_LinkClicked);
            // 
            // lnkRachunekKopiuj
            // 
            this.lnkRachunekKopiuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkRachunekKopiuj.IconMargin = 0;
            this.lnkRachunekKopiuj.ImageCollection = this.imageCollection;
            this.lnkRachunekKopiuj.ImageIndex = 3;
            this.lnkRachunekKopiuj.ImageList = null;
            this.lnkRachunekKopiuj.LinkMargin = 6;
            this.lnkRachunekKopiuj.LinkText = "Kopiuj Rachunek";
            this.lnkRachunekKopiuj.Location = new System.Drawing.Point(8, 31);
            this.lnkRachunekKopiuj.Name = "ya";
            this.lnkRachunekKopiuj.Size = new System.Drawing.Size(184, 23);
            this.lnkRachunekKopiuj.TabIndex = 31;
            this.lnkRachunekKopiuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon23_LinkClicked);
            // 
            // lnkRachunekEdytuj
            // 
            this.lnkRachunekEdytuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkRachunekEdytuj.IconMargin = 0;
            this.lnkRachunekEdytuj.ImageCollection = this.imageCollection;
            this.lnkRachunekEdytuj.ImageIndex = 1;
            this.lnkRachunekEdytuj.ImageList = null;
            this.lnkRachunekEdytuj.LinkMargin = 6;
            this.lnkRachunekEdytuj.LinkText = "Wydrukuj Rachunek";
            this.lnkRachunekEdytuj.Location = new System.Drawing.Point(8, 8);
            this.lnkRachunekEdytuj.Name = "bov";
            this.lnkRachunekEdytuj.Size = new System.Drawing.Size(184, 23);
            this.lnkRachunekEdytuj.TabIndex = 7;
            this.lnkRachunekEdytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon22_LinkClicked);
            // 
            // tabZlecenia
            // 
            this.tabZlecenia.Controls.Add(this.gridZlecenia);
            this.tabZlecenia.Controls.Add(this.panelZlecenia);
            this.tabZlecenia.Name = "bow";
            this.tabZlecenia.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabZlecenia.Size = new System.Drawing.Size(954, 374);
            this.tabZlecenia.Text = "Zlecenia";
            // 
            // gridZlecenia
            // 
            this.gridZlecenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridZlecenia.Location = new System.Drawing.Point(203, 0);
            this.gridZlecenia.Name = "box";
            this.gridZlecenia.Size = new System.Drawing.Size(748, 371);
            this.gridZlecenia.TabIndex = 5;
            // 
            // panelZlecenia
            // 
            this.panelZlecenia.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelZlecenia.BorderMargin = 4;
            this.panelZlecenia.Controls.Add(this.lnkZleceniePdf);
            this.panelZlecenia.Controls.Add(this.lnkZlecenieWyslij);
            this.panelZlecenia.Controls.Add(this.lnkZlecenieDrukuj);
            this.panelZlecenia.Controls.Add(this.lnkZlecenieKopiuj);
            this.panelZlecenia.Controls.Add(this.lnkZlecenieEdytuj);
            this.panelZlecenia.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelZlecenia.HeaderText = "";
            this.panelZlecenia.Location = new System.Drawing.Point(3, 0);
            this.panelZlecenia.Name = "boy";
            this.panelZlecenia.Padding = new System.Windows.Forms.Padding(8);
            this.panelZlecenia.PanelType = CommonControls.EFinePanelType.Button;
            this.panelZlecenia.Size = new System.Drawing.Size(200, 371);
            this.panelZlecenia.TabIndex = 3;
            // 
            // lnkZleceniePdf
            // 
            this.lnkZleceniePdf.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkZleceniePdf.IconMargin = 0;
            this.lnkZleceniePdf.ImageCollection = this.imageCollection;
            this.lnkZleceniePdf.ImageIndex = 8;
            this.lnkZleceniePdf.ImageList = null;
            this.lnkZleceniePdf.LinkMargin = 6;
            this.lnkZleceniePdf.LinkText = "Zapisz jako PDF";
            this.lnkZleceniePdf.Location = new System.Drawing.Point(8, 100);
            this.lnkZleceniePdf.Name = "boz";
            this.lnkZleceniePdf.Size = new System.Drawing.Size(184, 23);
            this.lnkZleceniePdf.TabIndex = 22;
            this.lnkZleceniePdf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon33_LinkClicked);
            // 
            // lnkZlecenieWyslij
            // 
            this.lnkZlecenieWyslij.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkZlecenieWyslij.IconMargin = 0;
            this.lnkZlecenieWyslij.ImageCollection = this.imageCollection;
            this.lnkZlecenieWyslij.ImageIndex = 7;
            this.lnkZlecenieWyslij.ImageList = null;
            this.lnkZlecenieWyslij.LinkMargin = 6;
            this.lnkZlecenieWyslij.LinkText = "Wyślij mailem";
            this.lnkZlecenieWyslij.Location = new System.Drawing.Point(8, 77);
            this.lnkZlecenieWyslij.Name = "bpa";
            this.lnkZlecenieWyslij.Size = new System.Drawing.Size(184, 23);
            this.lnkZlecenieWyslij.TabIndex = 21;
            this.lnkZlecenieWyslij.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon32_LinkClicked);
            // 
            // lnkZlecenieDrukuj
            // 
            this.lnkZlecenieDrukuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkZlecenieDrukuj.IconMargin = 0;
            this.lnkZlecenieDrukuj.ImageCollection = this.imageCollection;
            this.lnkZlecenieDrukuj.ImageIndex = 4;
            this.lnkZlecenieDrukuj.ImageList = null;
            this.lnkZlecenieDrukuj.LinkMargin = 6;
            this.lnkZlecenieDrukuj.LinkText = "Edytuj Zlecenie";
            this.lnkZlecenieDrukuj.Location = new System.Drawing.Point(8, 54);
            this.lnkZlecenieDrukuj.Name = "bpb";
            this.lnkZlecenieDrukuj.Size = new System.Drawing.Size(184, 23);
            this.lnkZlecenieDrukuj.TabIndex = 8;
            this.lnkZlecenieDrukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon30_LinkClicked);
            // 
            // lnkZlecenieKopiuj
            // 
            this.lnkZlecenieKopiuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkZlecenieKopiuj.IconMargin = 0;
            this.lnkZlecenieKopiuj.ImageCollection = this.imageCollection;
            this.lnkZlecenieKopiuj.ImageIndex = 3;
            this.lnkZlecenieKopiuj.ImageList = null;
            this.lnkZlecenieKopiuj.LinkMargin = 6;
            this.lnkZlecenieKopiuj.LinkText = "Kopiuj Zlecenie";
            this.lnkZlecenieKopiuj.Location = new System.Drawing.Point(8, 31);
            this.lnkZlecenieKopiuj.Name = "za";
            this.lnkZlecenieKopiuj.Size = new System.Drawing.Size(184, 23);
            this.lnkZlecenieKopiuj.TabIndex = 31;
            this.lnkZlecenieKopiuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon27_LinkClicked);
            // 
            // lnkZlecenieEdytuj
            // 
            this.lnkZlecenieEdytuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkZlecenieEdytuj.IconMargin = 0;
            this.lnkZlecenieEdytuj.ImageCollection = this.imageCollection;
            this.lnkZlecenieEdytuj.ImageIndex = 1;
            this.lnkZlecenieEdytuj.ImageList = null;
            this.lnkZlecenieEdytuj.LinkMargin = 6;
            this.lnkZlecenieEdytuj.LinkText = "Wydrukuj Zlecenie";
            this.lnkZlecenieEdytuj.Location = new System.Drawing.Point(8, 8);
            this.lnkZlecenieEdytuj.Name = "bpc";
            this.lnkZlecenieEdytuj.Size = new System.Drawing.Size(184, 23);
            this.lnkZlecenieEdytuj.TabIndex = 7;
            this.lnkZlecenieEdytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon31_LinkClicked);
            // 
            // tabFakturyZaliczkowe
            // 
            this.tabFakturyZaliczkowe.Controls.Add(this.gridFakturyZaliczkowe);
            this.tabFakturyZaliczkowe.Controls.Add(this.panelFakturyZaliczkowe);
            this.tabFakturyZaliczkowe.Name = "bpk";
            this.tabFakturyZaliczkowe.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabFakturyZaliczkowe.Size = new System.Drawing.Size(954, 374);
            this.tabFakturyZaliczkowe.Text = "Faktúry Zaliczkowe";
            // 
            // gridFakturyZaliczkowe
            // 
            this.gridFakturyZaliczkowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFakturyZaliczkowe.Location = new System.Drawing.Point(203, 0);
            this.gridFakturyZaliczkowe.Name = "bpl";
            this.gridFakturyZaliczkowe.Size = new System.Drawing.Size(748, 371);
            this.gridFakturyZaliczkowe.TabIndex = 3;
            // 
            // panelFakturyZaliczkowe
            // 
            this.panelFakturyZaliczkowe.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelFakturyZaliczkowe.BorderMargin = 4;
            this.panelFakturyZaliczkowe.Controls.Add(this.lnkZaliczkowaPdf);
            this.panelFakturyZaliczkowe.Controls.Add(this.lnkZaliczkowaWyslij);
            this.panelFakturyZaliczkowe.Controls.Add(this.lnkZaliczkowaDrukuj);
            this.panelFakturyZaliczkowe.Controls.Add(this.lnkZaliczkowaEdytuj);
            this.panelFakturyZaliczkowe.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelFakturyZaliczkowe.HeaderText = "";
            this.panelFakturyZaliczkowe.Location = new System.Drawing.Point(3, 0);
            this.panelFakturyZaliczkowe.Name = "bpm";
            this.panelFakturyZaliczkowe.Padding = new System.Windows.Forms.Padding(8);
            this.panelFakturyZaliczkowe.PanelType = CommonControls.EFinePanelType.Button;
            this.panelFakturyZaliczkowe.Size = new System.Drawing.Size(200, 371);
            this.panelFakturyZaliczkowe.TabIndex = 2;
            // 
            // lnkZaliczkowaPdf
            // 
            this.lnkZaliczkowaPdf.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkZaliczkowaPdf.IconMargin = 0;
            this.lnkZaliczkowaPdf.ImageCollection = this.imageCollection;
            this.lnkZaliczkowaPdf.ImageIndex = 8;
            this.lnkZaliczkowaPdf.ImageList = null;
            this.lnkZaliczkowaPdf.LinkMargin = 6;
            this.lnkZaliczkowaPdf.LinkText = "Zapisz jako PDF";
            this.lnkZaliczkowaPdf.Location = new System.Drawing.Point(8, 77);
            this.lnkZaliczkowaPdf.Name = "bpn";
            this.lnkZaliczkowaPdf.Size = new System.Drawing.Size(184, 23);
            this.lnkZaliczkowaPdf.TabIndex = 22;
            this.lnkZaliczkowaPdf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon25_LinkClicked_1);
            // 
            // lnkZaliczkowaWyslij
            // 
            this.lnkZaliczkowaWyslij.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkZaliczkowaWyslij.IconMargin = 0;
            this.lnkZaliczkowaWyslij.ImageCollection = this.imageCollection;
            this.lnkZaliczkowaWyslij.ImageIndex = 7;
            this.lnkZaliczkowaWyslij.ImageList = null;
            this.lnkZaliczkowaWyslij.LinkMargin = 6;
            this.lnkZaliczkowaWyslij.LinkText = "Wyślij mailem";
            this.lnkZaliczkowaWyslij.Location = new System.Drawing.Point(8, 54);
            this.lnkZaliczkowaWyslij.Name = "bpo";
            this.lnkZaliczkowaWyslij.Size = new System.Drawing.Size(184, 23);
            this.lnkZaliczkowaWyslij.TabIndex = 21;
            this.lnkZaliczkowaWyslij.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon26_LinkClicked);
            // 
            // lnkZaliczkowaDrukuj
            // 
            this.lnkZaliczkowaDrukuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkZaliczkowaDrukuj.IconMargin = 0;
            this.lnkZaliczkowaDrukuj.ImageCollection = this.imageCollection;
            this.lnkZaliczkowaDrukuj.ImageIndex = 4;
            this.lnkZaliczkowaDrukuj.ImageList = null;
            this.lnkZaliczkowaDrukuj.LinkMargin = 6;
            this.lnkZaliczkowaDrukuj.LinkText = "Edytuj Fakturę";
            this.lnkZaliczkowaDrukuj.Location = new System.Drawing.Point(8, 31);
            this.lnkZaliczkowaDrukuj.Name = "bpp";
            this.lnkZaliczkowaDrukuj.Size = new System.Drawing.Size(184, 23);
            this.lnkZaliczkowaDrukuj.TabIndex = 8;
            this.lnkZaliczkowaDrukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon29_LinkClicked);
            // 
            // lnkZaliczkowaEdytuj
            // 
            this.lnkZaliczkowaEdytuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkZaliczkowaEdytuj.IconMargin = 0;
            this.lnkZaliczkowaEdytuj.ImageCollection = this.imageCollection;
            this.lnkZaliczkowaEdytuj.ImageIndex = 1;
            this.lnkZaliczkowaEdytuj.ImageList = null;
            this.lnkZaliczkowaEdytuj.LinkMargin = 6;
            this.lnkZaliczkowaEdytuj.LinkText = "Wydrukuj Fakturę";
            this.lnkZaliczkowaEdytuj.Location = new System.Drawing.Point(8, 8);
            this.lnkZaliczkowaEdytuj.Name = "bpq";
            this.lnkZaliczkowaEdytuj.Size = new System.Drawing.Size(184, 23);
            this.lnkZaliczkowaEdytuj.TabIndex = 7;
            this.lnkZaliczkowaEdytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon28_LinkClicked);
            // 
            // tabFakturyKoncowe
            // 
            this.tabFakturyKoncowe.Controls.Add(this.gridFakturyKoncowe);
            this.tabFakturyKoncowe.Controls.Add(this.panelFakturyKoncowe);
            this.tabFakturyKoncowe.Name = "bpr";
            this.tabFakturyKoncowe.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabFakturyKoncowe.Size = new System.Drawing.Size(954, 374);
            this.tabFakturyKoncowe.Text = "Faktúry Końcowe";
            // 
            // gridFakturyKoncowe
            // 
            this.gridFakturyKoncowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFakturyKoncowe.Location = new System.Drawing.Point(203, 0);
            this.gridFakturyKoncowe.Name = "bps";
            this.gridFakturyKoncowe.Size = new System.Drawing.Size(748, 371);
            this.gridFakturyKoncowe.TabIndex = 3;
            // 
            // panelFakturyKoncowe
            // 
            this.panelFakturyKoncowe.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelFakturyKoncowe.BorderMargin = 4;
            this.panelFakturyKoncowe.Controls.Add(this.lnkKoncowaPdf);
            this.panelFakturyKoncowe.Controls.Add(this.lnkKoncowaWyslij);
            this.panelFakturyKoncowe.Controls.Add(this.lnkKoncowaDrukuj);
            this.panelFakturyKoncowe.Controls.Add(this.lnkKoncowaEdytuj);
            this.panelFakturyKoncowe.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelFakturyKoncowe.HeaderText = "";
            this.panelFakturyKoncowe.Location = new System.Drawing.Point(3, 0);
            this.panelFakturyKoncowe.Name = "bpt";
            this.panelFakturyKoncowe.Padding = new System.Windows.Forms.Padding(8);
            this.panelFakturyKoncowe.PanelType = CommonControls.EFinePanelType.Button;
            this.panelFakturyKoncowe.Size = new System.Drawing.Size(200, 371);
            this.panelFakturyKoncowe.TabIndex = 2;
            // 
            // lnkKoncowaPdf
            // 
            this.lnkKoncowaPdf.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkKoncowaPdf.IconMargin = 0;
            this.lnkKoncowaPdf.ImageCollection = this.imageCollection;
            this.lnkKoncowaPdf.ImageIndex = 8;
            this.lnkKoncowaPdf.ImageList = null;
            this.lnkKoncowaPdf.LinkMargin = 6;
            this.lnkKoncowaPdf.LinkText = "Zapisz jako PDF";
            this.lnkKoncowaPdf.Location = new System.Drawing.Point(8, 77);
            this.lnkKoncowaPdf.Name = "bpu";
            this.lnkKoncowaPdf.Size = new System.Drawing.Size(184, 23);
            this.lnkKoncowaPdf.TabIndex = 22;
            this.lnkKoncowaPdf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon45_LinkClicked);
            // 
            // lnkKoncowaWyslij
            // 
            this.lnkKoncowaWyslij.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkKoncowaWyslij.IconMargin = 0;
            this.lnkKoncowaWyslij.ImageCollection = this.imageCollection;
            this.lnkKoncowaWyslij.ImageIndex = 7;
            this.lnkKoncowaWyslij.ImageList = null;
            this.lnkKoncowaWyslij.LinkMargin = 6;
            this.lnkKoncowaWyslij.LinkText = "Wyślij mailem";
            this.lnkKoncowaWyslij.Location = new System.Drawing.Point(8, 54);
            this.lnkKoncowaWyslij.Name = "bpv";
            this.lnkKoncowaWyslij.Size = new System.Drawing.Size(184, 23);
            this.lnkKoncowaWyslij.TabIndex = 21;
            this.lnkKoncowaWyslij.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon46_LinkClicked);
            // 
            // lnkKoncowaDrukuj
            // 
            this.lnkKoncowaDrukuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkKoncowaDrukuj.IconMargin = 0;
            this.lnkKoncowaDrukuj.ImageCollection = this.imageCollection;
            this.lnkKoncowaDrukuj.ImageIndex = 4;
            this.lnkKoncowaDrukuj.ImageList = null;
            this.lnkKoncowaDrukuj.LinkMargin = 6;
            this.lnkKoncowaDrukuj.LinkText = "Edytuj Fakturę";
            this.lnkKoncowaDrukuj.Location = new System.Drawing.Point(8, 31);
            this.lnkKoncowaDrukuj.Name = "bpw";
            this.lnkKoncowaDrukuj.Size = new System.Drawing.Size(184, 23);
            this.lnkKoncowaDrukuj.TabIndex = 8;
            this.lnkKoncowaDrukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon48_LinkClicked);
            // 
            // lnkKoncowaEdytuj
            // 
            this.lnkKoncowaEdytuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkKoncowaEdytuj.IconMargin = 0;
            this.lnkKoncowaEdytuj.ImageCollection = this.imageCollection;
            this.lnkKoncowaEdytuj.ImageIndex = 1;
            this.lnkKoncowaEdytuj.ImageList = null;
            this.lnkKoncowaEdytuj.LinkMargin = 6;
            this.lnkKoncowaEdytuj.LinkText = "Wydrukuj Fakturę";
            this.lnkKoncowaEdytuj.Location = new System.Drawing.Point(8, 8);
            this.lnkKoncowaEdytuj.Name = "bpx";
            this.lnkKoncowaEdytuj.Size = new System.Drawing.Size(184, 23);
            this.lnkKoncowaEdytuj.TabIndex = 7;
            this.lnkKoncowaEdytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon47_LinkClicked);
            // 
            // tabOferty
            // 
            this.tabOferty.Controls.Add(this.gridOferty);
            this.tabOferty.Controls.Add(this.panelOferty);
            this.tabOferty.Name = "bpy";
            this.tabOferty.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabOferty.Size = new System.Drawing.Size(954, 374);
            this.tabOferty.Text = "Oferty";
            // 
            // gridOferty
            // 
            this.gridOferty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOferty.Location = new System.Drawing.Point(203, 0);
            this.gridOferty.Name = "bpz";
            this.gridOferty.Size = new System.Drawing.Size(748, 371);
            this.gridOferty.TabIndex = 4;
            // 
            // panelOferty
            // 
            this.panelOferty.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelOferty.BorderMargin = 4;
            this.panelOferty.ButtonVisible = false;
            this.panelOferty.Controls.Add(this.lnkOfertaPdf);
            this.panelOferty.Controls.Add(this.lnkOfertaWyslij);
            this.panelOferty.Controls.Add(this.lnkOfertaDrukuj);
            this.panelOferty.Controls.Add(this.lnkOfertaKopiuj);
            this.panelOferty.Controls.Add(this.lnkOfertaEdytuj);
            this.panelOferty.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelOferty.HeaderText = "";
            this.panelOferty.HeaderVisible = false;
            this.panelOferty.Location = new System.Drawing.Point(3, 0);
            this.panelOferty.Name = "bqa";
            this.panelOferty.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.panelOferty.PanelType = CommonControls.EFinePanelType.Button;
            this.panelOferty.Size = new System.Drawing.Size(200, 371);
            this.panelOferty.TabIndex = 3;
            // 
            // lnkOfertaPdf
            // 
            this.lnkOfertaPdf.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkOfertaPdf.IconMargin = 0;
            this.lnkOfertaPdf.ImageCollection = this.imageCollection;
            this.lnkOfertaPdf.ImageIndex = 8;
            this.lnkOfertaPdf.ImageList = null;
            this.lnkOfertaPdf.LinkMargin = 6;
            this.lnkOfertaPdf.LinkText = "Zapisz jako PDF";
            this.lnkOfertaPdf.Location = new System.Drawing.Point(8, 100);
            this.lnkOfertaPdf.Name = "bqb";
            this.lnkOfertaPdf.Size = new System.Drawing.Size(192, 30);
            this.lnkOfertaPdf.TabIndex = 8;
            this.lnkOfertaPdf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon42_LinkClicked);
            // 
            // lnkOfertaWyslij
            // 
            this.lnkOfertaWyslij.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkOfertaWyslij.IconMargin = 0;
            this.lnkOfertaWyslij.ImageCollection = this.imageCollection;
            this.lnkOfertaWyslij.ImageIndex = 7;
            this.lnkOfertaWyslij.ImageList = null;
            this.lnkOfertaWyslij.LinkMargin = 6;
            this.lnkOfertaWyslij.LinkText = "Wyślij mailem";
            this.lnkOfertaWyslij.Location = new System.Drawing.Point(8, 77);
            this.lnkOfertaWyslij.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lnkOfertaWyslij.Name = "bqc";
            this.lnkOfertaWyslij.Size = new System.Drawing.Size(192, 23);
            this.lnkOfertaWyslij.TabIndex = 33;
            this.lnkOfertaWyslij.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon43_LinkClicked);
            // 
            // lnkOfertaDrukuj
            // 
            this.lnkOfertaDrukuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkOfertaDrukuj.IconMargin = 0;
            this.lnkOfertaDrukuj.ImageCollection = this.imageCollection;
            this.lnkOfertaDrukuj.ImageIndex = 4;
            this.lnkOfertaDrukuj.ImageList = null;
            this.lnkOfertaDrukuj.LinkMargin = 6;
            this.lnkOfertaDrukuj.LinkText = "Edytuj Ofertę";
            this.lnkOfertaDrukuj.Location = new System.Drawing.Point(8, 54);
            this.lnkOfertaDrukuj.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lnkOfertaDrukuj.Name = "ta";
            this.lnkOfertaDrukuj.Size = new System.Drawing.Size(192, 23);
            this.lnkOfertaDrukuj.TabIndex = 32;
            this.lnkOfertaDrukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon40_LinkClicked);
            // 
            // lnkOfertaKopiuj
            // 
            this.lnkOfertaKopiuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkOfertaKopiuj.IconMargin = 0;
            this.lnkOfertaKopiuj.ImageCollection = this.imageCollection;
            this.lnkOfertaKopiuj.ImageIndex = 3;
            this.lnkOfertaKopiuj.ImageList = null;
            this.lnkOfertaKopiuj.LinkMargin = 6;
            this.lnkOfertaKopiuj.LinkText = "Kopiuj Ofertę";
            this.lnkOfertaKopiuj.Location = new System.Drawing.Point(8, 31);
            this.lnkOfertaKopiuj.Name = "ua";
            this.lnkOfertaKopiuj.Size = new System.Drawing.Size(192, 23);
            this.lnkOfertaKopiuj.TabIndex = 29;
            this.lnkOfertaKopiuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon44_LinkClicked);
            // 
            // lnkOfertaEdytuj
            // 
            this.lnkOfertaEdytuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkOfertaEdytuj.IconMargin = 0;
            this.lnkOfertaEdytuj.ImageCollection = this.imageCollection;
            this.lnkOfertaEdytuj.ImageIndex = 1;
            this.lnkOfertaEdytuj.ImageList = null;
            this.lnkOfertaEdytuj.LinkMargin = 6;
            this.lnkOfertaEdytuj.LinkText = "Wydrukuj Ofertę";
            this.lnkOfertaEdytuj.Location = new System.Drawing.Point(8, 8);
            this.lnkOfertaEdytuj.Name = "va";
            this.lnkOfertaEdytuj.Size = new System.Drawing.Size(192, 23);
            this.lnkOfertaEdytuj.TabIndex = 6;
            this.lnkOfertaEdytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon39_LinkClicked);
            // 
            // tabKorekty
            // 
            this.tabKorekty.Controls.Add(this.gridKorekty);
            this.tabKorekty.Controls.Add(this.panelKorekty);
            this.tabKorekty.Name = "Aa";
            this.tabKorekty.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabKorekty.Size = new System.Drawing.Size(954, 374);
            this.tabKorekty.Text = "Korekty FS";
            // 
            // gridKorekty
            // 
            this.gridKorekty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridKorekty.Location = new System.Drawing.Point(203, 0);
            this.gridKorekty.Name = "Ba";
            this.gridKorekty.Size = new System.Drawing.Size(748, 371);
            this.gridKorekty.TabIndex = 2;
            // 
            // panelKorekty
            // 
            this.panelKorekty.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelKorekty.BorderMargin = 4;
            this.panelKorekty.Controls.Add(this.lnkKorektaPdf);
            this.panelKorekty.Controls.Add(this.lnkKorektaWyslij);
            this.panelKorekty.Controls.Add(this.lnkKorektaDrukuj);
            this.panelKorekty.Controls.Add(this.lnkKorektaEdytuj);
            this.panelKorekty.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelKorekty.HeaderText = "";
            this.panelKorekty.Location = new System.Drawing.Point(3, 0);
            this.panelKorekty.Name = "Ca";
            this.panelKorekty.Padding = new System.Windows.Forms.Padding(8);
            this.panelKorekty.PanelType = CommonControls.EFinePanelType.Button;
            this.panelKorekty.Size = new System.Drawing.Size(200, 371);
            this.panelKorekty.TabIndex = 3;
            // 
            // lnkKorektaPdf
            // 
            this.lnkKorektaPdf.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkKorektaPdf.IconMargin = 0;
            this.lnkKorektaPdf.ImageCollection = this.imageCollection;
            this.lnkKorektaPdf.ImageIndex = 8;
            this.lnkKorektaPdf.ImageList = null;
            this.lnkKorektaPdf.LinkMargin = 6;
            this.lnkKorektaPdf.LinkText = "Zapisz jako PDF";
            this.lnkKorektaPdf.Location = new System.Drawing.Point(8, 77);
            this.lnkKorektaPdf.Name = "Da";
            this.lnkKorektaPdf.Size = new System.Drawing.Size(184, 23);
            this.lnkKorektaPdf.TabIndex = 22;
            this.lnkKorektaPdf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon13_LinkClicked);
            // 
            // lnkKorektaWyslij
            // 
            this.lnkKorektaWyslij.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkKorektaWyslij.IconMargin = 0;
            this.lnkKorektaWyslij.ImageCollection = this.imageCollection;
            this.lnkKorektaWyslij.ImageIndex = 7;
            this.lnkKorektaWyslij.ImageList = null;
            this.lnkKorektaWyslij.LinkMargin = 6;
            this.lnkKorektaWyslij.LinkText = "Wyślij mailem";
            this.lnkKorektaWyslij.Location = new System.Drawing.Point(8, 54);
            this.lnkKorektaWyslij.Name = "Ea";
            this.lnkKorektaWyslij.Size = new System.Drawing.Size(184, 23);
            this.lnkKorektaWyslij.TabIndex = 21;
            this.lnkKorektaWyslij.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon12_LinkClicked);
            // 
            // lnkKorektaDrukuj
            // 
            this.lnkKorektaDrukuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkKorektaDrukuj.IconMargin = 0;
            this.lnkKorektaDrukuj.ImageCollection = this.imageCollection;
            this.lnkKorektaDrukuj.ImageIndex = 4;
            this.lnkKorektaDrukuj.ImageList = null;
            this.lnkKorektaDrukuj.LinkMargin = 6;
            this.lnkKorektaDrukuj.LinkText = "Edytuj Korektę";
            this.lnkKorektaDrukuj.Location = new System.Drawing.Point(8, 31);
            this.lnkKorektaDrukuj.Name = "Fa";
            this.lnkKorektaDrukuj.Size = new System.Drawing.Size(184, 23);
            this.lnkKorektaDrukuj.TabIndex = 8;
            this.lnkKorektaDrukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon10_LinkClicked);
            // 
            // lnkKorektaEdytuj
            // 
            this.lnkKorektaEdytuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkKorektaEdytuj.IconMargin = 0;
            this.lnkKorektaEdytuj.ImageCollection = this.imageCollection;
            this.lnkKorektaEdytuj.ImageIndex = 1;
            this.lnkKorektaEdytuj.ImageList = null;
            this.lnkKorektaEdytuj.LinkMargin = 6;
            this.lnkKorektaEdytuj.LinkText = "Wydrukuj Korektę";
            this.lnkKorektaEdytuj.Location = new System.Drawing.Point(8, 8);
            this.lnkKorektaEdytuj.Name = "Ga";
            this.lnkKorektaEdytuj.Size = new System.Drawing.Size(184, 23);
            this.lnkKorektaEdytuj.TabIndex = 7;
            this.lnkKorektaEdytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon11_LinkClicked);
            // 
            // FDokumentyKontrahenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.lblKontrahent);
            this.Controls.Add(this.txtKontrahent);
            this.Controls.Add(this.tortazoHeader);
            this.Controls.Add(this.btnAnuluj);
            this.Controls.Add(this.btnZatwierdz);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FDokumentyKontrahenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dokumenty kontrahenta";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDocTypeSelect_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridFakturySprzedazy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKontrahent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabFakturySprzedazy.ResumeLayout(false);
            this.panelFakturySprzedazy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            this.tabFakturyProforma.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFakturyProforma)).EndInit();
            this.panelFakturyProforma.ResumeLayout(false);
            this.tabFakturyMarza.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFakturyMarza)).EndInit();
            this.panelFakturyMarza.ResumeLayout(false);
            this.tabRachunki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRachunki)).EndInit();
            this.panelRachunki.ResumeLayout(false);
            this.tabZlecenia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridZlecenia)).EndInit();
            this.panelZlecenia.ResumeLayout(false);
            this.tabFakturyZaliczkowe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFakturyZaliczkowe)).EndInit();
            this.panelFakturyZaliczkowe.ResumeLayout(false);
            this.tabFakturyKoncowe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFakturyKoncowe)).EndInit();
            this.panelFakturyKoncowe.ResumeLayout(false);
            this.tabOferty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOferty)).EndInit();
            this.panelOferty.ResumeLayout(false);
            this.tabKorekty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridKorekty)).EndInit();
            this.panelKorekty.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
