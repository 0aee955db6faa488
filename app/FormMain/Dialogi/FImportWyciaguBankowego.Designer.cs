namespace FormMain.Dialogi
{
	partial class FImportWyciaguBankowego
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent ()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FImportWyciaguBankowego));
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
			this.pnlDol = new CommonControls.TortazoPanel();
			this.cmdZamknij = new CommonControls.TortazoButton();
			this.hdrNaglowek = new CommonControls.TortazoHeader();
			this.lblStatus = new DevExpress.XtraEditors.LabelControl();
			this.pnlPrzyciski = new System.Windows.Forms.Panel();
			this.cmdWybierzDokument = new CommonControls.TortazoButton();
			this.cmdUsun = new CommonControls.TortazoButton();
			this.grpKasaDocelowa = new DevExpress.XtraEditors.GroupControl();
			this.lblKasa = new DevExpress.XtraEditors.LabelControl();
			this.cmbKasaDocelowa = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.cmdDodaj = new CommonControls.TortazoButton();
			this.cmdImportuj = new DevExpress.XtraEditors.SimpleButton();
			this.prgPostep = new DevExpress.XtraEditors.ProgressBarControl();
			this.cmdWczytajDaneZBanku = new DevExpress.XtraEditors.SimpleButton();
			this.grpFiltrowanieDaty = new DevExpress.XtraEditors.GroupControl();
			this.chkFiltrowanieDokumentowPoDacie = new DevExpress.XtraEditors.CheckEdit();
			this.lnkMiesiacPoprzedni = new CommonControls.TortazoLinkLabel();
			this.lnkObecnyRok = new CommonControls.TortazoLinkLabel();
			this.lnkTydzienObecny = new CommonControls.TortazoLinkLabel();
			this.lnkMiesiacBiezacy = new CommonControls.TortazoLinkLabel();
			this.tiOd = new DevExpress.XtraEditors.DateEdit();
			this.lblDo = new DevExpress.XtraEditors.LabelControl();
			this.tiDo = new DevExpress.XtraEditors.DateEdit();
			this.lblOd = new DevExpress.XtraEditors.LabelControl();
			this.cboSposobZaplaty = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.panelWczytywanePozycje = new System.Windows.Forms.Panel();
			this.prgWczytywanie = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.imgStatusy = new DevExpress.Utils.ImageCollection(this.components);
			this.pnlFiltry = new System.Windows.Forms.Panel();
			this.grpSposobZaplaty = new DevExpress.XtraEditors.GroupControl();
			this.chkSzukajTlkoWSposoZaplatyPrzelew = new DevExpress.XtraEditors.CheckEdit();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.splitterControl = new DevExpress.XtraEditors.SplitterControl();
			this.splWyniki = new DevExpress.XtraEditors.SplitContainerControl();
			this.scrWyciag = new DevExpress.XtraEditors.XtraScrollableControl();
			this.grdWyciagBankowyDoZaladowania = new DevExpress.XtraGrid.GridControl();
			this.gvWyciagBankowyDozaladowania = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.bandWyciag = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colLp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colKontrahent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colTytul = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colData = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colKwota = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandDopasowanie = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.bandStatus = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.bandDokument = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colDokTyp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDokNumer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDokData = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDokKontrahent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDokWartosc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDokStanZaplaty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.cmdEditDuplicate = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.scrDokumenty = new DevExpress.XtraEditors.XtraScrollableControl();
			this.grdZnalezioneDokumenty = new DevExpress.XtraGrid.GridControl();
			this.bgvZnalezioneDokumenty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.bandPowiazaneDokumenty = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.bandZnalezioneDokumenty = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colKpNumer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colKpData = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colKpKasa = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colKpWartosc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gvZnalezioneDokumenty = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.pnlDol.SuspendLayout();
			this.pnlPrzyciski.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpKasaDocelowa)).BeginInit();
			this.grpKasaDocelowa.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbKasaDocelowa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prgPostep.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpFiltrowanieDaty)).BeginInit();
			this.grpFiltrowanieDaty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkFiltrowanieDokumentowPoDacie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tiOd.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tiOd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tiDo.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tiDo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSposobZaplaty.Properties)).BeginInit();
			this.panelWczytywanePozycje.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.prgWczytywanie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgStatusy)).BeginInit();
			this.pnlFiltry.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpSposobZaplaty)).BeginInit();
			this.grpSposobZaplaty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSzukajTlkoWSposoZaplatyPrzelew.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splWyniki)).BeginInit();
			this.splWyniki.SuspendLayout();
			this.scrWyciag.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdWyciagBankowyDoZaladowania)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvWyciagBankowyDozaladowania)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdEditDuplicate)).BeginInit();
			this.scrDokumenty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdZnalezioneDokumenty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bgvZnalezioneDokumenty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvZnalezioneDokumenty)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlDol
			// 
			this.pnlDol.Controls.Add(this.cmdZamknij);
			this.pnlDol.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlDol.Location = new System.Drawing.Point(0, 631);
			this.pnlDol.Name = "pnlDol";
			this.pnlDol.Size = new System.Drawing.Size(1284, 40);
			this.pnlDol.TabIndex = 2;
			// 
			// cmdZamknij
			// 
			this.cmdZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdZamknij.Location = new System.Drawing.Point(1197, 6);
			this.cmdZamknij.Name = "cmdZamknij";
			this.cmdZamknij.Size = new System.Drawing.Size(75, 25);
			this.cmdZamknij.TabIndex = 3;
			this.cmdZamknij.Text = "Zamknij";
			this.cmdZamknij.Click += new System.EventHandler(this.cmdZamknij_Click);
			// 
			// hdrNaglowek
			// 
			this.hdrNaglowek.BackColor = System.Drawing.Color.Transparent;
			this.hdrNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrNaglowek.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.hdrNaglowek.Location = new System.Drawing.Point(0, 0);
			this.hdrNaglowek.Name = "hdrNaglowek";
			this.hdrNaglowek.Size = new System.Drawing.Size(1284, 84);
			this.hdrNaglowek.TabIndex = 3;
			this.hdrNaglowek.Text = "Import wyciągu bankowego";
			// 
			// lblStatus
			// 
			this.lblStatus.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
			this.lblStatus.Appearance.Options.UseBackColor = true;
			this.lblStatus.Appearance.Options.UseTextOptions = true;
			this.lblStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblStatus.Location = new System.Drawing.Point(0, 84);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.lblStatus.Size = new System.Drawing.Size(1284, 25);
			this.lblStatus.TabIndex = 4;
			this.lblStatus.Text = R.ImportWyciaguBankowego_BladWczytywaniaOK_Status;
			// 
			// pnlPrzyciski
			// 
			this.pnlPrzyciski.Controls.Add(this.cmdWybierzDokument);
			this.pnlPrzyciski.Controls.Add(this.cmdUsun);
			this.pnlPrzyciski.Controls.Add(this.grpKasaDocelowa);
			this.pnlPrzyciski.Controls.Add(this.cmdDodaj);
			this.pnlPrzyciski.Controls.Add(this.cmdImportuj);
			this.pnlPrzyciski.Controls.Add(this.prgPostep);
			this.pnlPrzyciski.Controls.Add(this.cmdWczytajDaneZBanku);
			this.pnlPrzyciski.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPrzyciski.Location = new System.Drawing.Point(0, 109);
			this.pnlPrzyciski.Name = "pnlPrzyciski";
			this.pnlPrzyciski.Size = new System.Drawing.Size(1284, 79);
			this.pnlPrzyciski.TabIndex = 0;
			// 
			// cmdWybierzDokument
			// 
			this.cmdWybierzDokument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdWybierzDokument.Enabled = false;
			this.cmdWybierzDokument.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdWybierzDokument.ImageOptions.Image")));
			this.cmdWybierzDokument.Location = new System.Drawing.Point(580, 30);
			this.cmdWybierzDokument.Name = "cmdWybierzDokument";
			this.cmdWybierzDokument.Size = new System.Drawing.Size(160, 40);
			this.cmdWybierzDokument.TabIndex = 16;
			this.cmdWybierzDokument.Text = "Wybierz dokument";
			this.cmdWybierzDokument.Click += new System.EventHandler(this.cmdWybierzDokument_Click);
			// 
			// cmdUsun
			// 
			this.cmdUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdUsun.Enabled = false;
			this.cmdUsun.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdUsun.ImageOptions.Image")));
			this.cmdUsun.Location = new System.Drawing.Point(746, 30);
			this.cmdUsun.Name = "cmdUsun";
			this.cmdUsun.Size = new System.Drawing.Size(160, 40);
			this.cmdUsun.TabIndex = 15;
			this.cmdUsun.Text = "Usuń pozycję";
			this.cmdUsun.Click += new System.EventHandler(this.cmdUsun_Click);
			// 
			// grpKasaDocelowa
			// 
			this.grpKasaDocelowa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.grpKasaDocelowa.Controls.Add(this.lblKasa);
			this.grpKasaDocelowa.Controls.Add(this.cmbKasaDocelowa);
			this.grpKasaDocelowa.Enabled = false;
			this.grpKasaDocelowa.Location = new System.Drawing.Point(1078, 30);
			this.grpKasaDocelowa.Name = "grpKasaDocelowa";
			this.grpKasaDocelowa.Padding = new System.Windows.Forms.Padding(3);
			this.grpKasaDocelowa.ShowCaption = false;
			this.grpKasaDocelowa.Size = new System.Drawing.Size(200, 40);
			this.grpKasaDocelowa.TabIndex = 23;
			this.grpKasaDocelowa.Text = "Kasa";
			// 
			// lblKasa
			// 
			this.lblKasa.Location = new System.Drawing.Point(8, 13);
			this.lblKasa.Name = "lblKasa";
			this.lblKasa.Size = new System.Drawing.Size(23, 13);
			this.lblKasa.TabIndex = 5;
			this.lblKasa.Text = "Kasa";
			// 
			// cmbKasaDocelowa
			// 
			this.cmbKasaDocelowa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbKasaDocelowa.EditValue = "";
			this.cmbKasaDocelowa.Location = new System.Drawing.Point(49, 10);
			this.cmbKasaDocelowa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cmbKasaDocelowa.Name = "cmbKasaDocelowa";
			this.cmbKasaDocelowa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbKasaDocelowa.Properties.DropDownItemHeight = 30;
			this.cmbKasaDocelowa.Size = new System.Drawing.Size(143, 20);
			this.cmbKasaDocelowa.TabIndex = 4;
			// 
			// cmdDodaj
			// 
			this.cmdDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdDodaj.Enabled = false;
			this.cmdDodaj.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdDodaj.ImageOptions.Image")));
			this.cmdDodaj.Location = new System.Drawing.Point(912, 30);
			this.cmdDodaj.Name = "cmdDodaj";
			this.cmdDodaj.Size = new System.Drawing.Size(160, 40);
			this.cmdDodaj.TabIndex = 14;
			this.cmdDodaj.Text = "Podziel kwotę";
			this.cmdDodaj.Click += new System.EventHandler(this.cmdDodaj_Click);
			// 
			// cmdImportuj
			// 
			this.cmdImportuj.Enabled = false;
			this.cmdImportuj.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdImportuj.ImageOptions.Image")));
			this.cmdImportuj.Location = new System.Drawing.Point(152, 30);
			this.cmdImportuj.Name = "cmdImportuj";
			this.cmdImportuj.Size = new System.Drawing.Size(140, 40);
			this.cmdImportuj.TabIndex = 1;
			this.cmdImportuj.Text = "Importuj";
			this.cmdImportuj.Click += new System.EventHandler(this.cmdImportuj_Click);
			// 
			// prgPostep
			// 
			this.prgPostep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.prgPostep.Location = new System.Drawing.Point(0, 6);
			this.prgPostep.Name = "prgPostep";
			this.prgPostep.Size = new System.Drawing.Size(1284, 18);
			this.prgPostep.TabIndex = 12;
			// 
			// cmdWczytajDaneZBanku
			// 
			this.cmdWczytajDaneZBanku.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdWczytajDaneZBanku.ImageOptions.Image")));
			this.cmdWczytajDaneZBanku.Location = new System.Drawing.Point(6, 30);
			this.cmdWczytajDaneZBanku.Name = "cmdWczytajDaneZBanku";
			this.cmdWczytajDaneZBanku.Size = new System.Drawing.Size(140, 40);
			this.cmdWczytajDaneZBanku.TabIndex = 0;
			this.cmdWczytajDaneZBanku.Text = "Wczytaj wyciąg";
			this.cmdWczytajDaneZBanku.Click += new System.EventHandler(this.cmdWczytajDaneZBanku_Click);
			// 
			// grpFiltrowanieDaty
			// 
			this.grpFiltrowanieDaty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.grpFiltrowanieDaty.Controls.Add(this.chkFiltrowanieDokumentowPoDacie);
			this.grpFiltrowanieDaty.Controls.Add(this.lnkMiesiacPoprzedni);
			this.grpFiltrowanieDaty.Controls.Add(this.lnkObecnyRok);
			this.grpFiltrowanieDaty.Controls.Add(this.lnkTydzienObecny);
			this.grpFiltrowanieDaty.Controls.Add(this.lnkMiesiacBiezacy);
			this.grpFiltrowanieDaty.Controls.Add(this.tiOd);
			this.grpFiltrowanieDaty.Controls.Add(this.lblDo);
			this.grpFiltrowanieDaty.Controls.Add(this.tiDo);
			this.grpFiltrowanieDaty.Controls.Add(this.lblOd);
			this.grpFiltrowanieDaty.Location = new System.Drawing.Point(6, 67);
			this.grpFiltrowanieDaty.Name = "grpFiltrowanieDaty";
			this.grpFiltrowanieDaty.ShowCaption = false;
			this.grpFiltrowanieDaty.Size = new System.Drawing.Size(200, 172);
			this.grpFiltrowanieDaty.TabIndex = 22;
			this.grpFiltrowanieDaty.Text = "Filtruj dokumenty po dacie";
			// 
			// chkFiltrowanieDokumentowPoDacie
			// 
			this.chkFiltrowanieDokumentowPoDacie.EditValue = true;
			this.chkFiltrowanieDokumentowPoDacie.Location = new System.Drawing.Point(5, 5);
			this.chkFiltrowanieDokumentowPoDacie.Name = "chkFiltrowanieDokumentowPoDacie";
			this.chkFiltrowanieDokumentowPoDacie.Properties.Caption = "Filtruj dokumenty po dacie";
			this.chkFiltrowanieDokumentowPoDacie.Size = new System.Drawing.Size(122, 19);
			this.chkFiltrowanieDokumentowPoDacie.TabIndex = 26;
			this.chkFiltrowanieDokumentowPoDacie.CheckedChanged += new System.EventHandler(this.chkFiltrowanieDokumentowPoDacie_CheckedChanged);
			// 
			// lnkMiesiacPoprzedni
			// 
			this.lnkMiesiacPoprzedni.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkMiesiacPoprzedni.Location = new System.Drawing.Point(5, 125);
			this.lnkMiesiacPoprzedni.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.lnkMiesiacPoprzedni.Name = "lnkMiesiacPoprzedni";
			this.lnkMiesiacPoprzedni.Size = new System.Drawing.Size(148, 15);
			this.lnkMiesiacPoprzedni.TabIndex = 25;
			this.lnkMiesiacPoprzedni.TabStop = true;
			this.lnkMiesiacPoprzedni.Text = "Poprzedni miesiąc";
			this.lnkMiesiacPoprzedni.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMiesiacPoprzedni_LinkClicked);
			// 
			// lnkObecnyRok
			// 
			this.lnkObecnyRok.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkObecnyRok.Location = new System.Drawing.Point(5, 146);
			this.lnkObecnyRok.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.lnkObecnyRok.Name = "lnkObecnyRok";
			this.lnkObecnyRok.Size = new System.Drawing.Size(97, 15);
			this.lnkObecnyRok.TabIndex = 24;
			this.lnkObecnyRok.TabStop = true;
			this.lnkObecnyRok.Text = "Bieżący rok";
			this.lnkObecnyRok.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkObecnyRok_LinkClicked);
			// 
			// lnkTydzienObecny
			// 
			this.lnkTydzienObecny.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkTydzienObecny.Location = new System.Drawing.Point(5, 83);
			this.lnkTydzienObecny.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.lnkTydzienObecny.Name = "lnkTydzienObecny";
			this.lnkTydzienObecny.Size = new System.Drawing.Size(97, 15);
			this.lnkTydzienObecny.TabIndex = 22;
			this.lnkTydzienObecny.TabStop = true;
			this.lnkTydzienObecny.Text = "Bieżący tydzień";
			this.lnkTydzienObecny.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTydzienObecny_LinkClicked);
			// 
			// lnkMiesiacBiezacy
			// 
			this.lnkMiesiacBiezacy.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lnkMiesiacBiezacy.Location = new System.Drawing.Point(5, 104);
			this.lnkMiesiacBiezacy.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
			this.lnkMiesiacBiezacy.Name = "lnkMiesiacBiezacy";
			this.lnkMiesiacBiezacy.Size = new System.Drawing.Size(97, 15);
			this.lnkMiesiacBiezacy.TabIndex = 23;
			this.lnkMiesiacBiezacy.TabStop = true;
			this.lnkMiesiacBiezacy.Text = "Bieżący miesiąc";
			this.lnkMiesiacBiezacy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMiesiacBiezacy_LinkClicked);
			// 
			// tiOd
			// 
			this.tiOd.EditValue = null;
			this.tiOd.Location = new System.Drawing.Point(49, 27);
			this.tiOd.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tiOd.Name = "tiOd";
			this.tiOd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.tiOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tiOd.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.tiOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tiOd.Size = new System.Drawing.Size(146, 20);
			this.tiOd.TabIndex = 18;
			this.tiOd.EditValueChanged += new System.EventHandler(this.tiOd_EditValueChanged);
			// 
			// lblDo
			// 
			this.lblDo.Location = new System.Drawing.Point(5, 56);
			this.lblDo.Name = "lblDo";
			this.lblDo.Size = new System.Drawing.Size(12, 13);
			this.lblDo.TabIndex = 21;
			this.lblDo.Text = "Do:";
			// 
			// tiDo
			// 
			this.tiDo.EditValue = null;
			this.tiDo.Location = new System.Drawing.Point(49, 53);
			this.tiDo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tiDo.Name = "tiDo";
			this.tiDo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.tiDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tiDo.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.tiDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.tiDo.Size = new System.Drawing.Size(146, 20);
			this.tiDo.TabIndex = 19;
			this.tiDo.EditValueChanged += new System.EventHandler(this.tiDo_EditValueChanged);
			// 
			// lblOd
			// 
			this.lblOd.Location = new System.Drawing.Point(5, 30);
			this.lblOd.Name = "lblOd";
			this.lblOd.Size = new System.Drawing.Size(12, 13);
			this.lblOd.TabIndex = 20;
			this.lblOd.Text = "Od:";
			// 
			// cboSposobZaplaty
			// 
			this.cboSposobZaplaty.EditValue = true;
			this.cboSposobZaplaty.Location = new System.Drawing.Point(4, 28);
			this.cboSposobZaplaty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cboSposobZaplaty.Name = "cboSposobZaplaty";
			this.cboSposobZaplaty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboSposobZaplaty.Properties.DropDownItemHeight = 20;
			this.cboSposobZaplaty.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Przelew", true, -1)});
			this.cboSposobZaplaty.Size = new System.Drawing.Size(190, 20);
			this.cboSposobZaplaty.TabIndex = 17;
			this.cboSposobZaplaty.SelectedIndexChanged += new System.EventHandler(this.cboSposobZaplaty_SelectedIndexChanged);
			// 
			// panelWczytywanePozycje
			// 
			this.panelWczytywanePozycje.Controls.Add(this.prgWczytywanie);
			this.panelWczytywanePozycje.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelWczytywanePozycje.Location = new System.Drawing.Point(0, 188);
			this.panelWczytywanePozycje.Name = "panelWczytywanePozycje";
			this.panelWczytywanePozycje.Size = new System.Drawing.Size(1284, 27);
			this.panelWczytywanePozycje.TabIndex = 6;
			this.panelWczytywanePozycje.Visible = false;
			// 
			// prgWczytywanie
			// 
			this.prgWczytywanie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.prgWczytywanie.EditValue = 0;
			this.prgWczytywanie.Location = new System.Drawing.Point(0, 0);
			this.prgWczytywanie.Name = "prgWczytywanie";
			this.prgWczytywanie.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.prgWczytywanie.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.Cycle;
			this.prgWczytywanie.Size = new System.Drawing.Size(1676, 25);
			this.prgWczytywanie.TabIndex = 26;
			// 
			// imgStatusy
			// 
			this.imgStatusy.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgStatusy.ImageStream")));
			this.imgStatusy.InsertImage(Properties.Resources.StatusOk, "StatusOk", typeof(Properties.Resources), 0);
			this.imgStatusy.Images.SetKeyName(0, "StatusOk");
			this.imgStatusy.InsertImage(Properties.Resources.StatusWarning, "StatusWarning", typeof(Properties.Resources), 1);
			this.imgStatusy.Images.SetKeyName(1, "StatusWarning");
			this.imgStatusy.InsertImage(Properties.Resources.StatusError, "StatusError", typeof(Properties.Resources), 2);
			this.imgStatusy.Images.SetKeyName(2, "StatusError");
			this.imgStatusy.InsertImage(Properties.Resources.StatusDuplicate, "StatusDuplicate", typeof(Properties.Resources), 3);
			this.imgStatusy.Images.SetKeyName(3, "StatusDuplicate");
			// 
			// pnlFiltry
			// 
			this.pnlFiltry.BackColor = System.Drawing.Color.White;
			this.pnlFiltry.Controls.Add(this.grpFiltrowanieDaty);
			this.pnlFiltry.Controls.Add(this.grpSposobZaplaty);
			this.pnlFiltry.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlFiltry.Location = new System.Drawing.Point(1072, 215);
			this.pnlFiltry.Name = "pnlFiltry";
			this.pnlFiltry.Size = new System.Drawing.Size(212, 416);
			this.pnlFiltry.TabIndex = 11;
			// 
			// grpSposobZaplaty
			// 
			this.grpSposobZaplaty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.grpSposobZaplaty.Controls.Add(this.chkSzukajTlkoWSposoZaplatyPrzelew);
			this.grpSposobZaplaty.Controls.Add(this.cboSposobZaplaty);
			this.grpSposobZaplaty.Location = new System.Drawing.Point(6, 6);
			this.grpSposobZaplaty.Name = "grpSposobZaplaty";
			this.grpSposobZaplaty.ShowCaption = false;
			this.grpSposobZaplaty.Size = new System.Drawing.Size(200, 55);
			this.grpSposobZaplaty.TabIndex = 24;
			this.grpSposobZaplaty.Text = "Sposób zapłaty";
			// 
			// chkSzukajTlkoWSposoZaplatyPrzelew
			// 
			this.chkSzukajTlkoWSposoZaplatyPrzelew.EditValue = true;
			this.chkSzukajTlkoWSposoZaplatyPrzelew.Location = new System.Drawing.Point(5, 5);
			this.chkSzukajTlkoWSposoZaplatyPrzelew.Name = "chkSzukajTlkoWSposoZaplatyPrzelew";
			this.chkSzukajTlkoWSposoZaplatyPrzelew.Properties.Caption = "Szukaj tylko dla sposobu zapłaty";
			this.chkSzukajTlkoWSposoZaplatyPrzelew.Size = new System.Drawing.Size(187, 19);
			this.chkSzukajTlkoWSposoZaplatyPrzelew.TabIndex = 18;
			this.chkSzukajTlkoWSposoZaplatyPrzelew.CheckedChanged += new System.EventHandler(this.chkSzukajTlkoWSposoZaplatyPrzelew_CheckedChanged);
			// 
			// gridView1
			// 
			this.gridView1.Name = "gridView1";
			// 
			// gridView2
			// 
			this.gridView2.Name = "gridView2";
			// 
			// splitterControl
			// 
			this.splitterControl.Location = new System.Drawing.Point(0, 215);
			this.splitterControl.Name = "splitterControl";
			this.splitterControl.Size = new System.Drawing.Size(5, 416);
			this.splitterControl.TabIndex = 13;
			this.splitterControl.TabStop = false;
			// 
			// splWyniki
			// 
			this.splWyniki.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splWyniki.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
			this.splWyniki.Location = new System.Drawing.Point(5, 215);
			this.splWyniki.Name = "splWyniki";
			this.splWyniki.Panel1.Controls.Add(this.scrWyciag);
			this.splWyniki.Panel1.Text = "Panel1";
			this.splWyniki.Panel2.Controls.Add(this.scrDokumenty);
			this.splWyniki.Panel2.Text = "Panel2";
			this.splWyniki.Size = new System.Drawing.Size(1067, 416);
			this.splWyniki.SplitterPosition = 355;
			this.splWyniki.TabIndex = 14;
			this.splWyniki.Text = "splWyniki";
			// 
			// scrWyciag
			// 
			this.scrWyciag.Appearance.BackColor = System.Drawing.Color.White;
			this.scrWyciag.Appearance.Options.UseBackColor = true;
			this.scrWyciag.Controls.Add(this.grdWyciagBankowyDoZaladowania);
			this.scrWyciag.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scrWyciag.Location = new System.Drawing.Point(0, 0);
			this.scrWyciag.Name = "scrWyciag";
			this.scrWyciag.Size = new System.Drawing.Size(707, 416);
			this.scrWyciag.TabIndex = 0;
			// 
			// grdWyciagBankowyDoZaladowania
			// 
			this.grdWyciagBankowyDoZaladowania.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdWyciagBankowyDoZaladowania.Location = new System.Drawing.Point(0, 0);
			this.grdWyciagBankowyDoZaladowania.MainView = this.gvWyciagBankowyDozaladowania;
			this.grdWyciagBankowyDoZaladowania.Name = "grdWyciagBankowyDoZaladowania";
			this.grdWyciagBankowyDoZaladowania.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEdit1,
			this.repStatus,
			this.cmdEditDuplicate});
			this.grdWyciagBankowyDoZaladowania.Size = new System.Drawing.Size(707, 416);
			this.grdWyciagBankowyDoZaladowania.TabIndex = 13;
			this.grdWyciagBankowyDoZaladowania.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvWyciagBankowyDozaladowania});
			// 
			// gvWyciagBankowyDozaladowania
			// 
			this.gvWyciagBankowyDozaladowania.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.gridBand1,
			this.bandWyciag,
			this.bandDopasowanie});
			this.gvWyciagBankowyDozaladowania.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
			this.colLp,
			this.colKontrahent,
			this.colTytul,
			this.colData,
			this.colKwota,
			this.colStatus,
			this.colDokTyp,
			this.colDokNumer,
			this.colDokData,
			this.colDokKontrahent,
			this.colDokWartosc,
			this.colDokStanZaplaty});
			this.gvWyciagBankowyDozaladowania.GridControl = this.grdWyciagBankowyDoZaladowania;
			this.gvWyciagBankowyDozaladowania.Name = "gvWyciagBankowyDozaladowania";
			this.gvWyciagBankowyDozaladowania.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvWyciagBankowyDozaladowania.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
			this.gvWyciagBankowyDozaladowania.OptionsBehavior.ReadOnly = true;
			this.gvWyciagBankowyDozaladowania.OptionsCustomization.AllowFilter = false;
			this.gvWyciagBankowyDozaladowania.OptionsCustomization.AllowGroup = false;
			this.gvWyciagBankowyDozaladowania.OptionsCustomization.AllowSort = false;
			this.gvWyciagBankowyDozaladowania.OptionsDetail.EnableMasterViewMode = false;
			this.gvWyciagBankowyDozaladowania.OptionsMenu.EnableColumnMenu = false;
			this.gvWyciagBankowyDozaladowania.OptionsMenu.EnableFooterMenu = false;
			this.gvWyciagBankowyDozaladowania.OptionsMenu.EnableGroupPanelMenu = false;
			this.gvWyciagBankowyDozaladowania.OptionsView.ColumnAutoWidth = false;
			this.gvWyciagBankowyDozaladowania.OptionsView.ShowGroupPanel = false;
			this.gvWyciagBankowyDozaladowania.RowHeight = 30;
			// 
			// gridBand1
			// 
			this.gridBand1.Caption = "gridBand1";
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.Visible = false;
			this.gridBand1.VisibleIndex = -1;
			// 
			// bandWyciag
			// 
			this.bandWyciag.AppearanceHeader.Options.UseTextOptions = true;
			this.bandWyciag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandWyciag.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.bandWyciag.Caption = "Pozycje wyciągu";
			this.bandWyciag.Columns.Add(this.colLp);
			this.bandWyciag.Columns.Add(this.colKontrahent);
			this.bandWyciag.Columns.Add(this.colTytul);
			this.bandWyciag.Columns.Add(this.colData);
			this.bandWyciag.Columns.Add(this.colKwota);
			this.bandWyciag.Name = "bandWyciag";
			this.bandWyciag.VisibleIndex = 0;
			this.bandWyciag.Width = 828;
			// 
			// colLp
			// 
			this.colLp.AppearanceHeader.Options.UseTextOptions = true;
			this.colLp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colLp.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colLp.Caption = "Lp.";
			this.colLp.FieldName = "Lp";
			this.colLp.Name = "colLp";
			this.colLp.OptionsColumn.AllowEdit = false;
			this.colLp.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			this.colLp.Visible = true;
			this.colLp.Width = 51;
			// 
			// colKontrahent
			// 
			this.colKontrahent.AppearanceHeader.Options.UseTextOptions = true;
			this.colKontrahent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colKontrahent.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colKontrahent.Caption = "Kontrahent";
			this.colKontrahent.FieldName = "StatementLine.Payer";
			this.colKontrahent.Name = "colKontrahent";
			this.colKontrahent.OptionsColumn.AllowEdit = false;
			this.colKontrahent.Visible = true;
			this.colKontrahent.Width = 283;
			// 
			// colTytul
			// 
			this.colTytul.AppearanceHeader.Options.UseTextOptions = true;
			this.colTytul.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colTytul.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colTytul.Caption = "Tytuł";
			this.colTytul.FieldName = "StatementLine.Description";
			this.colTytul.Name = "colTytul";
			this.colTytul.OptionsColumn.AllowEdit = false;
			this.colTytul.Visible = true;
			this.colTytul.Width = 262;
			// 
			// colData
			// 
			this.colData.AppearanceHeader.Options.UseTextOptions = true;
			this.colData.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colData.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colData.Caption = "Data księgowania";
			this.colData.FieldName = "StatementLine.Date";
			this.colData.Name = "colData";
			this.colData.OptionsColumn.AllowEdit = false;
			this.colData.Visible = true;
			this.colData.Width = 122;
			// 
			// colKwota
			// 
			this.colKwota.AppearanceHeader.Options.UseTextOptions = true;
			this.colKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colKwota.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colKwota.Caption = "Kwota";
			this.colKwota.DisplayFormat.FormatString = "n2";
			this.colKwota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colKwota.FieldName = "PartialAmount";
			this.colKwota.Name = "colKwota";
			this.colKwota.OptionsColumn.AllowEdit = false;
			this.colKwota.Visible = true;
			this.colKwota.Width = 110;
			// 
			// bandDopasowanie
			// 
			this.bandDopasowanie.AppearanceHeader.Options.UseTextOptions = true;
			this.bandDopasowanie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandDopasowanie.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.bandDopasowanie.Caption = "Dopasowanie";
			this.bandDopasowanie.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.bandStatus,
			this.bandDokument});
			this.bandDopasowanie.Name = "bandDopasowanie";
			this.bandDopasowanie.VisibleIndex = 1;
			this.bandDopasowanie.Width = 888;
			// 
			// bandStatus
			// 
			this.bandStatus.AppearanceHeader.Options.UseTextOptions = true;
			this.bandStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandStatus.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.bandStatus.Caption = "Status";
			this.bandStatus.Columns.Add(this.colStatus);
			this.bandStatus.Name = "bandStatus";
			this.bandStatus.VisibleIndex = 0;
			this.bandStatus.Width = 107;
			// 
			// colStatus
			// 
			this.colStatus.AppearanceHeader.Options.UseTextOptions = true;
			this.colStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colStatus.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colStatus.ColumnEdit = this.repStatus;
			this.colStatus.FieldName = "Status";
			this.colStatus.Name = "colStatus";
			this.colStatus.OptionsColumn.ShowCaption = false;
			this.colStatus.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.colStatus.Visible = true;
			this.colStatus.Width = 107;
			// 
			// repStatus
			// 
			this.repStatus.AutoHeight = false;
			this.repStatus.HtmlImages = this.imgStatusy;
			this.repStatus.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("OK", 1, 0),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie znaleziono", 2, 2),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wybrany ręcznie", 3, 1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Duplikat", 4, 3)});
			this.repStatus.LargeImages = this.imgStatusy;
			this.repStatus.Name = "repStatus";
			this.repStatus.SmallImages = this.imgStatusy;
			// 
			// bandDokument
			// 
			this.bandDokument.AppearanceHeader.Options.UseTextOptions = true;
			this.bandDokument.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandDokument.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.bandDokument.Caption = "Dokument";
			this.bandDokument.Columns.Add(this.colDokTyp);
			this.bandDokument.Columns.Add(this.colDokNumer);
			this.bandDokument.Columns.Add(this.colDokData);
			this.bandDokument.Columns.Add(this.colDokKontrahent);
			this.bandDokument.Columns.Add(this.colDokWartosc);
			this.bandDokument.Columns.Add(this.colDokStanZaplaty);
			this.bandDokument.Name = "bandDokument";
			this.bandDokument.VisibleIndex = 1;
			this.bandDokument.Width = 781;
			// 
			// colDokTyp
			// 
			this.colDokTyp.AppearanceHeader.Options.UseTextOptions = true;
			this.colDokTyp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDokTyp.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colDokTyp.Caption = "Typ dokumentu";
			this.colDokTyp.FieldName = "Document.Type";
			this.colDokTyp.Name = "colDokTyp";
			this.colDokTyp.OptionsColumn.AllowEdit = false;
			this.colDokTyp.Visible = true;
			this.colDokTyp.Width = 146;
			// 
			// colDokNumer
			// 
			this.colDokNumer.AppearanceHeader.Options.UseTextOptions = true;
			this.colDokNumer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDokNumer.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colDokNumer.Caption = "Numer";
			this.colDokNumer.FieldName = "Document.Number";
			this.colDokNumer.Name = "colDokNumer";
			this.colDokNumer.OptionsColumn.AllowEdit = false;
			this.colDokNumer.Visible = true;
			this.colDokNumer.Width = 149;
			// 
			// colDokData
			// 
			this.colDokData.AppearanceHeader.Options.UseTextOptions = true;
			this.colDokData.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDokData.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colDokData.Caption = "Data";
			this.colDokData.FieldName = "Document.Date";
			this.colDokData.Name = "colDokData";
			this.colDokData.OptionsColumn.AllowEdit = false;
			this.colDokData.Visible = true;
			this.colDokData.Width = 91;
			// 
			// colDokKontrahent
			// 
			this.colDokKontrahent.Caption = "Nabywca";
			this.colDokKontrahent.FieldName = "Document.ContractorName";
			this.colDokKontrahent.Name = "colDokKontrahent";
			this.colDokKontrahent.OptionsColumn.AllowEdit = false;
			this.colDokKontrahent.Visible = true;
			this.colDokKontrahent.Width = 245;
			// 
			// colDokWartosc
			// 
			this.colDokWartosc.Caption = "Kwota";
			this.colDokWartosc.FieldName = "Document.Value";
			this.colDokWartosc.Name = "colDokWartosc";
			this.colDokWartosc.OptionsColumn.AllowEdit = false;
			this.colDokWartosc.Visible = true;
			// 
			// colDokStanZaplaty
			// 
			this.colDokStanZaplaty.Caption = "Stan zapłaty";
			this.colDokStanZaplaty.FieldName = "Document.PaymentStatus";
			this.colDokStanZaplaty.Name = "colDokStanZaplaty";
			this.colDokStanZaplaty.OptionsColumn.AllowEdit = false;
			this.colDokStanZaplaty.Visible = true;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// cmdEditDuplicate
			// 
			this.cmdEditDuplicate.Appearance.Options.UseTextOptions = true;
			this.cmdEditDuplicate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.cmdEditDuplicate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.cmdEditDuplicate.AppearanceDisabled.Options.UseTextOptions = true;
			this.cmdEditDuplicate.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.cmdEditDuplicate.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.cmdEditDuplicate.AppearanceFocused.Options.UseTextOptions = true;
			this.cmdEditDuplicate.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.cmdEditDuplicate.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.cmdEditDuplicate.AppearanceReadOnly.Options.UseTextOptions = true;
			this.cmdEditDuplicate.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.cmdEditDuplicate.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.cmdEditDuplicate.AutoHeight = false;
			editorButtonImageOptions1.Image = Properties.Resources.Details;
			editorButtonImageOptions2.Image = Properties.Resources.Duplicate;
			this.cmdEditDuplicate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Szczegóły", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Szczegóły", null, null, DevExpress.Utils.ToolTipAnchor.Default),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Duplikat", -1, false, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.cmdEditDuplicate.DisplayFormat.FormatString = "Duplikat";
			this.cmdEditDuplicate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.cmdEditDuplicate.EditFormat.FormatString = "Duplikat";
			this.cmdEditDuplicate.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.cmdEditDuplicate.Name = "cmdEditDuplicate";
			this.cmdEditDuplicate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmdEditDuplicate_ButtonClick);
			// 
			// scrDokumenty
			// 
			this.scrDokumenty.Appearance.BackColor = System.Drawing.Color.White;
			this.scrDokumenty.Appearance.Options.UseBackColor = true;
			this.scrDokumenty.Controls.Add(this.grdZnalezioneDokumenty);
			this.scrDokumenty.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scrDokumenty.Location = new System.Drawing.Point(0, 0);
			this.scrDokumenty.Name = "scrDokumenty";
			this.scrDokumenty.Size = new System.Drawing.Size(355, 416);
			this.scrDokumenty.TabIndex = 0;
			// 
			// grdZnalezioneDokumenty
			// 
			this.grdZnalezioneDokumenty.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdZnalezioneDokumenty.Location = new System.Drawing.Point(0, 0);
			this.grdZnalezioneDokumenty.MainView = this.bgvZnalezioneDokumenty;
			this.grdZnalezioneDokumenty.Name = "grdZnalezioneDokumenty";
			this.grdZnalezioneDokumenty.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEdit2});
			this.grdZnalezioneDokumenty.Size = new System.Drawing.Size(355, 416);
			this.grdZnalezioneDokumenty.TabIndex = 15;
			this.grdZnalezioneDokumenty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.bgvZnalezioneDokumenty,
			this.gvZnalezioneDokumenty});
			// 
			// bgvZnalezioneDokumenty
			// 
			this.bgvZnalezioneDokumenty.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.gridBand2,
			this.bandPowiazaneDokumenty});
			this.bgvZnalezioneDokumenty.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
			this.colKpNumer,
			this.colKpData,
			this.colKpKasa,
			this.colKpWartosc});
			this.bgvZnalezioneDokumenty.GridControl = this.grdZnalezioneDokumenty;
			this.bgvZnalezioneDokumenty.Name = "bgvZnalezioneDokumenty";
			this.bgvZnalezioneDokumenty.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.bgvZnalezioneDokumenty.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
			this.bgvZnalezioneDokumenty.OptionsBehavior.ReadOnly = true;
			this.bgvZnalezioneDokumenty.OptionsCustomization.AllowFilter = false;
			this.bgvZnalezioneDokumenty.OptionsCustomization.AllowGroup = false;
			this.bgvZnalezioneDokumenty.OptionsCustomization.AllowSort = false;
			this.bgvZnalezioneDokumenty.OptionsDetail.EnableMasterViewMode = false;
			this.bgvZnalezioneDokumenty.OptionsMenu.EnableColumnMenu = false;
			this.bgvZnalezioneDokumenty.OptionsMenu.EnableFooterMenu = false;
			this.bgvZnalezioneDokumenty.OptionsMenu.EnableGroupPanelMenu = false;
			this.bgvZnalezioneDokumenty.OptionsView.ColumnAutoWidth = false;
			this.bgvZnalezioneDokumenty.OptionsView.ShowGroupPanel = false;
			this.bgvZnalezioneDokumenty.RowHeight = 30;
			// 
			// gridBand2
			// 
			this.gridBand2.Caption = "gridBand1";
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.Visible = false;
			this.gridBand2.VisibleIndex = -1;
			// 
			// bandPowiazaneDokumenty
			// 
			this.bandPowiazaneDokumenty.AppearanceHeader.Options.UseTextOptions = true;
			this.bandPowiazaneDokumenty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandPowiazaneDokumenty.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.bandPowiazaneDokumenty.Caption = "Dokumenty KP";
			this.bandPowiazaneDokumenty.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.bandZnalezioneDokumenty});
			this.bandPowiazaneDokumenty.Name = "bandPowiazaneDokumenty";
			this.bandPowiazaneDokumenty.VisibleIndex = 0;
			this.bandPowiazaneDokumenty.Width = 329;
			// 
			// bandZnalezioneDokumenty
			// 
			this.bandZnalezioneDokumenty.AppearanceHeader.Options.UseTextOptions = true;
			this.bandZnalezioneDokumenty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.bandZnalezioneDokumenty.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.bandZnalezioneDokumenty.Caption = "Powiązane dokumenty";
			this.bandZnalezioneDokumenty.Columns.Add(this.colKpNumer);
			this.bandZnalezioneDokumenty.Columns.Add(this.colKpData);
			this.bandZnalezioneDokumenty.Columns.Add(this.colKpKasa);
			this.bandZnalezioneDokumenty.Columns.Add(this.colKpWartosc);
			this.bandZnalezioneDokumenty.Name = "bandZnalezioneDokumenty";
			this.bandZnalezioneDokumenty.VisibleIndex = 0;
			this.bandZnalezioneDokumenty.Width = 329;
			// 
			// colKpNumer
			// 
			this.colKpNumer.AppearanceHeader.Options.UseTextOptions = true;
			this.colKpNumer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colKpNumer.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colKpNumer.Caption = "Numer KP";
			this.colKpNumer.FieldName = "Number";
			this.colKpNumer.Name = "colKpNumer";
			this.colKpNumer.OptionsColumn.AllowEdit = false;
			this.colKpNumer.Visible = true;
			// 
			// colKpData
			// 
			this.colKpData.AppearanceHeader.Options.UseTextOptions = true;
			this.colKpData.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colKpData.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colKpData.Caption = "Data";
			this.colKpData.FieldName = "Date";
			this.colKpData.Name = "colKpData";
			this.colKpData.OptionsColumn.AllowEdit = false;
			this.colKpData.Visible = true;
			this.colKpData.Width = 104;
			// 
			// colKpKasa
			// 
			this.colKpKasa.AppearanceHeader.Options.UseTextOptions = true;
			this.colKpKasa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colKpKasa.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colKpKasa.Caption = "Kasa";
			this.colKpKasa.FieldName = "CashRegister";
			this.colKpKasa.Name = "colKpKasa";
			this.colKpKasa.OptionsColumn.AllowEdit = false;
			this.colKpKasa.Visible = true;
			// 
			// colKpWartosc
			// 
			this.colKpWartosc.AppearanceHeader.Options.UseTextOptions = true;
			this.colKpWartosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colKpWartosc.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colKpWartosc.Caption = "Kwota";
			this.colKpWartosc.FieldName = "Value";
			this.colKpWartosc.Name = "colKpWartosc";
			this.colKpWartosc.OptionsColumn.AllowEdit = false;
			this.colKpWartosc.Visible = true;
			// 
			// repositoryItemCheckEdit2
			// 
			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			// 
			// gvZnalezioneDokumenty
			// 
			this.gvZnalezioneDokumenty.GridControl = this.grdZnalezioneDokumenty;
			this.gvZnalezioneDokumenty.Name = "gvZnalezioneDokumenty";
			// 
			// FImportWyciaguBankowego
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1284, 671);
			this.Controls.Add(this.splWyniki);
			this.Controls.Add(this.splitterControl);
			this.Controls.Add(this.pnlFiltry);
			this.Controls.Add(this.panelWczytywanePozycje);
			this.Controls.Add(this.pnlPrzyciski);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.hdrNaglowek);
			this.Controls.Add(this.pnlDol);
			this.MinimumSize = new System.Drawing.Size(1300, 710);
			this.Name = "FImportWyciaguBankowego";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Import wyciągu bankowego";
			this.Load += new System.EventHandler(this.FImportWyciaguBankowego_Load);
			this.pnlDol.ResumeLayout(false);
			this.pnlPrzyciski.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpKasaDocelowa)).EndInit();
			this.grpKasaDocelowa.ResumeLayout(false);
			this.grpKasaDocelowa.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbKasaDocelowa.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prgPostep.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpFiltrowanieDaty)).EndInit();
			this.grpFiltrowanieDaty.ResumeLayout(false);
			this.grpFiltrowanieDaty.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkFiltrowanieDokumentowPoDacie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tiOd.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tiOd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tiDo.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tiDo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSposobZaplaty.Properties)).EndInit();
			this.panelWczytywanePozycje.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.prgWczytywanie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgStatusy)).EndInit();
			this.pnlFiltry.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpSposobZaplaty)).EndInit();
			this.grpSposobZaplaty.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSzukajTlkoWSposoZaplatyPrzelew.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splWyniki)).EndInit();
			this.splWyniki.ResumeLayout(false);
			this.scrWyciag.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdWyciagBankowyDoZaladowania)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvWyciagBankowyDozaladowania)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdEditDuplicate)).EndInit();
			this.scrDokumenty.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdZnalezioneDokumenty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bgvZnalezioneDokumenty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvZnalezioneDokumenty)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private CommonControls.TortazoPanel pnlDol;
		private CommonControls.TortazoHeader hdrNaglowek;
		private DevExpress.XtraEditors.LabelControl lblStatus;
		private System.Windows.Forms.Panel pnlPrzyciski;
		private DevExpress.XtraEditors.SimpleButton cmdWczytajDaneZBanku;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbKasaDocelowa;
		private DevExpress.XtraEditors.ProgressBarControl prgPostep;
		private DevExpress.XtraEditors.SimpleButton cmdImportuj;
		private CommonControls.TortazoButton cmdDodaj;
		private CommonControls.TortazoButton cmdUsun;
		private System.Windows.Forms.Panel panelWczytywanePozycje;
		private DevExpress.XtraEditors.MarqueeProgressBarControl prgWczytywanie;
		private DevExpress.XtraEditors.ImageComboBoxEdit cboSposobZaplaty;
		private DevExpress.XtraEditors.LabelControl lblDo;
		private DevExpress.XtraEditors.LabelControl lblOd;
		private DevExpress.XtraEditors.DateEdit tiDo;
		private DevExpress.XtraEditors.DateEdit tiOd;
		private CommonControls.TortazoButton cmdZamknij;
		private DevExpress.XtraEditors.GroupControl grpKasaDocelowa;
		private DevExpress.XtraEditors.GroupControl grpFiltrowanieDaty;
		private System.Windows.Forms.Panel pnlFiltry;
		private DevExpress.XtraEditors.GroupControl grpSposobZaplaty;
		private DevExpress.XtraEditors.CheckEdit chkFiltrowanieDokumentowPoDacie;
		private CommonControls.TortazoLinkLabel lnkMiesiacPoprzedni;
		private CommonControls.TortazoLinkLabel lnkObecnyRok;
		private CommonControls.TortazoLinkLabel lnkTydzienObecny;
		private CommonControls.TortazoLinkLabel lnkMiesiacBiezacy;
		private DevExpress.XtraEditors.CheckEdit chkSzukajTlkoWSposoZaplatyPrzelew;
		private CommonControls.TortazoButton cmdWybierzDokument;
		private DevExpress.Utils.ImageCollection imgStatusy;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraEditors.SplitterControl splitterControl;
		private DevExpress.XtraEditors.SplitContainerControl splWyniki;
		private DevExpress.XtraEditors.XtraScrollableControl scrWyciag;
		private DevExpress.XtraGrid.GridControl grdWyciagBankowyDoZaladowania;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvWyciagBankowyDozaladowania;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLp;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKontrahent;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTytul;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colData;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKwota;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStatus;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repStatus;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDokTyp;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDokNumer;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDokData;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDokKontrahent;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDokWartosc;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDokStanZaplaty;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.XtraScrollableControl scrDokumenty;
		private DevExpress.XtraGrid.GridControl grdZnalezioneDokumenty;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bgvZnalezioneDokumenty;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandPowiazaneDokumenty;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandZnalezioneDokumenty;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKpNumer;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKpData;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKpKasa;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKpWartosc;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraGrid.Views.Grid.GridView gvZnalezioneDokumenty;
		private DevExpress.XtraEditors.LabelControl lblKasa;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWyciag;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDopasowanie;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandStatus;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandDokument;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cmdEditDuplicate;
	}
}
