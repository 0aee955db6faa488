using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BaseClasses;
using BaseClasses.Interfaces.Functional;
using FormEditCommon;
using PolaDodatkowe.Forms;

namespace FormEditReceipt
{
    /// <summary>
    /// <para>Formularz edycji paragonu.</para>
    /// </summary>
    public partial class FEdycjaParagonu : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaParagonu, IShowableDialog, IRefreshCustomFieldsForm
    {
        #region Initialize component
        //- wygenerowane metody
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEdycjaParagonu));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.tb_nipSprzedawcy = new DevExpress.XtraEditors.TextEdit();
            this.tb_SprzedWystawil = new DevExpress.XtraEditors.TextEdit();
            this.tb_PlatnikNazwaOsobyWystawiajacejDokKw = new DevExpress.XtraEditors.TextEdit();
            this.tb_MiejsceWystawienia = new DevExpress.XtraEditors.TextEdit();
            this.me_SprzedawcaNazwaAdres = new DevExpress.XtraEditors.MemoEdit();
            this.com_waluty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tb_NipNabywcy = new DevExpress.XtraEditors.TextEdit();
            this.btn_DodajSeriaNumery = new CommonControls.TortazoButton();
            this.btn_EdytujSzablon = new CommonControls.TortazoButton();
            this.i_SzablonDrukuQuickPAET = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.spe_prKurs = new DevExpress.XtraEditors.TextEdit();
            this.dataGranicyAnulacji = new DevExpress.XtraEditors.DateEdit();
            this.de_DataTransakcji = new DevExpress.XtraEditors.DateEdit();
            this.com_prFlagi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.i_SzablonDrukuET = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lb_dostepneMaterialyBox = new DevExpress.XtraEditors.LabelControl();
            this.la_SprOnline = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.m_xtpPodstawowe = new DevExpress.XtraTab.XtraTabPage();
            this.m_gcbInformacje = new DevExpress.XtraEditors.GroupControl();
            this.m_elbInformacja2 = new CommonControls.TortazoLabel();
            this.m_cbeFormatZatwierdzania = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.m_gcbInformacjeDodatkowe = new DevExpress.XtraEditors.GroupControl();
            this.m_cbeBranza = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.m_elbBranza = new CommonControls.TortazoLabel();
            this.m_elbInformacja1 = new CommonControls.TortazoLabel();
            this.m_memInformacja = new DevExpress.XtraEditors.MemoEdit();
            this.m_teSWIFT = new DevExpress.XtraEditors.TextEdit();
            this.m_elbSWIFT = new CommonControls.TortazoLabel();
            this.m_gcbPlatnosc = new DevExpress.XtraEditors.GroupControl();
            this.m_elbOpis = new CommonControls.TortazoLabel();
            this.cb_PlatnoscPowiazaniaRecznie = new DevExpress.XtraEditors.CheckEdit();
            this.m_teKodOryginalny = new DevExpress.XtraEditors.TextEdit();
            this.tu_DataPlatnosci = new DevExpress.XtraEditors.DateEdit();
            this.m_elbDataSprzedazy = new CommonControls.TortazoLabel();
            this.com_prFormaPlatnosci = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_memOpis = new DevExpress.XtraEditors.MemoEdit();
            this.m_elbKodOryginalny = new CommonControls.TortazoLabel();
            this.m_elbSposobZaplaty = new CommonControls.TortazoLabel();
            this.m_gcbWystawienie = new DevExpress.XtraEditors.GroupControl();
            this.m_teSkroc = new DevExpress.XtraEditors.TextEdit();
            this.m_elbSkroc = new CommonControls.TortazoLabel();
            this.m_gcbKontrahent = new DevExpress.XtraEditors.GroupControl();
            this.m_memAdres = new DevExpress.XtraEditors.MemoEdit();
            this.m_bbtnWybierzSklep = new CommonControls.TortazoButton();
            this.m_elbSklep = new CommonControls.TortazoLabel();
            this.m_cbeSklep = new DevExpress.XtraEditors.TextEdit();
            this.m_elbMPK = new CommonControls.TortazoLabel();
            this.m_gcbDokument = new DevExpress.XtraEditors.GroupControl();
            this.de_DataWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.m_elbOdebral = new CommonControls.TortazoLabel();
            this.m_elbStatusDokumentu = new CommonControls.TortazoLabel();
            this.tu_DataSprzedazy = new DevExpress.XtraEditors.DateEdit();
            this.cb_DataPlatnosci = new DevExpress.XtraEditors.CheckEdit();
            this.m_elbDataDostawy = new CommonControls.TortazoLabel();
            this.m_elbDataWystawienia = new CommonControls.TortazoLabel();
            this.m_elbWystawil = new CommonControls.TortazoLabel();
            this.m_teOdebral = new DevExpress.XtraEditors.TextEdit();
            this.m_elbNumerDokumentu = new CommonControls.TortazoLabel();
            this.m_cbeWystawil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_xtpPosycja = new DevExpress.XtraTab.XtraTabPage();
            this.cpanel_DokPlatOpcjonalnaPlatnosc = new CommonPanels.CPanelWycena();
            this.m_elbInformacja = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_lblInformacja = new DevExpress.XtraEditors.LabelControl();
            this.m_elbInfoDebug = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BrakTowarow = new DevExpress.XtraEditors.LabelControl();
            this.m_xtpDokumentyKP = new DevExpress.XtraTab.XtraTabPage();
            this.cpnl_KPPowiazania = new CommonPanels.PanelDokumentowKP();
            this.m_xtpDokumentyWZ = new DevExpress.XtraTab.XtraTabPage();
            this.wp_DokWydania = new CommonPanels.PanelDokumentowWZ();
            this.m_xtpDostawa = new DevExpress.XtraTab.XtraTabPage();
            this.m_ceZastosujUslugeDostawy = new DevExpress.XtraEditors.CheckEdit();
            this.m_dateDokumentWystawienia = new DevExpress.XtraEditors.DateEdit();
            this.m_dateDokumentFaktura = new DevExpress.XtraEditors.DateEdit();
            this.m_ceDokumentWZ = new DevExpress.XtraEditors.CheckEdit();
            this.m_elbFaktura = new CommonControls.TortazoLabel();
            this.m_elbDokumentWystawienia = new CommonControls.TortazoLabel();
            this.m_elbDokumentWZ = new CommonControls.TortazoLabel();
            this.m_teNumerDokumentWZ = new DevExpress.XtraEditors.TextEdit();
            this.m_elbNumerDokumentWZ = new CommonControls.TortazoLabel();
            this.m_teNumerFaktury = new DevExpress.XtraEditors.TextEdit();
            this.m_xtcPozyckcja = new DevExpress.XtraTab.XtraTabPage();
            this.m_btnPobierzZaliczkę = new CommonControls.TortazoButton();
            this.m_btnPobierzSKP = new CommonControls.TortazoButton();
            this.m_ccbeNumerFormularza = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.m_elbNumerFormularza = new CommonControls.TortazoLabel();
            this.m_ceDruku = new DevExpress.XtraEditors.CheckEdit();
            this.m_ceWyslijOnline = new DevExpress.XtraEditors.CheckEdit();
            this.m_bbtnDruku = new CommonControls.TortazoButton();
            this.m_bbtnPodglad = new CommonControls.TortazoButton();
            this.i_casheRegList = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.m_elbFiskalnaDrukarka = new CommonControls.TortazoLabel();
            this.ep_errorProviderNIP = new System.Windows.Forms.ErrorProvider();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider();
            this.wyszukaj_NrDokumentuPR = new CommonControls.TortazoNumerDokumentu();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.m_xtpPodstawowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcbInformacje)).BeginInit();
            this.m_gcbInformacje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cbeFormatZatwierdzania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcbInformacjeDodatkowe)).BeginInit();
            this.m_gcbInformacjeDodatkowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cbeBranza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_memInformacja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teSWIFT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcbPlatnosc)).BeginInit();
            this.m_gcbPlatnosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PlatnoscPowiazaniaRecznie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teKodOryginalny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tu_DataPlatnosci.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tu_DataPlatnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_prFormaPlatnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_memOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcbWystawienie)).BeginInit();
            this.m_gcbWystawienie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_teSkroc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcbKontrahent)).BeginInit();
            this.m_gcbKontrahent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_memAdres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cbeSklep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcbDokument)).BeginInit();
            this.m_gcbDokument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_DataWystawienia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_DataWystawienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tu_DataSprzedazy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tu_DataSprzedazy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DataPlatnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teOdebral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cbeWystawil.Properties)).BeginInit();
            this.m_xtpPosycja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpanel_DokPlatOpcjonalnaPlatnosc)).BeginInit();
            this.panel1.SuspendLayout();
            this.m_xtpDokumentyKP.SuspendLayout();
            this.m_xtpDokumentyWZ.SuspendLayout();
            this.m_xtpDostawa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ceZastosujUslugeDostawy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dateDokumentWystawienia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dateDokumentWystawienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dateDokumentFaktura.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dateDokumentFaktura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ceDokumentWZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teNumerDokumentWZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teNumerFaktury.Properties)).BeginInit();
            this.m_xtcPozyckcja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ccbeNumerFormularza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ceDruku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ceWyslijOnline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.i_casheRegList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep_errorProviderNIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            this.SuspendLayout();
            // 
            // m_xtcKartaUslugi
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(8, 38);
            this.xtraTabControl1.Name = "m_xtcKartaUslugi";
            this.xtraTabControl1.SelectedTabPage = this.m_xtpPodstawowe;
            this.xtraTabControl1.Size = new System.Drawing.Size(1068, 570);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.m_xtpPodstawowe,
            this.m_xtpPosycja,
            this.m_xtpDokumentyKP,
            this.m_xtpDokumentyWZ,
            this.m_xtpDostawa,
            this.m_xtcPozyckcja});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // m_xtpPodstawowe
            // 
            this.m_xtpPodstawowe.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.m_xtpPodstawowe.Appearance.PageClient.Options.UseBackColor = true;
            this.m_xtpPodstawowe.Controls.Add(this.m_gcbInformacje);
            this.m_xtpPodstawowe.Controls.Add(this.m_gcbInformacjeDodatkowe);
            this.m_xtpPodstawowe.Controls.Add(this.m_gcbPlatnosc);
            this.m_xtpPodstawowe.Controls.Add(this.m_gcbWystawienie);
            this.m_xtpPodstawowe.Controls.Add(this.m_gcbKontrahent);
            this.m_xtpPodstawowe.Controls.Add(this.m_gcbDokument);
            this.m_xtpPodstawowe.Name = "m_xtpPodstawowe";
            this.m_xtpPodstawowe.Padding = new System.Windows.Forms.Padding(3);
            this.m_xtpPodstawowe.Size = new System.Drawing.Size(1062, 542);
            this.m_xtpPodstawowe.Text = "Podstawowe";
            // 
            // m_gcbInformacje
            // 
            this.m_gcbInformacje.Controls.Add(this.m_elbInformacja2);
            this.m_gcbInformacje.Controls.Add(this.m_cbeFormatZatwierdzania);
            this.m_gcbInformacje.Location = new System.Drawing.Point(693, 276);
            this.m_gcbInformacje.Name = "m_gcbInformacje";
            this.m_gcbInformacje.Size = new System.Drawing.Size(213, 259);
            this.m_gcbInformacje.TabIndex = 0;
            this.m_gcbInformacje.Text = "Zatwierdzanie";
            // 
            // m_elbInformacja2
            // 
            this.m_elbInformacja2.Location = new System.Drawing.Point(5, 27);
            this.m_elbInformacja2.Name = "m_elbInformacja2";
            this.m_elbInformacja2.Size = new System.Drawing.Size(160, 13);
            this.m_elbInformacja2.TabIndex = 0;
            this.m_elbInformacja2.Text = "Format zatwierdzania dokumentu";
            // 
            // m_cbeFormatZatwierdzania
            // 
            this.m_cbeFormatZatwierdzania.Location = new System.Drawing.Point(5, 47);
            this.m_cbeFormatZatwierdzania.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.m_cbeFormatZatwierdzania.Name = "m_cbeFormatZatwierdzania";
            this.m_cbeFormatZatwierdzania.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_cbeFormatZatwierdzania.Size = new System.Drawing.Size(203, 20);
            this.m_cbeFormatZatwierdzania.TabIndex = 1;
            // 
            // m_gcbInformacjeDodatkowe
            // 
            this.m_gcbInformacjeDodatkowe.Controls.Add(this.m_cbeBranza);
            this.m_gcbInformacjeDodatkowe.Controls.Add(this.m_elbBranza);
            this.m_gcbInformacjeDodatkowe.Controls.Add(this.m_elbInformacja1);
            this.m_gcbInformacjeDodatkowe.Controls.Add(this.m_memInformacja);
            this.m_gcbInformacjeDodatkowe.Controls.Add(this.m_teSWIFT);
            this.m_gcbInformacjeDodatkowe.Controls.Add(this.m_elbSWIFT);
            this.m_gcbInformacjeDodatkowe.Location = new System.Drawing.Point(6, 276);
            this.m_gcbInformacjeDodatkowe.Name = "m_gcbInformacjeDodatkowe";
            this.m_gcbInformacjeDodatkowe.Size = new System.Drawing.Size(370, 259);
            this.m_gcbInformacjeDodatkowe.TabIndex = 4;
            this.m_gcbInformacjeDodatkowe.Text = "Informacje dodatkowe";
            // 
            // m_cbeBranza
            // 
            this.m_cbeBranza.Location = new System.Drawing.Point(215, 47);
            this.m_cbeBranza.Name = "m_cbeBranza";
            this.m_cbeBranza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_cbeBranza.Properties.DropDownItemHeight = 20;
            this.m_cbeBranza.Properties.DropDownRows = 10;
            this.m_cbeBranza.Size = new System.Drawing.Size(150, 20);
            this.m_cbeBranza.TabIndex = 8;
            // 
            // m_elbBranza
            // 
            this.m_elbBranza.Location = new System.Drawing.Point(215, 27);
            this.m_elbBranza.Name = "m_elbBranza";
            this.m_elbBranza.Size = new System.Drawing.Size(26, 13);
            this.m_elbBranza.TabIndex = 7;
            this.m_elbBranza.Text = "Branża";
            // 
            // m_elbInformacja1
            // 
            this.m_elbInformacja1.Location = new System.Drawing.Point(8, 74);
            this.m_elbInformacja1.Name = "m_elbInformacja1";
            this.m_elbInformacja1.Size = new System.Drawing.Size(29, 13);
            this.m_elbInformacja1.TabIndex = 2;
            this.m_elbInformacja1.Text = "Uwagi";
            // 
            // m_memInformacja
            // 
            this.m_memInformacja.Location = new System.Drawing.Point(5, 93);
            this.m_memInformacja.Name = "m_memInformacja";
            this.m_memInformacja.Properties.MaxLength = 2000;
            this.m_memInformacja.Size = new System.Drawing.Size(360, 161);
            this.m_memInformacja.TabIndex = 3;
            // 
            // m_teSWIFT
            // 
            this.m_teSWIFT.Location = new System.Drawing.Point(5, 47);
            this.m_teSWIFT.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.m_teSWIFT.Name = "m_teSWIFT";
            this.m_teSWIFT.Properties.MaxLength = 200;
            this.m_teSWIFT.Size = new System.Drawing.Size(207, 20);
            this.m_teSWIFT.TabIndex = 1;
            // 
            // m_elbSWIFT
            // 
            this.m_elbSWIFT.Location = new System.Drawing.Point(8, 27);
            this.m_elbSWIFT.Name = "m_elbSWIFT";
            this.m_elbSWIFT.Size = new System.Drawing.Size(111, 13);
            this.m_elbSWIFT.TabIndex = 0;
            this.m_elbSWIFT.Text = "Nazwa banku - SWIFT";
            // 
            // m_gcbPlatnosc
            // 
            this.m_gcbPlatnosc.Controls.Add(this.m_elbOpis);
            this.m_gcbPlatnosc.Controls.Add(this.cb_PlatnoscPowiazaniaRecznie);
            this.m_gcbPlatnosc.Controls.Add(this.m_teKodOryginalny);
            this.m_gcbPlatnosc.Controls.Add(this.tu_DataPlatnosci);
            this.m_gcbPlatnosc.Controls.Add(this.m_elbDataSprzedazy);
            this.m_gcbPlatnosc.Controls.Add(this.com_prFormaPlatnosci);
            this.m_gcbPlatnosc.Controls.Add(this.m_memOpis);
            this.m_gcbPlatnosc.Controls.Add(this.m_elbKodOryginalny);
            this.m_gcbPlatnosc.Controls.Add(this.m_elbSposobZaplaty);
            this.m_gcbPlatnosc.Location = new System.Drawing.Point(382, 276);
            this.m_gcbPlatnosc.Name = "m_gcbPlatnosc";
            this.m_gcbPlatnosc.Size = new System.Drawing.Size(305, 259);
            this.m_gcbPlatnosc.TabIndex = 5;
            this.m_gcbPlatnosc.Text = "Płatność";
            // 
            // m_elbOpis
            // 
            this.m_elbOpis.Location = new System.Drawing.Point(7, 237);
            this.m_elbOpis.Name = "m_elbOpis";
            this.m_elbOpis.Size = new System.Drawing.Size(52, 13);
            this.m_elbOpis.TabIndex = 7;
            this.m_elbOpis.Text = "Informacja";
            // 
            // m_ceInformacjaPolacz
            // 
            this.cb_PlatnoscPowiazaniaRecznie.Location = new System.Drawing.Point(5, 209);
            this.cb_PlatnoscPowiazaniaRecznie.Name = "m_ceInformacjaPolacz";
            this.cb_PlatnoscPowiazaniaRecznie.Properties.Caption = "Procedura odwrotnego obciążenia, art 17 ust 1 pkt.7 Ustawy o VAT";
            this.cb_PlatnoscPowiazaniaRecznie.Size = new System.Drawing.Size(238, 19);
            this.cb_PlatnoscPowiazaniaRecznie.TabIndex = 6;
            this.cb_PlatnoscPowiazaniaRecznie.CheckedChanged += new System.EventHandler(this.PlatnoscPowiazaniaRecznie_CheckedChanged);
            // 
            // m_teKodOryginalny
            // 
            this.m_teKodOryginalny.Location = new System.Drawing.Point(142, 47);
            this.m_teKodOryginalny.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.m_teKodOryginalny.Name = "m_teKodOryginalny";
            this.m_teKodOryginalny.Properties.Appearance.Options.UseTextOptions = true;
            this.m_teKodOryginalny.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_teKodOryginalny.Properties.Mask.EditMask = "00-000";
            this.m_teKodOryginalny.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.m_teKodOryginalny.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.m_teKodOryginalny.Properties.MaxLength = 20;
            this.m_teKodOryginalny.Size = new System.Drawing.Size(158, 20);
            this.m_teKodOryginalny.TabIndex = 3;
            // 
            // m_deTerminSprzedazy
            // 
            this.tu_DataPlatnosci.EditValue = null;
            this.tu_DataPlatnosci.Enabled = false;
            this.tu_DataPlatnosci.Location = new System.Drawing.Point(142, 234);
            this.tu_DataPlatnosci.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tu_DataPlatnosci.Name = "m_deTerminSprzedazy";
            this.tu_DataPlatnosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tu_DataPlatnosci.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tu_DataPlatnosci.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tu_DataPlatnosci.Size = new System.Drawing.Size(158, 20);
            this.tu_DataPlatnosci.TabIndex = 8;
            this.tu_DataPlatnosci.EditValueChanged += new System.EventHandler(this.DataPlatnosci_EditValueChanged);
            // 
            // m_elbDataSprzedazy
            // 
            this.m_elbDataSprzedazy.Location = new System.Drawing.Point(8, 74);
            this.m_elbDataSprzedazy.Name = "m_elbDataSprzedazy";
            this.m_elbDataSprzedazy.Size = new System.Drawing.Size(72, 13);
            this.m_elbDataSprzedazy.TabIndex = 4;
            this.m_elbDataSprzedazy.Text = "Data sprzedaży";
            // 
            // m_cbeSposobZaplaty
            // 
            this.com_prFormaPlatnosci.EditValue = "Kleopatra";
            this.com_prFormaPlatnosci.Location = new System.Drawing.Point(142, 24);
            this.com_prFormaPlatnosci.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.com_prFormaPlatnosci.Name = "m_cbeSposobZaplaty";
            this.com_prFormaPlatnosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.com_prFormaPlatnosci.Properties.DropDownItemHeight = 20;
            this.com_prFormaPlatnosci.Properties.DropDownRows = 20;
            this.com_prFormaPlatnosci.Properties.MaxLength = 4;
            this.com_prFormaPlatnosci.Size = new System.Drawing.Size(158, 20);
            this.com_prFormaPlatnosci.TabIndex = 1;
            this.com_prFormaPlatnosci.TextChanged += new System.EventHandler(this.Pole_EditValueChanged);
            // 
            // m_memOpis
            // 
            this.m_memOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_memOpis.Location = new System.Drawing.Point(5, 93);
            this.m_memOpis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.m_memOpis.Name = "m_memOpis";
            this.m_memOpis.Properties.MaxLength = 500;
            this.m_memOpis.Size = new System.Drawing.Size(295, 113);
            this.m_memOpis.TabIndex = 5;
            // 
            // m_elbKodOryginalny
            // 
            this.m_elbKodOryginalny.Location = new System.Drawing.Point(8, 27);
            this.m_elbKodOryginalny.Name = "m_elbKodOryginalny";
            this.m_elbKodOryginalny.Size = new System.Drawing.Size(69, 13);
            this.m_elbKodOryginalny.TabIndex = 0;
            this.m_elbKodOryginalny.Text = "Termin płatności";
            // 
            // m_elbSposobZaplaty
            // 
            this.m_elbSposobZaplaty.Location = new System.Drawing.Point(8, 50);
            this.m_elbSposobZaplaty.Name = "m_elbSposobZaplaty";
            this.m_elbSposobZaplaty.Size = new System.Drawing.Size(56, 13);
            this.m_elbSposobZaplaty.TabIndex = 2;
            this.m_elbSposobZaplaty.Text = "Sposób płatności";
            // 
            // m_gcbWystawienie
            // 
            this.m_gcbWystawienie.Controls.Add(this.m_teSkroc);
            this.m_gcbWystawienie.Controls.Add(this.m_elbSkroc);
            this.m_gcbWystawienie.Location = new System.Drawing.Point(6, 160);
            this.m_gcbWystawienie.Name = "m_gcbWystawienie";
            this.m_gcbWystawienie.Size = new System.Drawing.Size(370, 110);
            this.m_gcbWystawienie.TabIndex = 1;
            this.m_gcbWystawienie.Text = "Wystawienie";
            // 
            // m_teSkroc
            // 
            this.m_teSkroc.Location = new System.Drawing.Point(94, 24);
            this.m_teSkroc.Name = "m_teSkroc";
            this.m_teSkroc.Properties.MaxLength = 20;
            this.m_teSkroc.Size = new System.Drawing.Size(241, 20);
            this.m_teSkroc.TabIndex = 1;
            this.m_teSkroc.Validating += new System.ComponentModel.CancelEventHandler(this.tb_NipNabywcy_Validating);
            // 
            // m_elbSkroc
            // 
            this.m_elbSkroc.Location = new System.Drawing.Point(8, 27);
            this.m_elbSkroc.Name = "m_elbSkroc";
            this.m_elbSkroc.Size = new System.Drawing.Size(51, 13);
            this.m_elbSkroc.TabIndex = 0;
            this.m_elbSkroc.Text = "Skrócenie";
            // 
            // m_gcbKontrahent
            // 
            this.m_gcbKontrahent.Controls.Add(this.m_memAdres);
            this.m_gcbKontrahent.Controls.Add(this.m_bbtnWybierzSklep);
            this.m_gcbKontrahent.Controls.Add(this.m_elbSklep);
            this.m_gcbKontrahent.Controls.Add(this.m_cbeSklep);
            this.m_gcbKontrahent.Controls.Add(this.m_elbMPK);
            this.m_gcbKontrahent.Location = new System.Drawing.Point(6, 6);
            this.m_gcbKontrahent.Name = "m_gcbKontrahent";
            this.m_gcbKontrahent.Size = new System.Drawing.Size(370, 148);
            this.m_gcbKontrahent.TabIndex = 0;
            this.m_gcbKontrahent.Text = "Miejsce wystawienia";
            // 
            // m_memAdres
            // 
            this.m_memAdres.Location = new System.Drawing.Point(94, 24);
            this.m_memAdres.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.m_memAdres.Name = "m_memAdres";
            this.m_memAdres.Size = new System.Drawing.Size(241, 95);
            this.m_memAdres.TabIndex = 1;
            // 
            // m_bbtnWybierzSklep
            // 
            this.m_bbtnWybierzSklep.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("m_bbtnWybierzSklep.ImageOptions.Image")));
            this.m_bbtnWybierzSklep.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.m_bbtnWybierzSklep.Location = new System.Drawing.Point(340, 24);
            this.m_bbtnWybierzSklep.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.m_bbtnWybierzSklep.Name = "m_bbtnWybierzSklep";
            this.m_bbtnWybierzSklep.Size = new System.Drawing.Size(24, 24);
            this.m_bbtnWybierzSklep.TabIndex = 2;
            this.m_bbtnWybierzSklep.ToolTip = "Zmień sklep";
            this.m_bbtnWybierzSklep.Click += new System.EventHandler(this.FirmaWlasna_Click);
            // 
            // m_elbSklep
            // 
            this.m_elbSklep.Location = new System.Drawing.Point(8, 27);
            this.m_elbSklep.Name = "m_elbSklep";
            this.m_elbSklep.Size = new System.Drawing.Size(32, 13);
            this.m_elbSklep.TabIndex = 0;
            this.m_elbSklep.Text = "Sklep";
            // 
            // m_cbeSklep
            // 
            this.m_cbeSklep.Location = new System.Drawing.Point(94, 122);
            this.m_cbeSklep.Name = "m_cbeSklep";
            this.m_cbeSklep.Properties.MaxLength = 50;
            this.m_cbeSklep.Size = new System.Drawing.Size(241, 20);
            this.m_cbeSklep.TabIndex = 4;
            // 
            // m_elbMPK
            // 
            this.m_elbMPK.Location = new System.Drawing.Point(8, 125);
            this.m_elbMPK.Name = "m_elbMPK";
            this.m_elbMPK.Size = new System.Drawing.Size(51, 13);
            this.m_elbMPK.TabIndex = 3;
            this.m_elbMPK.Text = "Skrócenie";
            // 
            // m_gcbDokument
            // 
            this.m_gcbDokument.Controls.Add(this.wyszukaj_NrDokumentuPR);
            this.m_gcbDokument.Controls.Add(this.de_DataWystawienia);
            this.m_gcbDokument.Controls.Add(this.m_elbOdebral);
            this.m_gcbDokument.Controls.Add(this.m_elbStatusDokumentu);
            this.m_gcbDokument.Controls.Add(this.tu_DataSprzedazy);
            this.m_gcbDokument.Controls.Add(this.cb_DataPlatnosci);
            this.m_gcbDokument.Controls.Add(this.m_elbDataDostawy);
            this.m_gcbDokument.Controls.Add(this.m_elbDataWystawienia);
            this.m_gcbDokument.Controls.Add(this.m_elbWystawil);
            this.m_gcbDokument.Controls.Add(this.m_teOdebral);
            this.m_gcbDokument.Controls.Add(this.m_elbNumerDokumentu);
            this.m_gcbDokument.Controls.Add(this.m_cbeWystawil);
            this.m_gcbDokument.Location = new System.Drawing.Point(382, 6);
            this.m_gcbDokument.Name = "m_gcbDokument";
            this.m_gcbDokument.Size = new System.Drawing.Size(524, 264);
            this.m_gcbDokument.TabIndex = 3;
            this.m_gcbDokument.Text = "Dokument";
            // 
            // m_deDataWystawienia
            // 
            this.de_DataWystawienia.EditValue = null;
            this.de_DataWystawienia.Location = new System.Drawing.Point(140, 49);
            this.de_DataWystawienia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.de_DataWystawienia.Name = "m_deDataWystawienia";
            this.de_DataWystawienia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.de_DataWystawienia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_DataWystawienia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_DataWystawienia.Size = new System.Drawing.Size(128, 20);
            this.de_DataWystawienia.TabIndex = 13;
            this.de_DataWystawienia.EditValueChanged += new System.EventHandler(this.DataSprzedazy_Changed);
            // 
            // m_elbOdebral
            // 
            this.m_elbOdebral.Location = new System.Drawing.Point(7, 146);
            this.m_elbOdebral.Name = "m_elbOdebral";
            this.m_elbOdebral.Size = new System.Drawing.Size(97, 13);
            this.m_elbOdebral.TabIndex = 10;
            this.m_elbOdebral.Text = "Odebrał";
            // 
            // m_elbStatusDokumentu
            // 
            this.m_elbStatusDokumentu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_elbStatusDokumentu.Location = new System.Drawing.Point(7, 246);
            this.m_elbStatusDokumentu.Name = "m_elbStatusDokumentu";
            this.m_elbStatusDokumentu.Size = new System.Drawing.Size(238, 13);
            this.m_elbStatusDokumentu.TabIndex = 12;
            this.m_elbStatusDokumentu.Text = "Status dokumentu";
            // 
            // m_deDataDostawy
            // 
            this.tu_DataSprzedazy.EditValue = null;
            this.tu_DataSprzedazy.Location = new System.Drawing.Point(140, 72);
            this.tu_DataSprzedazy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tu_DataSprzedazy.Name = "m_deDataDostawy";
            this.tu_DataSprzedazy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.tu_DataSprzedazy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tu_DataSprzedazy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tu_DataSprzedazy.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tu_DataSprzedazy.Size = new System.Drawing.Size(128, 20);
            this.tu_DataSprzedazy.TabIndex = 6;
            this.tu_DataSprzedazy.EditValueChanged += new System.EventHandler(this.Termin_EditValueChanged);
            // 
            // m_ceDataDostawyJakWystawienia
            // 
            this.cb_DataPlatnosci.EditValue = true;
            this.cb_DataPlatnosci.Location = new System.Drawing.Point(272, 72);
            this.cb_DataPlatnosci.Name = "m_ceDataDostawyJakWystawienia";
            this.cb_DataPlatnosci.Properties.Caption = "Taka sama jak data wystawienia";
            this.cb_DataPlatnosci.Size = new System.Drawing.Size(184, 19);
            this.cb_DataPlatnosci.TabIndex = 7;
            // 
            // m_elbDataDostawy
            // 
            this.m_elbDataDostawy.Location = new System.Drawing.Point(7, 75);
            this.m_elbDataDostawy.Name = "m_elbDataDostawy";
            this.m_elbDataDostawy.Size = new System.Drawing.Size(105, 13);
            this.m_elbDataDostawy.TabIndex = 5;
            this.m_elbDataDostawy.Text = "Data dostawy";
            // 
            // m_elbDataWystawienia
            // 
            this.m_elbDataWystawienia.Location = new System.Drawing.Point(7, 52);
            this.m_elbDataWystawienia.Name = "m_elbDataWystawienia";
            this.m_elbDataWystawienia.Size = new System.Drawing.Size(85, 13);
            this.m_elbDataWystawienia.TabIndex = 3;
            this.m_elbDataWystawienia.Text = "Data wystawienia";
            // 
            // m_elbWystawil
            // 
            this.m_elbWystawil.Location = new System.Drawing.Point(7, 122);
            this.m_elbWystawil.Name = "m_elbWystawil";
            this.m_elbWystawil.Size = new System.Drawing.Size(76, 13);
            this.m_elbWystawil.TabIndex = 8;
            this.m_elbWystawil.Text = "Wystawił";
            // 
            // m_teOdebral
            // 
            this.m_teOdebral.Location = new System.Drawing.Point(140, 143);
            this.m_teOdebral.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.m_teOdebral.Name = "m_teOdebral";
            this.m_teOdebral.Properties.MaxLength = 100;
            this.m_teOdebral.Size = new System.Drawing.Size(316, 20);
            this.m_teOdebral.TabIndex = 11;
            // 
            // m_elbNumerDokumentu
            // 
            this.m_elbNumerDokumentu.Location = new System.Drawing.Point(7, 29);
            this.m_elbNumerDokumentu.Name = "m_elbNumerDokumentu";
            this.m_elbNumerDokumentu.Size = new System.Drawing.Size(80, 13);
            this.m_elbNumerDokumentu.TabIndex = 0;
            this.m_elbNumerDokumentu.Text = "Numer dokumentu";
            // 
            // m_cbeWystawil
            // 
            this.m_cbeWystawil.Location = new System.Drawing.Point(140, 118);
            this.m_cbeWystawil.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.m_cbeWystawil.Name = "m_cbeWystawil";
            editorButtonImageOptions5.Image = global::FormEditReceipt.Properties.Resources.Wybierz;
            this.m_cbeWystawil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.m_cbeWystawil.Properties.DropDownItemHeight = 20;
            this.m_cbeWystawil.Properties.DropDownRows = 20;
            this.m_cbeWystawil.Properties.MaxLength = 100;
            this.m_cbeWystawil.Size = new System.Drawing.Size(316, 22);
            this.m_cbeWystawil.TabIndex = 9;
            // 
            // m_xtpPosycja
            // 
            this.m_xtpPosycja.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.m_xtpPosycja.Appearance.PageClient.Options.UseBackColor = true;
            this.m_xtpPosycja.Controls.Add(this.cpanel_DokPlatOpcjonalnaPlatnosc);
            this.m_xtpPosycja.Controls.Add(this.m_elbInformacja);
            this.m_xtpPosycja.Controls.Add(this.panel1);
            this.m_xtpPosycja.Controls.Add(this.lbl_BrakTowarow);
            this.m_xtpPosycja.Name = "m_xtpPosycja";
            this.m_xtpPosycja.Padding = new System.Windows.Forms.Padding(3);
            this.m_xtpPosycja.Size = new System.Drawing.Size(1062, 542);
            this.m_xtpPosycja.Text = "Pozycje";
            // 
            // m_cpWycena
            // 
            this.cpanel_DokPlatOpcjonalnaPlatnosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpanel_DokPlatOpcjonalnaPlatnosc.LiczbaWierszy = 0;
            this.cpanel_DokPlatOpcjonalnaPlatnosc.Location = new System.Drawing.Point(3, 52);
            this.cpanel_DokPlatOpcjonalnaPlatnosc.MinimumWierszy = 0;
            this.cpanel_DokPlatOpcjonalnaPlatnosc.Name = "m_cpWycena";
            this.cpanel_DokPlatOpcjonalnaPlatnosc.NazwaTylkoDoOdczytu = false;
            this.cpanel_DokPlatOpcjonalnaPlatnosc.Size = new System.Drawing.Size(1056, 487);
            this.cpanel_DokPlatOpcjonalnaPlatnosc.SposobLiczenia = BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
            this.cpanel_DokPlatOpcjonalnaPlatnosc.SposobLiczeniaWidoczny = true;
            this.cpanel_DokPlatOpcjonalnaPlatnosc.SprawdzajBrakiMaterialu = true;
            this.cpanel_DokPlatOpcjonalnaPlatnosc.TabIndex = 0;
            this.cpanel_DokPlatOpcjonalnaPlatnosc.WidoczneSumyTabeli = true;
            this.cpanel_DokPlatOpcjonalnaPlatnosc.WidocznyPanelAktualizacji = true;
            this.cpanel_DokPlatOpcjonalnaPlatnosc.BrakTowaru += new System.EventHandler<CommonPanels.BrakiMaterialowEventArgs>(this.PanelWyceny_BrakiMaterialow);
            this.cpanel_DokPlatOpcjonalnaPlatnosc.HistoriaCen += new System.EventHandler<CommonPanels.HistoriaCenEventArgs>(this.PanelWyceny_HistoriaCen);
            this.cpanel_DokPlatOpcjonalnaPlatnosc.WartoscZaplaconaByUserChanged += new System.EventHandler<CommonControls.ValueChangedEventArgs>(this.Wartosc_ValueChanged);
            this.cpanel_DokPlatOpcjonalnaPlatnosc.ZaplaconoCalosc += new System.EventHandler(this.PanelWyceny_SumaPrzeliczona);
            this.cpanel_DokPlatOpcjonalnaPlatnosc.ZasilenieStanow += new System.EventHandler<CommonPanels.ZasilenieStanowEventArgs>(this.PanelWyceny_ZasilenieStanow);
            this.cpanel_DokPlatOpcjonalnaPlatnosc.ZmianaStatusuProdukcji += new System.EventHandler<CommonPanels.ProdukcjaEventArgs>(this.PanelWyceny_Produkcja);
            // 
            // m_elbInformacja
            // 
            this.m_elbInformacja.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.m_elbInformacja.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_elbInformacja.Location = new System.Drawing.Point(3, 49);
            this.m_elbInformacja.Name = "m_elbInformacja";
            this.m_elbInformacja.Size = new System.Drawing.Size(1056, 3);
            this.m_elbInformacja.TabIndex = 20;
            // 
            // m_pnlInformacja
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.panel1.Controls.Add(this.m_lblInformacja);
            this.panel1.Controls.Add(this.m_elbInfoDebug);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 26);
            this.panel1.Name = "m_pnlInformacja";
            this.panel1.Size = new System.Drawing.Size(1056, 23);
            this.panel1.TabIndex = 24;
            // 
            // m_lblInformacja
            // 
            this.m_lblInformacja.Appearance.Options.UseTextOptions = true;
            this.m_lblInformacja.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_lblInformacja.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.m_lblInformacja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lblInformacja.Location = new System.Drawing.Point(0, 0);
            this.m_lblInformacja.Name = "m_lblInformacja";
            this.m_lblInformacja.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.m_lblInformacja.Size = new System.Drawing.Size(622, 23);
            this.m_lblInformacja.TabIndex = 18;
            this.m_lblInformacja.Text = "labelControl2";
            // 
            // m_elbInfoDebug
            // 
            this.m_elbInfoDebug.Appearance.Options.UseTextOptions = true;
            this.m_elbInfoDebug.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_elbInfoDebug.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.m_elbInfoDebug.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_elbInfoDebug.Location = new System.Drawing.Point(622, 0);
            this.m_elbInfoDebug.Name = "m_elbInfoDebug";
            this.m_elbInfoDebug.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.m_elbInfoDebug.Size = new System.Drawing.Size(434, 23);
            this.m_elbInfoDebug.TabIndex = 22;
            // 
            // m_lblKomunikat
            // 
            this.lbl_BrakTowarow.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(234)))), ((int)(((byte)(159)))));
            this.lbl_BrakTowarow.Appearance.Options.UseBackColor = true;
            this.lbl_BrakTowarow.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl_BrakTowarow.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_BrakTowarow.Location = new System.Drawing.Point(3, 3);
            this.lbl_BrakTowarow.Name = "m_lblKomunikat";
            this.lbl_BrakTowarow.Padding = new System.Windows.Forms.Padding(5);
            this.lbl_BrakTowarow.Size = new System.Drawing.Size(1056, 23);
            this.lbl_BrakTowarow.TabIndex = 21;
            this.lbl_BrakTowarow.Text = "Komunikat";
            this.lbl_BrakTowarow.Visible = false;
            // 
            // m_xtpDokumentyKP
            // 
            this.m_xtpDokumentyKP.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.m_xtpDokumentyKP.Appearance.PageClient.Options.UseBackColor = true;
            this.m_xtpDokumentyKP.Controls.Add(this.cpnl_KPPowiazania);
            this.m_xtpDokumentyKP.Name = "m_xtpDokumentyKP";
            this.m_xtpDokumentyKP.Padding = new System.Windows.Forms.Padding(3);
            this.m_xtpDokumentyKP.Size = new System.Drawing.Size(1062, 542);
            this.m_xtpDokumentyKP.Text = "Płatności";
            // 
            // m_pnlDokumentyKP
            // 
            this.cpnl_KPPowiazania.AllowChangePricingStatus = true;
            this.cpnl_KPPowiazania.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpnl_KPPowiazania.IsReadOnly = false;
            this.cpnl_KPPowiazania.Location = new System.Drawing.Point(3, 3);
            this.cpnl_KPPowiazania.Name = "m_pnlDokumentyKP";
            this.cpnl_KPPowiazania.Size = new System.Drawing.Size(1056, 536);
            this.cpnl_KPPowiazania.TabIndex = 0;
            // 
            // m_xtpDokumentyWZ
            // 
            this.m_xtpDokumentyWZ.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.m_xtpDokumentyWZ.Appearance.PageClient.Options.UseBackColor = true;
            this.m_xtpDokumentyWZ.Controls.Add(this.wp_DokWydania);
            this.m_xtpDokumentyWZ.Name = "m_xtpDokumentyWZ";
            this.m_xtpDokumentyWZ.Padding = new System.Windows.Forms.Padding(3);
            this.m_xtpDokumentyWZ.Size = new System.Drawing.Size(1062, 542);
            this.m_xtpDokumentyWZ.Text = "Stany rozchodu";
            // 
            // m_pnlDokumentyWZ
            // 
            this.wp_DokWydania.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wp_DokWydania.IsReadOnly = false;
            this.wp_DokWydania.Location = new System.Drawing.Point(3, 3);
            this.wp_DokWydania.Name = "m_pnlDokumentyWZ";
            this.wp_DokWydania.Size = new System.Drawing.Size(1056, 536);
            this.wp_DokWydania.TabIndex = 0;
            this.wp_DokWydania.AfterAssign += new System.EventHandler<CommonPanels.DocumentWZAssignmentEventArgs>(this.PanelWZ_DocumentAssigned);
            this.wp_DokWydania.AfterUnassign += new System.EventHandler<CommonPanels.DocumentWZAssignmentEventArgs>(this.PanelWZ_DocumentAssigned);
            // 
            // m_xtpDostawa
            // 
            this.m_xtpDostawa.Controls.Add(this.m_ceZastosujUslugeDostawy);
            this.m_xtpDostawa.Controls.Add(this.m_dateDokumentWystawienia);
            this.m_xtpDostawa.Controls.Add(this.m_dateDokumentFaktura);
            this.m_xtpDostawa.Controls.Add(this.m_ceDokumentWZ);
            this.m_xtpDostawa.Controls.Add(this.m_elbFaktura);
            this.m_xtpDostawa.Controls.Add(this.m_elbDokumentWystawienia);
            this.m_xtpDostawa.Controls.Add(this.m_elbDokumentWZ);
            this.m_xtpDostawa.Controls.Add(this.m_teNumerDokumentWZ);
            this.m_xtpDostawa.Controls.Add(this.m_elbNumerDokumentWZ);
            this.m_xtpDostawa.Controls.Add(this.m_teNumerFaktury);
            this.m_xtpDostawa.Name = "m_xtpDostawa";
            this.m_xtpDostawa.Size = new System.Drawing.Size(1062, 542);
            this.m_xtpDostawa.Text = "Wewnętrzne - obsolete";
            // 
            // m_ceZastosujUslugeDostawy
            // 
            this.m_ceZastosujUslugeDostawy.Location = new System.Drawing.Point(14, 40);
            this.m_ceZastosujUslugeDostawy.Name = "m_ceZastosujUslugeDostawy";
            this.m_ceZastosujUslugeDostawy.Properties.Caption = "Zastosuj usługę dostawy";
            this.m_ceZastosujUslugeDostawy.Size = new System.Drawing.Size(95, 19);
            this.m_ceZastosujUslugeDostawy.TabIndex = 1;
            // 
            // m_dateDokumentWystawienia
            // 
            this.m_dateDokumentWystawienia.EditValue = null;
            this.m_dateDokumentWystawienia.Location = new System.Drawing.Point(125, 91);
            this.m_dateDokumentWystawienia.Name = "m_dateDokumentWystawienia";
            this.m_dateDokumentWystawienia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_dateDokumentWystawienia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_dateDokumentWystawienia.Properties.DisplayFormat.FormatString = "d";
            this.m_dateDokumentWystawienia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.m_dateDokumentWystawienia.Properties.ReadOnly = true;
            this.m_dateDokumentWystawienia.Size = new System.Drawing.Size(213, 20);
            this.m_dateDokumentWystawienia.TabIndex = 5;
            // 
            // m_dateDokumentFaktura
            // 
            this.m_dateDokumentFaktura.EditValue = null;
            this.m_dateDokumentFaktura.Location = new System.Drawing.Point(125, 68);
            this.m_dateDokumentFaktura.Name = "m_dateDokumentFaktura";
            this.m_dateDokumentFaktura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_dateDokumentFaktura.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_dateDokumentFaktura.Properties.DisplayFormat.FormatString = "d";
            this.m_dateDokumentFaktura.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.m_dateDokumentFaktura.Properties.ReadOnly = true;
            this.m_dateDokumentFaktura.Size = new System.Drawing.Size(213, 20);
            this.m_dateDokumentFaktura.TabIndex = 3;
            // 
            // m_ceDokumentWZ
            // 
            this.m_ceDokumentWZ.Location = new System.Drawing.Point(14, 15);
            this.m_ceDokumentWZ.Name = "m_ceDokumentWZ";
            this.m_ceDokumentWZ.Properties.Caption = "Wystawić dokument WZ";
            this.m_ceDokumentWZ.Size = new System.Drawing.Size(95, 19);
            this.m_ceDokumentWZ.TabIndex = 0;
            // 
            // m_elbFaktura
            // 
            this.m_elbFaktura.Location = new System.Drawing.Point(17, 94);
            this.m_elbFaktura.Name = "m_elbFaktura";
            this.m_elbFaktura.Size = new System.Drawing.Size(79, 13);
            this.m_elbFaktura.TabIndex = 4;
            this.m_elbFaktura.Text = "Data wystaw. FKS";
            // 
            // m_elbDokumentWystawienia
            // 
            this.m_elbDokumentWystawienia.Location = new System.Drawing.Point(17, 141);
            this.m_elbDokumentWystawienia.Name = "m_elbDokumentWystawienia";
            this.m_elbDokumentWystawienia.Size = new System.Drawing.Size(66, 13);
            this.m_elbDokumentWystawienia.TabIndex = 8;
            this.m_elbDokumentWystawienia.Text = "Nr dok. WZW";
            // 
            // m_elbDokumentWZ
            // 
            this.m_elbDokumentWZ.Location = new System.Drawing.Point(17, 118);
            this.m_elbDokumentWZ.Name = "m_elbDokumentWZ";
            this.m_elbDokumentWZ.Size = new System.Drawing.Size(43, 13);
            this.m_elbDokumentWZ.TabIndex = 6;
            this.m_elbDokumentWZ.Text = "Nr dok. WZ";
            // 
            // m_teNumerDokumentWZ
            // 
            this.m_teNumerDokumentWZ.Enabled = false;
            this.m_teNumerDokumentWZ.Location = new System.Drawing.Point(125, 138);
            this.m_teNumerDokumentWZ.Name = "m_teNumerDokumentWZ";
            this.m_teNumerDokumentWZ.Properties.ReadOnly = true;
            this.m_teNumerDokumentWZ.Size = new System.Drawing.Size(213, 20);
            this.m_teNumerDokumentWZ.TabIndex = 9;
            // 
            // m_elbNumerDokumentWZ
            // 
            this.m_elbNumerDokumentWZ.Location = new System.Drawing.Point(17, 71);
            this.m_elbNumerDokumentWZ.Name = "m_elbNumerDokumentWZ";
            this.m_elbNumerDokumentWZ.Size = new System.Drawing.Size(79, 13);
            this.m_elbNumerDokumentWZ.TabIndex = 2;
            this.m_elbNumerDokumentWZ.Text = "Nr dok. fakturziej";
            // 
            // m_teNumerFaktury
            // 
            this.m_teNumerFaktury.Enabled = false;
            this.m_teNumerFaktury.Location = new System.Drawing.Point(125, 115);
            this.m_teNumerFaktury.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.m_teNumerFaktury.Name = "m_teNumerFaktury";
            this.m_teNumerFaktury.Properties.ReadOnly = true;
            this.m_teNumerFaktury.Size = new System.Drawing.Size(213, 20);
            this.m_teNumerFaktury.TabIndex = 7;
            // 
            // m_xtcPozyckcja
            // 
            this.m_xtcPozyckcja.Controls.Add(this.m_btnPobierzZaliczkę);
            this.m_xtcPozyckcja.Controls.Add(this.m_btnPobierzSKP);
            this.m_xtcPozyckcja.Controls.Add(this.m_ccbeNumerFormularza);
            this.m_xtcPozyckcja.Controls.Add(this.m_elbNumerFormularza);
            this.m_xtcPozyckcja.Controls.Add(this.m_ceDruku);
            this.m_xtcPozyckcja.Controls.Add(this.m_ceWyslijOnline);
            this.m_xtcPozyckcja.Controls.Add(this.m_bbtnDruku);
            this.m_xtcPozyckcja.Controls.Add(this.m_bbtnPodglad);
            this.m_xtcPozyckcja.Controls.Add(this.i_casheRegList);
            this.m_xtcPozyckcja.Controls.Add(this.m_elbFiskalnaDrukarka);
            this.m_xtcPozyckcja.Name = "m_xtcPozyckcja";
            this.m_xtcPozyckcja.Size = new System.Drawing.Size(1062, 542);
            this.m_xtcPozyckcja.Text = "Sterowanie paragonem";
            // 
            // m_btnPobierzZaliczkę
            // 
            this.m_btnPobierzZaliczkę.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("m_btnPobierzZaliczkę.ImageOptions.Image")));
            this.m_btnPobierzZaliczkę.Location = new System.Drawing.Point(16, 187);
            this.m_btnPobierzZaliczkę.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.m_btnPobierzZaliczkę.Name = "m_btnPobierzZaliczkę";
            this.m_btnPobierzZaliczkę.Size = new System.Drawing.Size(158, 24);
            this.m_btnPobierzZaliczkę.TabIndex = 27;
            this.m_btnPobierzZaliczkę.Text = "Drukuj";
            this.m_btnPobierzZaliczkę.Click += new System.EventHandler(this.EdytujSzablonEtykiet_Click);
            // 
            // m_btnPobierzSKP
            // 
            this.m_btnPobierzSKP.Enabled = false;
            this.m_btnPobierzSKP.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("m_btnPobierzSKP.ImageOptions.Image")));
            this.m_btnPobierzSKP.Location = new System.Drawing.Point(16, 160);
            this.m_btnPobierzSKP.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.m_btnPobierzSKP.Name = "m_btnPobierzSKP";
            this.m_btnPobierzSKP.Size = new System.Drawing.Size(158, 24);
            this.m_btnPobierzSKP.TabIndex = 26;
            this.m_btnPobierzSKP.Text = "Podgląd";
            this.m_btnPobierzSKP.Click += new System.EventHandler(this.EdytujSzablonParagonu_Click);
            // 
            // m_ccbeNumerFormularza
            // 
            this.m_ccbeNumerFormularza.EditValue = 6;
            this.m_ccbeNumerFormularza.Location = new System.Drawing.Point(16, 137);
            this.m_ccbeNumerFormularza.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.m_ccbeNumerFormularza.Name = "m_ccbeNumerFormularza";
            this.m_ccbeNumerFormularza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_ccbeNumerFormularza.Properties.DropDownItemHeight = 20;
            this.m_ccbeNumerFormularza.Properties.DropDownRows = 20;
            this.m_ccbeNumerFormularza.Properties.SmallImages = this.imageCollection1;
            this.m_ccbeNumerFormularza.Size = new System.Drawing.Size(322, 20);
            this.m_ccbeNumerFormularza.TabIndex = 25;
            // 
            // m_imgCollNumerFormularza
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("m_imgCollNumerFormularza.ImageStream")));
            this.imageCollection1.InsertGalleryImage("Użyj standardowego formularza", "images/print/print_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/print_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "Użyj standardowego formularza");
            this.imageCollection1.InsertGalleryImage("Użyj nowego wydruku", "images/print/preview_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/preview_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "Użyj nowego wydruku");
            // 
            // m_elbNumerFormularza
            // 
            this.m_elbNumerFormularza.Location = new System.Drawing.Point(16, 118);
            this.m_elbNumerFormularza.Name = "m_elbNumerFormularza";
            this.m_elbNumerFormularza.Size = new System.Drawing.Size(174, 13);
            this.m_elbNumerFormularza.TabIndex = 24;
            this.m_elbNumerFormularza.Text = "Numer formularza paragonu fisk.";
            // 
            // m_ceDruku
            // 
            this.m_ceDruku.EditValue = true;
            this.m_ceDruku.Location = new System.Drawing.Point(16, 258);
            this.m_ceDruku.Name = "m_ceDruku";
            this.m_ceDruku.Properties.Caption = "Drukuj paragon";
            this.m_ceDruku.Size = new System.Drawing.Size(434, 19);
            this.m_ceDruku.TabIndex = 16;
            // 
            // m_ceWyslijOnline
            // 
            this.m_ceWyslijOnline.Location = new System.Drawing.Point(16, 233);
            this.m_ceWyslijOnline.Name = "m_ceWyslijOnline";
            this.m_ceWyslijOnline.Properties.Caption = "Wyôlij paragon Online do Krajowego Systemu e-Faktur";
            this.m_ceWyslijOnline.Size = new System.Drawing.Size(434, 19);
            this.m_ceWyslijOnline.TabIndex = 15;
            // 
            // m_bbtnDruku
            // 
            this.m_bbtnDruku.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("m_bbtnDruku.ImageOptions.Image")));
            this.m_bbtnDruku.Location = new System.Drawing.Point(16, 85);
            this.m_bbtnDruku.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.m_bbtnDruku.Name = "m_bbtnDruku";
            this.m_bbtnDruku.Size = new System.Drawing.Size(158, 24);
            this.m_bbtnDruku.TabIndex = 11;
            this.m_bbtnDruku.Text = "Drukuj";
            this.m_bbtnDruku.Click += new System.EventHandler(this.PodgladEtykiet_Click);
            // 
            // m_bbtnPodglad
            // 
            this.m_bbtnPodglad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("m_bbtnPodglad.ImageOptions.Image")));
            this.m_bbtnPodglad.Location = new System.Drawing.Point(16, 58);
            this.m_bbtnPodglad.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.m_bbtnPodglad.Name = "m_bbtnPodglad";
            this.m_bbtnPodglad.Size = new System.Drawing.Size(158, 24);
            this.m_bbtnPodglad.TabIndex = 10;
            this.m_bbtnPodglad.Text = "Podgląd";
            this.m_bbtnPodglad.Click += new System.EventHandler(this.PodgladParagonu_Click);
            // 
            // m_cbeFiskalnaDrukarka
            // 
            this.i_casheRegList.EditValue = 1;
            this.i_casheRegList.Location = new System.Drawing.Point(16, 35);
            this.i_casheRegList.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.i_casheRegList.Name = "m_cbeFiskalnaDrukarka";
            this.i_casheRegList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.i_casheRegList.Properties.DropDownItemHeight = 20;
            this.i_casheRegList.Properties.DropDownRows = 20;
            this.i_casheRegList.Properties.SmallImages = this.imageCollection1;
            this.i_casheRegList.Size = new System.Drawing.Size(322, 20);
            this.i_casheRegList.TabIndex = 9;
            // 
            // m_elbFiskalnaDrukarka
            // 
            this.m_elbFiskalnaDrukarka.Location = new System.Drawing.Point(16, 16);
            this.m_elbFiskalnaDrukarka.Name = "m_elbFiskalnaDrukarka";
            this.m_elbFiskalnaDrukarka.Size = new System.Drawing.Size(130, 13);
            this.m_elbFiskalnaDrukarka.TabIndex = 8;
            this.m_elbFiskalnaDrukarka.Text = "Fiskalne urządzenie drukujące";
            // 
            // m_dxErrorProvider1
            // 
            this.ep_errorProviderNIP.BlinkRate = 100;
            this.ep_errorProviderNIP.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ep_errorProviderNIP.ContainerControl = this;
            this.ep_errorProviderNIP.Icon = ((System.Drawing.Icon)(resources.GetObject("m_dxErrorProvider1.Icon")));
            // 
            // m_dxErrorProviderB
            // 
            this.errorProvider2.BlinkRate = 100;
            this.errorProvider2.ContainerControl = this;
            this.errorProvider2.Icon = ((System.Drawing.Icon)(resources.GetObject("m_dxErrorProviderB.Icon")));
            // 
            // m_tbFakturaKorygowana
            // 
            this.wyszukaj_NrDokumentuPR.Location = new System.Drawing.Point(140, 24);
            this.wyszukaj_NrDokumentuPR.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.wyszukaj_NrDokumentuPR.Name = "m_tbFakturaKorygowana";
            this.wyszukaj_NrDokumentuPR.Size = new System.Drawing.Size(316, 22);
            this.wyszukaj_NrDokumentuPR.TabIndex = 39;
            // 
            // FEdycjaParagonu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1084, 656);
            this.Controls.Add(this.xtraTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(950, 695);
            this.Name = "FEdycjaParagonu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Paragon";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FEdycjaParagonu_FormClosing);
            this.Shown += new System.EventHandler(this.FEdycjaParagonu_Shown);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.m_xtpPodstawowe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_gcbInformacje)).EndInit();
            this.m_gcbInformacje.ResumeLayout(false);
            this.m_gcbInformacje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cbeFormatZatwierdzania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcbInformacjeDodatkowe)).EndInit();
            this.m_gcbInformacjeDodatkowe.ResumeLayout(false);
            this.m_gcbInformacjeDodatkowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cbeBranza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_memInformacja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teSWIFT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcbPlatnosc)).EndInit();
            this.m_gcbPlatnosc.ResumeLayout(false);
            this.m_gcbPlatnosc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PlatnoscPowiazaniaRecznie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teKodOryginalny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tu_DataPlatnosci.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tu_DataPlatnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_prFormaPlatnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_memOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcbWystawienie)).EndInit();
            this.m_gcbWystawienie.ResumeLayout(false);
            this.m_gcbWystawienie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_teSkroc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcbKontrahent)).EndInit();
            this.m_gcbKontrahent.ResumeLayout(false);
            this.m_gcbKontrahent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_memAdres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cbeSklep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcbDokument)).EndInit();
            this.m_gcbDokument.ResumeLayout(false);
            this.m_gcbDokument.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_DataWystawienia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_DataWystawienia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tu_DataSprzedazy.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tu_DataSprzedazy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DataPlatnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teOdebral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_cbeWystawil.Properties)).EndInit();
            this.m_xtpPosycja.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cpanel_DokPlatOpcjonalnaPlatnosc)).EndInit();
            this.panel1.ResumeLayout(false);
            this.m_xtpDokumentyKP.ResumeLayout(false);
            this.m_xtpDokumentyWZ.ResumeLayout(false);
            this.m_xtpDostawa.ResumeLayout(false);
            this.m_xtpDostawa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ceZastosujUslugeDostawy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dateDokumentWystawienia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dateDokumentWystawienia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dateDokumentFaktura.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dateDokumentFaktura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ceDokumentWZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teNumerDokumentWZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_teNumerFaktury.Properties)).EndInit();
            this.m_xtcPozyckcja.ResumeLayout(false);
            this.m_xtcPozyckcja.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ccbeNumerFormularza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ceDruku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ceWyslijOnline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.i_casheRegList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep_errorProviderNIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Initialize component

        #region GUI Elements
        private DevExpress.XtraTab.XtraTabPage m_xtpPodstawowe;
        private DevExpress.XtraTab.XtraTabPage m_xtpPosycja;
        /// <summary>
        /// A tab page, not a tab control, titled "Sterowanie paragonem"; it holds the printer,
        /// print layout, preview, print and online-send controls.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage m_xtcPozyckcja;
        private DevExpress.XtraEditors.GroupControl m_gcbKontrahent;
        /// <summary>
        /// A plain TextEdit limited to 50 characters; its label is m_elbMPK, not m_elbSklep.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit m_cbeSklep;
        private CommonControls.TortazoLabel m_elbMPK;
        private DevExpress.XtraTab.XtraTabPage m_xtpDokumentyKP;
        private CommonControls.TortazoButton m_bbtnWybierzSklep;
        private CommonControls.TortazoLabel m_elbSklep;
        private DevExpress.XtraEditors.GroupControl m_gcbPlatnosc;
        private CommonControls.TortazoLabel m_elbKodOryginalny;
        private CommonControls.TortazoLabel m_elbSposobZaplaty;
        /// <summary>
        /// Labelled "Termin płatności"; a numeric mask "00-000" is also used as the display format.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit m_teKodOryginalny;
        /// <summary>
        /// Starts disabled and has an EditValueChanged handler.
        /// </summary>
        private CommonControls.TortazoLabel m_elbDataSprzedazy;
        /// <summary>
        /// Typed text is capped at 4 characters, and each text change raises TextChanged.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit m_memOpis;
        private DevExpress.XtraEditors.GroupControl m_gcbWystawienie;
        private CommonControls.TortazoLabel m_elbOpis;
        private DevExpress.XtraEditors.GroupControl m_gcbInformacjeDodatkowe;
        private CommonControls.TortazoLabel m_elbInformacja2;
        private DevExpress.XtraEditors.ImageComboBoxEdit m_cbeFormatZatwierdzania;
        private CommonControls.TortazoLabel m_elbInformacja1;
        private DevExpress.XtraEditors.MemoEdit m_memInformacja;
        private DevExpress.XtraEditors.TextEdit m_teSWIFT;
        private CommonControls.TortazoLabel m_elbSWIFT;
        /// <summary>
        /// Set never to blink, while m_dxErrorProviderB keeps the default blink style.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage m_xtpDostawa;
        private DevExpress.XtraEditors.CheckEdit m_ceDokumentWZ;
        private CommonControls.TortazoLabel m_elbFaktura;
        private CommonControls.TortazoLabel m_elbDokumentWystawienia;
        private CommonControls.TortazoLabel m_elbDokumentWZ;
        private DevExpress.XtraEditors.TextEdit m_teNumerDokumentWZ;
        private CommonControls.TortazoLabel m_elbNumerDokumentWZ;
        private DevExpress.XtraEditors.TextEdit m_teNumerFaktury;
        private DevExpress.XtraEditors.CheckEdit m_ceZastosujUslugeDostawy;
        private DevExpress.XtraEditors.MemoEdit m_memAdres;
        private DevExpress.XtraEditors.DateEdit m_dateDokumentWystawienia;
        private DevExpress.XtraEditors.DateEdit m_dateDokumentFaktura;
        private CommonControls.TortazoButton m_bbtnDruku;
        private CommonControls.TortazoButton m_bbtnPodglad;
        private CommonControls.TortazoLabel m_elbFiskalnaDrukarka;
        private DevExpress.XtraEditors.ImageComboBoxEdit m_ccbeNumerFormularza;
        private CommonControls.TortazoLabel m_elbNumerFormularza;
        private DevExpress.XtraEditors.CheckEdit m_ceDruku;
        private DevExpress.XtraEditors.CheckEdit m_ceWyslijOnline;
        /// <summary>
        /// Shared as SmallImages by m_ccbeNumerFormularza and m_cbeFiskalnaDrukarka; index 0 is the
        /// standard form, index 1 the new print.
        /// </summary>
        /// <summary>
        /// Starts disabled.
        /// </summary>
        private CommonControls.TortazoButton m_btnPobierzSKP;
        private DevExpress.XtraEditors.LabelControl m_lblInformacja;
        private DevExpress.XtraEditors.LabelControl m_elbInformacja;
        private DevExpress.XtraEditors.LabelControl m_elbInfoDebug;
        /// <summary>
        /// Hidden at start.
        /// </summary>
        private CommonControls.TortazoButton m_btnPobierzZaliczkę;
        private DevExpress.XtraEditors.TextEdit m_teSkroc;
        private CommonControls.TortazoLabel m_elbSkroc;
        private DevExpress.XtraEditors.GroupControl m_gcbInformacje;
        private DevExpress.XtraEditors.ImageComboBoxEdit m_cbeBranza;
        private CommonControls.TortazoLabel m_elbBranza;
        private DevExpress.XtraTab.XtraTabPage m_xtpDokumentyWZ;
        /// <summary>
        /// AfterAssign and AfterUnassign both go to one handler.
        /// </summary>
        /// <summary>
        /// Sits beside the "Numer dokumentu" label.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl m_gcbDokument;
        /// <summary>
        /// Null input is off here and in m_deDataDostawy, so both always hold a date.
        /// </summary>
        private CommonControls.TortazoLabel m_elbOdebral;
        private CommonControls.TortazoLabel m_elbStatusDokumentu;
        /// <summary>
        /// Starts checked.
        /// </summary>
        private CommonControls.TortazoLabel m_elbDataDostawy;
        private CommonControls.TortazoLabel m_elbDataWystawienia;
        private CommonControls.TortazoLabel m_elbWystawil;
        private DevExpress.XtraEditors.TextEdit m_teOdebral;
        private CommonControls.TortazoLabel m_elbNumerDokumentu;
        private DevExpress.XtraEditors.ComboBoxEdit m_cbeWystawil;
        #endregion GUI Elements
    }
}
