namespace FormEditCommon
{
	public partial class FDocWZ
	{
		/// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Wymagana metoda obsługi projektanta — nie należy modyfikować
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDocWZ));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.pnlPozycje = new System.Windows.Forms.Panel();
			this.btnOdblokuj = new CommonControls.TortazoButton();
			this.btnHistoriaCen = new CommonControls.TortazoButton();
			this.btnWybierzProdukty = new CommonControls.TortazoButton();
			this.WidokPozycji = new DevExpress.XtraGrid.GridControl();
			this.m_PozycjeDokumentu = new System.Windows.Forms.BindingSource();
			this.WidokPozycjiView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.col_Obliczenia_Lp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repHistoriaCen = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colKodTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFormat = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_Obliczenia_KodGTU = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repKodGTU = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.colKodPKWiU = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repKodPKWiU = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_Obliczenia_Ilosc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repIlosc = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.col_Obliczenia_CenaJednNetto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repCena = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.col_Obliczenia_VAT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repVAT = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.col_Obliczenia_CenaJednBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_Obliczenia_Rabat = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repRabat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colWartoscNettoPrzedRabatem = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWartoscBruttoPrzedRabatem = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnUsunPozycje = new CommonControls.TortazoButton();
			this.lblPozycje = new CommonControls.TortazoLabel();
			this.SprawdzCzyTowarJestDoProdukcji = new DevExpress.XtraEditors.LabelControl();
			this.pnlNaglowek = new System.Windows.Forms.Panel();
			this.btnUsunOdbiorce = new CommonControls.TortazoButton();
			this.btnWybierzOdbiorce = new CommonControls.TortazoButton();
			this.F_KontrahentOdbAdres = new DevExpress.XtraEditors.MemoEdit();
			this.lblOdbiorca = new CommonControls.TortazoLabel();
			this.f_Flaga = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.lblFlaga = new CommonControls.TortazoLabel();
			this.lblLiczOdCen = new CommonControls.TortazoLabel();
			this.F_LiczOdCenBrutto = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.F_Kurs = new DevExpress.XtraEditors.TextEdit();
			this.F_Waluta = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblWaluta = new CommonControls.TortazoLabel();
			this.lblWalutaInfo = new CommonControls.TortazoLabel();
			this.F_Magazyn = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.lblMagazyn = new DevExpress.XtraEditors.LabelControl();
			this.lblUwagi = new CommonControls.TortazoLabel();
			this.F_Uwagi = new DevExpress.XtraEditors.MemoEdit();
			this.lblNumer = new CommonControls.TortazoLabel();
			this.dtPicker1 = new DevExpress.XtraEditors.DateEdit();
			this.lblWartoscBrutto = new CommonControls.TortazoLabel();
			this.F_BruttoSuma5 = new DevExpress.XtraEditors.TextEdit();
			this.btnWybierzKontrahenta = new CommonControls.TortazoButton();
			this.btnWybierzPracownika = new CommonControls.TortazoButton();
			this.lblWartoscNetto = new CommonControls.TortazoLabel();
			this.F_NettoSuma5 = new DevExpress.XtraEditors.TextEdit();
			this.F_KontrahentAdres = new DevExpress.XtraEditors.MemoEdit();
			this.F_Tytul = new DevExpress.XtraEditors.MemoEdit();
			this.lblTytul = new CommonControls.TortazoLabel();
			this.F_Odebral = new DevExpress.XtraEditors.TextEdit();
			this.lblOdebral = new CommonControls.TortazoLabel();
			this.lblKontrahent = new CommonControls.TortazoLabel();
			this.F_Wystawil = new DevExpress.XtraEditors.TextEdit();
			this.lblDataWydania = new CommonControls.TortazoLabel();
			this.lblWystawil = new CommonControls.TortazoLabel();
			this.btnZapisz = new CommonControls.TortazoButton();
			this.btnAnuluj = new CommonControls.TortazoButton();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
			this.errorProvider2 = new System.Windows.Forms.ErrorProvider();
			this.lblTylkoDoOdczytu = new DevExpress.XtraEditors.LabelControl();
			this.pnlGlowny = new System.Windows.Forms.Panel();
			this.tabPages = new DevExpress.XtraTab.XtraTabControl();
			this.tpDokument = new DevExpress.XtraTab.XtraTabPage();
			this.tpJpk = new DevExpress.XtraTab.XtraTabPage();
			this.mcbWidoczny = new DevExpress.XtraEditors.CheckEdit();
			this.tpWydruki = new DevExpress.XtraTab.XtraTabPage();
			this.btnDrukujEtykiety = new CommonControls.TortazoButton();
			this.btnUstawSzablonWydrukuEtykiet = new CommonControls.TortazoButton();
			this.F_SzablonEtykiet = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.imgSzablony = new DevExpress.Utils.ImageCollection();
			this.lblSzablonEtykiet = new CommonControls.TortazoLabel();
			this.btnDrukujWZ = new CommonControls.TortazoButton();
			this.btnUstawSzablonWydruku = new CommonControls.TortazoButton();
			this.lblSzablonWydruku = new CommonControls.TortazoLabel();
			this.F_SzablonWydruku = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.pnlPrzyciski = new System.Windows.Forms.Panel();
			this.lblDoProdukcji = new DevExpress.XtraEditors.LabelControl();
			this.F_NumerWlasny = new CommonControls.TortazoNumerDokumentu();
			this.pnlPozycje.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WidokPozycji)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_PozycjeDokumentu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokPozycjiView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repHistoriaCen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repKodGTU)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repKodPKWiU)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repIlosc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repCena)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repVAT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repRabat)).BeginInit();
			this.pnlNaglowek.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.F_KontrahentOdbAdres.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.f_Flaga.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.F_LiczOdCenBrutto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.F_Kurs.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.F_Waluta.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.F_Magazyn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.F_Uwagi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPicker1.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPicker1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.F_BruttoSuma5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.F_NettoSuma5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.F_KontrahentAdres.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.F_Tytul.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.F_Odebral.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.F_Wystawil.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
			this.pnlGlowny.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabPages)).BeginInit();
			this.tabPages.SuspendLayout();
			this.tpDokument.SuspendLayout();
			this.tpJpk.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mcbWidoczny.Properties)).BeginInit();
			this.tpWydruki.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.F_SzablonEtykiet.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSzablony)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.F_SzablonWydruku.Properties)).BeginInit();
			this.pnlPrzyciski.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlPozycje
			// 
			this.pnlPozycje.Controls.Add(this.btnOdblokuj);
			this.pnlPozycje.Controls.Add(this.btnHistoriaCen);
			this.pnlPozycje.Controls.Add(this.btnWybierzProdukty);
			this.pnlPozycje.Controls.Add(this.WidokPozycji);
			this.pnlPozycje.Controls.Add(this.btnUsunPozycje);
			this.pnlPozycje.Controls.Add(this.lblPozycje);
			this.pnlPozycje.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPozycje.Location = new System.Drawing.Point(0, 235);
			this.pnlPozycje.Name = "pnlPozycje";
			this.pnlPozycje.Size = new System.Drawing.Size(1054, 259);
			this.pnlPozycje.TabIndex = 1;
			// 
			// btnOdblokuj
			// 
			this.btnOdblokuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOdblokuj.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOdblokuj.ImageOptions.Image")));
			this.btnOdblokuj.Location = new System.Drawing.Point(477, 209);
			this.btnOdblokuj.Name = "btnOdblokuj";
			this.btnOdblokuj.Size = new System.Drawing.Size(150, 40);
			this.btnOdblokuj.TabIndex = 4;
			this.btnOdblokuj.Text = "Odblokuj edycję";
			this.btnOdblokuj.Visible = false;
			this.btnOdblokuj.Click += new System.EventHandler(this.btnOdblokuj_Click);
			// 
			// btnHistoriaCen
			// 
			this.btnHistoriaCen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnHistoriaCen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHistoriaCen.ImageOptions.Image")));
			this.btnHistoriaCen.Location = new System.Drawing.Point(321, 209);
			this.btnHistoriaCen.Name = "btnHistoriaCen";
			this.btnHistoriaCen.Size = new System.Drawing.Size(150, 40);
			this.btnHistoriaCen.TabIndex = 3;
			this.btnHistoriaCen.Text = "Edytuj";
			this.btnHistoriaCen.Click += new System.EventHandler(this.btnHistoriaCen_Click);
			// 
			// btnWybierzProdukty
			// 
			this.btnWybierzProdukty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnWybierzProdukty.ImageOptions.Image = ImageProvider.jd();
			this.btnWybierzProdukty.Location = new System.Drawing.Point(9, 209);
			this.btnWybierzProdukty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnWybierzProdukty.Name = "btnWybierzProdukty";
			this.btnWybierzProdukty.Size = new System.Drawing.Size(150, 40);
			this.btnWybierzProdukty.TabIndex = 1;
			this.btnWybierzProdukty.Text = "Nowa pozycja";
			this.btnWybierzProdukty.Click += new System.EventHandler(this.btnWybierzProdukty_Click);
			// 
			// WidokPozycji
			// 
			this.WidokPozycji.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.WidokPozycji.Cursor = System.Windows.Forms.Cursors.Default;
			this.WidokPozycji.DataSource = this.m_PozycjeDokumentu;
			this.WidokPozycji.Location = new System.Drawing.Point(9, 20);
			this.WidokPozycji.MainView = this.WidokPozycjiView;
			this.WidokPozycji.Name = "WidokPozycji";
			this.WidokPozycji.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repCena,
			this.repIlosc,
			this.repRabat,
			this.repVAT,
			this.repHistoriaCen,
			this.repKodPKWiU,
			this.repKodGTU});
			this.WidokPozycji.Size = new System.Drawing.Size(1036, 183);
			this.WidokPozycji.TabIndex = 0;
			this.WidokPozycji.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.WidokPozycjiView});
			// 
			// m_PozycjeDokumentu
			// 
			this.m_PozycjeDokumentu.DataSource = typeof(BaseClasses.Database.PozycjaWZ);
			// 
			// WidokPozycjiView
			// 
			this.WidokPozycjiView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.col_Obliczenia_Lp,
			this.colNazwaTowaru,
			this.colKodTowaru,
			this.colFormat,
			this.col_Obliczenia_KodGTU,
			this.colKodPKWiU,
			this.colJednostka,
			this.col_Obliczenia_Ilosc,
			this.col_Obliczenia_CenaJednNetto,
			this.col_Obliczenia_VAT,
			this.col_Obliczenia_CenaJednBrutto,
			this.col_Obliczenia_Rabat,
			this.colWartoscNettoPrzedRabatem,
			this.colWartoscBruttoPrzedRabatem,
			this.gridColumnWartoscNetto,
			this.gridColumnWartoscBrutto});
			this.WidokPozycjiView.GridControl = this.WidokPozycji;
			this.WidokPozycjiView.Name = "WidokPozycjiView";
			this.WidokPozycjiView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
			this.WidokPozycjiView.OptionsCustomization.AllowGroup = false;
			this.WidokPozycjiView.OptionsView.ShowGroupPanel = false;
			this.WidokPozycjiView.RowHeight = 25;
			this.WidokPozycjiView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridViewPozWZ_CustomDrawCell);
			this.WidokPozycjiView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridViewPozWZ_CellValueChanged);
			this.WidokPozycjiView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GridViewPozWZ_CustomUnboundColumnData);
			// 
			// col_Obliczenia_Lp
			// 
			this.col_Obliczenia_Lp.AppearanceCell.Options.UseTextOptions = true;
			this.col_Obliczenia_Lp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_Obliczenia_Lp.AppearanceHeader.Options.UseTextOptions = true;
			this.col_Obliczenia_Lp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_Obliczenia_Lp.Caption = "Lp.";
			this.col_Obliczenia_Lp.DisplayFormat.FormatString = "n0";
			this.col_Obliczenia_Lp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col_Obliczenia_Lp.FieldName = "Lp";
			this.col_Obliczenia_Lp.Name = "col_Obliczenia_Lp";
			this.col_Obliczenia_Lp.OptionsColumn.AllowEdit = false;
			this.col_Obliczenia_Lp.Visible = true;
			this.col_Obliczenia_Lp.VisibleIndex = 0;
			this.col_Obliczenia_Lp.Width = 48;
			// 
			// colNazwaTowaru
			// 
			this.colNazwaTowaru.Caption = "Nazwa produktu";
			this.colNazwaTowaru.ColumnEdit = this.repHistoriaCen;
			this.colNazwaTowaru.FieldName = "NazwaTowaru";
			this.colNazwaTowaru.Name = "colNazwaTowaru";
			this.colNazwaTowaru.OptionsColumn.ReadOnly = true;
			this.colNazwaTowaru.Visible = true;
			this.colNazwaTowaru.VisibleIndex = 1;
			this.colNazwaTowaru.Width = 199;
			// 
			// repHistoriaCen
			// 
			this.repHistoriaCen.AutoHeight = false;
			editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
			this.repHistoriaCen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Edytuj", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.repHistoriaCen.Name = "repHistoriaCen";
			this.repHistoriaCen.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repHistoriaCen_ButtonClick);
			// 
			// colKodTowaru
			// 
			this.colKodTowaru.AppearanceCell.Options.UseTextOptions = true;
			this.colKodTowaru.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colKodTowaru.AppearanceHeader.Options.UseTextOptions = true;
			this.colKodTowaru.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colKodTowaru.Caption = "Kod";
			this.colKodTowaru.FieldName = "KodTowaru";
			this.colKodTowaru.Name = "colKodTowaru";
			this.colKodTowaru.OptionsColumn.AllowEdit = false;
			this.colKodTowaru.Visible = true;
			this.colKodTowaru.VisibleIndex = 2;
			this.colKodTowaru.Width = 60;
			// 
			// colFormat
			// 
			this.colFormat.Caption = "Format";
			this.colFormat.FieldName = "Format";
			this.colFormat.Name = "colFormat";
			// 
			// col_Obliczenia_KodGTU
			// 
			this.col_Obliczenia_KodGTU.AppearanceCell.Options.UseTextOptions = true;
			this.col_Obliczenia_KodGTU.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_Obliczenia_KodGTU.AppearanceHeader.Options.UseTextOptions = true;
			this.col_Obliczenia_KodGTU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_Obliczenia_KodGTU.Caption = "Kod GTU";
			this.col_Obliczenia_KodGTU.ColumnEdit = this.repKodGTU;
			this.col_Obliczenia_KodGTU.FieldName = "KodGTU";
			this.col_Obliczenia_KodGTU.Name = "col_Obliczenia_KodGTU";
			this.col_Obliczenia_KodGTU.Visible = true;
			this.col_Obliczenia_KodGTU.VisibleIndex = 3;
			// 
			// repKodGTU
			// 
			this.repKodGTU.AutoHeight = false;
			this.repKodGTU.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repKodGTU.DropDownItemHeight = 20;
			this.repKodGTU.DropDownRows = 15;
			this.repKodGTU.Name = "repKodGTU";
			// 
			// colKodPKWiU
			// 
			this.colKodPKWiU.AppearanceCell.Options.UseTextOptions = true;
			this.colKodPKWiU.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colKodPKWiU.AppearanceHeader.Options.UseTextOptions = true;
			this.colKodPKWiU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colKodPKWiU.Caption = "PKWiU";
			this.colKodPKWiU.ColumnEdit = this.repKodPKWiU;
			this.colKodPKWiU.FieldName = "KodPKWiU";
			this.colKodPKWiU.Name = "colKodPKWiU";
			this.colKodPKWiU.Visible = true;
			this.colKodPKWiU.VisibleIndex = 4;
			// 
			// repKodPKWiU
			// 
			this.repKodPKWiU.AutoHeight = false;
			this.repKodPKWiU.Mask.EditMask = "\\d{2}(\\.\\d{1,2}){0,3}";
			this.repKodPKWiU.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.repKodPKWiU.Mask.UseMaskAsDisplayFormat = true;
			this.repKodPKWiU.Name = "repKodPKWiU";
			// 
			// colJednostka
			// 
			this.colJednostka.AppearanceCell.Options.UseTextOptions = true;
			this.colJednostka.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colJednostka.AppearanceHeader.Options.UseTextOptions = true;
			this.colJednostka.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colJednostka.FieldName = "Jednostka";
			this.colJednostka.Name = "colJednostka";
			this.colJednostka.OptionsColumn.AllowEdit = false;
			this.colJednostka.Visible = true;
			this.colJednostka.VisibleIndex = 5;
			this.colJednostka.Width = 60;
			// 
			// col_Obliczenia_Ilosc
			// 
			this.col_Obliczenia_Ilosc.AppearanceHeader.Options.UseTextOptions = true;
			this.col_Obliczenia_Ilosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_Obliczenia_Ilosc.ColumnEdit = this.repIlosc;
			this.col_Obliczenia_Ilosc.FieldName = "Ilosc";
			this.col_Obliczenia_Ilosc.Name = "col_Obliczenia_Ilosc";
			this.col_Obliczenia_Ilosc.Visible = true;
			this.col_Obliczenia_Ilosc.VisibleIndex = 6;
			this.col_Obliczenia_Ilosc.Width = 60;
			// 
			// repIlosc
			// 
			this.repIlosc.Appearance.Options.UseTextOptions = true;
			this.repIlosc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.repIlosc.AutoHeight = false;
			this.repIlosc.Mask.EditMask = "n2";
			this.repIlosc.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repIlosc.Mask.UseMaskAsDisplayFormat = true;
			this.repIlosc.Name = "repIlosc";
			// 
			// col_Obliczenia_CenaJednNetto
			// 
			this.col_Obliczenia_CenaJednNetto.AppearanceHeader.Options.UseTextOptions = true;
			this.col_Obliczenia_CenaJednNetto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_Obliczenia_CenaJednNetto.Caption = "Cena jedn. netto";
			this.col_Obliczenia_CenaJednNetto.ColumnEdit = this.repCena;
			this.col_Obliczenia_CenaJednNetto.FieldName = "CenaNetto";
			this.col_Obliczenia_CenaJednNetto.Name = "col_Obliczenia_CenaJednNetto";
			this.col_Obliczenia_CenaJednNetto.Visible = true;
			this.col_Obliczenia_CenaJednNetto.VisibleIndex = 7;
			this.col_Obliczenia_CenaJednNetto.Width = 70;
			// 
			// repCena
			// 
			this.repCena.Appearance.Options.UseTextOptions = true;
			this.repCena.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.repCena.AutoHeight = false;
			this.repCena.Mask.EditMask = "n2";
			this.repCena.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repCena.Mask.UseMaskAsDisplayFormat = true;
			this.repCena.Name = "repCena";
			// 
			// col_Obliczenia_VAT
			// 
			this.col_Obliczenia_VAT.AppearanceCell.Options.UseTextOptions = true;
			this.col_Obliczenia_VAT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_Obliczenia_VAT.AppearanceHeader.Options.UseTextOptions = true;
			this.col_Obliczenia_VAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_Obliczenia_VAT.Caption = "VAT";
			this.col_Obliczenia_VAT.ColumnEdit = this.repVAT;
			this.col_Obliczenia_VAT.FieldName = "VATTekst";
			this.col_Obliczenia_VAT.Name = "col_Obliczenia_VAT";
			this.col_Obliczenia_VAT.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.col_Obliczenia_VAT.Visible = true;
			this.col_Obliczenia_VAT.VisibleIndex = 8;
			this.col_Obliczenia_VAT.Width = 50;
			// 
			// repVAT
			// 
			this.repVAT.AutoHeight = false;
			this.repVAT.Mask.EditMask = "\\d{1,2}|zw|np|oo";
			this.repVAT.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.repVAT.Name = "repVAT";
			// 
			// col_Obliczenia_CenaJednBrutto
			// 
			this.col_Obliczenia_CenaJednBrutto.AppearanceHeader.Options.UseTextOptions = true;
			this.col_Obliczenia_CenaJednBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_Obliczenia_CenaJednBrutto.Caption = "Cena brutto";
			this.col_Obliczenia_CenaJednBrutto.ColumnEdit = this.repCena;
			this.col_Obliczenia_CenaJednBrutto.FieldName = "CenaBrutto";
			this.col_Obliczenia_CenaJednBrutto.Name = "col_Obliczenia_CenaJednBrutto";
			this.col_Obliczenia_CenaJednBrutto.Visible = true;
			this.col_Obliczenia_CenaJednBrutto.VisibleIndex = 9;
			this.col_Obliczenia_CenaJednBrutto.Width = 70;
			// 
			// col_Obliczenia_Rabat
			// 
			this.col_Obliczenia_Rabat.AppearanceCell.Options.UseTextOptions = true;
			this.col_Obliczenia_Rabat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_Obliczenia_Rabat.AppearanceHeader.Options.UseTextOptions = true;
			this.col_Obliczenia_Rabat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_Obliczenia_Rabat.ColumnEdit = this.repRabat;
			this.col_Obliczenia_Rabat.DisplayFormat.FormatString = "n0";
			this.col_Obliczenia_Rabat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col_Obliczenia_Rabat.FieldName = "Rabat";
			this.col_Obliczenia_Rabat.Name = "col_Obliczenia_Rabat";
			this.col_Obliczenia_Rabat.Visible = true;
			this.col_Obliczenia_Rabat.VisibleIndex = 10;
			this.col_Obliczenia_Rabat.Width = 50;
			// 
			// repRabat
			// 
			this.repRabat.Appearance.Options.UseTextOptions = true;
			this.repRabat.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.repRabat.AutoHeight = false;
			this.repRabat.DisplayFormat.FormatString = "n0";
			this.repRabat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repRabat.Mask.EditMask = "n2";
			this.repRabat.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repRabat.Name = "repRabat";
			// 
			// colWartoscNettoPrzedRabatem
			// 
			this.colWartoscNettoPrzedRabatem.FieldName = "WartoscNetto";
			this.colWartoscNettoPrzedRabatem.Name = "colWartoscNettoPrzedRabatem";
			this.colWartoscNettoPrzedRabatem.OptionsColumn.AllowEdit = false;
			// 
			// colWartoscBruttoPrzedRabatem
			// 
			this.colWartoscBruttoPrzedRabatem.FieldName = "WartoscBrutto";
			this.colWartoscBruttoPrzedRabatem.Name = "colWartoscBruttoPrzedRabatem";
			this.colWartoscBruttoPrzedRabatem.OptionsColumn.AllowEdit = false;
			// 
			// gridColumnWartoscNetto
			// 
			this.gridColumnWartoscNetto.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnWartoscNetto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumnWartoscNetto.Caption = "Wartość netto";
			this.gridColumnWartoscNetto.DisplayFormat.FormatString = "n2";
			this.gridColumnWartoscNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnWartoscNetto.FieldName = "WartoscNettoPoRabacie";
			this.gridColumnWartoscNetto.Name = "gridColumnWartoscNetto";
			this.gridColumnWartoscNetto.OptionsColumn.AllowEdit = false;
			this.gridColumnWartoscNetto.Visible = true;
			this.gridColumnWartoscNetto.VisibleIndex = 11;
			this.gridColumnWartoscNetto.Width = 80;
			// 
			// gridColumnWartoscBrutto
			// 
			this.gridColumnWartoscBrutto.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumnWartoscBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumnWartoscBrutto.Caption = "Wartość brutto";
			this.gridColumnWartoscBrutto.DisplayFormat.FormatString = "n2";
			this.gridColumnWartoscBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumnWartoscBrutto.FieldName = "WartoscBruttoPoRabacie";
			this.gridColumnWartoscBrutto.Name = "gridColumnWartoscBrutto";
			this.gridColumnWartoscBrutto.OptionsColumn.AllowEdit = false;
			this.gridColumnWartoscBrutto.Visible = true;
			this.gridColumnWartoscBrutto.VisibleIndex = 12;
			this.gridColumnWartoscBrutto.Width = 80;
			// 
			// btnUsunPozycje
			// 
			this.btnUsunPozycje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnUsunPozycje.ImageOptions.Image = ImageProvider.je();
			this.btnUsunPozycje.Location = new System.Drawing.Point(165, 209);
			this.btnUsunPozycje.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnUsunPozycje.Name = "btnUsunPozycje";
			this.btnUsunPozycje.Size = new System.Drawing.Size(150, 40);
			this.btnUsunPozycje.TabIndex = 2;
			this.btnUsunPozycje.Text = "Usuń";
			this.btnUsunPozycje.Click += new System.EventHandler(this.btnUsunPozycje_Click);
			// 
			// lblPozycje
			// 
			this.lblPozycje.Location = new System.Drawing.Point(9, 1);
			this.lblPozycje.Name = "lblPozycje";
			this.lblPozycje.Size = new System.Drawing.Size(125, 13);
			this.lblPozycje.TabIndex = 14;
			this.lblPozycje.Text = "Pozycje dokumentu";
			// 
			// SprawdzCzyTowarJestDoProdukcji
			// 
			this.SprawdzCzyTowarJestDoProdukcji.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
			this.SprawdzCzyTowarJestDoProdukcji.Appearance.Options.UseBackColor = true;
			this.SprawdzCzyTowarJestDoProdukcji.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.SprawdzCzyTowarJestDoProdukcji.Dock = System.Windows.Forms.DockStyle.Top;
			this.SprawdzCzyTowarJestDoProdukcji.Location = new System.Drawing.Point(0, 25);
			this.SprawdzCzyTowarJestDoProdukcji.Name = "SprawdzCzyTowarJestDoProdukcji";
			this.SprawdzCzyTowarJestDoProdukcji.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
			this.SprawdzCzyTowarJestDoProdukcji.Size = new System.Drawing.Size(1084, 25);
			this.SprawdzCzyTowarJestDoProdukcji.TabIndex = 22;
			this.SprawdzCzyTowarJestDoProdukcji.Text = "SprawdzCzyTowarJestDoProdukcji";
			// 
			// pnlNaglowek
			// 
			this.pnlNaglowek.Controls.Add(this.F_NumerWlasny);
			this.pnlNaglowek.Controls.Add(this.btnUsunOdbiorce);
			this.pnlNaglowek.Controls.Add(this.btnWybierzOdbiorce);
			this.pnlNaglowek.Controls.Add(this.F_KontrahentOdbAdres);
			this.pnlNaglowek.Controls.Add(this.lblOdbiorca);
			this.pnlNaglowek.Controls.Add(this.f_Flaga);
			this.pnlNaglowek.Controls.Add(this.lblFlaga);
			this.pnlNaglowek.Controls.Add(this.lblLiczOdCen);
			this.pnlNaglowek.Controls.Add(this.F_LiczOdCenBrutto);
			this.pnlNaglowek.Controls.Add(this.F_Kurs);
			this.pnlNaglowek.Controls.Add(this.F_Waluta);
			this.pnlNaglowek.Controls.Add(this.lblWaluta);
			this.pnlNaglowek.Controls.Add(this.lblWalutaInfo);
			this.pnlNaglowek.Controls.Add(this.F_Magazyn);
			this.pnlNaglowek.Controls.Add(this.lblMagazyn);
			this.pnlNaglowek.Controls.Add(this.lblUwagi);
			this.pnlNaglowek.Controls.Add(this.F_Uwagi);
			this.pnlNaglowek.Controls.Add(this.lblNumer);
			this.pnlNaglowek.Controls.Add(this.dtPicker1);
			this.pnlNaglowek.Controls.Add(this.lblWartoscBrutto);
			this.pnlNaglowek.Controls.Add(this.F_BruttoSuma5);
			this.pnlNaglowek.Controls.Add(this.btnWybierzKontrahenta);
			this.pnlNaglowek.Controls.Add(this.btnWybierzPracownika);
			this.pnlNaglowek.Controls.Add(this.lblWartoscNetto);
			this.pnlNaglowek.Controls.Add(this.F_NettoSuma5);
			this.pnlNaglowek.Controls.Add(this.F_KontrahentAdres);
			this.pnlNaglowek.Controls.Add(this.F_Tytul);
			this.pnlNaglowek.Controls.Add(this.lblTytul);
			this.pnlNaglowek.Controls.Add(this.F_Odebral);
			this.pnlNaglowek.Controls.Add(this.lblOdebral);
			this.pnlNaglowek.Controls.Add(this.lblKontrahent);
			this.pnlNaglowek.Controls.Add(this.F_Wystawil);
			this.pnlNaglowek.Controls.Add(this.lblDataWydania);
			this.pnlNaglowek.Controls.Add(this.lblWystawil);
			this.pnlNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlNaglowek.Location = new System.Drawing.Point(0, 0);
			this.pnlNaglowek.Name = "pnlNaglowek";
			this.pnlNaglowek.Size = new System.Drawing.Size(1054, 235);
			this.pnlNaglowek.TabIndex = 0;
			// 
			// btnUsunOdbiorce
			// 
			this.btnUsunOdbiorce.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUsunOdbiorce.ImageOptions.Image")));
			this.btnUsunOdbiorce.Location = new System.Drawing.Point(364, 191);
			this.btnUsunOdbiorce.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnUsunOdbiorce.Name = "btnUsunOdbiorce";
			this.btnUsunOdbiorce.Size = new System.Drawing.Size(83, 24);
			this.btnUsunOdbiorce.TabIndex = 15;
			this.btnUsunOdbiorce.Text = "Usuń";
			this.btnUsunOdbiorce.Click += new System.EventHandler(this.btnUsunOdbiorce_Click);
			// 
			// btnWybierzOdbiorce
			// 
			this.btnWybierzOdbiorce.ImageOptions.Image = ImageProvider.jf();
			this.btnWybierzOdbiorce.Location = new System.Drawing.Point(364, 164);
			this.btnWybierzOdbiorce.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnWybierzOdbiorce.Name = "btnWybierzOdbiorce";
			this.btnWybierzOdbiorce.Size = new System.Drawing.Size(83, 24);
			this.btnWybierzOdbiorce.TabIndex = 14;
			this.btnWybierzOdbiorce.Text = "Edytuj";
			this.btnWybierzOdbiorce.Click += new System.EventHandler(this.btnWybierzOdbiorce_Click);
			// 
			// F_KontrahentOdbAdres
			// 
			this.F_KontrahentOdbAdres.Location = new System.Drawing.Point(120, 164);
			this.F_KontrahentOdbAdres.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.F_KontrahentOdbAdres.Name = "F_KontrahentOdbAdres";
			this.F_KontrahentOdbAdres.Size = new System.Drawing.Size(240, 62);
			this.F_KontrahentOdbAdres.TabIndex = 13;
			// 
			// lblOdbiorca
			// 
			this.lblOdbiorca.Location = new System.Drawing.Point(9, 167);
			this.lblOdbiorca.Name = "lblOdbiorca";
			this.lblOdbiorca.Size = new System.Drawing.Size(43, 13);
			this.lblOdbiorca.TabIndex = 12;
			this.lblOdbiorca.Text = "Odbiorca";
			// 
			// f_Flaga
			// 
			this.f_Flaga.Location = new System.Drawing.Point(532, 99);
			this.f_Flaga.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.f_Flaga.Name = "f_Flaga";
			this.f_Flaga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.f_Flaga.Properties.DropDownItemHeight = 20;
			this.f_Flaga.Properties.DropDownRows = 10;
			this.f_Flaga.Size = new System.Drawing.Size(240, 20);
			this.f_Flaga.TabIndex = 21;
			// 
			// lblFlaga
			// 
			this.lblFlaga.Location = new System.Drawing.Point(495, 102);
			this.lblFlaga.Name = "lblFlaga";
			this.lblFlaga.Size = new System.Drawing.Size(26, 13);
			this.lblFlaga.TabIndex = 20;
			this.lblFlaga.Text = "Flaga";
			// 
			// lblLiczOdCen
			// 
			this.lblLiczOdCen.Location = new System.Drawing.Point(862, 10);
			this.lblLiczOdCen.Name = "lblLiczOdCen";
			this.lblLiczOdCen.Size = new System.Drawing.Size(72, 13);
			this.lblLiczOdCen.TabIndex = 24;
			this.lblLiczOdCen.Text = "Ceny liczone od";
			// 
			// F_LiczOdCenBrutto
			// 
			this.F_LiczOdCenBrutto.EditValue = false;
			this.F_LiczOdCenBrutto.Location = new System.Drawing.Point(945, 7);
			this.F_LiczOdCenBrutto.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.F_LiczOdCenBrutto.Name = "F_LiczOdCenBrutto";
			this.F_LiczOdCenBrutto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.F_LiczOdCenBrutto.Properties.DropDownItemHeight = 20;
			this.F_LiczOdCenBrutto.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("netto", false, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("brutto", true, -1)});
			this.F_LiczOdCenBrutto.Size = new System.Drawing.Size(100, 20);
			this.F_LiczOdCenBrutto.TabIndex = 25;
			this.F_LiczOdCenBrutto.SelectedIndexChanged += new System.EventHandler(this.F_LiczOdCenBrutto_SelectedIndexChanged);
			// 
			// F_Kurs
			// 
			this.F_Kurs.Location = new System.Drawing.Point(945, 99);
			this.F_Kurs.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.F_Kurs.Name = "F_Kurs";
			this.F_Kurs.Properties.Appearance.Options.UseTextOptions = true;
			this.F_Kurs.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.F_Kurs.Properties.Mask.EditMask = "n6";
			this.F_Kurs.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.F_Kurs.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.F_Kurs.Properties.MaxLength = 20;
			this.F_Kurs.Size = new System.Drawing.Size(100, 20);
			this.F_Kurs.TabIndex = 33;
			// 
			// F_Waluta
			// 
			this.F_Waluta.Location = new System.Drawing.Point(945, 76);
			this.F_Waluta.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.F_Waluta.Name = "F_Waluta";
			this.F_Waluta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.F_Waluta.Properties.DropDownItemHeight = 20;
			this.F_Waluta.Properties.DropDownRows = 20;
			this.F_Waluta.Properties.MaxLength = 4;
			this.F_Waluta.Size = new System.Drawing.Size(100, 20);
			this.F_Waluta.TabIndex = 31;
			// 
			// lblWaluta
			// 
			this.lblWaluta.Location = new System.Drawing.Point(862, 79);
			this.lblWaluta.Name = "lblWaluta";
			this.lblWaluta.Size = new System.Drawing.Size(69, 13);
			this.lblWaluta.TabIndex = 30;
			this.lblWaluta.Text = "symbol waluty:";
			// 
			// lblWalutaInfo
			// 
			this.lblWalutaInfo.Location = new System.Drawing.Point(862, 102);
			this.lblWalutaInfo.Name = "lblWalutaInfo";
			this.lblWalutaInfo.Size = new System.Drawing.Size(56, 13);
			this.lblWalutaInfo.TabIndex = 32;
			this.lblWalutaInfo.Text = "kurs waluty:";
			// 
			// F_Magazyn
			// 
			this.F_Magazyn.EditValue = 1;
			this.F_Magazyn.Location = new System.Drawing.Point(120, 7);
			this.F_Magazyn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.F_Magazyn.Name = "F_Magazyn";
			this.F_Magazyn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.F_Magazyn.Properties.DropDownItemHeight = 20;
			this.F_Magazyn.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Magazyn główny", 1, -1)});
			this.F_Magazyn.Size = new System.Drawing.Size(240, 20);
			this.F_Magazyn.TabIndex = 1;
			// 
			// lblMagazyn
			// 
			this.lblMagazyn.Location = new System.Drawing.Point(9, 10);
			this.lblMagazyn.Name = "lblMagazyn";
			this.lblMagazyn.Size = new System.Drawing.Size(43, 13);
			this.lblMagazyn.TabIndex = 0;
			this.lblMagazyn.Text = "Magazyn";
			// 
			// lblUwagi
			// 
			this.lblUwagi.Location = new System.Drawing.Point(495, 124);
			this.lblUwagi.Name = "lblUwagi";
			this.lblUwagi.Size = new System.Drawing.Size(29, 13);
			this.lblUwagi.TabIndex = 22;
			this.lblUwagi.Text = "Uwagi";
			// 
			// F_Uwagi
			// 
			this.F_Uwagi.Location = new System.Drawing.Point(532, 122);
			this.F_Uwagi.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.F_Uwagi.Name = "F_Uwagi";
			this.F_Uwagi.Properties.MaxLength = 20000;
			this.F_Uwagi.Size = new System.Drawing.Size(513, 104);
			this.F_Uwagi.TabIndex = 23;
			// 
			// lblNumer
			// 
			this.lblNumer.Location = new System.Drawing.Point(495, 12);
			this.lblNumer.Name = "lblNumer";
			this.lblNumer.Size = new System.Drawing.Size(31, 13);
			this.lblNumer.TabIndex = 16;
			this.lblNumer.Text = "Numer";
			// 
			// dtPicker1
			// 
			this.dtPicker1.EditValue = null;
			this.dtPicker1.Location = new System.Drawing.Point(120, 30);
			this.dtPicker1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.dtPicker1.Name = "dtPicker1";
			this.dtPicker1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dtPicker1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtPicker1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dtPicker1.Size = new System.Drawing.Size(240, 20);
			this.dtPicker1.TabIndex = 3;
			this.dtPicker1.EditValueChanged += new System.EventHandler(this.dtPicker1_EditValueChanged);
			// 
			// lblWartoscBrutto
			// 
			this.lblWartoscBrutto.Location = new System.Drawing.Point(862, 56);
			this.lblWartoscBrutto.Name = "lblWartoscBrutto";
			this.lblWartoscBrutto.Size = new System.Drawing.Size(73, 13);
			this.lblWartoscBrutto.TabIndex = 28;
			this.lblWartoscBrutto.Text = "Wartość brutto";
			// 
			// F_BruttoSuma5
			// 
			this.F_BruttoSuma5.Enabled = false;
			this.F_BruttoSuma5.Location = new System.Drawing.Point(945, 53);
			this.F_BruttoSuma5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.F_BruttoSuma5.Name = "F_BruttoSuma5";
			this.F_BruttoSuma5.Properties.Appearance.Options.UseTextOptions = true;
			this.F_BruttoSuma5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.F_BruttoSuma5.Properties.Mask.EditMask = "n2";
			this.F_BruttoSuma5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.F_BruttoSuma5.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.F_BruttoSuma5.Properties.MaxLength = 50;
			this.F_BruttoSuma5.Properties.ReadOnly = true;
			this.F_BruttoSuma5.Size = new System.Drawing.Size(100, 20);
			this.F_BruttoSuma5.TabIndex = 29;
			// 
			// btnWybierzKontrahenta
			// 
			this.btnWybierzKontrahenta.ImageOptions.Image = ImageProvider.jf();
			this.btnWybierzKontrahenta.Location = new System.Drawing.Point(364, 99);
			this.btnWybierzKontrahenta.Name = "btnWybierzKontrahenta";
			this.btnWybierzKontrahenta.Size = new System.Drawing.Size(83, 24);
			this.btnWybierzKontrahenta.TabIndex = 11;
			this.btnWybierzKontrahenta.Text = "Edytuj";
			this.btnWybierzKontrahenta.Click += new System.EventHandler(this.btnWybierzKontrahenta_Click);
			// 
			// btnWybierzPracownika
			// 
			this.btnWybierzPracownika.ImageOptions.Image = ImageProvider.jg();
			this.btnWybierzPracownika.Location = new System.Drawing.Point(364, 51);
			this.btnWybierzPracownika.Name = "btnWybierzPracownika";
			this.btnWybierzPracownika.Size = new System.Drawing.Size(83, 24);
			this.btnWybierzPracownika.TabIndex = 6;
			this.btnWybierzPracownika.Text = "Edytuj";
			this.btnWybierzPracownika.Click += new System.EventHandler(this.btnWybierzPracownika_Click);
			// 
			// lblWartoscNetto
			// 
			this.lblWartoscNetto.Location = new System.Drawing.Point(862, 33);
			this.lblWartoscNetto.Name = "lblWartoscNetto";
			this.lblWartoscNetto.Size = new System.Drawing.Size(69, 13);
			this.lblWartoscNetto.TabIndex = 26;
			this.lblWartoscNetto.Text = "Wartość netto";
			// 
			// F_NettoSuma5
			// 
			this.F_NettoSuma5.Enabled = false;
			this.F_NettoSuma5.Location = new System.Drawing.Point(945, 30);
			this.F_NettoSuma5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.F_NettoSuma5.Name = "F_NettoSuma5";
			this.F_NettoSuma5.Properties.Appearance.Options.UseTextOptions = true;
			this.F_NettoSuma5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.F_NettoSuma5.Properties.Mask.EditMask = "n2";
			this.F_NettoSuma5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.F_NettoSuma5.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.F_NettoSuma5.Properties.MaxLength = 50;
			this.F_NettoSuma5.Properties.ReadOnly = true;
			this.F_NettoSuma5.Size = new System.Drawing.Size(100, 20);
			this.F_NettoSuma5.TabIndex = 27;
			// 
			// F_KontrahentAdres
			// 
			this.F_KontrahentAdres.Location = new System.Drawing.Point(120, 99);
			this.F_KontrahentAdres.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.F_KontrahentAdres.Name = "F_KontrahentAdres";
			this.F_KontrahentAdres.Size = new System.Drawing.Size(240, 62);
			this.F_KontrahentAdres.TabIndex = 10;
			// 
			// F_Tytul
			// 
			this.F_Tytul.Location = new System.Drawing.Point(532, 32);
			this.F_Tytul.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.F_Tytul.Name = "F_Tytul";
			this.F_Tytul.Properties.MaxLength = 200;
			this.F_Tytul.Size = new System.Drawing.Size(240, 64);
			this.F_Tytul.TabIndex = 19;
			// 
			// lblTytul
			// 
			this.lblTytul.Location = new System.Drawing.Point(495, 35);
			this.lblTytul.Name = "lblTytul";
			this.lblTytul.Size = new System.Drawing.Size(25, 13);
			this.lblTytul.TabIndex = 18;
			this.lblTytul.Text = "Tytuł";
			// 
			// F_Odebral
			// 
			this.F_Odebral.Location = new System.Drawing.Point(120, 76);
			this.F_Odebral.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.F_Odebral.Name = "F_Odebral";
			this.F_Odebral.Properties.MaxLength = 50;
			this.F_Odebral.Size = new System.Drawing.Size(240, 20);
			this.F_Odebral.TabIndex = 8;
			// 
			// lblOdebral
			// 
			this.lblOdebral.Location = new System.Drawing.Point(9, 79);
			this.lblOdebral.Name = "lblOdebral";
			this.lblOdebral.Size = new System.Drawing.Size(88, 13);
			this.lblOdebral.TabIndex = 7;
			this.lblOdebral.Text = "Dokument odebrany";
			// 
			// lblKontrahent
			// 
			this.lblKontrahent.Location = new System.Drawing.Point(9, 102);
			this.lblKontrahent.Name = "lblKontrahent";
			this.lblKontrahent.Size = new System.Drawing.Size(44, 13);
			this.lblKontrahent.TabIndex = 9;
			this.lblKontrahent.Text = "Kontrahent";
			// 
			// F_Wystawil
			// 
			this.F_Wystawil.Location = new System.Drawing.Point(120, 53);
			this.F_Wystawil.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.F_Wystawil.Name = "F_Wystawil";
			this.F_Wystawil.Properties.MaxLength = 50;
			this.F_Wystawil.Size = new System.Drawing.Size(240, 20);
			this.F_Wystawil.TabIndex = 5;
			// 
			// lblDataWydania
			// 
			this.lblDataWydania.Location = new System.Drawing.Point(9, 33);
			this.lblDataWydania.Name = "lblDataWydania";
			this.lblDataWydania.Size = new System.Drawing.Size(66, 13);
			this.lblDataWydania.TabIndex = 2;
			this.lblDataWydania.Text = "Data wydania";
			// 
			// lblWystawil
			// 
			this.lblWystawil.Location = new System.Drawing.Point(9, 56);
			this.lblWystawil.Name = "lblWystawil";
			this.lblWystawil.Size = new System.Drawing.Size(93, 13);
			this.lblWystawil.TabIndex = 4;
			this.lblWystawil.Text = "Wystawił";
			// 
			// btnZapisz
			// 
			this.btnZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnZapisz.Location = new System.Drawing.Point(916, 3);
			this.btnZapisz.Name = "btnZapisz";
			this.btnZapisz.Size = new System.Drawing.Size(75, 25);
			this.btnZapisz.TabIndex = 1;
			this.btnZapisz.Text = "Zastosuj";
			this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
			// 
			// btnAnuluj
			// 
			this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAnuluj.Location = new System.Drawing.Point(997, 3);
			this.btnAnuluj.Name = "btnAnuluj";
			this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
			this.btnAnuluj.TabIndex = 2;
			this.btnAnuluj.Text = "Anuluj";
			this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.BlinkRate = 100;
			this.errorProvider1.ContainerControl = this;
			this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
			// 
			// errorProvider2
			// 
			this.errorProvider2.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider2.ContainerControl = this;
			this.errorProvider2.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider2.Icon")));
			// 
			// lblTylkoDoOdczytu
			// 
			this.lblTylkoDoOdczytu.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
			this.lblTylkoDoOdczytu.Appearance.Options.UseBackColor = true;
			this.lblTylkoDoOdczytu.Appearance.Options.UseTextOptions = true;
			this.lblTylkoDoOdczytu.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblTylkoDoOdczytu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblTylkoDoOdczytu.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTylkoDoOdczytu.Location = new System.Drawing.Point(0, 0);
			this.lblTylkoDoOdczytu.Name = "lblTylkoDoOdczytu";
			this.lblTylkoDoOdczytu.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
			this.lblTylkoDoOdczytu.Size = new System.Drawing.Size(1084, 25);
			this.lblTylkoDoOdczytu.TabIndex = 22;
			this.lblTylkoDoOdczytu.Text = "Dokument tylko do odczytu.";
			this.lblTylkoDoOdczytu.Visible = false;
			// 
			// pnlGlowny
			// 
			this.pnlGlowny.Controls.Add(this.tabPages);
			this.pnlGlowny.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGlowny.Location = new System.Drawing.Point(0, 75);
			this.pnlGlowny.Name = "pnlGlowny";
			this.pnlGlowny.Padding = new System.Windows.Forms.Padding(12);
			this.pnlGlowny.Size = new System.Drawing.Size(1084, 546);
			this.pnlGlowny.TabIndex = 0;
			// 
			// tabPages
			// 
			this.tabPages.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPages.Location = new System.Drawing.Point(12, 12);
			this.tabPages.Name = "tabPages";
			this.tabPages.SelectedTabPage = this.tpDokument;
			this.tabPages.Size = new System.Drawing.Size(1060, 522);
			this.tabPages.TabIndex = 1;
			this.tabPages.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.tpDokument,
			this.tpJpk,
			this.tpWydruki});
			// 
			// tpDokument
			// 
			this.tpDokument.Controls.Add(this.pnlPozycje);
			this.tpDokument.Controls.Add(this.pnlNaglowek);
			this.tpDokument.Name = "tpDokument";
			this.tpDokument.Size = new System.Drawing.Size(1054, 494);
			this.tpDokument.Text = "Dokument";
			// 
			// tpJpk
			// 
			this.tpJpk.Controls.Add(this.mcbWidoczny);
			this.tpJpk.Name = "tpJpk";
			this.tpJpk.Size = new System.Drawing.Size(1054, 494);
			this.tpJpk.Text = "JPK";
			// 
			// mcbWidoczny
			// 
			this.mcbWidoczny.Location = new System.Drawing.Point(10, 10);
			this.mcbWidoczny.Name = "mcbWidoczny";
			this.mcbWidoczny.Properties.Caption = "Widoczny na JPK_MAG";
			this.mcbWidoczny.Size = new System.Drawing.Size(280, 19);
			this.mcbWidoczny.TabIndex = 1;
			// 
			// tpWydruki
			// 
			this.tpWydruki.Controls.Add(this.btnDrukujEtykiety);
			this.tpWydruki.Controls.Add(this.btnUstawSzablonWydrukuEtykiet);
			this.tpWydruki.Controls.Add(this.F_SzablonEtykiet);
			this.tpWydruki.Controls.Add(this.lblSzablonEtykiet);
			this.tpWydruki.Controls.Add(this.btnDrukujWZ);
			this.tpWydruki.Controls.Add(this.btnUstawSzablonWydruku);
			this.tpWydruki.Controls.Add(this.lblSzablonWydruku);
			this.tpWydruki.Controls.Add(this.F_SzablonWydruku);
			this.tpWydruki.Name = "tpWydruki";
			this.tpWydruki.Size = new System.Drawing.Size(1054, 494);
			this.tpWydruki.Text = "Wydruki";
			// 
			// btnDrukujEtykiety
			// 
			this.btnDrukujEtykiety.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDrukujEtykiety.ImageOptions.Image")));
			this.btnDrukujEtykiety.Location = new System.Drawing.Point(9, 202);
			this.btnDrukujEtykiety.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnDrukujEtykiety.Name = "btnDrukujEtykiety";
			this.btnDrukujEtykiety.Size = new System.Drawing.Size(158, 24);
			this.btnDrukujEtykiety.TabIndex = 31;
			this.btnDrukujEtykiety.Text = "Drukuj";
			this.btnDrukujEtykiety.Click += new System.EventHandler(this.btnDrukujEtykiety_Click);
			// 
			// btnUstawSzablonWydrukuEtykiet
			// 
			this.btnUstawSzablonWydrukuEtykiet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUstawSzablonWydrukuEtykiet.ImageOptions.Image")));
			this.btnUstawSzablonWydrukuEtykiet.Location = new System.Drawing.Point(9, 175);
			this.btnUstawSzablonWydrukuEtykiet.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnUstawSzablonWydrukuEtykiet.Name = "btnUstawSzablonWydrukuEtykiet";
			this.btnUstawSzablonWydrukuEtykiet.Size = new System.Drawing.Size(158, 24);
			this.btnUstawSzablonWydrukuEtykiet.TabIndex = 30;
			this.btnUstawSzablonWydrukuEtykiet.Text = "Edytor projektu";
			this.btnUstawSzablonWydrukuEtykiet.Click += new System.EventHandler(this.btnUstawSzablonWydrukuEtykiet_Click);
			// 
			// F_SzablonEtykiet
			// 
			this.F_SzablonEtykiet.Location = new System.Drawing.Point(9, 152);
			this.F_SzablonEtykiet.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.F_SzablonEtykiet.Name = "F_SzablonEtykiet";
			this.F_SzablonEtykiet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.F_SzablonEtykiet.Properties.DropDownItemHeight = 20;
			this.F_SzablonEtykiet.Properties.DropDownRows = 20;
			this.F_SzablonEtykiet.Properties.SmallImages = this.imgSzablony;
			this.F_SzablonEtykiet.Size = new System.Drawing.Size(322, 20);
			this.F_SzablonEtykiet.TabIndex = 29;
			// 
			// imgSzablony
			// 
			this.imgSzablony.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgSzablony.ImageStream")));
			this.imgSzablony.InsertGalleryImage("printlayout_16x16.png", "images/print/printlayout_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/printlayout_16x16.png"), 0);
			this.imgSzablony.Images.SetKeyName(0, "printlayout_16x16.png");
			this.imgSzablony.InsertGalleryImage("preview_16x16.png", "images/print/preview_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/preview_16x16.png"), 1);
			this.imgSzablony.Images.SetKeyName(1, "preview_16x16.png");
			// 
			// lblSzablonEtykiet
			// 
			this.lblSzablonEtykiet.Location = new System.Drawing.Point(9, 133);
			this.lblSzablonEtykiet.Name = "lblSzablonEtykiet";
			this.lblSzablonEtykiet.Size = new System.Drawing.Size(174, 13);
			this.lblSzablonEtykiet.TabIndex = 28;
			this.lblSzablonEtykiet.Text = "Szablony etykiet";
			// 
			// btnDrukujWZ
			// 
			this.btnDrukujWZ.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDrukujWZ.ImageOptions.Image")));
			this.btnDrukujWZ.Location = new System.Drawing.Point(9, 79);
			this.btnDrukujWZ.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnDrukujWZ.Name = "btnDrukujWZ";
			this.btnDrukujWZ.Size = new System.Drawing.Size(158, 24);
			this.btnDrukujWZ.TabIndex = 21;
			this.btnDrukujWZ.Text = "Drukuj";
			this.btnDrukujWZ.Click += new System.EventHandler(this.btnDrukujWZ_Click);
			// 
			// btnUstawSzablonWydruku
			// 
			this.btnUstawSzablonWydruku.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUstawSzablonWydruku.ImageOptions.Image")));
			this.btnUstawSzablonWydruku.Location = new System.Drawing.Point(9, 52);
			this.btnUstawSzablonWydruku.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnUstawSzablonWydruku.Name = "btnUstawSzablonWydruku";
			this.btnUstawSzablonWydruku.Size = new System.Drawing.Size(158, 24);
			this.btnUstawSzablonWydruku.TabIndex = 20;
			this.btnUstawSzablonWydruku.Text = "Edytor projektu";
			this.btnUstawSzablonWydruku.Click += new System.EventHandler(this.btnUstawSzablonWydruku_Click);
			// 
			// lblSzablonWydruku
			// 
			this.lblSzablonWydruku.Location = new System.Drawing.Point(9, 10);
			this.lblSzablonWydruku.Name = "lblSzablonWydruku";
			this.lblSzablonWydruku.Size = new System.Drawing.Size(137, 13);
			this.lblSzablonWydruku.TabIndex = 19;
			this.lblSzablonWydruku.Text = "Szablon wydruku";
			// 
			// F_SzablonWydruku
			// 
			this.F_SzablonWydruku.EditValue = 2;
			this.F_SzablonWydruku.Location = new System.Drawing.Point(9, 29);
			this.F_SzablonWydruku.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.F_SzablonWydruku.Name = "F_SzablonWydruku";
			this.F_SzablonWydruku.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.F_SzablonWydruku.Properties.DropDownItemHeight = 20;
			this.F_SzablonWydruku.Properties.DropDownRows = 20;
			this.F_SzablonWydruku.Properties.SmallImages = this.imgSzablony;
			this.F_SzablonWydruku.Size = new System.Drawing.Size(322, 20);
			this.F_SzablonWydruku.TabIndex = 18;
			// 
			// pnlPrzyciski
			// 
			this.pnlPrzyciski.Controls.Add(this.btnAnuluj);
			this.pnlPrzyciski.Controls.Add(this.btnZapisz);
			this.pnlPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlPrzyciski.Location = new System.Drawing.Point(0, 621);
			this.pnlPrzyciski.Name = "pnlPrzyciski";
			this.pnlPrzyciski.Size = new System.Drawing.Size(1084, 40);
			this.pnlPrzyciski.TabIndex = 1;
			// 
			// lblDoProdukcji
			// 
			this.lblDoProdukcji.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
			this.lblDoProdukcji.Appearance.Options.UseBackColor = true;
			this.lblDoProdukcji.Appearance.Options.UseTextOptions = true;
			this.lblDoProdukcji.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.lblDoProdukcji.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblDoProdukcji.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDoProdukcji.Location = new System.Drawing.Point(0, 50);
			this.lblDoProdukcji.Name = "lblDoProdukcji";
			this.lblDoProdukcji.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
			this.lblDoProdukcji.Size = new System.Drawing.Size(1084, 25);
			this.lblDoProdukcji.TabIndex = 25;
			this.lblDoProdukcji.Text = "Dokument zawiera składniki receptury produkcyjnej.";
			this.lblDoProdukcji.Visible = false;
			// 
			// F_NumerWlasny
			// 
			this.F_NumerWlasny.Location = new System.Drawing.Point(532, 7);
			this.F_NumerWlasny.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.F_NumerWlasny.Name = "F_NumerWlasny";
			this.F_NumerWlasny.Size = new System.Drawing.Size(240, 22);
			this.F_NumerWlasny.TabIndex = 39;
			// 
			// FDocWZ
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1084, 661);
			this.Controls.Add(this.pnlGlowny);
			this.Controls.Add(this.pnlPrzyciski);
			this.Controls.Add(this.lblDoProdukcji);
			this.Controls.Add(this.SprawdzCzyTowarJestDoProdukcji);
			this.Controls.Add(this.lblTylkoDoOdczytu);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1100, 700);
			this.Name = "FDocWZ";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Formularz WZ";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDocWZ_FormClosing);
			this.pnlPozycje.ResumeLayout(false);
			this.pnlPozycje.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.WidokPozycji)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_PozycjeDokumentu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WidokPozycjiView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repHistoriaCen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repKodGTU)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repKodPKWiU)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repIlosc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repCena)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repVAT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repRabat)).EndInit();
			this.pnlNaglowek.ResumeLayout(false);
			this.pnlNaglowek.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.F_KontrahentOdbAdres.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.f_Flaga.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.F_LiczOdCenBrutto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.F_Kurs.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.F_Waluta.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.F_Magazyn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.F_Uwagi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPicker1.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPicker1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.F_BruttoSuma5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.F_NettoSuma5.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.F_KontrahentAdres.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.F_Tytul.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.F_Odebral.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.F_Wystawil.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
			this.pnlGlowny.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabPages)).EndInit();
			this.tabPages.ResumeLayout(false);
			this.tpDokument.ResumeLayout(false);
			this.tpJpk.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mcbWidoczny.Properties)).EndInit();
			this.tpWydruki.ResumeLayout(false);
			this.tpWydruki.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.F_SzablonEtykiet.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSzablony)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.F_SzablonWydruku.Properties)).EndInit();
			this.pnlPrzyciski.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.TextEdit F_Wystawil;
		private CommonControls.TortazoLabel lblDataWydania;
		private CommonControls.TortazoLabel lblWystawil;
		private DevExpress.XtraEditors.MemoEdit F_Tytul;
		private CommonControls.TortazoLabel lblTytul;
		private DevExpress.XtraEditors.TextEdit F_Odebral;
		private CommonControls.TortazoLabel lblOdebral;
		private CommonControls.TortazoLabel lblKontrahent;
		private DevExpress.XtraEditors.MemoEdit F_KontrahentAdres;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.ErrorProvider errorProvider2;
		private CommonControls.TortazoButton btnZapisz;
		private CommonControls.TortazoButton btnAnuluj;
		private CommonControls.TortazoLabel lblPozycje;
		private CommonControls.TortazoButton btnUsunPozycje;
		private CommonControls.TortazoLabel lblWartoscNetto;
		private DevExpress.XtraEditors.TextEdit F_NettoSuma5;
		private CommonControls.TortazoButton btnWybierzKontrahenta;
		private CommonControls.TortazoButton btnWybierzPracownika;
		private CommonControls.TortazoLabel lblWartoscBrutto;
		private DevExpress.XtraEditors.TextEdit F_BruttoSuma5;
		private System.Windows.Forms.Panel pnlNaglowek;
		private System.Windows.Forms.Panel pnlPozycje;
		private DevExpress.XtraEditors.LabelControl SprawdzCzyTowarJestDoProdukcji;
		private DevExpress.XtraGrid.GridControl WidokPozycji;
		private DevExpress.XtraGrid.Views.Grid.GridView WidokPozycjiView;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repIlosc;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repCena;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repRabat;
		private DevExpress.XtraEditors.DateEdit dtPicker1;
		private CommonControls.TortazoButton btnWybierzProdukty;
		private CommonControls.TortazoLabel lblNumer;
		private System.Windows.Forms.Panel pnlGlowny;
		private System.Windows.Forms.Panel pnlPrzyciski;
		private DevExpress.XtraEditors.LabelControl lblTylkoDoOdczytu;
		private DevExpress.XtraTab.XtraTabControl tabPages;
		private DevExpress.XtraTab.XtraTabPage tpWydruki;
		private DevExpress.XtraEditors.ImageComboBoxEdit F_SzablonWydruku;
		private DevExpress.XtraTab.XtraTabPage tpDokument;
		private CommonControls.TortazoLabel lblSzablonWydruku;
		private System.Windows.Forms.BindingSource m_PozycjeDokumentu;
		private DevExpress.XtraGrid.Columns.GridColumn col_Obliczenia_Lp;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
		private DevExpress.XtraGrid.Columns.GridColumn colKodTowaru;
		private DevExpress.XtraGrid.Columns.GridColumn colFormat;
		private DevExpress.XtraGrid.Columns.GridColumn colJednostka;
		private DevExpress.XtraGrid.Columns.GridColumn col_Obliczenia_Ilosc;
		private DevExpress.XtraGrid.Columns.GridColumn col_Obliczenia_CenaJednNetto;
		private DevExpress.XtraGrid.Columns.GridColumn col_Obliczenia_VAT;
		private DevExpress.XtraGrid.Columns.GridColumn col_Obliczenia_Rabat;
		private DevExpress.XtraGrid.Columns.GridColumn col_Obliczenia_CenaJednBrutto;
		private DevExpress.XtraGrid.Columns.GridColumn colWartoscNettoPrzedRabatem;
		private DevExpress.XtraGrid.Columns.GridColumn colWartoscBruttoPrzedRabatem;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnWartoscNetto;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnWartoscBrutto;
		private CommonControls.TortazoLabel lblUwagi;
		private DevExpress.XtraEditors.MemoEdit F_Uwagi;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repVAT;
		private CommonControls.TortazoButton btnDrukujWZ;
		private CommonControls.TortazoButton btnUstawSzablonWydruku;
		private DevExpress.Utils.ImageCollection imgSzablony;
		private DevExpress.XtraEditors.ImageComboBoxEdit F_Magazyn;
		private DevExpress.XtraEditors.LabelControl lblMagazyn;
		private DevExpress.XtraEditors.TextEdit F_Kurs;
		private DevExpress.XtraEditors.ComboBoxEdit F_Waluta;
		private CommonControls.TortazoLabel lblWaluta;
		private CommonControls.TortazoLabel lblWalutaInfo;
		private CommonControls.TortazoLabel lblLiczOdCen;
		private DevExpress.XtraEditors.ImageComboBoxEdit F_LiczOdCenBrutto;
		private CommonControls.TortazoButton btnHistoriaCen;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repHistoriaCen;
		private CommonControls.TortazoButton btnDrukujEtykiety;
		private CommonControls.TortazoButton btnUstawSzablonWydrukuEtykiet;
		private DevExpress.XtraEditors.ImageComboBoxEdit F_SzablonEtykiet;
		private CommonControls.TortazoLabel lblSzablonEtykiet;
		private DevExpress.XtraEditors.LabelControl lblDoProdukcji;
		private DevExpress.XtraEditors.ImageComboBoxEdit f_Flaga;
		private CommonControls.TortazoLabel lblFlaga;
		private DevExpress.XtraTab.XtraTabPage tpJpk;
		private DevExpress.XtraEditors.CheckEdit mcbWidoczny;
		private CommonControls.TortazoButton btnOdblokuj;
		private CommonControls.TortazoButton btnWybierzOdbiorce;
		private DevExpress.XtraEditors.MemoEdit F_KontrahentOdbAdres;
		private CommonControls.TortazoLabel lblOdbiorca;
		private CommonControls.TortazoButton btnUsunOdbiorce;
		private DevExpress.XtraGrid.Columns.GridColumn colKodPKWiU;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repKodPKWiU;
		private DevExpress.XtraGrid.Columns.GridColumn col_Obliczenia_KodGTU;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repKodGTU;
		private CommonControls.TortazoNumerDokumentu F_NumerWlasny;
	}
}
