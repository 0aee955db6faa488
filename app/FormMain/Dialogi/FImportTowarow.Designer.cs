namespace FormMain.Dialogi
{
    partial class FImportTowarow
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FImportTowarow));
            this.panelPrzyciskow = new CommonControls.TortazoPanel();
            this.btnWycofaj = new CommonControls.TortazoButton();
            this.btnImportuj = new CommonControls.TortazoButton();
            this.header = new CommonControls.TortazoHeader();
            this.bindingSourceTowary = new System.Windows.Forms.BindingSource();
            this.lblStatusTekst = new DevExpress.XtraEditors.LabelControl();
            this.panelOpcji = new System.Windows.Forms.Panel();
            this.lblKomunikat = new DevExpress.XtraEditors.LabelControl();
            this.cbKomunikat = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnImportujZArkusza = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarWczytywania = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblSposobImportu = new DevExpress.XtraEditors.LabelControl();
            this.cbSposobImportu = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblRodzajCenyZakupu = new DevExpress.XtraEditors.LabelControl();
            this.coRodzajCenyZakupu = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.coRodzajCenySprzedazy = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblRodzajCenySprzedazy = new DevExpress.XtraEditors.LabelControl();
            this.coMagazyny = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblMagazyn = new DevExpress.XtraEditors.LabelControl();
            this.btnPomoc = new DevExpress.XtraEditors.SimpleButton();
            this.btnOdczytaj = new DevExpress.XtraEditors.SimpleButton();
            this.tab = new DevExpress.XtraBars.Navigation.TabPane();
            this.tbPodsumowanie = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.view = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandTowar = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNazwa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKod = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFormat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colJednostka = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKodEAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKodGTU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKodPKWiU = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIloscMin = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandCenaZakupu = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCenaZakupuNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCenaZakupuVat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCenaZakupuBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandCenaSprzedazy = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCenaSprzedazyNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCenaSprzedazyVat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCenaSprzedazyBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandPozostale = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colGrupa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProducent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNrKatalogowy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKolor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOpis = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWagaKG = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTerminWaznosci = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDostawca = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDostawcaNIP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tbPodgladExcel = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.spreadsheetExcel = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.panelDane = new System.Windows.Forms.Panel();
            this.panelFiltrow = new System.Windows.Forms.Panel();
            this.lblFiltry = new DevExpress.XtraEditors.LabelControl();
            this.tsFiltrCenaSprzedazy = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsFiltrCenaZakupu = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsFiltrProducent = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsFiltrFormat = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsFiltrWaga = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsFiltrOpis = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsFiltrKolor = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsFiltrKodPKWiU = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsFiltrKod = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsFiltrJednostka = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsFiltrNazwa = new DevExpress.XtraEditors.ToggleSwitch();
            this.panelPrzyciskow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTowary)).BeginInit();
            this.panelOpcji.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKomunikat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarWczytywania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSposobImportu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coRodzajCenyZakupu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coRodzajCenySprzedazy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coMagazyny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            this.tbPodsumowanie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            this.tbPodgladExcel.SuspendLayout();
            this.panelDane.SuspendLayout();
            this.panelFiltrow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrCenaSprzedazy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrCenaZakupu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrProducent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrWaga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrKolor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrKodPKWiU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrJednostka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrNazwa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelPrzyciskow
            // 
            this.panelPrzyciskow.Controls.Add(this.btnWycofaj);
            this.panelPrzyciskow.Controls.Add(this.btnImportuj);
            this.panelPrzyciskow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciskow.Location = new System.Drawing.Point(0, 631);
            this.panelPrzyciskow.Name = "panelPrzyciskow";
            this.panelPrzyciskow.Size = new System.Drawing.Size(1084, 40);
            this.panelPrzyciskow.TabIndex = 2;
            // 
            // btnWycofaj
            // 
            this.btnWycofaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWycofaj.Location = new System.Drawing.Point(997, 3);
            this.btnWycofaj.Name = "btnWycofaj";
            this.btnWycofaj.Size = new System.Drawing.Size(75, 25);
            this.btnWycofaj.TabIndex = 1;
            this.btnWycofaj.Text = "Wycofaj";
            this.btnWycofaj.Click += new System.EventHandler(this.btnWycofaj_Click);
            // 
            // btnImportuj
            // 
            this.btnImportuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportuj.Enabled = false;
            this.btnImportuj.Location = new System.Drawing.Point(916, 3);
            this.btnImportuj.Name = "btnImportuj";
            this.btnImportuj.Size = new System.Drawing.Size(75, 25);
            this.btnImportuj.TabIndex = 0;
            this.btnImportuj.Text = "Importuj";
            this.btnImportuj.Click += new System.EventHandler(this.btnImportuj_Click);
            // 
            // header
            // 
            this.header.BackColor = System.Drawing.Color.Transparent;
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(1084, 84);
            this.header.TabIndex = 3;
            this.header.Text = "Import towarów";
            // 
            // bindingSourceTowary
            // 
            this.bindingSourceTowary.DataSource = typeof(BaseClasses.Database.CTowarImportowany);
            // 
            // lblStatusTekst
            // 
            this.lblStatusTekst.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.lblStatusTekst.Appearance.Options.UseBackColor = true;
            this.lblStatusTekst.Appearance.Options.UseTextOptions = true;
            this.lblStatusTekst.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblStatusTekst.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStatusTekst.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatusTekst.Location = new System.Drawing.Point(0, 84);
            this.lblStatusTekst.Name = "lblStatusTekst";
            this.lblStatusTekst.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.lblStatusTekst.Size = new System.Drawing.Size(1084, 25);
            this.lblStatusTekst.TabIndex = 4;
            this.lblStatusTekst.Text = "Wczytaj arkusz lub plik importu.";
            // 
            // panelOpcji
            // 
            this.panelOpcji.Controls.Add(this.lblKomunikat);
            this.panelOpcji.Controls.Add(this.cbKomunikat);
            this.panelOpcji.Controls.Add(this.btnImportujZArkusza);
            this.panelOpcji.Controls.Add(this.progressBarWczytywania);
            this.panelOpcji.Controls.Add(this.lblSposobImportu);
            this.panelOpcji.Controls.Add(this.cbSposobImportu);
            this.panelOpcji.Controls.Add(this.lblRodzajCenyZakupu);
            this.panelOpcji.Controls.Add(this.coRodzajCenyZakupu);
            this.panelOpcji.Controls.Add(this.coRodzajCenySprzedazy);
            this.panelOpcji.Controls.Add(this.lblRodzajCenySprzedazy);
            this.panelOpcji.Controls.Add(this.coMagazyny);
            this.panelOpcji.Controls.Add(this.lblMagazyn);
            this.panelOpcji.Controls.Add(this.btnPomoc);
            this.panelOpcji.Controls.Add(this.btnOdczytaj);
            this.panelOpcji.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOpcji.Location = new System.Drawing.Point(0, 109);
            this.panelOpcji.Name = "panelOpcji";
            this.panelOpcji.Size = new System.Drawing.Size(1084, 150);
            this.panelOpcji.TabIndex = 0;
            // 
            // lblKomunikat
            // 
            this.lblKomunikat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKomunikat.Location = new System.Drawing.Point(705, 56);
            this.lblKomunikat.Name = "lblKomunikat";
            this.lblKomunikat.Size = new System.Drawing.Size(109, 13);
            this.lblKomunikat.TabIndex = 5;
            this.lblKomunikat.Text = "Rozpoznawanie towarów:";
            // 
            // cbKomunikat
            // 
            this.cbKomunikat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbKomunikat.EditValue = "NAZWA";
            this.cbKomunikat.Location = new System.Drawing.Point(832, 53);
            this.cbKomunikat.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbKomunikat.Name = "cbKomunikat";
            this.cbKomunikat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKomunikat.Properties.DropDownItemHeight = 20;
            this.cbKomunikat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Po identyfikatorze (ID)", "ID", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Po nazwie, kodzie i jednostce", "NAZWA", -1)});
            this.cbKomunikat.Size = new System.Drawing.Size(243, 20);
            this.cbKomunikat.TabIndex = 6;
            this.cbKomunikat.SelectedIndexChanged += new System.EventHandler(this.CoDelaszer_SelectedIndexChanged);
            // 
            // btnImportujZArkusza
            // 
            this.btnImportujZArkusza.Enabled = false;
            this.btnImportujZArkusza.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImportujZArkusza.ImageOptions.Image")));
            this.btnImportujZArkusza.Location = new System.Drawing.Point(152, 30);
            this.btnImportujZArkusza.Name = "btnImportujZArkusza";
            this.btnImportujZArkusza.Size = new System.Drawing.Size(140, 40);
            this.btnImportujZArkusza.TabIndex = 1;
            this.btnImportujZArkusza.Text = "Importuj towary";
            this.btnImportujZArkusza.Click += new System.EventHandler(this.btnImportZeSchowka_Click);
            // 
            // progressBarWczytywania
            // 
            this.progressBarWczytywania.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarWczytywania.Location = new System.Drawing.Point(6, 6);
            this.progressBarWczytywania.Name = "progressBarWczytywania";
            this.progressBarWczytywania.Size = new System.Drawing.Size(1069, 18);
            this.progressBarWczytywania.TabIndex = 12;
            // 
            // lblSposobImportu
            // 
            this.lblSposobImportu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSposobImportu.Location = new System.Drawing.Point(705, 33);
            this.lblSposobImportu.Name = "lblSposobImportu";
            this.lblSposobImportu.Size = new System.Drawing.Size(74, 13);
            this.lblSposobImportu.TabIndex = 3;
            this.lblSposobImportu.Text = "Tryb importu:";
            // 
            // cbSposobImportu
            // 
            this.cbSposobImportu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSposobImportu.EditValue = "AktualizujWszystkie";
            this.cbSposobImportu.Location = new System.Drawing.Point(832, 30);
            this.cbSposobImportu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbSposobImportu.Name = "cbSposobImportu";
            this.cbSposobImportu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSposobImportu.Properties.DropDownItemHeight = 20;
            this.cbSposobImportu.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Dodaj nowe i aktualizuj istniejące", "AktualizujWszystkie", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Tylko dodaj nowe", "TylkoDodawaj", -1)});
            this.cbSposobImportu.Size = new System.Drawing.Size(243, 20);
            this.cbSposobImportu.TabIndex = 4;
            this.cbSposobImportu.SelectedIndexChanged += new System.EventHandler(this.cbSposobImportu_SelectedIndexChanged);
            // 
            // lblRodzajCenyZakupu
            // 
            this.lblRodzajCenyZakupu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRodzajCenyZakupu.Location = new System.Drawing.Point(705, 102);
            this.lblRodzajCenyZakupu.Name = "lblRodzajCenyZakupu";
            this.lblRodzajCenyZakupu.Size = new System.Drawing.Size(96, 13);
            this.lblRodzajCenyZakupu.TabIndex = 10;
            this.lblRodzajCenyZakupu.Text = "Rodzaj ceny zakupu:";
            // 
            // coRodzajCenyZakupu
            // 
            this.coRodzajCenyZakupu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.coRodzajCenyZakupu.EditValue = 0;
            this.coRodzajCenyZakupu.Location = new System.Drawing.Point(832, 99);
            this.coRodzajCenyZakupu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.coRodzajCenyZakupu.Name = "coRodzajCenyZakupu";
            this.coRodzajCenyZakupu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.coRodzajCenyZakupu.Properties.DropDownItemHeight = 20;
            this.coRodzajCenyZakupu.Properties.DropDownRows = 20;
            this.coRodzajCenyZakupu.Size = new System.Drawing.Size(243, 20);
            this.coRodzajCenyZakupu.TabIndex = 11;
            // 
            // coRodzajCenySprzedazy
            // 
            this.coRodzajCenySprzedazy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.coRodzajCenySprzedazy.EditValue = 0;
            this.coRodzajCenySprzedazy.Location = new System.Drawing.Point(832, 122);
            this.coRodzajCenySprzedazy.Name = "coRodzajCenySprzedazy";
            this.coRodzajCenySprzedazy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.coRodzajCenySprzedazy.Properties.DropDownItemHeight = 20;
            this.coRodzajCenySprzedazy.Properties.DropDownRows = 20;
            this.coRodzajCenySprzedazy.Size = new System.Drawing.Size(243, 20);
            this.coRodzajCenySprzedazy.TabIndex = 13;
            // 
            // lblRodzajCenySprzedazy
            // 
            this.lblRodzajCenySprzedazy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRodzajCenySprzedazy.Location = new System.Drawing.Point(705, 125);
            this.lblRodzajCenySprzedazy.Name = "lblRodzajCenySprzedazy";
            this.lblRodzajCenySprzedazy.Size = new System.Drawing.Size(111, 13);
            this.lblRodzajCenySprzedazy.TabIndex = 12;
            this.lblRodzajCenySprzedazy.Text = "Rodzaj ceny sprzedaży:";
            // 
            // coMagazyny
            // 
            this.coMagazyny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.coMagazyny.EditValue = 1;
            this.coMagazyny.Location = new System.Drawing.Point(832, 76);
            this.coMagazyny.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.coMagazyny.Name = "coMagazyny";
            this.coMagazyny.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.coMagazyny.Properties.DropDownItemHeight = 20;
            this.coMagazyny.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Magazyn główny", 1, -1)});
            this.coMagazyny.Size = new System.Drawing.Size(243, 20);
            this.coMagazyny.TabIndex = 9;
            // 
            // lblMagazyn
            // 
            this.lblMagazyn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMagazyn.Location = new System.Drawing.Point(705, 79);
            this.lblMagazyn.Name = "lblMagazyn";
            this.lblMagazyn.Size = new System.Drawing.Size(97, 13);
            this.lblMagazyn.TabIndex = 8;
            this.lblMagazyn.Text = "Magazyn przyjęcia:";
            // 
            // btnPomoc
            // 
            this.btnPomoc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPomoc.ImageOptions.Image")));
            this.btnPomoc.Location = new System.Drawing.Point(298, 30);
            this.btnPomoc.Name = "btnPomoc";
            this.btnPomoc.Size = new System.Drawing.Size(140, 40);
            this.btnPomoc.TabIndex = 2;
            this.btnPomoc.Text = "Pomoc";
            this.btnPomoc.Click += new System.EventHandler(this.lnPliki_Click);
            // 
            // btnOdczytaj
            // 
            this.btnOdczytaj.Enabled = false;
            this.btnOdczytaj.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOdczytaj.ImageOptions.Image")));
            this.btnOdczytaj.Location = new System.Drawing.Point(6, 30);
            this.btnOdczytaj.Name = "btnOdczytaj";
            this.btnOdczytaj.Size = new System.Drawing.Size(140, 40);
            this.btnOdczytaj.TabIndex = 0;
            this.btnOdczytaj.Text = "Wczytaj arkusz";
            this.btnOdczytaj.Click += new System.EventHandler(this.btnOdczytaj_Click);
            // 
            // tab
            // 
            this.tab.AllowCollapse = DevExpress.Utils.DefaultBoolean.Default;
            this.tab.Controls.Add(this.tbPodsumowanie);
            this.tab.Controls.Add(this.tbPodgladExcel);
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.Location = new System.Drawing.Point(0, 0);
            this.tab.Name = "tab";
            this.tab.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tab.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tbPodgladExcel,
            this.tbPodsumowanie});
            this.tab.RegularSize = new System.Drawing.Size(916, 372);
            this.tab.SelectedPage = this.tbPodgladExcel;
            this.tab.Size = new System.Drawing.Size(916, 372);
            this.tab.TabIndex = 1;
            this.tab.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.tab_SelectedPageChanged);
            // 
            // tbPodsumowanie
            // 
            this.tbPodsumowanie.Caption = "Podsumowanie";
            this.tbPodsumowanie.Controls.Add(this.grid);
            this.tbPodsumowanie.ImageOptions.ImageUri.Uri = "Preview";
            this.tbPodsumowanie.Name = "tbPodsumowanie";
            this.tbPodsumowanie.PageText = "Podsumowanie";
            this.tbPodsumowanie.Size = new System.Drawing.Size(1084, 310);
            // 
            // grid
            // 
            this.grid.DataSource = this.bindingSourceTowary;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MainView = this.view;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit});
            this.grid.Size = new System.Drawing.Size(1084, 310);
            this.grid.TabIndex = 1;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view});
            // 
            // view
            // 
            this.view.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandTowar,
            this.bandCenaZakupu,
            this.bandCenaSprzedazy,
            this.bandPozostale});
            this.view.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colNazwa,
            this.colKod,
            this.colFormat,
            this.colJednostka,
            this.colKodEAN,
            this.colKodGTU,
            this.colKodPKWiU,
            this.colIlosc,
            this.colIloscMin,
            this.colCenaZakupuNetto,
            this.colCenaZakupuVat,
            this.colCenaZakupuBrutto,
            this.colCenaSprzedazyNetto,
            this.colCenaSprzedazyVat,
            this.colCenaSprzedazyBrutto,
            this.colGrupa,
            this.colProducent,
            this.colNrKatalogowy,
            this.colKolor,
            this.colOpis,
            this.colWagaKG,
            this.colTerminWaznosci,
            this.colDostawca,
            this.colDostawcaNIP});
            this.view.GridControl = this.grid;
            this.view.Name = "view";
            this.view.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.view.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.view.OptionsBehavior.ReadOnly = true;
            this.view.OptionsCustomization.AllowFilter = false;
            this.view.OptionsCustomization.AllowGroup = false;
            this.view.OptionsCustomization.AllowSort = false;
            this.view.OptionsDetail.EnableMasterViewMode = false;
            this.view.OptionsMenu.EnableColumnMenu = false;
            this.view.OptionsMenu.EnableFooterMenu = false;
            this.view.OptionsMenu.EnableGroupPanelMenu = false;
            this.view.OptionsView.ColumnAutoWidth = false;
            this.view.OptionsView.ShowGroupPanel = false;
            this.view.RowHeight = 30;
            this.view.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.View_CustomDrawCell);
            this.view.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.CustomUnboundColumnData);
            // 
            // bandTowar
            // 
            this.bandTowar.Columns.Add(this.colNazwa);
            this.bandTowar.Columns.Add(this.colKod);
            this.bandTowar.Columns.Add(this.colFormat);
            this.bandTowar.Columns.Add(this.colJednostka);
            this.bandTowar.Columns.Add(this.colKodEAN);
            this.bandTowar.Columns.Add(this.colKodGTU);
            this.bandTowar.Columns.Add(this.colKodPKWiU);
            this.bandTowar.Columns.Add(this.colIlosc);
            this.bandTowar.Columns.Add(this.colIloscMin);
            this.bandTowar.Name = "bandTowar";
            this.bandTowar.VisibleIndex = 0;
            this.bandTowar.Width = 675;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.Visible = true;
            // 
            // colKod
            // 
            this.colKod.FieldName = "Kod";
            this.colKod.Name = "colKod";
            this.colKod.Visible = true;
            // 
            // colFormat
            // 
            this.colFormat.FieldName = "Format";
            this.colFormat.Name = "colFormat";
            this.colFormat.Visible = true;
            // 
            // colJednostka
            // 
            this.colJednostka.FieldName = "Jednostka";
            this.colJednostka.Name = "colJednostka";
            this.colJednostka.Visible = true;
            // 
            // colKodEAN
            // 
            this.colKodEAN.FieldName = "KodEAN";
            this.colKodEAN.Name = "colKodEAN";
            this.colKodEAN.Visible = true;
            // 
            // colKodGTU
            // 
            this.colKodGTU.FieldName = "KodGTU";
            this.colKodGTU.Name = "colKodGTU";
            this.colKodGTU.Visible = true;
            // 
            // colKodPKWiU
            // 
            this.colKodPKWiU.Caption = "PKWiU";
            this.colKodPKWiU.FieldName = "KodPKWiU";
            this.colKodPKWiU.Name = "colKodPKWiU";
            this.colKodPKWiU.Visible = true;
            // 
            // colIlosc
            // 
            this.colIlosc.DisplayFormat.FormatString = "n2";
            this.colIlosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.Visible = true;
            // 
            // colIloscMin
            // 
            this.colIloscMin.Caption = "Ilość min.";
            this.colIloscMin.DisplayFormat.FormatString = "n2";
            this.colIloscMin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIloscMin.FieldName = "IloscMin";
            this.colIloscMin.Name = "colIloscMin";
            this.colIloscMin.Visible = true;
            // 
            // bandCenaZakupu
            // 
            this.bandCenaZakupu.AppearanceHeader.Options.UseTextOptions = true;
            this.bandCenaZakupu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandCenaZakupu.Caption = "Cena zakupu";
            this.bandCenaZakupu.Columns.Add(this.colCenaZakupuNetto);
            this.bandCenaZakupu.Columns.Add(this.colCenaZakupuVat);
            this.bandCenaZakupu.Columns.Add(this.colCenaZakupuBrutto);
            this.bandCenaZakupu.Name = "bandCenaZakupu";
            this.bandCenaZakupu.VisibleIndex = 1;
            this.bandCenaZakupu.Width = 180;
            // 
            // colCenaZakupuNetto
            // 
            this.colCenaZakupuNetto.Caption = "Netto";
            this.colCenaZakupuNetto.DisplayFormat.FormatString = "n2";
            this.colCenaZakupuNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCenaZakupuNetto.FieldName = "CenaZakupuNetto";
            this.colCenaZakupuNetto.Name = "colCenaZakupuNetto";
            this.colCenaZakupuNetto.Visible = true;
            this.colCenaZakupuNetto.Width = 60;
            // 
            // colCenaZakupuVat
            // 
            this.colCenaZakupuVat.AppearanceCell.Options.UseTextOptions = true;
            this.colCenaZakupuVat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCenaZakupuVat.AppearanceHeader.Options.UseTextOptions = true;
            this.colCenaZakupuVat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCenaZakupuVat.Caption = "VAT";
            this.colCenaZakupuVat.FieldName = "CenaZakupuVatTekst";
            this.colCenaZakupuVat.Name = "colCenaZakupuVat";
            this.colCenaZakupuVat.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCenaZakupuVat.Visible = true;
            this.colCenaZakupuVat.Width = 60;
            // 
            // colCenaZakupuBrutto
            // 
            this.colCenaZakupuBrutto.Caption = "Brutto";
            this.colCenaZakupuBrutto.DisplayFormat.FormatString = "n2";
            this.colCenaZakupuBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCenaZakupuBrutto.FieldName = "CenaZakupuBrutto";
            this.colCenaZakupuBrutto.Name = "colCenaZakupuBrutto";
            this.colCenaZakupuBrutto.Visible = true;
            this.colCenaZakupuBrutto.Width = 60;
            // 
            // bandCenaSprzedazy
            // 
            this.bandCenaSprzedazy.AppearanceHeader.Options.UseTextOptions = true;
            this.bandCenaSprzedazy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandCenaSprzedazy.Caption = "Cena sprzedaży";
            this.bandCenaSprzedazy.Columns.Add(this.colCenaSprzedazyNetto);
            this.bandCenaSprzedazy.Columns.Add(this.colCenaSprzedazyVat);
            this.bandCenaSprzedazy.Columns.Add(this.colCenaSprzedazyBrutto);
            this.bandCenaSprzedazy.Name = "bandCenaSprzedazy";
            this.bandCenaSprzedazy.VisibleIndex = 2;
            this.bandCenaSprzedazy.Width = 180;
            // 
            // colCenaSprzedazyNetto
            // 
            this.colCenaSprzedazyNetto.Caption = "Netto";
            this.colCenaSprzedazyNetto.DisplayFormat.FormatString = "n2";
            this.colCenaSprzedazyNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCenaSprzedazyNetto.FieldName = "CenaSprzedazyNetto";
            this.colCenaSprzedazyNetto.Name = "colCenaSprzedazyNetto";
            this.colCenaSprzedazyNetto.Visible = true;
            this.colCenaSprzedazyNetto.Width = 60;
            // 
            // colCenaSprzedazyVat
            // 
            this.colCenaSprzedazyVat.AppearanceCell.Options.UseTextOptions = true;
            this.colCenaSprzedazyVat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCenaSprzedazyVat.Caption = "VAT";
            this.colCenaSprzedazyVat.FieldName = "CenaSprzedazyVatTekst";
            this.colCenaSprzedazyVat.Name = "colCenaSprzedazyVat";
            this.colCenaSprzedazyVat.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCenaSprzedazyVat.Visible = true;
            this.colCenaSprzedazyVat.Width = 60;
            // 
            // colCenaSprzedazyBrutto
            // 
            this.colCenaSprzedazyBrutto.Caption = "Brutto";
            this.colCenaSprzedazyBrutto.DisplayFormat.FormatString = "n2";
            this.colCenaSprzedazyBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCenaSprzedazyBrutto.FieldName = "CenaSprzedazyBrutto";
            this.colCenaSprzedazyBrutto.Name = "colCenaSprzedazyBrutto";
            this.colCenaSprzedazyBrutto.Visible = true;
            this.colCenaSprzedazyBrutto.Width = 60;
            // 
            // bandPozostale
            // 
            this.bandPozostale.Columns.Add(this.colGrupa);
            this.bandPozostale.Columns.Add(this.colProducent);
            this.bandPozostale.Columns.Add(this.colNrKatalogowy);
            this.bandPozostale.Columns.Add(this.colKolor);
            this.bandPozostale.Columns.Add(this.colOpis);
            this.bandPozostale.Columns.Add(this.colWagaKG);
            this.bandPozostale.Columns.Add(this.colTerminWaznosci);
            this.bandPozostale.Columns.Add(this.colDostawca);
            this.bandPozostale.Columns.Add(this.colDostawcaNIP);
            this.bandPozostale.Name = "bandPozostale";
            this.bandPozostale.VisibleIndex = 3;
            this.bandPozostale.Width = 675;
            // 
            // colGrupa
            // 
            this.colGrupa.FieldName = "Grupa";
            this.colGrupa.Name = "colGrupa";
            this.colGrupa.Visible = true;
            // 
            // colProducent
            // 
            this.colProducent.FieldName = "Producent";
            this.colProducent.Name = "colProducent";
            this.colProducent.Visible = true;
            // 
            // colNrKatalogowy
            // 
            this.colNrKatalogowy.FieldName = "NrKatalogowy";
            this.colNrKatalogowy.Name = "colNrKatalogowy";
            this.colNrKatalogowy.Visible = true;
            // 
            // colKolor
            // 
            this.colKolor.FieldName = "Kolor";
            this.colKolor.Name = "colKolor";
            this.colKolor.Visible = true;
            // 
            // colOpis
            // 
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.Visible = true;
            // 
            // colWagaKG
            // 
            this.colWagaKG.Caption = "Waga [kg]";
            this.colWagaKG.DisplayFormat.FormatString = "n3";
            this.colWagaKG.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWagaKG.FieldName = "WagaKG";
            this.colWagaKG.Name = "colWagaKG";
            this.colWagaKG.Visible = true;
            // 
            // colTerminWaznosci
            // 
            this.colTerminWaznosci.Caption = "Termin ważności";
            this.colTerminWaznosci.DisplayFormat.FormatString = "d";
            this.colTerminWaznosci.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTerminWaznosci.FieldName = "TerminWaznosci";
            this.colTerminWaznosci.Name = "colTerminWaznosci";
            this.colTerminWaznosci.Visible = true;
            // 
            // colDostawca
            // 
            this.colDostawca.FieldName = "Dostawca";
            this.colDostawca.Name = "colDostawca";
            this.colDostawca.Visible = true;
            // 
            // colDostawcaNIP
            // 
            this.colDostawcaNIP.FieldName = "DostawcaNIP";
            this.colDostawcaNIP.Name = "colDostawcaNIP";
            this.colDostawcaNIP.Visible = true;
            // 
            // repositoryItemCheckEdit
            // 
            this.repositoryItemCheckEdit.AutoHeight = false;
            this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            // 
            // tbPodgladExcel
            // 
            this.tbPodgladExcel.Caption = "Podgląd arkusza";
            this.tbPodgladExcel.Controls.Add(this.spreadsheetExcel);
            this.tbPodgladExcel.ImageOptions.ImageUri.Uri = "Preview";
            this.tbPodgladExcel.Name = "tbPodgladExcel";
            this.tbPodgladExcel.PageText = "Podgląd arkusza";
            this.tbPodgladExcel.Size = new System.Drawing.Size(916, 345);
            // 
            // spreadsheetExcel
            // 
            this.spreadsheetExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetExcel.Location = new System.Drawing.Point(0, 0);
            this.spreadsheetExcel.Name = "spreadsheetExcel";
            this.spreadsheetExcel.Options.Import.Csv.Encoding = ((System.Text.Encoding)(resources.GetObject("spreadsheetExcel.Options.Import.Csv.Encoding")));
            this.spreadsheetExcel.Options.Import.Txt.Encoding = ((System.Text.Encoding)(resources.GetObject("spreadsheetExcel.Options.Import.Txt.Encoding")));
            this.spreadsheetExcel.Options.TabSelector.Visibility = DevExpress.XtraSpreadsheet.SpreadsheetElementVisibility.Hidden;
            this.spreadsheetExcel.Size = new System.Drawing.Size(916, 345);
            this.spreadsheetExcel.TabIndex = 0;
            this.spreadsheetExcel.DocumentLoaded += new System.EventHandler(this.spreadsheetExcel_DocumentLoaded);
            this.spreadsheetExcel.CellValueChanged += new DevExpress.XtraSpreadsheet.CellValueChangedEventHandler(this.spreadsheetExcel_CellValueChanged);
            // 
            // panelDane
            // 
            this.panelDane.Controls.Add(this.tab);
            this.panelDane.Controls.Add(this.panelFiltrow);
            this.panelDane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDane.Location = new System.Drawing.Point(0, 259);
            this.panelDane.Name = "panelDane";
            this.panelDane.Size = new System.Drawing.Size(1084, 372);
            this.panelDane.TabIndex = 5;
            // 
            // panelFiltrow
            // 
            this.panelFiltrow.Controls.Add(this.lblFiltry);
            this.panelFiltrow.Controls.Add(this.tsFiltrCenaSprzedazy);
            this.panelFiltrow.Controls.Add(this.tsFiltrCenaZakupu);
            this.panelFiltrow.Controls.Add(this.tsFiltrProducent);
            this.panelFiltrow.Controls.Add(this.tsFiltrFormat);
            this.panelFiltrow.Controls.Add(this.tsFiltrWaga);
            this.panelFiltrow.Controls.Add(this.tsFiltrOpis);
            this.panelFiltrow.Controls.Add(this.tsFiltrKolor);
            this.panelFiltrow.Controls.Add(this.tsFiltrKodPKWiU);
            this.panelFiltrow.Controls.Add(this.tsFiltrKod);
            this.panelFiltrow.Controls.Add(this.tsFiltrJednostka);
            this.panelFiltrow.Controls.Add(this.tsFiltrNazwa);
            this.panelFiltrow.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelFiltrow.Location = new System.Drawing.Point(916, 0);
            this.panelFiltrow.Name = "panelFiltrow";
            this.panelFiltrow.Size = new System.Drawing.Size(168, 372);
            this.panelFiltrow.TabIndex = 2;
            // 
            // lblFiltry
            // 
            this.lblFiltry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFiltry.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.lblFiltry.Appearance.Options.UseBackColor = true;
            this.lblFiltry.Appearance.Options.UseTextOptions = true;
            this.lblFiltry.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblFiltry.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFiltry.Location = new System.Drawing.Point(6, 29);
            this.lblFiltry.Name = "lblFiltry";
            this.lblFiltry.Padding = new System.Windows.Forms.Padding(5);
            this.lblFiltry.Size = new System.Drawing.Size(153, 25);
            this.lblFiltry.TabIndex = 13;
            this.lblFiltry.Text = "Aktualizowane dane";
            // 
            // tsFiltrCenaSprzedazy
            // 
            this.tsFiltrCenaSprzedazy.EditValue = true;
            this.tsFiltrCenaSprzedazy.Location = new System.Drawing.Point(9, 87);
            this.tsFiltrCenaSprzedazy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tsFiltrCenaSprzedazy.Name = "tsFiltrCenaSprzedazy";
            this.tsFiltrCenaSprzedazy.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsFiltrCenaSprzedazy.Properties.OffText = "Cena sprzedaży";
            this.tsFiltrCenaSprzedazy.Properties.OnText = "Cena sprzedaży";
            this.tsFiltrCenaSprzedazy.Size = new System.Drawing.Size(152, 24);
            this.tsFiltrCenaSprzedazy.TabIndex = 10;
            this.tsFiltrCenaSprzedazy.Toggled += new System.EventHandler(this.tsFiltrCenaZakupu_Toggled);
            // 
            // tsFiltrCenaZakupu
            // 
            this.tsFiltrCenaZakupu.EditValue = true;
            this.tsFiltrCenaZakupu.Location = new System.Drawing.Point(9, 60);
            this.tsFiltrCenaZakupu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tsFiltrCenaZakupu.Name = "tsFiltrCenaZakupu";
            this.tsFiltrCenaZakupu.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsFiltrCenaZakupu.Properties.OffText = "Cena zakupu";
            this.tsFiltrCenaZakupu.Properties.OnText = "Cena zakupu";
            this.tsFiltrCenaZakupu.Size = new System.Drawing.Size(152, 24);
            this.tsFiltrCenaZakupu.TabIndex = 9;
            this.tsFiltrCenaZakupu.Toggled += new System.EventHandler(this.tsFiltrCenaZakupu_Toggled);
            // 
            // tsFiltrProducent
            // 
            this.tsFiltrProducent.EditValue = true;
            this.tsFiltrProducent.Location = new System.Drawing.Point(9, 330);
            this.tsFiltrProducent.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tsFiltrProducent.Name = "tsFiltrProducent";
            this.tsFiltrProducent.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsFiltrProducent.Properties.OffText = "Producent";
            this.tsFiltrProducent.Properties.OnText = "Producent";
            this.tsFiltrProducent.Size = new System.Drawing.Size(152, 24);
            this.tsFiltrProducent.TabIndex = 8;
            // 
            // tsFiltrFormat
            // 
            this.tsFiltrFormat.EditValue = true;
            this.tsFiltrFormat.Location = new System.Drawing.Point(9, 195);
            this.tsFiltrFormat.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tsFiltrFormat.Name = "tsFiltrFormat";
            this.tsFiltrFormat.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsFiltrFormat.Properties.OffText = "Format";
            this.tsFiltrFormat.Properties.OnText = "Format";
            this.tsFiltrFormat.Size = new System.Drawing.Size(152, 24);
            this.tsFiltrFormat.TabIndex = 3;
            this.tsFiltrFormat.Toggled += new System.EventHandler(this.tsFiltrCenaZakupu_Toggled);
            // 
            // tsFiltrWaga
            // 
            this.tsFiltrWaga.EditValue = true;
            this.tsFiltrWaga.Location = new System.Drawing.Point(9, 303);
            this.tsFiltrWaga.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tsFiltrWaga.Name = "tsFiltrWaga";
            this.tsFiltrWaga.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsFiltrWaga.Properties.OffText = "Waga";
            this.tsFiltrWaga.Properties.OnText = "Waga";
            this.tsFiltrWaga.Size = new System.Drawing.Size(152, 24);
            this.tsFiltrWaga.TabIndex = 7;
            this.tsFiltrWaga.Toggled += new System.EventHandler(this.tsFiltrCenaZakupu_Toggled);
            // 
            // tsFiltrOpis
            // 
            this.tsFiltrOpis.EditValue = true;
            this.tsFiltrOpis.Location = new System.Drawing.Point(9, 276);
            this.tsFiltrOpis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tsFiltrOpis.Name = "tsFiltrOpis";
            this.tsFiltrOpis.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsFiltrOpis.Properties.OffText = "Opis";
            this.tsFiltrOpis.Properties.OnText = "Opis";
            this.tsFiltrOpis.Size = new System.Drawing.Size(152, 24);
            this.tsFiltrOpis.TabIndex = 6;
            this.tsFiltrOpis.Toggled += new System.EventHandler(this.tsFiltrCenaZakupu_Toggled);
            // 
            // tsFiltrKolor
            // 
            this.tsFiltrKolor.EditValue = true;
            this.tsFiltrKolor.Location = new System.Drawing.Point(9, 249);
            this.tsFiltrKolor.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tsFiltrKolor.Name = "tsFiltrKolor";
            this.tsFiltrKolor.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsFiltrKolor.Properties.OffText = "Kolor";
            this.tsFiltrKolor.Properties.OnText = "Kolor";
            this.tsFiltrKolor.Size = new System.Drawing.Size(152, 24);
            this.tsFiltrKolor.TabIndex = 5;
            this.tsFiltrKolor.Toggled += new System.EventHandler(this.tsFiltrCenaZakupu_Toggled);
            // 
            // tsFiltrKodPKWiU
            // 
            this.tsFiltrKodPKWiU.EditValue = true;
            this.tsFiltrKodPKWiU.Location = new System.Drawing.Point(9, 222);
            this.tsFiltrKodPKWiU.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tsFiltrKodPKWiU.Name = "tsFiltrKodPKWiU";
            this.tsFiltrKodPKWiU.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsFiltrKodPKWiU.Properties.OffText = "PKWiU";
            this.tsFiltrKodPKWiU.Properties.OnText = "PKWiU";
            this.tsFiltrKodPKWiU.Size = new System.Drawing.Size(152, 24);
            this.tsFiltrKodPKWiU.TabIndex = 4;
            this.tsFiltrKodPKWiU.Toggled += new System.EventHandler(this.tsFiltrCenaZakupu_Toggled);
            // 
            // tsFiltrKod
            // 
            this.tsFiltrKod.EditValue = true;
            this.tsFiltrKod.Enabled = false;
            this.tsFiltrKod.Location = new System.Drawing.Point(9, 168);
            this.tsFiltrKod.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tsFiltrKod.Name = "tsFiltrKod";
            this.tsFiltrKod.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsFiltrKod.Properties.OffText = "Oznaczenie kodowe";
            this.tsFiltrKod.Properties.OnText = "Oznaczenie kodowe";
            this.tsFiltrKod.Size = new System.Drawing.Size(152, 24);
            this.tsFiltrKod.TabIndex = 2;
            this.tsFiltrKod.Toggled += new System.EventHandler(this.tsFiltrCenaZakupu_Toggled);
            // 
            // tsFiltrJednostka
            // 
            this.tsFiltrJednostka.EditValue = true;
            this.tsFiltrJednostka.Enabled = false;
            this.tsFiltrJednostka.Location = new System.Drawing.Point(9, 141);
            this.tsFiltrJednostka.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tsFiltrJednostka.Name = "tsFiltrJednostka";
            this.tsFiltrJednostka.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsFiltrJednostka.Properties.OffText = "Jednostka";
            this.tsFiltrJednostka.Properties.OnText = "Jednostka";
            this.tsFiltrJednostka.Size = new System.Drawing.Size(152, 24);
            this.tsFiltrJednostka.TabIndex = 1;
            this.tsFiltrJednostka.Toggled += new System.EventHandler(this.tsFiltrCenaZakupu_Toggled);
            // 
            // tsFiltrNazwa
            // 
            this.tsFiltrNazwa.EditValue = true;
            this.tsFiltrNazwa.Enabled = false;
            this.tsFiltrNazwa.Location = new System.Drawing.Point(9, 114);
            this.tsFiltrNazwa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tsFiltrNazwa.Name = "tsFiltrNazwa";
            this.tsFiltrNazwa.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsFiltrNazwa.Properties.OffText = "Nazwa towaru";
            this.tsFiltrNazwa.Properties.OnText = "Nazwa towaru";
            this.tsFiltrNazwa.Size = new System.Drawing.Size(152, 24);
            this.tsFiltrNazwa.TabIndex = 0;
            this.tsFiltrNazwa.Toggled += new System.EventHandler(this.tsFiltrCenaZakupu_Toggled);
            // 
            // FImportTowarow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 671);
            this.Controls.Add(this.panelDane);
            this.Controls.Add(this.panelOpcji);
            this.Controls.Add(this.lblStatusTekst);
            this.Controls.Add(this.header);
            this.Controls.Add(this.panelPrzyciskow);
            this.MinimumSize = new System.Drawing.Size(800, 710);
            this.Name = "FImportTowarow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import towarów";
            this.Load += new System.EventHandler(this.FImportTowarow_Load);
            this.panelPrzyciskow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTowary)).EndInit();
            this.panelOpcji.ResumeLayout(false);
            this.panelOpcji.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKomunikat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarWczytywania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSposobImportu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coRodzajCenyZakupu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coRodzajCenySprzedazy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coMagazyny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            this.tbPodsumowanie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            this.tbPodgladExcel.ResumeLayout(false);
            this.panelDane.ResumeLayout(false);
            this.panelFiltrow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrCenaSprzedazy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrCenaZakupu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrProducent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrWaga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrKolor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrKodPKWiU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrJednostka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsFiltrNazwa.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private CommonControls.TortazoPanel panelPrzyciskow;
        private CommonControls.TortazoButton btnWycofaj;
        private CommonControls.TortazoButton btnImportuj;
        private CommonControls.TortazoHeader header;
        private System.Windows.Forms.BindingSource bindingSourceTowary;
        private DevExpress.XtraEditors.LabelControl lblStatusTekst;
        private System.Windows.Forms.Panel panelOpcji;
        private DevExpress.XtraEditors.SimpleButton btnPomoc;
        private DevExpress.XtraEditors.SimpleButton btnOdczytaj;
        private DevExpress.XtraBars.Navigation.TabPane tab;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tbPodsumowanie;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tbPodgladExcel;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetExcel;
        private DevExpress.XtraEditors.ImageComboBoxEdit coMagazyny;
        private DevExpress.XtraEditors.LabelControl lblMagazyn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView view;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandTowar;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNazwa;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKod;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFormat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colJednostka;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKodEAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKodGTU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKodPKWiU;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIlosc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIloscMin;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCenaZakupu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCenaZakupuNetto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCenaZakupuVat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCenaZakupuBrutto;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCenaSprzedazy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCenaSprzedazyNetto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCenaSprzedazyVat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCenaSprzedazyBrutto;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandPozostale;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGrupa;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProducent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNrKatalogowy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKolor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOpis;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWagaKG;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTerminWaznosci;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDostawca;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDostawcaNIP;
        private DevExpress.XtraEditors.ImageComboBoxEdit coRodzajCenySprzedazy;
        private DevExpress.XtraEditors.LabelControl lblRodzajCenySprzedazy;
        private DevExpress.XtraEditors.LabelControl lblRodzajCenyZakupu;
        private DevExpress.XtraEditors.ImageComboBoxEdit coRodzajCenyZakupu;
        private DevExpress.XtraEditors.LabelControl lblSposobImportu;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbSposobImportu;
        private DevExpress.XtraEditors.ProgressBarControl progressBarWczytywania;
        private DevExpress.XtraEditors.SimpleButton btnImportujZArkusza;
        private DevExpress.XtraEditors.LabelControl lblKomunikat;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbKomunikat;
        private System.Windows.Forms.Panel panelDane;
        private System.Windows.Forms.Panel panelFiltrow;
        private DevExpress.XtraEditors.ToggleSwitch tsFiltrNazwa;
        private DevExpress.XtraEditors.ToggleSwitch tsFiltrKod;
        private DevExpress.XtraEditors.ToggleSwitch tsFiltrJednostka;
        private DevExpress.XtraEditors.ToggleSwitch tsFiltrWaga;
        private DevExpress.XtraEditors.ToggleSwitch tsFiltrOpis;
        private DevExpress.XtraEditors.ToggleSwitch tsFiltrKolor;
        private DevExpress.XtraEditors.ToggleSwitch tsFiltrKodPKWiU;
        private DevExpress.XtraEditors.ToggleSwitch tsFiltrFormat;
        private DevExpress.XtraEditors.ToggleSwitch tsFiltrProducent;
        private DevExpress.XtraEditors.LabelControl lblFiltry;
        private DevExpress.XtraEditors.ToggleSwitch tsFiltrCenaSprzedazy;
        private DevExpress.XtraEditors.ToggleSwitch tsFiltrCenaZakupu;
    }
}
