namespace FormEditCore
{
    partial class FKorektaZakupu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FKorektaZakupu));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.toolTip = new System.Windows.Forms.ToolTip();
            this.tpParametry = new DevExpress.XtraTab.XtraTabPage();
            this.tlpPozycje = new System.Windows.Forms.TableLayoutPanel();
            this.cpOryginalPrzed = new CommonPanels.CPanelWycena();
            this.cpOryginalPo = new CommonPanels.CPanelWycena();
            this.lblPrzedKorekta = new DevExpress.XtraEditors.LabelControl();
            this.lblPoKorekcie = new DevExpress.XtraEditors.LabelControl();
            this.tpDokument = new DevExpress.XtraTab.XtraTabPage();
            this.gcPlatnosc = new DevExpress.XtraEditors.GroupControl();
            this.ceSplitPayment = new DevExpress.XtraEditors.CheckEdit();
            this.lblNumerKonta = new CommonControls.TortazoLabel();
            this.lueEwidencja = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnWybierzRachunek = new CommonControls.TortazoButton();
            this.lblEwidencja = new CommonControls.TortazoLabel();
            this.teNumerKonta = new DevExpress.XtraEditors.MemoEdit();
            this.gcDodatkowe = new DevExpress.XtraEditors.GroupControl();
            this.lblInformacje = new CommonControls.TortazoLabel();
            this.lueZakupFlaga = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblFlaga = new CommonControls.TortazoLabel();
            this.meoInformacje = new DevExpress.XtraEditors.MemoEdit();
            this.gcOryginal = new DevExpress.XtraEditors.GroupControl();
            this.teNumerOryginal = new DevExpress.XtraEditors.TextEdit();
            this.lblOryginalNumer = new CommonControls.TortazoLabel();
            this.teTytul = new DevExpress.XtraEditors.MemoEdit();
            this.lblOryginalData = new CommonControls.TortazoLabel();
            this.deOryginalData = new DevExpress.XtraEditors.DateEdit();
            this.lblTytul = new CommonControls.TortazoLabel();
            this.gcOdbiorca = new DevExpress.XtraEditors.GroupControl();
            this.lblOdbiorcaAdres = new CommonControls.TortazoLabel();
            this.teSprzedawcaOdbiorcaAdres = new DevExpress.XtraEditors.MemoEdit();
            this.teSprzedawcaOdbiorcaNazwa = new DevExpress.XtraEditors.MemoEdit();
            this.lblOdbiorcaNip = new CommonControls.TortazoLabel();
            this.lblOdbiorcaNazwa = new CommonControls.TortazoLabel();
            this.teSprzedawcaOdbiorcaNip = new DevExpress.XtraEditors.TextEdit();
            this.gcWalutaOryginalu = new DevExpress.XtraEditors.GroupControl();
            this.lblDataKursuOryginalu = new CommonControls.TortazoLabel();
            this.ceDataKursuOryginalu = new DevExpress.XtraEditors.CheckEdit();
            this.seKursOryginalu = new DevExpress.XtraEditors.TextEdit();
            this.lueWalutaOryginalu = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deDataKursuOryginalu = new DevExpress.XtraEditors.DateEdit();
            this.lblInfoOryginalu = new CommonControls.TortazoLabel();
            this.teInfoWaluta = new DevExpress.XtraEditors.MemoEdit();
            this.lblWalutaOryginalu = new CommonControls.TortazoLabel();
            this.lblKursOryginalu = new CommonControls.TortazoLabel();
            this.gcWalutaKorekty = new DevExpress.XtraEditors.GroupControl();
            this.lblDataKursuKorekty = new CommonControls.TortazoLabel();
            this.ceDataKursuKorekty = new DevExpress.XtraEditors.CheckEdit();
            this.seKursKorekty = new DevExpress.XtraEditors.TextEdit();
            this.lueWalutaKorekty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deDataKursuKorekty = new DevExpress.XtraEditors.DateEdit();
            this.lblInfoKorekty = new CommonControls.TortazoLabel();
            this.teInfoKorekta = new DevExpress.XtraEditors.MemoEdit();
            this.lblWalutaKorekty = new CommonControls.TortazoLabel();
            this.lblKursKorekty = new CommonControls.TortazoLabel();
            this.gcNabywca = new DevExpress.XtraEditors.GroupControl();
            this.btnWybierzFirme = new CommonControls.TortazoButton();
            this.lblNabywcaAdres = new CommonControls.TortazoLabel();
            this.teNabywcaAdres = new DevExpress.XtraEditors.MemoEdit();
            this.teNabywcaNazwa = new DevExpress.XtraEditors.MemoEdit();
            this.lblNabywcaNip = new CommonControls.TortazoLabel();
            this.lblNabywcaNazwa = new CommonControls.TortazoLabel();
            this.teNabywcaNip = new DevExpress.XtraEditors.TextEdit();
            this.gcSprzedawca = new DevExpress.XtraEditors.GroupControl();
            this.btnWybierzKontrahenta = new CommonControls.TortazoButton();
            this.teSprzedawcaAdres = new DevExpress.XtraEditors.MemoEdit();
            this.lblSprzedawcaAdres = new CommonControls.TortazoLabel();
            this.teSprzedawcaNazwa = new DevExpress.XtraEditors.MemoEdit();
            this.lblSprzedawcaNip = new CommonControls.TortazoLabel();
            this.lblSprzedawcaNazwa = new CommonControls.TortazoLabel();
            this.teSprzedawcaNip = new DevExpress.XtraEditors.TextEdit();
            this.gcDokument = new DevExpress.XtraEditors.GroupControl();
            this.gbpAuditInfo = new CommonControls.TortazoProceduraPodatkowa();
            this.lblProceduraPodatkowa = new CommonControls.TortazoLabel();
            this.lblUwagi = new CommonControls.TortazoLabel();
            this.teWystawil = new DevExpress.XtraEditors.TextEdit();
            this.seDniTerminu = new DevExpress.XtraEditors.SpinEdit();
            this.lblDataSprzedazy = new CommonControls.TortazoLabel();
            this.lblSposobZaplaty = new CommonControls.TortazoLabel();
            this.deTerminZaplaty = new DevExpress.XtraEditors.DateEdit();
            this.lblDni = new CommonControls.TortazoLabel();
            this.deDataSprzedazy = new DevExpress.XtraEditors.DateEdit();
            this.lblNumerDokumentu = new CommonControls.TortazoLabel();
            this.lblTerminZaplaty = new CommonControls.TortazoLabel();
            this.deDataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.teNumerKorektaWlasny = new DevExpress.XtraEditors.TextEdit();
            this.lblNumerKorektyWlasny = new CommonControls.TortazoLabel();
            this.lblWystawil = new CommonControls.TortazoLabel();
            this.lblDataWystawienia = new CommonControls.TortazoLabel();
            this.lblOdebral = new CommonControls.TortazoLabel();
            this.teMiejsceWystawienia = new DevExpress.XtraEditors.TextEdit();
            this.teOdebral = new DevExpress.XtraEditors.TextEdit();
            this.lblMiejsceWystawienia = new CommonControls.TortazoLabel();
            this.ceSposobZaplaty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tcMain = new DevExpress.XtraTab.XtraTabControl();
            this.tpWydruk = new DevExpress.XtraTab.XtraTabPage();
            this.btnDrukuj = new CommonControls.TortazoButton();
            this.btnEdytujSzablon = new CommonControls.TortazoButton();
            this.lueWydruk = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icWydruk = new DevExpress.Utils.ImageCollection();
            this.lblSzablon = new CommonControls.TortazoLabel();
            this.tpPanelKsiegowyZakupu = new DevExpress.XtraTab.XtraTabPage();
            this.panelKsiegowyZakupu = new DialogsCommon.Panels.PanelKsiegowyZakupu();
            this.rneNumerDokumentu = new CommonControls.TortazoNumerDokumentu();
            this.tpParametry.SuspendLayout();
            this.tlpPozycje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpOryginalPrzed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpOryginalPo)).BeginInit();
            this.tpDokument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPlatnosc)).BeginInit();
            this.gcPlatnosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSplitPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEwidencja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumerKonta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDodatkowe)).BeginInit();
            this.gcDodatkowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueZakupFlaga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meoInformacje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOryginal)).BeginInit();
            this.gcOryginal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNumerOryginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTytul.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOryginalData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOryginalData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOdbiorca)).BeginInit();
            this.gcOdbiorca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teSprzedawcaOdbiorcaAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSprzedawcaOdbiorcaNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSprzedawcaOdbiorcaNip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWalutaOryginalu)).BeginInit();
            this.gcWalutaOryginalu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceDataKursuOryginalu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seKursOryginalu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueWalutaOryginalu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataKursuOryginalu.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataKursuOryginalu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInfoWaluta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWalutaKorekty)).BeginInit();
            this.gcWalutaKorekty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceDataKursuKorekty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seKursKorekty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueWalutaKorekty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataKursuKorekty.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataKursuKorekty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInfoKorekta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNabywca)).BeginInit();
            this.gcNabywca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNabywcaAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNabywcaNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNabywcaNip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSprzedawca)).BeginInit();
            this.gcSprzedawca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teSprzedawcaAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSprzedawcaNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSprzedawcaNip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDokument)).BeginInit();
            this.gcDokument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbpAuditInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWystawil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDniTerminu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTerminZaplaty.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTerminZaplaty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawienia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumerKorektaWlasny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMiejsceWystawienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOdebral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSposobZaplaty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).BeginInit();
            this.tcMain.SuspendLayout();
            this.tpWydruk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueWydruk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icWydruk)).BeginInit();
            this.tpPanelKsiegowyZakupu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpParametry
            // 
            this.tpParametry.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tpParametry.Appearance.PageClient.Options.UseBackColor = true;
            this.tpParametry.Controls.Add(this.tlpPozycje);
            this.tpParametry.Name = "tpParametry";
            this.tpParametry.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametry.Size = new System.Drawing.Size(1246, 567);
            this.tpParametry.Text = "Pozycje";
            // 
            // tlpPozycje
            // 
            this.tlpPozycje.ColumnCount = 1;
            this.tlpPozycje.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPozycje.Controls.Add(this.cpOryginalPrzed, 0, 1);
            this.tlpPozycje.Controls.Add(this.cpOryginalPo, 0, 3);
            this.tlpPozycje.Controls.Add(this.lblPrzedKorekta, 0, 0);
            this.tlpPozycje.Controls.Add(this.lblPoKorekcie, 0, 2);
            this.tlpPozycje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPozycje.Location = new System.Drawing.Point(3, 3);
            this.tlpPozycje.Name = "tlpPozycje";
            this.tlpPozycje.RowCount = 4;
            this.tlpPozycje.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPozycje.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPozycje.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPozycje.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpPozycje.Size = new System.Drawing.Size(1240, 561);
            this.tlpPozycje.TabIndex = 1;
            // 
            // cpOryginalPrzed
            // 
            this.cpOryginalPrzed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpOryginalPrzed.LiczbaWierszy = 0;
            this.cpOryginalPrzed.Location = new System.Drawing.Point(3, 23);
            this.cpOryginalPrzed.MinimumWierszy = 0;
            this.cpOryginalPrzed.Name = "cpOryginalPrzed";
            this.cpOryginalPrzed.NazwaTylkoDoOdczytu = false;
            this.cpOryginalPrzed.PanelZakupu = true;
            this.cpOryginalPrzed.Size = new System.Drawing.Size(1234, 254);
            this.cpOryginalPrzed.SposobLiczenia = BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
            this.cpOryginalPrzed.SposobLiczeniaWidoczny = true;
            this.cpOryginalPrzed.TabIndex = 0;
            this.cpOryginalPrzed.TylkoDoOdczytu = true;
            this.cpOryginalPrzed.WidocznePrzyciski = false;
            this.cpOryginalPrzed.WidoczneStawki = false;
            this.cpOryginalPrzed.WidoczneSumy = false;
            this.cpOryginalPrzed.WidocznyLinkZaplacono = false;
            this.cpOryginalPrzed.PozycjaDodana += new System.EventHandler(this.DodanoPozycjePrzed);
            // 
            // cpOryginalPo
            // 
            this.cpOryginalPo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpOryginalPo.LiczbaWierszy = 0;
            this.cpOryginalPo.Location = new System.Drawing.Point(3, 303);
            this.cpOryginalPo.MinimumWierszy = 0;
            this.cpOryginalPo.Name = "cpOryginalPo";
            this.cpOryginalPo.NazwaTylkoDoOdczytu = false;
            this.cpOryginalPo.PanelZakupu = true;
            this.cpOryginalPo.Size = new System.Drawing.Size(1234, 255);
            this.cpOryginalPo.SposobLiczenia = BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
            this.cpOryginalPo.SposobLiczeniaWidoczny = true;
            this.cpOryginalPo.TabIndex = 1;
            this.cpOryginalPo.WidoczneStawki = false;
            this.cpOryginalPo.WidoczneSumy = false;
            this.cpOryginalPo.WidocznyLinkZaplacono = false;
            // 
            // lblPrzedKorekta
            // 
            this.lblPrzedKorekta.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPrzedKorekta.Appearance.Options.UseFont = true;
            this.lblPrzedKorekta.Location = new System.Drawing.Point(3, 3);
            this.lblPrzedKorekta.Name = "lblPrzedKorekta";
            this.lblPrzedKorekta.Size = new System.Drawing.Size(80, 13);
            this.lblPrzedKorekta.TabIndex = 2;
            this.lblPrzedKorekta.Text = "Przed korektą";
            // 
            // lblPoKorekcie
            // 
            this.lblPoKorekcie.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPoKorekcie.Appearance.Options.UseFont = true;
            this.lblPoKorekcie.Location = new System.Drawing.Point(3, 283);
            this.lblPoKorekcie.Name = "lblPoKorekcie";
            this.lblPoKorekcie.Size = new System.Drawing.Size(406, 13);
            this.lblPoKorekcie.TabIndex = 3;
            this.lblPoKorekcie.Text = "Po korekcie";
            // 
            // tpDokument
            // 
            this.tpDokument.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tpDokument.Appearance.PageClient.Options.UseBackColor = true;
            this.tpDokument.Controls.Add(this.gcPlatnosc);
            this.tpDokument.Controls.Add(this.gcDodatkowe);
            this.tpDokument.Controls.Add(this.gcOryginal);
            this.tpDokument.Controls.Add(this.gcOdbiorca);
            this.tpDokument.Controls.Add(this.gcWalutaOryginalu);
            this.tpDokument.Controls.Add(this.gcWalutaKorekty);
            this.tpDokument.Controls.Add(this.gcNabywca);
            this.tpDokument.Controls.Add(this.gcSprzedawca);
            this.tpDokument.Controls.Add(this.gcDokument);
            this.tpDokument.Name = "tpDokument";
            this.tpDokument.Padding = new System.Windows.Forms.Padding(3);
            this.tpDokument.Size = new System.Drawing.Size(1246, 567);
            this.tpDokument.Text = "Dokument";
            // 
            // gcPlatnosc
            // 
            this.gcPlatnosc.Controls.Add(this.ceSplitPayment);
            this.gcPlatnosc.Controls.Add(this.lblNumerKonta);
            this.gcPlatnosc.Controls.Add(this.lueEwidencja);
            this.gcPlatnosc.Controls.Add(this.btnWybierzRachunek);
            this.gcPlatnosc.Controls.Add(this.lblEwidencja);
            this.gcPlatnosc.Controls.Add(this.teNumerKonta);
            this.gcPlatnosc.Location = new System.Drawing.Point(953, 342);
            this.gcPlatnosc.Name = "gcPlatnosc";
            this.gcPlatnosc.Size = new System.Drawing.Size(287, 211);
            this.gcPlatnosc.TabIndex = 8;
            this.gcPlatnosc.Text = "Płatność";
            // 
            // ceSplitPayment
            // 
            this.ceSplitPayment.Location = new System.Drawing.Point(8, 25);
            this.ceSplitPayment.Name = "ceSplitPayment";
            this.ceSplitPayment.Properties.Caption = "Mechanizm podzielonej płatności";
            this.ceSplitPayment.Size = new System.Drawing.Size(274, 19);
            this.ceSplitPayment.TabIndex = 5;
            // 
            // lblNumerKonta
            // 
            this.lblNumerKonta.Location = new System.Drawing.Point(8, 74);
            this.lblNumerKonta.Name = "lblNumerKonta";
            this.lblNumerKonta.Size = new System.Drawing.Size(28, 13);
            this.lblNumerKonta.TabIndex = 2;
            this.lblNumerKonta.Text = "Konto:";
            // 
            // lueEwidencja
            // 
            this.lueEwidencja.Location = new System.Drawing.Point(5, 186);
            this.lueEwidencja.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lueEwidencja.Name = "lueEwidencja";
            this.lueEwidencja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEwidencja.Size = new System.Drawing.Size(277, 20);
            this.lueEwidencja.TabIndex = 1;
            // 
            // btnWybierzRachunek
            // 
            this.btnWybierzRachunek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWybierzRachunek.ImageOptions.Image = global::FormEditCore.Properties.Resources.Wybierz_16x16;
            this.btnWybierzRachunek.Location = new System.Drawing.Point(199, 158);
            this.btnWybierzRachunek.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnWybierzRachunek.Name = "btnWybierzRachunek";
            this.btnWybierzRachunek.Size = new System.Drawing.Size(83, 24);
            this.btnWybierzRachunek.TabIndex = 4;
            this.btnWybierzRachunek.Text = "Wybierz";
            this.btnWybierzRachunek.Click += new System.EventHandler(this.WczytajKontrahenta);
            // 
            // lblEwidencja
            // 
            this.lblEwidencja.Location = new System.Drawing.Point(8, 167);
            this.lblEwidencja.Name = "lblEwidencja";
            this.lblEwidencja.Size = new System.Drawing.Size(23, 13);
            this.lblEwidencja.TabIndex = 0;
            this.lblEwidencja.Text = "Kasa:";
            // 
            // teNumerKonta
            // 
            this.teNumerKonta.Location = new System.Drawing.Point(5, 93);
            this.teNumerKonta.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.teNumerKonta.Name = "teNumerKonta";
            this.teNumerKonta.Properties.MaxLength = 1000;
            this.teNumerKonta.Size = new System.Drawing.Size(277, 62);
            this.teNumerKonta.TabIndex = 3;
            // 
            // gcDodatkowe
            // 
            this.gcDodatkowe.Controls.Add(this.lblInformacje);
            this.gcDodatkowe.Controls.Add(this.lueZakupFlaga);
            this.gcDodatkowe.Controls.Add(this.lblFlaga);
            this.gcDodatkowe.Controls.Add(this.meoInformacje);
            this.gcDodatkowe.Location = new System.Drawing.Point(833, 174);
            this.gcDodatkowe.Name = "gcDodatkowe";
            this.gcDodatkowe.Size = new System.Drawing.Size(408, 162);
            this.gcDodatkowe.TabIndex = 5;
            this.gcDodatkowe.Text = "Dodatkowe";
            // 
            // lblInformacje
            // 
            this.lblInformacje.Location = new System.Drawing.Point(8, 72);
            this.lblInformacje.Name = "lblInformacje";
            this.lblInformacje.Size = new System.Drawing.Size(29, 13);
            this.lblInformacje.TabIndex = 2;
            this.lblInformacje.Text = "Uwagi:";
            // 
            // lueZakupFlaga
            // 
            this.lueZakupFlaga.Location = new System.Drawing.Point(6, 47);
            this.lueZakupFlaga.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lueZakupFlaga.Name = "lueZakupFlaga";
            this.lueZakupFlaga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueZakupFlaga.Properties.DropDownItemHeight = 20;
            this.lueZakupFlaga.Properties.DropDownRows = 10;
            this.lueZakupFlaga.Size = new System.Drawing.Size(396, 20);
            this.lueZakupFlaga.TabIndex = 1;
            // 
            // lblFlaga
            // 
            this.lblFlaga.Location = new System.Drawing.Point(8, 28);
            this.lblFlaga.Name = "lblFlaga";
            this.lblFlaga.Size = new System.Drawing.Size(26, 13);
            this.lblFlaga.TabIndex = 0;
            this.lblFlaga.Text = "Flaga:";
            // 
            // meoInformacje
            // 
            this.meoInformacje.Location = new System.Drawing.Point(6, 91);
            this.meoInformacje.Name = "meoInformacje";
            this.meoInformacje.Properties.MaxLength = 2000;
            this.meoInformacje.Size = new System.Drawing.Size(396, 66);
            this.meoInformacje.TabIndex = 3;
            // 
            // gcOryginal
            // 
            this.gcOryginal.Controls.Add(this.teNumerOryginal);
            this.gcOryginal.Controls.Add(this.lblOryginalNumer);
            this.gcOryginal.Controls.Add(this.teTytul);
            this.gcOryginal.Controls.Add(this.lblOryginalData);
            this.gcOryginal.Controls.Add(this.deOryginalData);
            this.gcOryginal.Controls.Add(this.lblTytul);
            this.gcOryginal.Location = new System.Drawing.Point(833, 6);
            this.gcOryginal.Name = "gcOryginal";
            this.gcOryginal.Size = new System.Drawing.Size(408, 162);
            this.gcOryginal.TabIndex = 4;
            this.gcOryginal.Text = "Dokument korygowany";
            // 
            // teNumerOryginal
            // 
            this.teNumerOryginal.Location = new System.Drawing.Point(121, 26);
            this.teNumerOryginal.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.teNumerOryginal.Name = "teNumerOryginal";
            this.teNumerOryginal.Properties.MaxLength = 50;
            this.teNumerOryginal.Size = new System.Drawing.Size(128, 20);
            this.teNumerOryginal.TabIndex = 1;
            // 
            // lblOryginalNumer
            // 
            this.lblOryginalNumer.Location = new System.Drawing.Point(8, 29);
            this.lblOryginalNumer.Name = "lblOryginalNumer";
            this.lblOryginalNumer.Size = new System.Drawing.Size(87, 13);
            this.lblOryginalNumer.TabIndex = 0;
            this.lblOryginalNumer.Text = "Numer faktury:";
            // 
            // teTytul
            // 
            this.teTytul.Location = new System.Drawing.Point(6, 94);
            this.teTytul.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.teTytul.Name = "teTytul";
            this.teTytul.Properties.MaxLength = 100;
            this.teTytul.Size = new System.Drawing.Size(396, 61);
            this.teTytul.TabIndex = 5;
            // 
            // lblOryginalData
            // 
            this.lblOryginalData.Location = new System.Drawing.Point(8, 52);
            this.lblOryginalData.Name = "lblOryginalData";
            this.lblOryginalData.Size = new System.Drawing.Size(79, 13);
            this.lblOryginalData.TabIndex = 2;
            this.lblOryginalData.Text = "Data faktury:";
            // 
            // deOryginalData
            // 
            this.deOryginalData.EditValue = null;
            this.deOryginalData.Location = new System.Drawing.Point(121, 49);
            this.deOryginalData.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.deOryginalData.Name = "deOryginalData";
            this.deOryginalData.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deOryginalData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deOryginalData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deOryginalData.Size = new System.Drawing.Size(128, 20);
            this.deOryginalData.TabIndex = 3;
            // 
            // lblTytul
            // 
            this.lblTytul.Location = new System.Drawing.Point(8, 79);
            this.lblTytul.Name = "lblTytul";
            this.lblTytul.Size = new System.Drawing.Size(123, 13);
            this.lblTytul.TabIndex = 4;
            this.lblTytul.Text = "Przyczyna korekty:";
            // 
            // gcOdbiorca
            // 
            this.gcOdbiorca.Controls.Add(this.lblOdbiorcaAdres);
            this.gcOdbiorca.Controls.Add(this.teSprzedawcaOdbiorcaAdres);
            this.gcOdbiorca.Controls.Add(this.teSprzedawcaOdbiorcaNazwa);
            this.gcOdbiorca.Controls.Add(this.lblOdbiorcaNip);
            this.gcOdbiorca.Controls.Add(this.lblOdbiorcaNazwa);
            this.gcOdbiorca.Controls.Add(this.teSprzedawcaOdbiorcaNip);
            this.gcOdbiorca.Location = new System.Drawing.Point(6, 342);
            this.gcOdbiorca.Name = "gcOdbiorca";
            this.gcOdbiorca.Size = new System.Drawing.Size(370, 211);
            this.gcOdbiorca.TabIndex = 2;
            this.gcOdbiorca.Text = "Odbiorca";
            // 
            // lblOdbiorcaAdres
            // 
            this.lblOdbiorcaAdres.Location = new System.Drawing.Point(8, 49);
            this.lblOdbiorcaAdres.Name = "lblOdbiorcaAdres";
            this.lblOdbiorcaAdres.Size = new System.Drawing.Size(28, 13);
            this.lblOdbiorcaAdres.TabIndex = 2;
            this.lblOdbiorcaAdres.Text = "Adres:";
            // 
            // teSprzedawcaOdbiorcaAdres
            // 
            this.teSprzedawcaOdbiorcaAdres.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teSprzedawcaOdbiorcaAdres.Location = new System.Drawing.Point(83, 47);
            this.teSprzedawcaOdbiorcaAdres.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.teSprzedawcaOdbiorcaAdres.Name = "teSprzedawcaOdbiorcaAdres";
            this.teSprzedawcaOdbiorcaAdres.Properties.MaxLength = 600;
            this.teSprzedawcaOdbiorcaAdres.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.teSprzedawcaOdbiorcaAdres.Size = new System.Drawing.Size(282, 60);
            this.teSprzedawcaOdbiorcaAdres.TabIndex = 3;
            // 
            // teSprzedawcaOdbiorcaNazwa
            // 
            this.teSprzedawcaOdbiorcaNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teSprzedawcaOdbiorcaNazwa.Location = new System.Drawing.Point(83, 24);
            this.teSprzedawcaOdbiorcaNazwa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.teSprzedawcaOdbiorcaNazwa.Name = "teSprzedawcaOdbiorcaNazwa";
            this.teSprzedawcaOdbiorcaNazwa.Properties.MaxLength = 1000;
            this.teSprzedawcaOdbiorcaNazwa.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.teSprzedawcaOdbiorcaNazwa.Size = new System.Drawing.Size(282, 20);
            this.teSprzedawcaOdbiorcaNazwa.TabIndex = 1;
            // 
            // lblOdbiorcaNip
            // 
            this.lblOdbiorcaNip.Location = new System.Drawing.Point(8, 113);
            this.lblOdbiorcaNip.Name = "lblOdbiorcaNip";
            this.lblOdbiorcaNip.Size = new System.Drawing.Size(51, 13);
            this.lblOdbiorcaNip.TabIndex = 4;
            this.lblOdbiorcaNip.Text = "NIP:";
            // 
            // lblOdbiorcaNazwa
            // 
            this.lblOdbiorcaNazwa.Location = new System.Drawing.Point(8, 27);
            this.lblOdbiorcaNazwa.Name = "lblOdbiorcaNazwa";
            this.lblOdbiorcaNazwa.Size = new System.Drawing.Size(32, 13);
            this.lblOdbiorcaNazwa.TabIndex = 0;
            this.lblOdbiorcaNazwa.Text = "Nazwa:";
            // 
            // teSprzedawcaOdbiorcaNip
            // 
            this.teSprzedawcaOdbiorcaNip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teSprzedawcaOdbiorcaNip.Location = new System.Drawing.Point(83, 110);
            this.teSprzedawcaOdbiorcaNip.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.teSprzedawcaOdbiorcaNip.Name = "teSprzedawcaOdbiorcaNip";
            this.teSprzedawcaOdbiorcaNip.Properties.MaxLength = 20;
            this.teSprzedawcaOdbiorcaNip.Size = new System.Drawing.Size(282, 20);
            this.teSprzedawcaOdbiorcaNip.TabIndex = 5;
            // 
            // gcWalutaOryginalu
            // 
            this.gcWalutaOryginalu.Controls.Add(this.lblDataKursuOryginalu);
            this.gcWalutaOryginalu.Controls.Add(this.ceDataKursuOryginalu);
            this.gcWalutaOryginalu.Controls.Add(this.seKursOryginalu);
            this.gcWalutaOryginalu.Controls.Add(this.lueWalutaOryginalu);
            this.gcWalutaOryginalu.Controls.Add(this.deDataKursuOryginalu);
            this.gcWalutaOryginalu.Controls.Add(this.lblInfoOryginalu);
            this.gcWalutaOryginalu.Controls.Add(this.teInfoWaluta);
            this.gcWalutaOryginalu.Controls.Add(this.lblWalutaOryginalu);
            this.gcWalutaOryginalu.Controls.Add(this.lblKursOryginalu);
            this.gcWalutaOryginalu.Location = new System.Drawing.Point(668, 342);
            this.gcWalutaOryginalu.Name = "gcWalutaOryginalu";
            this.gcWalutaOryginalu.Size = new System.Drawing.Size(280, 211);
            this.gcWalutaOryginalu.TabIndex = 7;
            this.gcWalutaOryginalu.Text = "Waluta oryginału";
            // 
            // lblDataKursuOryginalu
            // 
            this.lblDataKursuOryginalu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDataKursuOryginalu.Location = new System.Drawing.Point(8, 189);
            this.lblDataKursuOryginalu.Name = "lblDataKursuOryginalu";
            this.lblDataKursuOryginalu.Size = new System.Drawing.Size(52, 13);
            this.lblDataKursuOryginalu.TabIndex = 7;
            this.lblDataKursuOryginalu.Text = "Data kursu:";
            // 
            // ceDataKursuOryginalu
            // 
            this.ceDataKursuOryginalu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ceDataKursuOryginalu.Location = new System.Drawing.Point(5, 161);
            this.ceDataKursuOryginalu.Name = "ceDataKursuOryginalu";
            this.ceDataKursuOryginalu.Properties.Caption = "Kurs z wybranego dnia";
            this.ceDataKursuOryginalu.Size = new System.Drawing.Size(238, 19);
            this.ceDataKursuOryginalu.TabIndex = 6;
            this.ceDataKursuOryginalu.CheckedChanged += new System.EventHandler(this.ZmianaDatyKursuOryginalu);
            // 
            // seKursOryginalu
            // 
            this.seKursOryginalu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.seKursOryginalu.Location = new System.Drawing.Point(119, 47);
            this.seKursOryginalu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.seKursOryginalu.Name = "seKursOryginalu";
            this.seKursOryginalu.Properties.Appearance.Options.UseTextOptions = true;
            this.seKursOryginalu.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seKursOryginalu.Properties.Mask.EditMask = "n6";
            this.seKursOryginalu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.seKursOryginalu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seKursOryginalu.Properties.MaxLength = 20;
            this.seKursOryginalu.Size = new System.Drawing.Size(156, 20);
            this.seKursOryginalu.TabIndex = 3;
            // 
            // lueWalutaOryginalu
            // 
            this.lueWalutaOryginalu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lueWalutaOryginalu.Location = new System.Drawing.Point(119, 24);
            this.lueWalutaOryginalu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lueWalutaOryginalu.Name = "lueWalutaOryginalu";
            this.lueWalutaOryginalu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueWalutaOryginalu.Properties.DropDownItemHeight = 20;
            this.lueWalutaOryginalu.Properties.DropDownRows = 20;
            this.lueWalutaOryginalu.Properties.MaxLength = 4;
            this.lueWalutaOryginalu.Size = new System.Drawing.Size(156, 20);
            this.lueWalutaOryginalu.TabIndex = 1;
            this.lueWalutaOryginalu.TextChanged += new System.EventHandler(this.EdycjaKursuWalutaOryg);
            // 
            // deDataKursuOryginalu
            // 
            this.deDataKursuOryginalu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.deDataKursuOryginalu.EditValue = null;
            this.deDataKursuOryginalu.Enabled = false;
            this.deDataKursuOryginalu.Location = new System.Drawing.Point(120, 186);
            this.deDataKursuOryginalu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.deDataKursuOryginalu.Name = "deDataKursuOryginalu";
            this.deDataKursuOryginalu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataKursuOryginalu.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDataKursuOryginalu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deDataKursuOryginalu.Size = new System.Drawing.Size(155, 20);
            this.deDataKursuOryginalu.TabIndex = 8;
            this.deDataKursuOryginalu.EditValueChanged += new System.EventHandler(this.EdycjaDataKursuOryg);
            // 
            // lblInfoOryginalu
            // 
            this.lblInfoOryginalu.Location = new System.Drawing.Point(8, 74);
            this.lblInfoOryginalu.Name = "lblInfoOryginalu";
            this.lblInfoOryginalu.Size = new System.Drawing.Size(72, 13);
            this.lblInfoOryginalu.TabIndex = 4;
            this.lblInfoOryginalu.Text = "Tabela kursów:";
            // 
            // teInfoWaluta
            // 
            this.teInfoWaluta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teInfoWaluta.Location = new System.Drawing.Point(6, 93);
            this.teInfoWaluta.Name = "teInfoWaluta";
            this.teInfoWaluta.Properties.MaxLength = 500;
            this.teInfoWaluta.Size = new System.Drawing.Size(269, 62);
            this.teInfoWaluta.TabIndex = 5;
            // 
            // lblWalutaOryginalu
            // 
            this.lblWalutaOryginalu.Location = new System.Drawing.Point(8, 27);
            this.lblWalutaOryginalu.Name = "lblWalutaOryginalu";
            this.lblWalutaOryginalu.Size = new System.Drawing.Size(69, 13);
            this.lblWalutaOryginalu.TabIndex = 0;
            this.lblWalutaOryginalu.Text = "Symbol waluty:";
            // 
            // lblKursOryginalu
            // 
            this.lblKursOryginalu.Location = new System.Drawing.Point(8, 50);
            this.lblKursOryginalu.Name = "lblKursOryginalu";
            this.lblKursOryginalu.Size = new System.Drawing.Size(56, 13);
            this.lblKursOryginalu.TabIndex = 2;
            this.lblKursOryginalu.Text = "Kurs waluty:";
            // 
            // gcWalutaKorekty
            // 
            this.gcWalutaKorekty.Controls.Add(this.lblDataKursuKorekty);
            this.gcWalutaKorekty.Controls.Add(this.ceDataKursuKorekty);
            this.gcWalutaKorekty.Controls.Add(this.seKursKorekty);
            this.gcWalutaKorekty.Controls.Add(this.lueWalutaKorekty);
            this.gcWalutaKorekty.Controls.Add(this.deDataKursuKorekty);
            this.gcWalutaKorekty.Controls.Add(this.lblInfoKorekty);
            this.gcWalutaKorekty.Controls.Add(this.teInfoKorekta);
            this.gcWalutaKorekty.Controls.Add(this.lblWalutaKorekty);
            this.gcWalutaKorekty.Controls.Add(this.lblKursKorekty);
            this.gcWalutaKorekty.Location = new System.Drawing.Point(382, 342);
            this.gcWalutaKorekty.Name = "gcWalutaKorekty";
            this.gcWalutaKorekty.Size = new System.Drawing.Size(280, 211);
            this.gcWalutaKorekty.TabIndex = 6;
            this.gcWalutaKorekty.Text = "Waluta korekty";
            // 
            // lblDataKursuKorekty
            // 
            this.lblDataKursuKorekty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDataKursuKorekty.Location = new System.Drawing.Point(8, 189);
            this.lblDataKursuKorekty.Name = "lblDataKursuKorekty";
            this.lblDataKursuKorekty.Size = new System.Drawing.Size(52, 13);
            this.lblDataKursuKorekty.TabIndex = 7;
            this.lblDataKursuKorekty.Text = "Data kursu:";
            // 
            // ceDataKursuKorekty
            // 
            this.ceDataKursuKorekty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ceDataKursuKorekty.Location = new System.Drawing.Point(5, 161);
            this.ceDataKursuKorekty.Name = "ceDataKursuKorekty";
            this.ceDataKursuKorekty.Properties.Caption = "Kurs z wybranego dnia";
            this.ceDataKursuKorekty.Size = new System.Drawing.Size(238, 19);
            this.ceDataKursuKorekty.TabIndex = 6;
            this.ceDataKursuKorekty.CheckedChanged += new System.EventHandler(this.ZmianaDatyKursuKorekty);
            // 
            // seKursKorekty
            // 
            this.seKursKorekty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.seKursKorekty.Location = new System.Drawing.Point(124, 47);
            this.seKursKorekty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.seKursKorekty.Name = "seKursKorekty";
            this.seKursKorekty.Properties.Appearance.Options.UseTextOptions = true;
            this.seKursKorekty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.seKursKorekty.Properties.Mask.EditMask = "n6";
            this.seKursKorekty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.seKursKorekty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.seKursKorekty.Properties.MaxLength = 20;
            this.seKursKorekty.Size = new System.Drawing.Size(151, 20);
            this.seKursKorekty.TabIndex = 3;
            // 
            // lueWalutaKorekty
            // 
            this.lueWalutaKorekty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lueWalutaKorekty.Location = new System.Drawing.Point(124, 24);
            this.lueWalutaKorekty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lueWalutaKorekty.Name = "lueWalutaKorekty";
            this.lueWalutaKorekty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueWalutaKorekty.Properties.DropDownItemHeight = 20;
            this.lueWalutaKorekty.Properties.DropDownRows = 20;
            this.lueWalutaKorekty.Properties.MaxLength = 4;
            this.lueWalutaKorekty.Size = new System.Drawing.Size(151, 20);
            this.lueWalutaKorekty.TabIndex = 1;
            this.lueWalutaKorekty.TextChanged += new System.EventHandler(this.EdycjaKursuWalutaKor);
            // 
            // deDataKursuKorekty
            // 
            this.deDataKursuKorekty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.deDataKursuKorekty.EditValue = null;
            this.deDataKursuKorekty.Enabled = false;
            this.deDataKursuKorekty.Location = new System.Drawing.Point(124, 186);
            this.deDataKursuKorekty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.deDataKursuKorekty.Name = "deDataKursuKorekty";
            this.deDataKursuKorekty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataKursuKorekty.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDataKursuKorekty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deDataKursuKorekty.Size = new System.Drawing.Size(151, 20);
            this.deDataKursuKorekty.TabIndex = 8;
            this.deDataKursuKorekty.EditValueChanged += new System.EventHandler(this.EdycjaDataKursuKor);
            // 
            // lblInfoKorekty
            // 
            this.lblInfoKorekty.Location = new System.Drawing.Point(8, 74);
            this.lblInfoKorekty.Name = "lblInfoKorekty";
            this.lblInfoKorekty.Size = new System.Drawing.Size(72, 13);
            this.lblInfoKorekty.TabIndex = 4;
            this.lblInfoKorekty.Text = "Tabela kursów:";
            // 
            // teInfoKorekta
            // 
            this.teInfoKorekta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teInfoKorekta.Location = new System.Drawing.Point(6, 93);
            this.teInfoKorekta.Name = "teInfoKorekta";
            this.teInfoKorekta.Properties.MaxLength = 500;
            this.teInfoKorekta.Size = new System.Drawing.Size(269, 62);
            this.teInfoKorekta.TabIndex = 5;
            // 
            // lblWalutaKorekty
            // 
            this.lblWalutaKorekty.Location = new System.Drawing.Point(8, 27);
            this.lblWalutaKorekty.Name = "lblWalutaKorekty";
            this.lblWalutaKorekty.Size = new System.Drawing.Size(69, 13);
            this.lblWalutaKorekty.TabIndex = 0;
            this.lblWalutaKorekty.Text = "Symbol waluty:";
            // 
            // lblKursKorekty
            // 
            this.lblKursKorekty.Location = new System.Drawing.Point(8, 50);
            this.lblKursKorekty.Name = "lblKursKorekty";
            this.lblKursKorekty.Size = new System.Drawing.Size(56, 13);
            this.lblKursKorekty.TabIndex = 2;
            this.lblKursKorekty.Text = "Kurs waluty:";
            // 
            // gcNabywca
            // 
            this.gcNabywca.Controls.Add(this.btnWybierzFirme);
            this.gcNabywca.Controls.Add(this.lblNabywcaAdres);
            this.gcNabywca.Controls.Add(this.teNabywcaAdres);
            this.gcNabywca.Controls.Add(this.teNabywcaNazwa);
            this.gcNabywca.Controls.Add(this.lblNabywcaNip);
            this.gcNabywca.Controls.Add(this.lblNabywcaNazwa);
            this.gcNabywca.Controls.Add(this.teNabywcaNip);
            this.gcNabywca.Location = new System.Drawing.Point(6, 174);
            this.gcNabywca.Name = "gcNabywca";
            this.gcNabywca.Size = new System.Drawing.Size(370, 162);
            this.gcNabywca.TabIndex = 1;
            this.gcNabywca.Text = "Nabywca";
            // 
            // btnWybierzFirme
            // 
            this.btnWybierzFirme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWybierzFirme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWybierzFirme.ImageOptions.Image")));
            this.btnWybierzFirme.Location = new System.Drawing.Point(282, 133);
            this.btnWybierzFirme.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnWybierzFirme.Name = "btnWybierzFirme";
            this.btnWybierzFirme.Size = new System.Drawing.Size(83, 24);
            this.btnWybierzFirme.TabIndex = 6;
            this.btnWybierzFirme.Text = "Wybierz";
            this.btnWybierzFirme.Click += new System.EventHandler(this.WybierzFirmeWlasna);
            // 
            // lblNabywcaAdres
            // 
            this.lblNabywcaAdres.Location = new System.Drawing.Point(8, 64);
            this.lblNabywcaAdres.Name = "lblNabywcaAdres";
            this.lblNabywcaAdres.Size = new System.Drawing.Size(28, 13);
            this.lblNabywcaAdres.TabIndex = 2;
            this.lblNabywcaAdres.Text = "Adres:";
            // 
            // teNabywcaAdres
            // 
            this.teNabywcaAdres.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teNabywcaAdres.Location = new System.Drawing.Point(83, 47);
            this.teNabywcaAdres.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.teNabywcaAdres.Name = "teNabywcaAdres";
            this.teNabywcaAdres.Properties.MaxLength = 600;
            this.teNabywcaAdres.Size = new System.Drawing.Size(282, 60);
            this.teNabywcaAdres.TabIndex = 3;
            // 
            // teNabywcaNazwa
            // 
            this.teNabywcaNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teNabywcaNazwa.Location = new System.Drawing.Point(83, 24);
            this.teNabywcaNazwa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.teNabywcaNazwa.Name = "teNabywcaNazwa";
            this.teNabywcaNazwa.Properties.MaxLength = 1000;
            this.teNabywcaNazwa.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.teNabywcaNazwa.Size = new System.Drawing.Size(282, 20);
            this.teNabywcaNazwa.TabIndex = 1;
            // 
            // lblNabywcaNip
            // 
            this.lblNabywcaNip.Location = new System.Drawing.Point(8, 114);
            this.lblNabywcaNip.Name = "lblNabywcaNip";
            this.lblNabywcaNip.Size = new System.Drawing.Size(51, 13);
            this.lblNabywcaNip.TabIndex = 4;
            this.lblNabywcaNip.Text = "NIP:";
            // 
            // lblNabywcaNazwa
            // 
            this.lblNabywcaNazwa.Location = new System.Drawing.Point(8, 27);
            this.lblNabywcaNazwa.Name = "lblNabywcaNazwa";
            this.lblNabywcaNazwa.Size = new System.Drawing.Size(32, 13);
            this.lblNabywcaNazwa.TabIndex = 0;
            this.lblNabywcaNazwa.Text = "Nazwa:";
            // 
            // teNabywcaNip
            // 
            this.teNabywcaNip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teNabywcaNip.Location = new System.Drawing.Point(83, 110);
            this.teNabywcaNip.Name = "teNabywcaNip";
            this.teNabywcaNip.Properties.MaxLength = 20;
            this.teNabywcaNip.Size = new System.Drawing.Size(282, 20);
            this.teNabywcaNip.TabIndex = 5;
            // 
            // gcSprzedawca
            // 
            this.gcSprzedawca.Controls.Add(this.btnWybierzKontrahenta);
            this.gcSprzedawca.Controls.Add(this.teSprzedawcaAdres);
            this.gcSprzedawca.Controls.Add(this.lblSprzedawcaAdres);
            this.gcSprzedawca.Controls.Add(this.teSprzedawcaNazwa);
            this.gcSprzedawca.Controls.Add(this.lblSprzedawcaNip);
            this.gcSprzedawca.Controls.Add(this.lblSprzedawcaNazwa);
            this.gcSprzedawca.Controls.Add(this.teSprzedawcaNip);
            this.gcSprzedawca.Location = new System.Drawing.Point(6, 6);
            this.gcSprzedawca.Name = "gcSprzedawca";
            this.gcSprzedawca.Size = new System.Drawing.Size(370, 162);
            this.gcSprzedawca.TabIndex = 0;
            this.gcSprzedawca.Text = "Sprzedawca";
            // 
            // btnWybierzKontrahenta
            // 
            this.btnWybierzKontrahenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWybierzKontrahenta.ImageOptions.Image = global::FormEditCore.Properties.Resources.Kontrahent_16x16;
            this.btnWybierzKontrahenta.Location = new System.Drawing.Point(282, 133);
            this.btnWybierzKontrahenta.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnWybierzKontrahenta.Name = "btnWybierzKontrahenta";
            this.btnWybierzKontrahenta.Size = new System.Drawing.Size(83, 24);
            this.btnWybierzKontrahenta.TabIndex = 6;
            this.btnWybierzKontrahenta.Text = "Wybierz";
            this.btnWybierzKontrahenta.Click += new System.EventHandler(this.WybierzKontrahenta);
            // 
            // teSprzedawcaAdres
            // 
            this.teSprzedawcaAdres.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teSprzedawcaAdres.Location = new System.Drawing.Point(83, 47);
            this.teSprzedawcaAdres.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.teSprzedawcaAdres.Name = "teSprzedawcaAdres";
            this.teSprzedawcaAdres.Properties.MaxLength = 600;
            this.teSprzedawcaAdres.Size = new System.Drawing.Size(282, 60);
            this.teSprzedawcaAdres.TabIndex = 3;
            // 
            // lblSprzedawcaAdres
            // 
            this.lblSprzedawcaAdres.Location = new System.Drawing.Point(8, 65);
            this.lblSprzedawcaAdres.Name = "lblSprzedawcaAdres";
            this.lblSprzedawcaAdres.Size = new System.Drawing.Size(28, 13);
            this.lblSprzedawcaAdres.TabIndex = 2;
            this.lblSprzedawcaAdres.Text = "Adres:";
            // 
            // teSprzedawcaNazwa
            // 
            this.teSprzedawcaNazwa.Location = new System.Drawing.Point(83, 24);
            this.teSprzedawcaNazwa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.teSprzedawcaNazwa.Name = "teSprzedawcaNazwa";
            this.teSprzedawcaNazwa.Properties.MaxLength = 1000;
            this.teSprzedawcaNazwa.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.teSprzedawcaNazwa.Size = new System.Drawing.Size(282, 20);
            this.teSprzedawcaNazwa.TabIndex = 1;
            // 
            // lblSprzedawcaNip
            // 
            this.lblSprzedawcaNip.Location = new System.Drawing.Point(8, 114);
            this.lblSprzedawcaNip.Name = "lblSprzedawcaNip";
            this.lblSprzedawcaNip.Size = new System.Drawing.Size(51, 13);
            this.lblSprzedawcaNip.TabIndex = 4;
            this.lblSprzedawcaNip.Text = "NIP:";
            // 
            // lblSprzedawcaNazwa
            // 
            this.lblSprzedawcaNazwa.Location = new System.Drawing.Point(8, 29);
            this.lblSprzedawcaNazwa.Name = "lblSprzedawcaNazwa";
            this.lblSprzedawcaNazwa.Size = new System.Drawing.Size(32, 13);
            this.lblSprzedawcaNazwa.TabIndex = 0;
            this.lblSprzedawcaNazwa.Text = "Nazwa:";
            // 
            // teSprzedawcaNip
            // 
            this.teSprzedawcaNip.Location = new System.Drawing.Point(83, 110);
            this.teSprzedawcaNip.Name = "teSprzedawcaNip";
            this.teSprzedawcaNip.Properties.MaxLength = 20;
            this.teSprzedawcaNip.Size = new System.Drawing.Size(282, 20);
            this.teSprzedawcaNip.TabIndex = 5;
            // 
            // gcDokument
            // 
            this.gcDokument.Controls.Add(this.rneNumerDokumentu);
            this.gcDokument.Controls.Add(this.gbpAuditInfo);
            this.gcDokument.Controls.Add(this.lblProceduraPodatkowa);
            this.gcDokument.Controls.Add(this.lblUwagi);
            this.gcDokument.Controls.Add(this.teWystawil);
            this.gcDokument.Controls.Add(this.seDniTerminu);
            this.gcDokument.Controls.Add(this.lblDataSprzedazy);
            this.gcDokument.Controls.Add(this.lblSposobZaplaty);
            this.gcDokument.Controls.Add(this.deTerminZaplaty);
            this.gcDokument.Controls.Add(this.lblDni);
            this.gcDokument.Controls.Add(this.deDataSprzedazy);
            this.gcDokument.Controls.Add(this.lblNumerDokumentu);
            this.gcDokument.Controls.Add(this.lblTerminZaplaty);
            this.gcDokument.Controls.Add(this.deDataWystawienia);
            this.gcDokument.Controls.Add(this.teNumerKorektaWlasny);
            this.gcDokument.Controls.Add(this.lblNumerKorektyWlasny);
            this.gcDokument.Controls.Add(this.lblWystawil);
            this.gcDokument.Controls.Add(this.lblDataWystawienia);
            this.gcDokument.Controls.Add(this.lblOdebral);
            this.gcDokument.Controls.Add(this.teMiejsceWystawienia);
            this.gcDokument.Controls.Add(this.teOdebral);
            this.gcDokument.Controls.Add(this.lblMiejsceWystawienia);
            this.gcDokument.Controls.Add(this.ceSposobZaplaty);
            this.gcDokument.Location = new System.Drawing.Point(382, 6);
            this.gcDokument.Name = "gcDokument";
            this.gcDokument.Size = new System.Drawing.Size(445, 330);
            this.gcDokument.TabIndex = 3;
            this.gcDokument.Text = "Dane korekty";
            // 
            // gbpAuditInfo
            // 
            this.gbpAuditInfo.Dokument = null;
            this.gbpAuditInfo.Location = new System.Drawing.Point(124, 235);
            this.gbpAuditInfo.Name = "gbpAuditInfo";
            this.gbpAuditInfo.Size = new System.Drawing.Size(316, 22);
            this.gbpAuditInfo.TabIndex = 22;
            // 
            // lblProceduraPodatkowa
            // 
            this.lblProceduraPodatkowa.Location = new System.Drawing.Point(8, 241);
            this.lblProceduraPodatkowa.Name = "lblProceduraPodatkowa";
            this.lblProceduraPodatkowa.Size = new System.Drawing.Size(107, 13);
            this.lblProceduraPodatkowa.TabIndex = 21;
            this.lblProceduraPodatkowa.Text = "Procedura podatkowa:";
            // 
            // lblUwagi
            // 
            this.lblUwagi.Location = new System.Drawing.Point(9, 334);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(238, 13);
            this.lblUwagi.TabIndex = 30;
            this.lblUwagi.Text = "Uwagi";
            // 
            // teWystawil
            // 
            this.teWystawil.Location = new System.Drawing.Point(124, 189);
            this.teWystawil.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.teWystawil.Name = "teWystawil";
            this.teWystawil.Properties.MaxLength = 50;
            this.teWystawil.Size = new System.Drawing.Size(316, 20);
            this.teWystawil.TabIndex = 18;
            // 
            // seDniTerminu
            // 
            this.seDniTerminu.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDniTerminu.Location = new System.Drawing.Point(290, 118);
            this.seDniTerminu.Name = "seDniTerminu";
            this.seDniTerminu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seDniTerminu.Size = new System.Drawing.Size(60, 20);
            this.seDniTerminu.TabIndex = 12;
            this.seDniTerminu.EditValueChanged += new System.EventHandler(this.EdycjaIlostiDniInvoiceDoKorekty);
            // 
            // lblDataSprzedazy
            // 
            this.lblDataSprzedazy.Location = new System.Drawing.Point(8, 98);
            this.lblDataSprzedazy.Name = "lblDataSprzedazy";
            this.lblDataSprzedazy.Size = new System.Drawing.Size(105, 13);
            this.lblDataSprzedazy.TabIndex = 7;
            this.lblDataSprzedazy.Text = "Data sprzedaży:";
            // 
            // lblSposobZaplaty
            // 
            this.lblSposobZaplaty.Location = new System.Drawing.Point(8, 145);
            this.lblSposobZaplaty.Name = "lblSposobZaplaty";
            this.lblSposobZaplaty.Size = new System.Drawing.Size(76, 13);
            this.lblSposobZaplaty.TabIndex = 13;
            this.lblSposobZaplaty.Text = "Sposób zapłaty:";
            // 
            // deTerminZaplaty
            // 
            this.deTerminZaplaty.EditValue = null;
            this.deTerminZaplaty.Location = new System.Drawing.Point(124, 118);
            this.deTerminZaplaty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.deTerminZaplaty.Name = "deTerminZaplaty";
            this.deTerminZaplaty.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deTerminZaplaty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTerminZaplaty.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTerminZaplaty.Size = new System.Drawing.Size(128, 20);
            this.deTerminZaplaty.TabIndex = 10;
            this.deTerminZaplaty.EditValueChanged += new System.EventHandler(this.EdycjaDatyTerminuZaplaty);
            // 
            // lblDni
            // 
            this.lblDni.Location = new System.Drawing.Point(259, 121);
            this.lblDni.Name = "lblDni";
            this.lblDni.Size = new System.Drawing.Size(25, 13);
            this.lblDni.TabIndex = 11;
            this.lblDni.Text = "Dni:";
            // 
            // deDataSprzedazy
            // 
            this.deDataSprzedazy.EditValue = null;
            this.deDataSprzedazy.Location = new System.Drawing.Point(124, 95);
            this.deDataSprzedazy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.deDataSprzedazy.Name = "deDataSprzedazy";
            this.deDataSprzedazy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deDataSprzedazy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataSprzedazy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDataSprzedazy.Size = new System.Drawing.Size(128, 20);
            this.deDataSprzedazy.TabIndex = 8;
            // 
            // lblNumerDokumentu
            // 
            this.lblNumerDokumentu.Location = new System.Drawing.Point(8, 29);
            this.lblNumerDokumentu.Name = "lblNumerDokumentu";
            this.lblNumerDokumentu.Size = new System.Drawing.Size(70, 13);
            this.lblNumerDokumentu.TabIndex = 0;
            this.lblNumerDokumentu.Text = "Numer korekty:";
            // 
            // lblTerminZaplaty
            // 
            this.lblTerminZaplaty.Location = new System.Drawing.Point(8, 121);
            this.lblTerminZaplaty.Name = "lblTerminZaplaty";
            this.lblTerminZaplaty.Size = new System.Drawing.Size(78, 13);
            this.lblTerminZaplaty.TabIndex = 9;
            this.lblTerminZaplaty.Text = "Termin zapłaty:";
            // 
            // deDataWystawienia
            // 
            this.deDataWystawienia.EditValue = null;
            this.deDataWystawienia.Location = new System.Drawing.Point(124, 72);
            this.deDataWystawienia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.deDataWystawienia.Name = "deDataWystawienia";
            this.deDataWystawienia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deDataWystawienia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDataWystawienia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDataWystawienia.Size = new System.Drawing.Size(128, 20);
            this.deDataWystawienia.TabIndex = 6;
            this.deDataWystawienia.EditValueChanged += new System.EventHandler(this.EdycjaDniaTerminuZaplaty);
            // 
            // teNumerKorektaWlasny
            // 
            this.teNumerKorektaWlasny.Location = new System.Drawing.Point(124, 49);
            this.teNumerKorektaWlasny.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.teNumerKorektaWlasny.Name = "teNumerKorektaWlasny";
            this.teNumerKorektaWlasny.Properties.MaxLength = 50;
            this.teNumerKorektaWlasny.Size = new System.Drawing.Size(128, 20);
            this.teNumerKorektaWlasny.TabIndex = 4;
            // 
            // lblNumerKorektyWlasny
            // 
            this.lblNumerKorektyWlasny.Location = new System.Drawing.Point(8, 52);
            this.lblNumerKorektyWlasny.Name = "lblNumerKorektyWlasny";
            this.lblNumerKorektyWlasny.Size = new System.Drawing.Size(110, 13);
            this.lblNumerKorektyWlasny.TabIndex = 3;
            this.lblNumerKorektyWlasny.Text = "Nr korekty dostawcy:";
            // 
            // lblWystawil
            // 
            this.lblWystawil.Location = new System.Drawing.Point(8, 193);
            this.lblWystawil.Name = "lblWystawil";
            this.lblWystawil.Size = new System.Drawing.Size(82, 13);
            this.lblWystawil.TabIndex = 17;
            this.lblWystawil.Text = "Wystawił:";
            // 
            // lblDataWystawienia
            // 
            this.lblDataWystawienia.Location = new System.Drawing.Point(8, 75);
            this.lblDataWystawienia.Name = "lblDataWystawienia";
            this.lblDataWystawienia.Size = new System.Drawing.Size(85, 13);
            this.lblDataWystawienia.TabIndex = 5;
            this.lblDataWystawienia.Text = "Data wystawienia:";
            // 
            // lblOdebral
            // 
            this.lblOdebral.Location = new System.Drawing.Point(8, 215);
            this.lblOdebral.Name = "lblOdebral";
            this.lblOdebral.Size = new System.Drawing.Size(77, 13);
            this.lblOdebral.TabIndex = 19;
            this.lblOdebral.Text = "Odebrał:";
            // 
            // teMiejsceWystawienia
            // 
            this.teMiejsceWystawienia.Location = new System.Drawing.Point(124, 166);
            this.teMiejsceWystawienia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.teMiejsceWystawienia.Name = "teMiejsceWystawienia";
            this.teMiejsceWystawienia.Properties.MaxLength = 50;
            this.teMiejsceWystawienia.Size = new System.Drawing.Size(316, 20);
            this.teMiejsceWystawienia.TabIndex = 16;
            // 
            // teOdebral
            // 
            this.teOdebral.Location = new System.Drawing.Point(124, 212);
            this.teOdebral.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.teOdebral.Name = "teOdebral";
            this.teOdebral.Properties.MaxLength = 50;
            this.teOdebral.Size = new System.Drawing.Size(316, 20);
            this.teOdebral.TabIndex = 20;
            // 
            // lblMiejsceWystawienia
            // 
            this.lblMiejsceWystawienia.Location = new System.Drawing.Point(8, 169);
            this.lblMiejsceWystawienia.Name = "lblMiejsceWystawienia";
            this.lblMiejsceWystawienia.Size = new System.Drawing.Size(97, 13);
            this.lblMiejsceWystawienia.TabIndex = 15;
            this.lblMiejsceWystawienia.Text = "Miejsce wystawienia:";
            // 
            // ceSposobZaplaty
            // 
            this.ceSposobZaplaty.Location = new System.Drawing.Point(124, 141);
            this.ceSposobZaplaty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.ceSposobZaplaty.Name = "ceSposobZaplaty";
            editorButtonImageOptions1.Image = global::FormEditCore.Properties.Resources.Wybierz_16x16;
            this.ceSposobZaplaty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ceSposobZaplaty.Properties.DropDownItemHeight = 20;
            this.ceSposobZaplaty.Properties.DropDownRows = 20;
            this.ceSposobZaplaty.Properties.MaxLength = 100;
            this.ceSposobZaplaty.Size = new System.Drawing.Size(316, 22);
            this.ceSposobZaplaty.TabIndex = 14;
            // 
            // tcMain
            // 
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(8, 38);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedTabPage = this.tpDokument;
            this.tcMain.Size = new System.Drawing.Size(1252, 595);
            this.tcMain.TabIndex = 0;
            this.tcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpDokument,
            this.tpParametry,
            this.tpWydruk,
            this.tpPanelKsiegowyZakupu});
            this.tcMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.PanelKsiegowyOnTabPageChanged);
            // 
            // tpWydruk
            // 
            this.tpWydruk.Controls.Add(this.btnDrukuj);
            this.tpWydruk.Controls.Add(this.btnEdytujSzablon);
            this.tpWydruk.Controls.Add(this.lueWydruk);
            this.tpWydruk.Controls.Add(this.lblSzablon);
            this.tpWydruk.Name = "tpWydruk";
            this.tpWydruk.Size = new System.Drawing.Size(1246, 567);
            this.tpWydruk.Text = "Wydruk";
            // 
            // btnDrukuj
            // 
            this.btnDrukuj.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDrukuj.ImageOptions.Image")));
            this.btnDrukuj.Location = new System.Drawing.Point(113, 65);
            this.btnDrukuj.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnDrukuj.Name = "btnDrukuj";
            this.btnDrukuj.Size = new System.Drawing.Size(158, 24);
            this.btnDrukuj.TabIndex = 29;
            this.btnDrukuj.Text = "Podgląd wydruku";
            this.btnDrukuj.Click += new System.EventHandler(this.EtykietaWydrukuAktualnejKorekty);
            // 
            // btnEdytujSzablon
            // 
            this.btnEdytujSzablon.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdytujSzablon.ImageOptions.Image")));
            this.btnEdytujSzablon.Location = new System.Drawing.Point(113, 38);
            this.btnEdytujSzablon.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnEdytujSzablon.Name = "btnEdytujSzablon";
            this.btnEdytujSzablon.Size = new System.Drawing.Size(158, 24);
            this.btnEdytujSzablon.TabIndex = 28;
            this.btnEdytujSzablon.Text = "Edytuj szablon";
            this.btnEdytujSzablon.Click += new System.EventHandler(this.EtykietaWydruku);
            // 
            // lueWydruk
            // 
            this.lueWydruk.EditValue = 2;
            this.lueWydruk.Location = new System.Drawing.Point(113, 15);
            this.lueWydruk.Name = "lueWydruk";
            this.lueWydruk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueWydruk.Properties.DropDownItemHeight = 20;
            this.lueWydruk.Properties.DropDownRows = 20;
            this.lueWydruk.Properties.SmallImages = this.icWydruk;
            this.lueWydruk.Size = new System.Drawing.Size(288, 20);
            this.lueWydruk.TabIndex = 27;
            // 
            // icWydruk
            // 
            this.icWydruk.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("icWydruk.ImageStream")));
            this.icWydruk.InsertGalleryImage("print_16x16.png", "images/print/print_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/print_16x16.png"), 0);
            this.icWydruk.Images.SetKeyName(0, "print_16x16.png");
            this.icWydruk.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 1);
            this.icWydruk.Images.SetKeyName(1, "edit_16x16.png");
            // 
            // lblSzablon
            // 
            this.lblSzablon.Location = new System.Drawing.Point(16, 18);
            this.lblSzablon.Name = "lblSzablon";
            this.lblSzablon.Size = new System.Drawing.Size(81, 13);
            this.lblSzablon.TabIndex = 26;
            this.lblSzablon.Text = "Szablon wydruku:";
            // 
            // tpPanelKsiegowyZakupu
            // 
            this.tpPanelKsiegowyZakupu.Controls.Add(this.panelKsiegowyZakupu);
            this.tpPanelKsiegowyZakupu.Name = "tpPanelKsiegowyZakupu";
            this.tpPanelKsiegowyZakupu.Padding = new System.Windows.Forms.Padding(6);
            this.tpPanelKsiegowyZakupu.Size = new System.Drawing.Size(1246, 567);
            this.tpPanelKsiegowyZakupu.Text = "Księgowanie";
            // 
            // panelKsiegowyZakupu
            // 
            this.panelKsiegowyZakupu.BackColor = System.Drawing.Color.Transparent;
            this.panelKsiegowyZakupu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelKsiegowyZakupu.DokumentKsiegowySprzedazy = null;
            this.panelKsiegowyZakupu.DokumentKsiegowyZakupu = null;
            this.panelKsiegowyZakupu.Location = new System.Drawing.Point(6, 6);
            this.panelKsiegowyZakupu.Name = "panelKsiegowyZakupu";
            this.panelKsiegowyZakupu.Size = new System.Drawing.Size(1234, 555);
            this.panelKsiegowyZakupu.TabIndex = 0;
            // 
            // rneNumerDokumentu
            // 
            this.rneNumerDokumentu.Location = new System.Drawing.Point(124, 24);
            this.rneNumerDokumentu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.rneNumerDokumentu.Name = "rneNumerDokumentu";
            this.rneNumerDokumentu.Size = new System.Drawing.Size(316, 22);
            this.rneNumerDokumentu.TabIndex = 39;
            // 
            // FKorektaZakupu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1268, 681);
            this.Controls.Add(this.tcMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1284, 682);
            this.Name = "FKorektaZakupu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Korekta faktury zakupu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ZamykanieOkna);
            this.Load += new System.EventHandler(this.Formload);
            this.Controls.SetChildIndex(this.tcMain, 0);
            this.tpParametry.ResumeLayout(false);
            this.tlpPozycje.ResumeLayout(false);
            this.tlpPozycje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpOryginalPrzed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpOryginalPo)).EndInit();
            this.tpDokument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPlatnosc)).EndInit();
            this.gcPlatnosc.ResumeLayout(false);
            this.gcPlatnosc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSplitPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEwidencja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumerKonta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDodatkowe)).EndInit();
            this.gcDodatkowe.ResumeLayout(false);
            this.gcDodatkowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueZakupFlaga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meoInformacje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOryginal)).EndInit();
            this.gcOryginal.ResumeLayout(false);
            this.gcOryginal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNumerOryginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTytul.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOryginalData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOryginalData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOdbiorca)).EndInit();
            this.gcOdbiorca.ResumeLayout(false);
            this.gcOdbiorca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teSprzedawcaOdbiorcaAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSprzedawcaOdbiorcaNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSprzedawcaOdbiorcaNip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWalutaOryginalu)).EndInit();
            this.gcWalutaOryginalu.ResumeLayout(false);
            this.gcWalutaOryginalu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceDataKursuOryginalu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seKursOryginalu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueWalutaOryginalu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataKursuOryginalu.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataKursuOryginalu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInfoWaluta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWalutaKorekty)).EndInit();
            this.gcWalutaKorekty.ResumeLayout(false);
            this.gcWalutaKorekty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceDataKursuKorekty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seKursKorekty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueWalutaKorekty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataKursuKorekty.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataKursuKorekty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teInfoKorekta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNabywca)).EndInit();
            this.gcNabywca.ResumeLayout(false);
            this.gcNabywca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNabywcaAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNabywcaNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNabywcaNip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSprzedawca)).EndInit();
            this.gcSprzedawca.ResumeLayout(false);
            this.gcSprzedawca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teSprzedawcaAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSprzedawcaNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSprzedawcaNip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDokument)).EndInit();
            this.gcDokument.ResumeLayout(false);
            this.gcDokument.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbpAuditInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWystawil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDniTerminu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTerminZaplaty.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTerminZaplaty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazy.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataSprzedazy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawienia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDataWystawienia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNumerKorektaWlasny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMiejsceWystawienia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOdebral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSposobZaplaty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMain)).EndInit();
            this.tcMain.ResumeLayout(false);
            this.tpWydruk.ResumeLayout(false);
            this.tpWydruk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueWydruk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icWydruk)).EndInit();
            this.tpPanelKsiegowyZakupu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolTip toolTip;
        private DevExpress.XtraTab.XtraTabControl tcMain;
        private DevExpress.XtraTab.XtraTabPage tpDokument;
        private DevExpress.XtraTab.XtraTabPage tpParametry;
        private System.Windows.Forms.TableLayoutPanel tlpPozycje;
        private CommonPanels.CPanelWycena cpOryginalPrzed;
        private CommonPanels.CPanelWycena cpOryginalPo;
        private DevExpress.XtraEditors.LabelControl lblPrzedKorekta;
        private DevExpress.XtraEditors.LabelControl lblPoKorekcie;
        private DevExpress.XtraEditors.GroupControl gcNabywca;
        private CommonControls.TortazoLabel lblNabywcaAdres;
        private DevExpress.XtraEditors.MemoEdit teNabywcaAdres;
        private DevExpress.XtraEditors.MemoEdit teNabywcaNazwa;
        private CommonControls.TortazoLabel lblNabywcaNip;
        private CommonControls.TortazoLabel lblNabywcaNazwa;
        private DevExpress.XtraEditors.TextEdit teNabywcaNip;
        private DevExpress.XtraEditors.GroupControl gcSprzedawca;
        private DevExpress.XtraEditors.MemoEdit teSprzedawcaAdres;
        private CommonControls.TortazoLabel lblSprzedawcaAdres;
        private DevExpress.XtraEditors.MemoEdit teSprzedawcaNazwa;
        private CommonControls.TortazoLabel lblSprzedawcaNip;
        private CommonControls.TortazoLabel lblSprzedawcaNazwa;
        private DevExpress.XtraEditors.TextEdit teSprzedawcaNip;
        private DevExpress.XtraEditors.GroupControl gcPlatnosc;
        private DevExpress.XtraEditors.MemoEdit meoInformacje;
        private DevExpress.XtraEditors.GroupControl gcDokument;
        private DevExpress.XtraEditors.DateEdit deDataWystawienia;
        private DevExpress.XtraEditors.TextEdit teNumerKorektaWlasny;
        private CommonControls.TortazoLabel lblNumerKorektyWlasny;
        private CommonControls.TortazoLabel lblTytul;
        private CommonControls.TortazoLabel lblWystawil;
        private CommonControls.TortazoLabel lblDataWystawienia;
        private CommonControls.TortazoLabel lblOdebral;
        private DevExpress.XtraEditors.TextEdit teMiejsceWystawienia;
        private DevExpress.XtraEditors.TextEdit teOdebral;
        private CommonControls.TortazoLabel lblMiejsceWystawienia;
        private DevExpress.XtraEditors.SpinEdit seDniTerminu;
        private DevExpress.XtraEditors.DateEdit deTerminZaplaty;
        private CommonControls.TortazoLabel lblDni;
        private CommonControls.TortazoLabel lblTerminZaplaty;
        private CommonControls.TortazoLabel lblSposobZaplaty;
        private CommonControls.TortazoButton btnWybierzFirme;
        private CommonControls.TortazoLabel lblNumerKonta;
        private CommonControls.TortazoLabel lblFlaga;
        private DevExpress.XtraEditors.ImageComboBoxEdit lueEwidencja;
        private CommonControls.TortazoButton btnWybierzRachunek;
        private DevExpress.XtraEditors.ImageComboBoxEdit lueZakupFlaga;
        private CommonControls.TortazoLabel lblEwidencja;
        private DevExpress.XtraEditors.MemoEdit teNumerKonta;
        private CommonControls.TortazoLabel lblNumerDokumentu;
        private CommonControls.TortazoLabel lblDataSprzedazy;
        private DevExpress.XtraEditors.DateEdit deDataSprzedazy;
        private DevExpress.XtraEditors.MemoEdit teTytul;
        private DevExpress.XtraEditors.TextEdit teWystawil;
        private DevExpress.XtraEditors.DateEdit deOryginalData;
        private CommonControls.TortazoLabel lblOryginalData;
        private CommonControls.TortazoLabel lblOryginalNumer;
        private DevExpress.XtraEditors.TextEdit teNumerOryginal;
        private CommonControls.TortazoLabel lblUwagi;
        private DevExpress.XtraEditors.GroupControl gcWalutaKorekty;
        private CommonControls.TortazoLabel lblDataKursuKorekty;
        private DevExpress.XtraEditors.CheckEdit ceDataKursuKorekty;
        private DevExpress.XtraEditors.TextEdit seKursKorekty;
        private DevExpress.XtraEditors.ComboBoxEdit lueWalutaKorekty;
        private DevExpress.XtraEditors.DateEdit deDataKursuKorekty;
        private CommonControls.TortazoLabel lblInfoKorekty;
        private DevExpress.XtraEditors.MemoEdit teInfoKorekta;
        private CommonControls.TortazoLabel lblWalutaKorekty;
        private CommonControls.TortazoLabel lblKursKorekty;
        private DevExpress.XtraEditors.GroupControl gcWalutaOryginalu;
        private CommonControls.TortazoLabel lblDataKursuOryginalu;
        private DevExpress.XtraEditors.CheckEdit ceDataKursuOryginalu;
        private DevExpress.XtraEditors.TextEdit seKursOryginalu;
        private DevExpress.XtraEditors.ComboBoxEdit lueWalutaOryginalu;
        private DevExpress.XtraEditors.DateEdit deDataKursuOryginalu;
        private CommonControls.TortazoLabel lblInfoOryginalu;
        private DevExpress.XtraEditors.MemoEdit teInfoWaluta;
        private CommonControls.TortazoLabel lblWalutaOryginalu;
        private CommonControls.TortazoLabel lblKursOryginalu;
        private DevExpress.XtraTab.XtraTabPage tpWydruk;
        private DevExpress.Utils.ImageCollection icWydruk;
        private CommonControls.TortazoButton btnDrukuj;
        private CommonControls.TortazoButton btnEdytujSzablon;
        private DevExpress.XtraEditors.ImageComboBoxEdit lueWydruk;
        private CommonControls.TortazoLabel lblSzablon;
        private CommonControls.TortazoButton btnWybierzKontrahenta;
        private CommonControls.TortazoLabel lblInformacje;
        private DevExpress.XtraEditors.ComboBoxEdit ceSposobZaplaty;
        private DevExpress.XtraTab.XtraTabPage tpPanelKsiegowyZakupu;
        private DialogsCommon.Panels.PanelKsiegowyZakupu panelKsiegowyZakupu;
        private DevExpress.XtraEditors.GroupControl gcOdbiorca;
        private CommonControls.TortazoLabel lblOdbiorcaAdres;
        private DevExpress.XtraEditors.MemoEdit teSprzedawcaOdbiorcaAdres;
        private DevExpress.XtraEditors.MemoEdit teSprzedawcaOdbiorcaNazwa;
        private CommonControls.TortazoLabel lblOdbiorcaNip;
        private CommonControls.TortazoLabel lblOdbiorcaNazwa;
        private DevExpress.XtraEditors.TextEdit teSprzedawcaOdbiorcaNip;
        private DevExpress.XtraEditors.GroupControl gcOryginal;
        private DevExpress.XtraEditors.GroupControl gcDodatkowe;
        private CommonControls.TortazoProceduraPodatkowa gbpAuditInfo;
        private CommonControls.TortazoLabel lblProceduraPodatkowa;
        private DevExpress.XtraEditors.CheckEdit ceSplitPayment;
        private CommonControls.TortazoNumerDokumentu rneNumerDokumentu;
    }
}
