namespace FormMain.Tabs.Fakturowanie
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using CommonClasses;
    using CommonControls;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraTab;
    using FormMain;

    public partial class FFakturyZaliczkowe
    {
        private void InitializeComponent()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFakturyZaliczkowe));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.finePanelWyszukiwanie1 = new CommonControls.FinePanel();
            this._filterFakturyDataOd = new CommonControls.BorderedFilter();
            this.dteFakturyDataOd = new DevExpress.XtraEditors.DateEdit();
            this.dteFakturyDataDo = new DevExpress.XtraEditors.DateEdit();
            this.lblFakturyDataOd = new CommonControls.TortazoLinkLabel();
            this.lblFakturyDataOdZl = new CommonControls.TortazoLabel();
            this.lblFakturyDataDoZl = new CommonControls.TortazoLabel();
            this.lblFakturyDataDo = new CommonControls.TortazoLinkLabel();
            this.llblOkresMiniony = new CommonControls.TortazoLinkLabel();
            this.llblOkresObecny = new CommonControls.TortazoLinkLabel();
            this.llblOkresZeszly = new CommonControls.TortazoLinkLabel();
            this.llblOkresPoprzedni = new CommonControls.TortazoLinkLabel();
            this._filterFakturyDataKartotekaKH = new CommonControls.BorderedFilter();
            this.btnNazwa = new DevExpress.XtraEditors.ButtonEdit();
            this._barManager = new DevExpress.XtraBars.BarManager();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this._filterFakturyDataStatusFaktur = new CommonControls.BorderedFilter();
            this.chkStatusZaliczkowePowiazane = new System.Windows.Forms.CheckBox();
            this.chkStatusZaliczkowePlatne = new System.Windows.Forms.CheckBox();
            this._filterFakturyDataSposobPlatnosci = new CommonControls.BorderedFilter();
            this.btnSposobPlatnosci = new DevExpress.XtraEditors.ButtonEdit();
            this.finePanelSterowanie1 = new CommonControls.FinePanel();
            this.lblZamienStatusyFakturZaliczkowych = new CommonControls.TortazoLinkLabelIcon();
            this.imageListNiestandardowy = new DevExpress.Utils.ImageCollection();
            this.lblZamienStatusyKwotyZalicznkiTekst = new CommonControls.TortazoLinkLabelIcon();
            this.lblZamienStatusyKwotyZaliczek = new CommonControls.TortazoLinkLabelIcon();
            this.lblZamienStatusyFakturZaliczkowychTekst = new CommonControls.TortazoLinkLabelIcon();
            this.lblZbiorcze = new CommonControls.TortazoLinkLabelIcon();
            this.lblFiltrujStatusy = new CommonControls.TortazoLinkLabelIcon();
            this.elPonowDostepnosc = new CommonControls.TortazoLinkLabelIcon();
            this.elPonowBlokade = new CommonControls.TortazoLinkLabelIcon();
            this.sep = new CommonControls.TortazoLinkLabelIcon();
            this.linkOpcjeSql = new CommonControls.TortazoLinkLabelIcon();
            this.linkRozliczenie = new CommonControls.TortazoLinkLabelIcon();
            this.linkCofnijGenerowaniePlatnoscy = new CommonControls.TortazoLinkLabelIcon();
            this.linkZaliczkaDyspozycja = new CommonControls.TortazoLinkLabelIcon();
            this.linkEdytuj = new CommonControls.TortazoLinkLabelIcon();
            this.btnZnajdz = new System.Windows.Forms.Timer();
            this.gridControl_Faktury = new CommonControls.TortazoNavigableDataGridControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.tabFakturyPrzychodowe = new DevExpress.XtraTab.XtraTabControl();
            this.PageFP = new DevExpress.XtraTab.XtraTabPage();
            this.gridPK = new CommonControls.TortazoNavigableDataGridControl();
            this.finePanelWyszukiwaniePK = new CommonControls.FinePanel();
            this._filterFakturyDataOdPK = new CommonControls.BorderedFilter();
            this.dteFakturyDataOdPK = new DevExpress.XtraEditors.DateEdit();
            this.dteFakturyDataDoPK = new DevExpress.XtraEditors.DateEdit();
            this.llbOkresMiniony = new CommonControls.TortazoLinkLabel();
            this.lblFakturyDataOdZlPK = new CommonControls.TortazoLabel();
            this.lblFakturyDataDoZlPK = new CommonControls.TortazoLabel();
            this.llbOkresPoprzedni = new CommonControls.TortazoLinkLabel();
            this.llbOkresObecny = new CommonControls.TortazoLinkLabel();
            this.llbOkresZeszly = new CommonControls.TortazoLinkLabel();
            this.llbOkresPozmienny = new CommonControls.TortazoLinkLabel();
            this.llbOkresDodatkowy = new CommonControls.TortazoLinkLabel();
            this._filterFakturyDataKartotekaKHPK = new CommonControls.BorderedFilter();
            this.btnNazwaPK = new DevExpress.XtraEditors.ButtonEdit();
            this._filterFakturyDataSposobPlatnosciPK = new CommonControls.BorderedFilter();
            this.btnSposobPlatnosciPK = new DevExpress.XtraEditors.ButtonEdit();
            this.finePanelSterowaniePK = new CommonControls.FinePanel();
            this.lblZamienStatusyFakturZaliczkowychPK = new CommonControls.TortazoLinkLabelIcon();
            this.lblZamienStatusyKwotyZalicznkiTekstPK = new CommonControls.TortazoLinkLabelIcon();
            this.lblFiltrujStatusyPK = new CommonControls.TortazoLinkLabelIcon();
            this.sepPK = new CommonControls.TortazoLinkLabelIcon();
            this.linkOpcjeSqlPK = new CommonControls.TortazoLinkLabelIcon();
            this.linkKorektaPK = new CommonControls.TortazoLinkLabelIcon();
            this.linkRozliczeniePK = new CommonControls.TortazoLinkLabelIcon();
            this.linkCofnijGenerowaniePlatnoscyPK = new CommonControls.TortazoLinkLabelIcon();
            this.linkNowaPK = new CommonControls.TortazoLinkLabelIcon();
            this.linkEdytujPK = new CommonControls.TortazoLinkLabelIcon();
            this.PageFZ = new DevExpress.XtraTab.XtraTabPage();
            this.PageRZ = new DevExpress.XtraTab.XtraTabPage();
            this.gridRZ = new CommonControls.TortazoNavigableDataGridControl();
            this.finePanelWyszukiwanieRZ = new CommonControls.FinePanel();
            this._filterFakturyDataStatusFakturRZ = new CommonControls.BorderedFilter();
            this.chkStatusCzKoniecznaKorekta = new System.Windows.Forms.CheckBox();
            this.chkStatusRzZaksiegowanoZaliczke = new System.Windows.Forms.CheckBox();
            this._filterFakturyDataOdRZ = new CommonControls.BorderedFilter();
            this.dteFakturyDataOdRZ = new DevExpress.XtraEditors.DateEdit();
            this.dteFakturyDataDoRZ = new DevExpress.XtraEditors.DateEdit();
            this.lblFakturyDataOdRZ = new CommonControls.TortazoLinkLabel();
            this.lblFakturyDataOdZlRZ = new CommonControls.TortazoLabel();
            this.lblFakturyDataDoZlRZ = new CommonControls.TortazoLabel();
            this.lblFakturyDataDoRZ = new CommonControls.TortazoLinkLabel();
            this.llblOkresMinionyRZ = new CommonControls.TortazoLinkLabel();
            this.llblOkresObecnyRZ = new CommonControls.TortazoLinkLabel();
            this.llblOkresZeszlyRZ = new CommonControls.TortazoLinkLabel();
            this.llblOkresPoprzedniRZ = new CommonControls.TortazoLinkLabel();
            this._filterFakturyDataKartotekaKHRZ = new CommonControls.BorderedFilter();
            this.btnNazwaRZ = new DevExpress.XtraEditors.ButtonEdit();
            this._filterFakturyDataStatusFakturPK = new CommonControls.BorderedFilter();
            this.chkStatusFakturPkZaplacone = new System.Windows.Forms.CheckBox();
            this.chkStatusFakturPkNiezaplacone = new System.Windows.Forms.CheckBox();
            this._filterFakturyDataSposobPlatnosciRZ = new CommonControls.BorderedFilter();
            this.btnSposobPlatnosciRZ = new DevExpress.XtraEditors.ButtonEdit();
            this._filterFakturyDataDodatkowyRZ = new CommonControls.BorderedFilter();
            this.chkDodatkowyRZ2 = new System.Windows.Forms.CheckBox();
            this.chkDodatkowyRZ1 = new System.Windows.Forms.CheckBox();
            this.llblFiltrRZ3 = new CommonControls.TortazoLinkLabel();
            this.llblFiltrRZ1 = new CommonControls.TortazoLinkLabel();
            this.llblFiltrRZ2 = new CommonControls.TortazoLinkLabel();
            this.finePanelSterowanieRZ = new CommonControls.FinePanel();
            this.linkFiltrujPkStatusyZaplacone = new CommonControls.TortazoLinkLabelIcon();
            this.linkWyszukiwaniePK = new CommonControls.TortazoLinkLabelIcon();
            this.lblNumeracja = new CommonControls.TortazoLinkLabelIcon();
            this.lblFakturaKsef = new CommonControls.TortazoLinkLabelIcon();
            this.linkUstawWalutePlatnosci = new CommonControls.TortazoLinkLabelIcon();
            this.linkUstawIloscPlatnosci = new CommonControls.TortazoLinkLabelIcon();
            this.linkSposobPlatnosciPK = new CommonControls.TortazoLinkLabelIcon();
            this.linkOpcjePK = new CommonControls.TortazoLinkLabelIcon();
            this.linkStatusyPK = new CommonControls.TortazoLinkLabelIcon();
            this.linkDostosujSzerokoscKolumnPK = new CommonControls.TortazoLinkLabelIcon();
            this.linkElementyKwotyPK = new CommonControls.TortazoLinkLabelIcon();
            this.linkElementyDanePK = new CommonControls.TortazoLinkLabelIcon();
            this.linkPodgladPK = new CommonControls.TortazoLinkLabelIcon();
            this.finePanelWyszukiwanie1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataOd)).BeginInit();
            this._filterFakturyDataOd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataKartotekaKH)).BeginInit();
            this._filterFakturyDataKartotekaKH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataStatusFaktur)).BeginInit();
            this._filterFakturyDataStatusFaktur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataSposobPlatnosci)).BeginInit();
            this._filterFakturyDataSposobPlatnosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSposobPlatnosci.Properties)).BeginInit();
            this.finePanelSterowanie1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageListNiestandardowy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Faktury)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFakturyPrzychodowe)).BeginInit();
            this.tabFakturyPrzychodowe.SuspendLayout();
            this.PageFP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPK)).BeginInit();
            this.finePanelWyszukiwaniePK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataOdPK)).BeginInit();
            this._filterFakturyDataOdPK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataOdPK.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataOdPK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataDoPK.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataDoPK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataKartotekaKHPK)).BeginInit();
            this._filterFakturyDataKartotekaKHPK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNazwaPK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataSposobPlatnosciPK)).BeginInit();
            this._filterFakturyDataSposobPlatnosciPK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSposobPlatnosciPK.Properties)).BeginInit();
            this.finePanelSterowaniePK.SuspendLayout();
            this.PageFZ.SuspendLayout();
            this.PageRZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRZ)).BeginInit();
            this.finePanelWyszukiwanieRZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataStatusFakturRZ)).BeginInit();
            this._filterFakturyDataStatusFakturRZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataOdRZ)).BeginInit();
            this._filterFakturyDataOdRZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataOdRZ.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataOdRZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataDoRZ.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataDoRZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataKartotekaKHRZ)).BeginInit();
            this._filterFakturyDataKartotekaKHRZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNazwaRZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataStatusFakturPK)).BeginInit();
            this._filterFakturyDataStatusFakturPK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataSposobPlatnosciRZ)).BeginInit();
            this._filterFakturyDataSposobPlatnosciRZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSposobPlatnosciRZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataDodatkowyRZ)).BeginInit();
            this._filterFakturyDataDodatkowyRZ.SuspendLayout();
            this.finePanelSterowanieRZ.SuspendLayout();
            this.SuspendLayout();
            // 
            // finePanelWyszukiwanie1
            // 
            this.finePanelWyszukiwanie1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.finePanelWyszukiwanie1.BorderVisibleRight = false;
            this.finePanelWyszukiwanie1.ButtonVisible = false;
            this.finePanelWyszukiwanie1.Controls.Add(this._filterFakturyDataOd);
            this.finePanelWyszukiwanie1.Controls.Add(this._filterFakturyDataKartotekaKH);
            this.finePanelWyszukiwanie1.Controls.Add(this._filterFakturyDataStatusFaktur);
            this.finePanelWyszukiwanie1.Controls.Add(this._filterFakturyDataSposobPlatnosci);
            this.finePanelWyszukiwanie1.Dock = System.Windows.Forms.DockStyle.Right;
            this.finePanelWyszukiwanie1.HeaderText = global::r.a( -1386821038);
            this.finePanelWyszukiwanie1.Location = new System.Drawing.Point(740, 0);
            this.finePanelWyszukiwanie1.Name = global::r.a( -1386762389);
            this.finePanelWyszukiwanie1.PanelType = CommonControls.EFinePanelType.Filtry;
            this.finePanelWyszukiwanie1.Size = new System.Drawing.Size(180, 631);
            this.finePanelWyszukiwanie1.TabIndex = 14;
            // 
            // _filterFakturyDataOd
            // 
            this._filterFakturyDataOd.Controls.Add(this.dteFakturyDataOd);
            this._filterFakturyDataOd.Controls.Add(this.dteFakturyDataDo);
            this._filterFakturyDataOd.Controls.Add(this.lblFakturyDataOd);
            this._filterFakturyDataOd.Controls.Add(this.lblFakturyDataOdZl);
            this._filterFakturyDataOd.Controls.Add(this.lblFakturyDataDoZl);
            this._filterFakturyDataOd.Controls.Add(this.lblFakturyDataDo);
            this._filterFakturyDataOd.Controls.Add(this.llblOkresMiniony);
            this._filterFakturyDataOd.Controls.Add(this.llblOkresObecny);
            this._filterFakturyDataOd.Controls.Add(this.llblOkresZeszly);
            this._filterFakturyDataOd.Controls.Add(this.llblOkresPoprzedni);
            this._filterFakturyDataOd.FilterName = global::r.a( -1386855314);
            this._filterFakturyDataOd.Location = new System.Drawing.Point(13, 3);
            this._filterFakturyDataOd.Name = global::r.a( -1386769757);
            this._filterFakturyDataOd.OriginalHeight = 198;
            this._filterFakturyDataOd.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this._filterFakturyDataOd.Size = new System.Drawing.Size(163, 198);
            this._filterFakturyDataOd.TabIndex = 39;
            this._filterFakturyDataOd.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // dteFakturyDataOd
            // 
            this.dteFakturyDataOd.EditValue = new DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dteFakturyDataOd.Location = new System.Drawing.Point(48, 27);
            this.dteFakturyDataOd.Name = global::r.a( -1386769711);
            this.dteFakturyDataOd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dteFakturyDataOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFakturyDataOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteFakturyDataOd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteFakturyDataOd.Size = new System.Drawing.Size(108, 20);
            this.dteFakturyDataOd.TabIndex = 27;
            this.dteFakturyDataOd.EditValueChanged += new System.EventHandler(this.dteDataOd_EditValueChanged);
            // 
            // dteFakturyDataDo
            // 
            this.dteFakturyDataDo.EditValue = new DateTime(2012, 12, 31, 0, 0, 0, 0);
            this.dteFakturyDataDo.Location = new System.Drawing.Point(48, 49);
            this.dteFakturyDataDo.Name = global::r.a( -1386769721);
            this.dteFakturyDataDo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dteFakturyDataDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFakturyDataDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteFakturyDataDo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteFakturyDataDo.Size = new System.Drawing.Size(108, 20);
            this.dteFakturyDataDo.TabIndex = 26;
            this.dteFakturyDataDo.EditValueChanged += new System.EventHandler(this.dteDataDo_EditValueChanged);
            // 
            // lblFakturyDataOd
            // 
            this.lblFakturyDataOd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblFakturyDataOd.Location = new System.Drawing.Point(9, 156);
            this.lblFakturyDataOd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lblFakturyDataOd.Name = global::r.a( -1386821984);
            this.lblFakturyDataOd.Size = new System.Drawing.Size(148, 15);
            this.lblFakturyDataOd.TabIndex = 5;
            this.lblFakturyDataOd.TabStop = true;
            this.lblFakturyDataOd.Text = global::r.a( -1386854437);
            this.lblFakturyDataOd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDataOd_LinkClicked);
            // 
            // lblFakturyDataOdZl
            // 
            this.lblFakturyDataOdZl.Appearance.Options.UseTextOptions = true;
            this.lblFakturyDataOdZl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFakturyDataOdZl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblFakturyDataOdZl.Location = new System.Drawing.Point(12, 30);
            this.lblFakturyDataOdZl.Name = global::r.a( -1386817097);
            this.lblFakturyDataOdZl.Size = new System.Drawing.Size(12, 13);
            this.lblFakturyDataOdZl.TabIndex = 8;
            this.lblFakturyDataOdZl.Text = global::r.a( -1386854722);
            this.lblFakturyDataOdZl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFakturyDataDoZl
            // 
            this.lblFakturyDataDoZl.Appearance.Options.UseTextOptions = true;
            this.lblFakturyDataDoZl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFakturyDataDoZl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblFakturyDataDoZl.Location = new System.Drawing.Point(12, 52);
            this.lblFakturyDataDoZl.Name = global::r.a( -1386817119);
            this.lblFakturyDataDoZl.Size = new System.Drawing.Size(12, 13);
            this.lblFakturyDataDoZl.TabIndex = 9;
            this.lblFakturyDataDoZl.Text = global::r.a( -1386854755);
            this.lblFakturyDataDoZl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFakturyDataDo
            // 
            this.lblFakturyDataDo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblFakturyDataDo.Location = new System.Drawing.Point(9, 177);
            this.lblFakturyDataDo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lblFakturyDataDo.Name = global::r.a( -1386829922);
            this.lblFakturyDataDo.Size = new System.Drawing.Size(97, 15);
            this.lblFakturyDataDo.TabIndex = 4;
            this.lblFakturyDataDo.TabStop = true;
            this.lblFakturyDataDo.Text = global::r.a( -1386854632);
            this.lblFakturyDataDo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDataDo_LinkClicked);
            // 
            // llblOkresMiniony
            // 
            this.llblOkresMiniony.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblOkresMiniony.Location = new System.Drawing.Point(9, 135);
            this.llblOkresMiniony.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.llblOkresMiniony.Name = global::r.a( -1386830755);
            this.llblOkresMiniony.Size = new System.Drawing.Size(97, 15);
            this.llblOkresMiniony.TabIndex = 3;
            this.llblOkresMiniony.TabStop = true;
            this.llblOkresMiniony.Text = global::r.a( -1386854582);
            this.llblOkresMiniony.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblOkresMiniony_LinkClicked);
            // 
            // llblOkresObecny
            // 
            this.llblOkresObecny.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblOkresObecny.Location = new System.Drawing.Point(9, 93);
            this.llblOkresObecny.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.llblOkresObecny.Name = global::r.a( -1386821932);
            this.llblOkresObecny.Size = new System.Drawing.Size(60, 15);
            this.llblOkresObecny.TabIndex = 0;
            this.llblOkresObecny.TabStop = true;
            this.llblOkresObecny.Text = global::r.a( -1386821944);
            this.llblOkresObecny.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblOkresObecny_LinkClicked);
            // 
            // llblOkresZeszly
            // 
            this.llblOkresZeszly.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblOkresZeszly.Location = new System.Drawing.Point(9, 72);
            this.llblOkresZeszly.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.llblOkresZeszly.Name = global::r.a( -1386821894);
            this.llblOkresZeszly.Size = new System.Drawing.Size(65, 15);
            this.llblOkresZeszly.TabIndex = 1;
            this.llblOkresZeszly.TabStop = true;
            this.llblOkresZeszly.Text = global::r.a( -1386821906);
            this.llblOkresZeszly.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblOkresZeszly_LinkClicked);
            // 
            // llblOkresPoprzedni
            // 
            this.llblOkresPoprzedni.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblOkresPoprzedni.Location = new System.Drawing.Point(9, 114);
            this.llblOkresPoprzedni.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.llblOkresPoprzedni.Name = global::r.a( -1386822120);
            this.llblOkresPoprzedni.Size = new System.Drawing.Size(97, 15);
            this.llblOkresPoprzedni.TabIndex = 2;
            this.llblOkresPoprzedni.TabStop = true;
            this.llblOkresPoprzedni.Text = global::r.a( -1386854595);
            this.llblOkresPoprzedni.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblOkresPoprzedni_LinkClicked);
            // 
            // _filterFakturyDataKartotekaKH
            // 
            this._filterFakturyDataKartotekaKH.Controls.Add(this.btnNazwa);
            this._filterFakturyDataKartotekaKH.FilterName = global::r.a( -1386783713);
            this._filterFakturyDataKartotekaKH.Location = new System.Drawing.Point(13, 262);
            this._filterFakturyDataKartotekaKH.Name = global::r.a( -1386769675);
            this._filterFakturyDataKartotekaKH.OriginalHeight = 55;
            this._filterFakturyDataKartotekaKH.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this._filterFakturyDataKartotekaKH.Size = new System.Drawing.Size(163, 55);
            this._filterFakturyDataKartotekaKH.TabIndex = 43;
            this._filterFakturyDataKartotekaKH.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // btnNazwa
            // 
            this.btnNazwa.Location = new System.Drawing.Point(8, 26);
            this.btnNazwa.MenuManager = this._barManager;
            this.btnNazwa.Name = global::r.a( -1386769685);
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject(global::r.a( -1386769889))));
            this.btnNazwa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnNazwa.Size = new System.Drawing.Size(148, 22);
            this.btnNazwa.TabIndex = 34;
            this.btnNazwa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnNazwa_ButtonClick);
            // 
            // _barManager
            // 
            this._barManager.DockControls.Add(this.barDockControl1);
            this._barManager.DockControls.Add(this.barDockControl2);
            this._barManager.DockControls.Add(this.barDockControl3);
            this._barManager.DockControls.Add(this.barDockControl4);
            this._barManager.Form = this;
            this._barManager.MaxItemId = 1;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(12, 12);
            this.barDockControl1.Manager = this._barManager;
            this.barDockControl1.Size = new System.Drawing.Size(926, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(12, 671);
            this.barDockControl2.Manager = this._barManager;
            this.barDockControl2.Size = new System.Drawing.Size(926, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(12, 12);
            this.barDockControl3.Manager = this._barManager;
            this.barDockControl3.Size = new System.Drawing.Size(0, 659);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(938, 12);
            this.barDockControl4.Manager = this._barManager;
            this.barDockControl4.Size = new System.Drawing.Size(0, 659);
            // 
            // _filterFakturyDataStatusFaktur
            // 
            this._filterFakturyDataStatusFaktur.Controls.Add(this.chkStatusZaliczkowePowiazane);
            this._filterFakturyDataStatusFaktur.Controls.Add(this.chkStatusZaliczkowePlatne);
            this._filterFakturyDataStatusFaktur.FilterName = global::r.a( -1386762502);
            this._filterFakturyDataStatusFaktur.Location = new System.Drawing.Point(13, 321);
            this._filterFakturyDataStatusFaktur.Name = global::r.a( -1386769887);
            this._filterFakturyDataStatusFaktur.OriginalHeight = 80;
            this._filterFakturyDataStatusFaktur.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this._filterFakturyDataStatusFaktur.Size = new System.Drawing.Size(163, 80);
            this._filterFakturyDataStatusFaktur.TabIndex = 44;
            this._filterFakturyDataStatusFaktur.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // chkStatusZaliczkowePowiazane
            // 
            this.chkStatusZaliczkowePowiazane.AutoSize = true;
            this.chkStatusZaliczkowePowiazane.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkStatusZaliczkowePowiazane.ImageIndex = 43;
            this.chkStatusZaliczkowePowiazane.Location = new System.Drawing.Point(21, 29);
            this.chkStatusZaliczkowePowiazane.Name = global::r.a( -1386769833);
            this.chkStatusZaliczkowePowiazane.Size = new System.Drawing.Size(85, 17);
            this.chkStatusZaliczkowePowiazane.TabIndex = 31;
            this.chkStatusZaliczkowePowiazane.Text = global::r.a( -1386762749);
            this.chkStatusZaliczkowePowiazane.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkStatusZaliczkowePowiazane.UseVisualStyleBackColor = false;
            // 
            // chkStatusZaliczkowePlatne
            // 
            this.chkStatusZaliczkowePlatne.AutoSize = true;
            this.chkStatusZaliczkowePlatne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkStatusZaliczkowePlatne.ImageIndex = 51;
            this.chkStatusZaliczkowePlatne.Location = new System.Drawing.Point(21, 54);
            this.chkStatusZaliczkowePlatne.Name = global::r.a( -1386769848);
            this.chkStatusZaliczkowePlatne.Size = new System.Drawing.Size(99, 17);
            this.chkStatusZaliczkowePlatne.TabIndex = 32;
            this.chkStatusZaliczkowePlatne.Text = global::r.a( -1386762719);
            this.chkStatusZaliczkowePlatne.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkStatusZaliczkowePlatne.UseVisualStyleBackColor = false;
            // 
            // _filterFakturyDataSposobPlatnosci
            // 
            this._filterFakturyDataSposobPlatnosci.Controls.Add(this.btnSposobPlatnosci);
            this._filterFakturyDataSposobPlatnosci.FilterName = global::r.a( -1386822472);
            this._filterFakturyDataSposobPlatnosci.Location = new System.Drawing.Point(13, 204);
            this._filterFakturyDataSposobPlatnosci.Name = global::r.a( -1386769795);
            this._filterFakturyDataSposobPlatnosci.OriginalHeight = 55;
            this._filterFakturyDataSposobPlatnosci.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this._filterFakturyDataSposobPlatnosci.Size = new System.Drawing.Size(163, 55);
            this._filterFakturyDataSposobPlatnosci.TabIndex = 42;
            this._filterFakturyDataSposobPlatnosci.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // btnSposobPlatnosci
            // 
            this.btnSposobPlatnosci.Location = new System.Drawing.Point(8, 26);
            this.btnSposobPlatnosci.MenuManager = this._barManager;
            this.btnSposobPlatnosci.Name = global::r.a( -1386769005);
            editorButtonImageOptions2.Image = global::i.ea();
            this.btnSposobPlatnosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnSposobPlatnosci.Size = new System.Drawing.Size(148, 22);
            this.btnSposobPlatnosci.TabIndex = 33;
            this.btnSposobPlatnosci.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSposobPlatnosci_ButtonClick);
            this.btnSposobPlatnosci.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnSposobPlatnosci_KeyUp);
            // 
            // finePanelSterowanie1
            // 
            this.finePanelSterowanie1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.finePanelSterowanie1.BorderMargin = 8;
            this.finePanelSterowanie1.ButtonVisible = false;
            this.finePanelSterowanie1.Controls.Add(this.lblZamienStatusyFakturZaliczkowych);
            this.finePanelSterowanie1.Controls.Add(this.lblZamienStatusyKwotyZalicznkiTekst);
            this.finePanelSterowanie1.Controls.Add(this.lblZamienStatusyKwotyZaliczek);
            this.finePanelSterowanie1.Controls.Add(this.lblZamienStatusyFakturZaliczkowychTekst);
            this.finePanelSterowanie1.Controls.Add(this.lblZbiorcze);
            this.finePanelSterowanie1.Controls.Add(this.lblFiltrujStatusy);
            this.finePanelSterowanie1.Controls.Add(this.elPonowDostepnosc);
            this.finePanelSterowanie1.Controls.Add(this.elPonowBlokade);
            this.finePanelSterowanie1.Controls.Add(this.sep);
            this.finePanelSterowanie1.Controls.Add(this.linkOpcjeSql);
            this.finePanelSterowanie1.Controls.Add(this.linkRozliczenie);
            this.finePanelSterowanie1.Controls.Add(this.linkCofnijGenerowaniePlatnoscy);
            this.finePanelSterowanie1.Controls.Add(this.linkZaliczkaDyspozycja);
            this.finePanelSterowanie1.Controls.Add(this.linkEdytuj);
            this.finePanelSterowanie1.Dock = System.Windows.Forms.DockStyle.Left;
            this.finePanelSterowanie1.HeaderText = string.Empty;
            this.finePanelSterowanie1.HeaderVisible = false;
            this.finePanelSterowanie1.Location = new System.Drawing.Point(0, 0);
            this.finePanelSterowanie1.Name = global::r.a( -1386789826);
            this.finePanelSterowanie1.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.finePanelSterowanie1.PanelType = CommonControls.EFinePanelType.Filtry;
            this.finePanelSterowanie1.Size = new System.Drawing.Size(220, 631);
            this.finePanelSterowanie1.TabIndex = 15;
            // 
            // lblZamienStatusyFakturZaliczkowych
            // 
            this.lblZamienStatusyFakturZaliczkowych.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblZamienStatusyFakturZaliczkowych.IconMargin = 0;
            this.lblZamienStatusyFakturZaliczkowych.ImageCollection = this.imageListNiestandardowy;
            this.lblZamienStatusyFakturZaliczkowych.ImageIndex = 8;
            this.lblZamienStatusyFakturZaliczkowych.ImageList = null;
            this.lblZamienStatusyFakturZaliczkowych.LinkMargin = 6;
            this.lblZamienStatusyFakturZaliczkowych.LinkText = global::r.a( -1386766189);
            this.lblZamienStatusyFakturZaliczkowych.Location = new System.Drawing.Point(8, 356);
            this.lblZamienStatusyFakturZaliczkowych.Name = global::r.a( -1386766164);
            this.lblZamienStatusyFakturZaliczkowych.Size = new System.Drawing.Size(212, 23);
            this.lblZamienStatusyFakturZaliczkowych.TabIndex = 21;
            this.lblZamienStatusyFakturZaliczkowych.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblZamienStatusyFakturZaliczkowych_LinkClicked);
            // 
            // imageListNiestandardowy
            // 
            this.imageListNiestandardowy.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(global::r.a( -1386870957))));
            this.imageListNiestandardowy.InsertGalleryImage(global::r.a( -1386790128), global::r.a( -1386790136), DevExpress.Images.ImageResourceCache.Default.GetImage(global::r.a( -1386790136)), 0);
            this.imageListNiestandardowy.Images.SetKeyName(0, global::r.a( -1386790128));
            this.imageListNiestandardowy.InsertGalleryImage(global::r.a( -1386790061), global::r.a( -1386790076), DevExpress.Images.ImageResourceCache.Default.GetImage(global::r.a( -1386790076)), 1);
            this.imageListNiestandardowy.Images.SetKeyName(1, global::r.a( -1386790061));
            this.imageListNiestandardowy.InsertGalleryImage(global::r.a( -1386790043), global::r.a( -1386790272), DevExpress.Images.ImageResourceCache.Default.GetImage(global::r.a( -1386790272)), 2);
            this.imageListNiestandardowy.Images.SetKeyName(2, global::r.a( -1386790043));
            this.imageListNiestandardowy.InsertGalleryImage(global::r.a( -1386790226), global::r.a( -1386790205), DevExpress.Images.ImageResourceCache.Default.GetImage(global::r.a( -1386790205)), 3);
            this.imageListNiestandardowy.Images.SetKeyName(3, global::r.a( -1386790226));
            this.imageListNiestandardowy.InsertGalleryImage(global::r.a( -1386790176), global::r.a( -1386790374), DevExpress.Images.ImageResourceCache.Default.GetImage(global::r.a( -1386790374)), 4);
            this.imageListNiestandardowy.Images.SetKeyName(4, global::r.a( -1386790176));
            this.imageListNiestandardowy.InsertGalleryImage(global::r.a( -1386790343), global::r.a( -1386790319), DevExpress.Images.ImageResourceCache.Default.GetImage(global::r.a( -1386790319)), 5);
            this.imageListNiestandardowy.Images.SetKeyName(5, global::r.a( -1386790343));
            this.imageListNiestandardowy.InsertGalleryImage(global::r.a( -1386778735), global::r.a( -1386778738), DevExpress.Images.ImageResourceCache.Default.GetImage(global::r.a( -1386778738)), 6);
            this.imageListNiestandardowy.Images.SetKeyName(6, global::r.a( -1386778735));
            this.imageListNiestandardowy.InsertGalleryImage(global::r.a( -1386790278), global::r.a( -1386790289), DevExpress.Images.ImageResourceCache.Default.GetImage(global::r.a( -1386790289)), 7);
            this.imageListNiestandardowy.Images.SetKeyName(7, global::r.a( -1386790278));
            this.imageListNiestandardowy.InsertGalleryImage(global::r.a( -1386789492), global::r.a( -1386789464), DevExpress.Images.ImageResourceCache.Default.GetImage(global::r.a( -1386789464)), 8);
            this.imageListNiestandardowy.Images.SetKeyName(8, global::r.a( -1386789492));
            this.imageListNiestandardowy.InsertGalleryImage(global::r.a( -1386789386), global::r.a( -1386789397), DevExpress.Images.ImageResourceCache.Default.GetImage(global::r.a( -1386789397)), 9);
            this.imageListNiestandardowy.Images.SetKeyName(9, global::r.a( -1386789386));
            this.imageListNiestandardowy.Images.SetKeyName(10, global::r.a( -1386789624));
            this.imageListNiestandardowy.Images.SetKeyName(11, global::r.a( -1386790795));
            this.imageListNiestandardowy.Images.SetKeyName(12, global::r.a( -1386790012));
            this.imageListNiestandardowy.InsertGalleryImage(global::r.a( -1386789571), global::r.a( -1386789545), DevExpress.Images.ImageResourceCache.Default.GetImage(global::r.a( -1386789545)), 13);
            this.imageListNiestandardowy.Images.SetKeyName(13, global::r.a( -1386789571));
            this.imageListNiestandardowy.InsertGalleryImage(global::r.a( -1386789512), global::r.a( -1386789744), DevExpress.Images.ImageResourceCache.Default.GetImage(global::r.a( -1386789744)), 14);
            this.imageListNiestandardowy.Images.SetKeyName(14, global::r.a( -1386789512));
            this.imageListNiestandardowy.InsertGalleryImage(global::r.a( -1386766116), global::r.a( -1386766091), DevExpress.Images.ImageResourceCache.Default.GetImage(global::r.a( -1386766091)), 15);
            this.imageListNiestandardowy.Images.SetKeyName(15, global::r.a( -1386766116));
            this.imageListNiestandardowy.Images.SetKeyName(16, global::r.a( -1386766331));
            // 
            // lblZamienStatusyKwotyZalicznkiTekst
            // 
            this.lblZamienStatusyKwotyZalicznkiTekst.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblZamienStatusyKwotyZalicznkiTekst.IconMargin = 0;
            this.lblZamienStatusyKwotyZalicznkiTekst.ImageCollection = this.imageListNiestandardowy;
            this.lblZamienStatusyKwotyZalicznkiTekst.ImageIndex = 7;
            this.lblZamienStatusyKwotyZalicznkiTekst.ImageList = null;
            this.lblZamienStatusyKwotyZalicznkiTekst.LinkMargin = 6;
            this.lblZamienStatusyKwotyZalicznkiTekst.LinkText = global::r.a( -1386765324);
            this.lblZamienStatusyKwotyZalicznkiTekst.Location = new System.Drawing.Point(8, 333);
            this.lblZamienStatusyKwotyZalicznkiTekst.Name = global::r.a( -1386765519);
            this.lblZamienStatusyKwotyZalicznkiTekst.Size = new System.Drawing.Size(212, 23);
            this.lblZamienStatusyKwotyZalicznkiTekst.TabIndex = 20;
            this.lblZamienStatusyKwotyZalicznkiTekst.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblZamienStatusyKwotyZalicznkiTekst_LinkClicked);
            // 
            // lblZamienStatusyKwotyZaliczek
            // 
            this.lblZamienStatusyKwotyZaliczek.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblZamienStatusyKwotyZaliczek.IconMargin = 0;
            this.lblZamienStatusyKwotyZaliczek.ImageCollection = this.imageListNiestandardowy;
            this.lblZamienStatusyKwotyZaliczek.ImageIndex = 6;
            this.lblZamienStatusyKwotyZaliczek.ImageList = null;
            this.lblZamienStatusyKwotyZaliczek.LinkMargin = 6;
            this.lblZamienStatusyKwotyZaliczek.LinkText = global::r.a( -1386765535);
            this.lblZamienStatusyKwotyZaliczek.Location = new System.Drawing.Point(8, 303);
            this.lblZamienStatusyKwotyZaliczek.Name = global::r.a( -1386769017);
            this.lblZamienStatusyKwotyZaliczek.Size = new System.Drawing.Size(212, 30);
            this.lblZamienStatusyKwotyZaliczek.TabIndex = 45;
            this.lblZamienStatusyKwotyZaliczek.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblZamienStatusyKwotyZaliczek_LinkClicked);
            // 
            // lblZamienStatusyFakturZaliczkowychTekst
            // 
            this.lblZamienStatusyFakturZaliczkowychTekst.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblZamienStatusyFakturZaliczkowychTekst.IconMargin = 2;
            this.lblZamienStatusyFakturZaliczkowychTekst.ImageCollection = this.imageListNiestandardowy;
            this.lblZamienStatusyFakturZaliczkowychTekst.ImageIndex = 11;
            this.lblZamienStatusyFakturZaliczkowychTekst.ImageList = null;
            this.lblZamienStatusyFakturZaliczkowychTekst.LinkMargin = 6;
            this.lblZamienStatusyFakturZaliczkowychTekst.LinkText = global::r.a( -1386765447);
            this.lblZamienStatusyFakturZaliczkowychTekst.Location = new System.Drawing.Point(8, 273);
            this.lblZamienStatusyFakturZaliczkowychTekst.Name = global::r.a( -1386765696);
            this.lblZamienStatusyFakturZaliczkowychTekst.Size = new System.Drawing.Size(212, 30);
            this.lblZamienStatusyFakturZaliczkowychTekst.TabIndex = 14;
            this.lblZamienStatusyFakturZaliczkowychTekst.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblZamienStatusyFakturZaliczkowychTekst_LinkClicked);
            // 
            // lblZbiorcze
            // 
            this.lblZbiorcze.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblZbiorcze.IconMargin = 2;
            this.lblZbiorcze.ImageCollection = this.imageListNiestandardowy;
            this.lblZbiorcze.ImageIndex = 12;
            this.lblZbiorcze.ImageList = null;
            this.lblZbiorcze.LinkMargin = 6;
            this.lblZbiorcze.LinkText = global::r.a( -1386765641);
            this.lblZbiorcze.Location = new System.Drawing.Point(8, 250);
            this.lblZbiorcze.Name = global::r.a( -1386765602);
            this.lblZbiorcze.Size = new System.Drawing.Size(212, 23);
            this.lblZbiorcze.TabIndex = 13;
            this.lblZbiorcze.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblZbiorcze_LinkClicked);
            // 
            // lblFiltrujStatusy
            // 
            this.lblFiltrujStatusy.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFiltrujStatusy.IconMargin = 0;
            this.lblFiltrujStatusy.ImageCollection = this.imageListNiestandardowy;
            this.lblFiltrujStatusy.ImageIndex = 4;
            this.lblFiltrujStatusy.ImageList = null;
            this.lblFiltrujStatusy.LinkMargin = 6;
            this.lblFiltrujStatusy.LinkText = global::r.a( -1386765619);
            this.lblFiltrujStatusy.Location = new System.Drawing.Point(8, 220);
            this.lblFiltrujStatusy.Name = global::r.a( -1386765808);
            this.lblFiltrujStatusy.Size = new System.Drawing.Size(212, 30);
            this.lblFiltrujStatusy.TabIndex = 7;
            this.lblFiltrujStatusy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblFiltrujStatusy_LinkClicked);
            // 
            // elPonowDostepnosc
            // 
            this.elPonowDostepnosc.Dock = System.Windows.Forms.DockStyle.Top;
            this.elPonowDostepnosc.IconMargin = 0;
            this.elPonowDostepnosc.ImageCollection = this.imageListNiestandardowy;
            this.elPonowDostepnosc.ImageIndex = 13;
            this.elPonowDostepnosc.ImageList = null;
            this.elPonowDostepnosc.LinkMargin = 6;
            this.elPonowDostepnosc.LinkText = global::r.a( -1386765816);
            this.elPonowDostepnosc.Location = new System.Drawing.Point(8, 190);
            this.elPonowDostepnosc.Name = global::r.a( -1386765777);
            this.elPonowDostepnosc.Size = new System.Drawing.Size(212, 30);
            this.elPonowDostepnosc.TabIndex = 8;
            this.elPonowDostepnosc.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.elPonowDostepnosc_LinkClicked);
            // 
            // elPonowBlokade
            // 
            this.elPonowBlokade.Dock = System.Windows.Forms.DockStyle.Top;
            this.elPonowBlokade.IconMargin = 0;
            this.elPonowBlokade.ImageCollection = this.imageListNiestandardowy;
            this.elPonowBlokade.ImageIndex = 0;
            this.elPonowBlokade.ImageList = null;
            this.elPonowBlokade.LinkMargin = 6;
            this.elPonowBlokade.LinkText = global::r.a( -1386765758);
            this.elPonowBlokade.Location = new System.Drawing.Point(8, 160);
            this.elPonowBlokade.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.elPonowBlokade.Name = global::r.a( -1386768964);
            this.elPonowBlokade.Size = new System.Drawing.Size(212, 30);
            this.elPonowBlokade.TabIndex = 46;
            this.elPonowBlokade.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.elPonowBlokade_LinkClicked);
            // 
            // sep
            // 
            this.sep.Dock = System.Windows.Forms.DockStyle.Top;
            this.sep.IconMargin = 0;
            this.sep.ImageCollection = this.imageListNiestandardowy;
            this.sep.ImageIndex = 0;
            this.sep.ImageList = null;
            this.sep.LinkMargin = 6;
            this.sep.LinkText = global::r.a( -1386768938);
            this.sep.Location = new System.Drawing.Point(8, 137);
            this.sep.Name = global::r.a( -1386768923);
            this.sep.Size = new System.Drawing.Size(212, 23);
            this.sep.TabIndex = 27;
            this.sep.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.sep_LinkClicked);
            // 
            // linkOpcjeSql
            // 
            this.linkOpcjeSql.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkOpcjeSql.IconMargin = 0;
            this.linkOpcjeSql.ImageCollection = this.imageListNiestandardowy;
            this.linkOpcjeSql.ImageIndex = 0;
            this.linkOpcjeSql.ImageList = null;
            this.linkOpcjeSql.LinkMargin = 6;
            this.linkOpcjeSql.LinkText = global::r.a( -1386769124);
            this.linkOpcjeSql.Location = new System.Drawing.Point(8, 114);
            this.linkOpcjeSql.Name = global::r.a( -1386769071);
            this.linkOpcjeSql.Size = new System.Drawing.Size(212, 23);
            this.linkOpcjeSql.TabIndex = 26;
            this.linkOpcjeSql.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOpcjeSql_LinkClicked);
            // 
            // linkRozliczenie
            // 
            this.linkRozliczenie.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkRozliczenie.IconMargin = 0;
            this.linkRozliczenie.ImageCollection = this.imageListNiestandardowy;
            this.linkRozliczenie.ImageIndex = 16;
            this.linkRozliczenie.ImageList = null;
            this.linkRozliczenie.LinkMargin = 6;
            this.linkRozliczenie.LinkText = global::r.a( -1386764895);
            this.linkRozliczenie.Location = new System.Drawing.Point(8, 84);
            this.linkRozliczenie.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.linkRozliczenie.Name = global::r.a( -1386769074);
            this.linkRozliczenie.Size = new System.Drawing.Size(212, 30);
            this.linkRozliczenie.TabIndex = 44;
            this.linkRozliczenie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRozliczenie_LinkClicked);
            // 
            // linkCofnijGenerowaniePlatnoscy
            // 
            this.linkCofnijGenerowaniePlatnoscy.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkCofnijGenerowaniePlatnoscy.IconMargin = 0;
            this.linkCofnijGenerowaniePlatnoscy.ImageCollection = this.imageListNiestandardowy;
            this.linkCofnijGenerowaniePlatnoscy.ImageIndex = 2;
            this.linkCofnijGenerowaniePlatnoscy.ImageList = null;
            this.linkCofnijGenerowaniePlatnoscy.LinkMargin = 6;
            this.linkCofnijGenerowaniePlatnoscy.LinkText = global::r.a( -1386769049);
            this.linkCofnijGenerowaniePlatnoscy.Location = new System.Drawing.Point(8, 54);
            this.linkCofnijGenerowaniePlatnoscy.Name = global::r.a( -1386765029);
            this.linkCofnijGenerowaniePlatnoscy.Size = new System.Drawing.Size(212, 30);
            this.linkCofnijGenerowaniePlatnoscy.TabIndex = 4;
            this.linkCofnijGenerowaniePlatnoscy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCofnijGenerowaniePlatnoscy_LinkClicked);
            // 
            // linkZaliczkaDyspozycja
            // 
            this.linkZaliczkaDyspozycja.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkZaliczkaDyspozycja.IconMargin = 0;
            this.linkZaliczkaDyspozycja.ImageCollection = this.imageListNiestandardowy;
            this.linkZaliczkaDyspozycja.ImageIndex = 1;
            this.linkZaliczkaDyspozycja.ImageList = null;
            this.linkZaliczkaDyspozycja.LinkMargin = 6;
            this.linkZaliczkaDyspozycja.LinkText = global::r.a( -1386769224);
            this.linkZaliczkaDyspozycja.Location = new System.Drawing.Point(8, 31);
            this.linkZaliczkaDyspozycja.Name = global::r.a( -1386764973);
            this.linkZaliczkaDyspozycja.Size = new System.Drawing.Size(212, 23);
            this.linkZaliczkaDyspozycja.TabIndex = 3;
            this.linkZaliczkaDyspozycja.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkZaliczkaDyspozycja_LinkClicked);
            // 
            // linkEdytuj
            // 
            this.linkEdytuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEdytuj.IconMargin = 0;
            this.linkEdytuj.ImageCollection = this.imageListNiestandardowy;
            this.linkEdytuj.ImageIndex = 0;
            this.linkEdytuj.ImageList = null;
            this.linkEdytuj.LinkMargin = 6;
            this.linkEdytuj.LinkText = global::r.a( -1386769167);
            this.linkEdytuj.Location = new System.Drawing.Point(8, 8);
            this.linkEdytuj.Name = global::r.a( -1386764935);
            this.linkEdytuj.Size = new System.Drawing.Size(212, 23);
            this.linkEdytuj.TabIndex = 2;
            this.linkEdytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEdytuj_LinkClicked);
            // 
            // btnZnajdz
            // 
            this.btnZnajdz.Interval = 250;
            this.btnZnajdz.Tick += new System.EventHandler(this.btnZnajdz_Tick);
            // 
            // gridControl_Faktury
            // 
            this.gridControl_Faktury.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Faktury.Location = new System.Drawing.Point(220, 0);
            this.gridControl_Faktury.Name = global::r.a( -1386769389);
            this.gridControl_Faktury.Size = new System.Drawing.Size(520, 631);
            this.gridControl_Faktury.TabIndex = 20;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = global::r.a( -1386799888);
            this.barSubItem1.Id = 0;
            this.barSubItem1.Name = global::r.a( -1386799888);
            // 
            // tabFakturyPrzychodowe
            // 
            this.tabFakturyPrzychodowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFakturyPrzychodowe.Location = new System.Drawing.Point(12, 12);
            this.tabFakturyPrzychodowe.Name = global::r.a( -1386815606);
            this.tabFakturyPrzychodowe.SelectedTabPage = this.PageFP;
            this.tabFakturyPrzychodowe.Size = new System.Drawing.Size(926, 659);
            this.tabFakturyPrzychodowe.TabIndex = 25;
            this.tabFakturyPrzychodowe.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.PageFP,
            this.PageFZ,
            this.PageRZ});
            // 
            // PageFP
            // 
            this.PageFP.Controls.Add(this.gridPK);
            this.PageFP.Controls.Add(this.finePanelWyszukiwaniePK);
            this.PageFP.Controls.Add(this.finePanelSterowaniePK);
            this.PageFP.Name = global::r.a( -1386865856);
            this.PageFP.Size = new System.Drawing.Size(920, 631);
            this.PageFP.Text = global::r.a( -1386769408);
            // 
            // gridPK
            // 
            this.gridPK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPK.Location = new System.Drawing.Point(220, 0);
            this.gridPK.Name = global::r.a( -1386769359);
            this.gridPK.Size = new System.Drawing.Size(520, 631);
            this.gridPK.TabIndex = 21;
            // 
            // finePanelWyszukiwaniePK
            // 
            this.finePanelWyszukiwaniePK.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.finePanelWyszukiwaniePK.BorderVisibleRight = false;
            this.finePanelWyszukiwaniePK.ButtonVisible = false;
            this.finePanelWyszukiwaniePK.Controls.Add(this._filterFakturyDataOdPK);
            this.finePanelWyszukiwaniePK.Controls.Add(this._filterFakturyDataKartotekaKHPK);
            this.finePanelWyszukiwaniePK.Controls.Add(this._filterFakturyDataSposobPlatnosciPK);
            this.finePanelWyszukiwaniePK.Dock = System.Windows.Forms.DockStyle.Right;
            this.finePanelWyszukiwaniePK.HeaderText = global::r.a( -1386821038);
            this.finePanelWyszukiwaniePK.Location = new System.Drawing.Point(740, 0);
            this.finePanelWyszukiwaniePK.Name = global::r.a( -1386769372);
            this.finePanelWyszukiwaniePK.PanelType = CommonControls.EFinePanelType.Filtry;
            this.finePanelWyszukiwaniePK.Size = new System.Drawing.Size(180, 631);
            this.finePanelWyszukiwaniePK.TabIndex = 22;
            // 
            // _filterFakturyDataOdPK
            // 
            this._filterFakturyDataOdPK.Controls.Add(this.dteFakturyDataOdPK);
            this._filterFakturyDataOdPK.Controls.Add(this.dteFakturyDataDoPK);
            this._filterFakturyDataOdPK.Controls.Add(this.llbOkresMiniony);
            this._filterFakturyDataOdPK.Controls.Add(this.lblFakturyDataOdZlPK);
            this._filterFakturyDataOdPK.Controls.Add(this.lblFakturyDataDoZlPK);
            this._filterFakturyDataOdPK.Controls.Add(this.llbOkresPoprzedni);
            this._filterFakturyDataOdPK.Controls.Add(this.llbOkresObecny);
            this._filterFakturyDataOdPK.Controls.Add(this.llbOkresZeszly);
            this._filterFakturyDataOdPK.Controls.Add(this.llbOkresPozmienny);
            this._filterFakturyDataOdPK.Controls.Add(this.llbOkresDodatkowy);
            this._filterFakturyDataOdPK.FilterName = global::r.a( -1386855314);
            this._filterFakturyDataOdPK.Location = new System.Drawing.Point(13, 3);
            this._filterFakturyDataOdPK.Name = global::r.a( -1386769323);
            this._filterFakturyDataOdPK.OriginalHeight = 198;
            this._filterFakturyDataOdPK.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this._filterFakturyDataOdPK.Size = new System.Drawing.Size(163, 198);
            this._filterFakturyDataOdPK.TabIndex = 39;
            this._filterFakturyDataOdPK.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // dteFakturyDataOdPK
            // 
            this.dteFakturyDataOdPK.EditValue = new DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dteFakturyDataOdPK.Location = new System.Drawing.Point(48, 27);
            this.dteFakturyDataOdPK.Name = global::r.a( -1386769335);
            this.dteFakturyDataOdPK.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dteFakturyDataOdPK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFakturyDataOdPK.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteFakturyDataOdPK.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteFakturyDataOdPK.Size = new System.Drawing.Size(108, 20);
            this.dteFakturyDataOdPK.TabIndex = 27;
            // 
            // dteFakturyDataDoPK
            // 
            this.dteFakturyDataDoPK.EditValue = new DateTime(2012, 12, 31, 0, 0, 0, 0);
            this.dteFakturyDataDoPK.Location = new System.Drawing.Point(48, 49);
            this.dteFakturyDataDoPK.Name = global::r.a( -1386769283);
            this.dteFakturyDataDoPK.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dteFakturyDataDoPK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFakturyDataDoPK.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteFakturyDataDoPK.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteFakturyDataDoPK.Size = new System.Drawing.Size(108, 20);
            this.dteFakturyDataDoPK.TabIndex = 26;
            // 
            // llbOkresMiniony
            // 
            this.llbOkresMiniony.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llbOkresMiniony.Location = new System.Drawing.Point(9, 156);
            this.llbOkresMiniony.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.llbOkresMiniony.Name = global::r.a( -1386768495);
            this.llbOkresMiniony.Size = new System.Drawing.Size(148, 15);
            this.llbOkresMiniony.TabIndex = 5;
            this.llbOkresMiniony.TabStop = true;
            this.llbOkresMiniony.Text = global::r.a( -1386854437);
            this.llbOkresMiniony.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDataOd_LinkClicked);
            // 
            // lblFakturyDataOdZlPK
            // 
            this.lblFakturyDataOdZlPK.Appearance.Options.UseTextOptions = true;
            this.lblFakturyDataOdZlPK.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFakturyDataOdZlPK.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblFakturyDataOdZlPK.Location = new System.Drawing.Point(12, 30);
            this.lblFakturyDataOdZlPK.Name = global::r.a( -1386868413);
            this.lblFakturyDataOdZlPK.Size = new System.Drawing.Size(12, 13);
            this.lblFakturyDataOdZlPK.TabIndex = 8;
            this.lblFakturyDataOdZlPK.Text = global::r.a( -1386854722);
            this.lblFakturyDataOdZlPK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFakturyDataDoZlPK
            // 
            this.lblFakturyDataDoZlPK.Appearance.Options.UseTextOptions = true;
            this.lblFakturyDataDoZlPK.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFakturyDataDoZlPK.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblFakturyDataDoZlPK.Location = new System.Drawing.Point(12, 52);
            this.lblFakturyDataDoZlPK.Name = global::r.a( -1386868427);
            this.lblFakturyDataDoZlPK.Size = new System.Drawing.Size(12, 13);
            this.lblFakturyDataDoZlPK.TabIndex = 9;
            this.lblFakturyDataDoZlPK.Text = global::r.a( -1386854755);
            this.lblFakturyDataDoZlPK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // llbOkresPoprzedni
            // 
            this.llbOkresPoprzedni.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llbOkresPoprzedni.Location = new System.Drawing.Point(9, 177);
            this.llbOkresPoprzedni.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.llbOkresPoprzedni.Name = global::r.a( -1386768502);
            this.llbOkresPoprzedni.Size = new System.Drawing.Size(97, 15);
            this.llbOkresPoprzedni.TabIndex = 4;
            this.llbOkresPoprzedni.TabStop = true;
            this.llbOkresPoprzedni.Text = global::r.a( -1386854632);
            this.llbOkresPoprzedni.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDataDo_LinkClicked);
            // 
            // llbOkresObecny
            // 
            this.llbOkresObecny.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llbOkresObecny.Location = new System.Drawing.Point(9, 135);
            this.llbOkresObecny.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.llbOkresObecny.Name = global::r.a( -1386768449);
            this.llbOkresObecny.Size = new System.Drawing.Size(97, 15);
            this.llbOkresObecny.TabIndex = 3;
            this.llbOkresObecny.TabStop = true;
            this.llbOkresObecny.Text = global::r.a( -1386854582);
            this.llbOkresObecny.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblOkresMiniony_LinkClicked);
            // 
            // llbOkresZeszly
            // 
            this.llbOkresZeszly.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llbOkresZeszly.Location = new System.Drawing.Point(9, 93);
            this.llbOkresZeszly.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.llbOkresZeszly.Name = global::r.a( -1386768432);
            this.llbOkresZeszly.Size = new System.Drawing.Size(60, 15);
            this.llbOkresZeszly.TabIndex = 0;
            this.llbOkresZeszly.TabStop = true;
            this.llbOkresZeszly.Text = global::r.a( -1386821944);
            this.llbOkresZeszly.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblOkresObecny_LinkClicked);
            // 
            // llbOkresPozmienny
            // 
            this.llbOkresPozmienny.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llbOkresPozmienny.Location = new System.Drawing.Point(9, 72);
            this.llbOkresPozmienny.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.llbOkresPozmienny.Name = global::r.a( -1386768443);
            this.llbOkresPozmienny.Size = new System.Drawing.Size(65, 15);
            this.llbOkresPozmienny.TabIndex = 1;
            this.llbOkresPozmienny.TabStop = true;
            this.llbOkresPozmienny.Text = global::r.a( -1386821906);
            this.llbOkresPozmienny.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblOkresZeszly_LinkClicked);
            // 
            // llbOkresDodatkowy
            // 
            this.llbOkresDodatkowy.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llbOkresDodatkowy.Location = new System.Drawing.Point(9, 114);
            this.llbOkresDodatkowy.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.llbOkresDodatkowy.Name = global::r.a( -1386768386);
            this.llbOkresDodatkowy.Size = new System.Drawing.Size(97, 15);
            this.llbOkresDodatkowy.TabIndex = 2;
            this.llbOkresDodatkowy.TabStop = true;
            this.llbOkresDodatkowy.Text = global::r.a( -1386854595);
            this.llbOkresDodatkowy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblOkresPoprzedni_LinkClicked);
            // 
            // _filterFakturyDataKartotekaKHPK
            // 
            this._filterFakturyDataKartotekaKHPK.Controls.Add(this.btnNazwaPK);
            this._filterFakturyDataKartotekaKHPK.FilterName = global::r.a( -1386783713);
            this._filterFakturyDataKartotekaKHPK.Location = new System.Drawing.Point(13, 262);
            this._filterFakturyDataKartotekaKHPK.Name = global::r.a( -1386768621);
            this._filterFakturyDataKartotekaKHPK.OriginalHeight = 55;
            this._filterFakturyDataKartotekaKHPK.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this._filterFakturyDataKartotekaKHPK.Size = new System.Drawing.Size(163, 55);
            this._filterFakturyDataKartotekaKHPK.TabIndex = 43;
            this._filterFakturyDataKartotekaKHPK.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // btnNazwaPK
            // 
            this.btnNazwaPK.Location = new System.Drawing.Point(8, 26);
            this.btnNazwaPK.MenuManager = this._barManager;
            this.btnNazwaPK.Name = global::r.a( -1386768633);
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject(global::r.a( -1386866299))));
            this.btnNazwaPK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnNazwaPK.Size = new System.Drawing.Size(148, 22);
            this.btnNazwaPK.TabIndex = 34;
            this.btnNazwaPK.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnNazwa_ButtonClick);
            // 
            // _filterFakturyDataSposobPlatnosciPK
            // 
            this._filterFakturyDataSposobPlatnosciPK.Controls.Add(this.btnSposobPlatnosciPK);
            this._filterFakturyDataSposobPlatnosciPK.FilterName = global::r.a( -1386822472);
            this._filterFakturyDataSposobPlatnosciPK.Location = new System.Drawing.Point(13, 204);
            this._filterFakturyDataSposobPlatnosciPK.Name = global::r.a( -1386768581);
            this._filterFakturyDataSposobPlatnosciPK.OriginalHeight = 55;
            this._filterFakturyDataSposobPlatnosciPK.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this._filterFakturyDataSposobPlatnosciPK.Size = new System.Drawing.Size(163, 55);
            this._filterFakturyDataSposobPlatnosciPK.TabIndex = 42;
            this._filterFakturyDataSposobPlatnosciPK.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // btnSposobPlatnosciPK
            // 
            this.btnSposobPlatnosciPK.Location = new System.Drawing.Point(8, 26);
            this.btnSposobPlatnosciPK.MenuManager = this._barManager;
            this.btnSposobPlatnosciPK.Name = global::r.a( -1386768593);
            editorButtonImageOptions4.Image = global::i.ea();
            this.btnSposobPlatnosciPK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnSposobPlatnosciPK.Size = new System.Drawing.Size(148, 22);
            this.btnSposobPlatnosciPK.TabIndex = 33;
            this.btnSposobPlatnosciPK.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSposobPlatnosci_ButtonClick);
            // 
            // finePanelSterowaniePK
            // 
            this.finePanelSterowaniePK.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.finePanelSterowaniePK.BorderMargin = 8;
            this.finePanelSterowaniePK.ButtonVisible = false;
            this.finePanelSterowaniePK.Controls.Add(this.lblZamienStatusyFakturZaliczkowychPK);
            this.finePanelSterowaniePK.Controls.Add(this.lblZamienStatusyKwotyZalicznkiTekstPK);
            this.finePanelSterowaniePK.Controls.Add(this.lblFiltrujStatusyPK);
            this.finePanelSterowaniePK.Controls.Add(this.sepPK);
            this.finePanelSterowaniePK.Controls.Add(this.linkOpcjeSqlPK);
            this.finePanelSterowaniePK.Controls.Add(this.linkKorektaPK);
            this.finePanelSterowaniePK.Controls.Add(this.linkRozliczeniePK);
            this.finePanelSterowaniePK.Controls.Add(this.linkCofnijGenerowaniePlatnoscyPK);
            this.finePanelSterowaniePK.Controls.Add(this.linkNowaPK);
            this.finePanelSterowaniePK.Controls.Add(this.linkEdytujPK);
            this.finePanelSterowaniePK.Dock = System.Windows.Forms.DockStyle.Left;
            this.finePanelSterowaniePK.HeaderText = string.Empty;
            this.finePanelSterowaniePK.HeaderVisible = false;
            this.finePanelSterowaniePK.Location = new System.Drawing.Point(0, 0);
            this.finePanelSterowaniePK.Name = global::r.a( -1386768573);
            this.finePanelSterowaniePK.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.finePanelSterowaniePK.PanelType = CommonControls.EFinePanelType.Filtry;
            this.finePanelSterowaniePK.Size = new System.Drawing.Size(220, 631);
            this.finePanelSterowaniePK.TabIndex = 16;
            // 
            // lblZamienStatusyFakturZaliczkowychPK
            // 
            this.lblZamienStatusyFakturZaliczkowychPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblZamienStatusyFakturZaliczkowychPK.IconMargin = 0;
            this.lblZamienStatusyFakturZaliczkowychPK.ImageCollection = this.imageListNiestandardowy;
            this.lblZamienStatusyFakturZaliczkowychPK.ImageIndex = 8;
            this.lblZamienStatusyFakturZaliczkowychPK.ImageList = null;
            this.lblZamienStatusyFakturZaliczkowychPK.LinkMargin = 6;
            this.lblZamienStatusyFakturZaliczkowychPK.LinkText = global::r.a( -1386768528);
            this.lblZamienStatusyFakturZaliczkowychPK.Location = new System.Drawing.Point(8, 250);
            this.lblZamienStatusyFakturZaliczkowychPK.Name = global::r.a( -1386768747);
            this.lblZamienStatusyFakturZaliczkowychPK.Size = new System.Drawing.Size(212, 23);
            this.lblZamienStatusyFakturZaliczkowychPK.TabIndex = 21;
            this.lblZamienStatusyFakturZaliczkowychPK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblZamienStatusyFakturZaliczkowychPK_LinkClicked);
            // 
            // lblZamienStatusyKwotyZalicznkiTekstPK
            // 
            this.lblZamienStatusyKwotyZalicznkiTekstPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblZamienStatusyKwotyZalicznkiTekstPK.IconMargin = 0;
            this.lblZamienStatusyKwotyZalicznkiTekstPK.ImageCollection = this.imageListNiestandardowy;
            this.lblZamienStatusyKwotyZalicznkiTekstPK.ImageIndex = 7;
            this.lblZamienStatusyKwotyZalicznkiTekstPK.ImageList = null;
            this.lblZamienStatusyKwotyZalicznkiTekstPK.LinkMargin = 6;
            this.lblZamienStatusyKwotyZalicznkiTekstPK.LinkText = global::r.a( -1386768717);
            this.lblZamienStatusyKwotyZalicznkiTekstPK.Location = new System.Drawing.Point(8, 227);
            this.lblZamienStatusyKwotyZalicznkiTekstPK.Name = global::r.a( -1386768650);
            this.lblZamienStatusyKwotyZalicznkiTekstPK.Size = new System.Drawing.Size(212, 23);
            this.lblZamienStatusyKwotyZalicznkiTekstPK.TabIndex = 20;
            this.lblZamienStatusyKwotyZalicznkiTekstPK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblZamienStatusyKwotyZalicznkiTekstPK_LinkClicked);
            // 
            // lblFiltrujStatusyPK
            // 
            this.lblFiltrujStatusyPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFiltrujStatusyPK.IconMargin = 0;
            this.lblFiltrujStatusyPK.ImageCollection = this.imageListNiestandardowy;
            this.lblFiltrujStatusyPK.ImageIndex = 4;
            this.lblFiltrujStatusyPK.ImageList = null;
            this.lblFiltrujStatusyPK.LinkMargin = 6;
            this.lblFiltrujStatusyPK.LinkText = global::r.a( -1386768660);
            this.lblFiltrujStatusyPK.Location = new System.Drawing.Point(8, 197);
            this.lblFiltrujStatusyPK.Name = global::r.a( -1386768892);
            this.lblFiltrujStatusyPK.Size = new System.Drawing.Size(212, 30);
            this.lblFiltrujStatusyPK.TabIndex = 7;
            this.lblFiltrujStatusyPK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblFiltrujStatusyPK_LinkClicked);
            // 
            // sepPK
            // 
            this.sepPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.sepPK.IconMargin = 0;
            this.sepPK.ImageCollection = this.imageListNiestandardowy;
            this.sepPK.ImageIndex = 0;
            this.sepPK.ImageList = null;
            this.sepPK.LinkMargin = 6;
            this.sepPK.LinkText = global::r.a( -1386768938);
            this.sepPK.Location = new System.Drawing.Point(8, 167);
            this.sepPK.Name = global::r.a( -1386768862);
            this.sepPK.Size = new System.Drawing.Size(212, 30);
            this.sepPK.TabIndex = 27;
            this.sepPK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.sepPK_LinkClicked);
            // 
            // linkOpcjeSqlPK
            // 
            this.linkOpcjeSqlPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkOpcjeSqlPK.IconMargin = 0;
            this.linkOpcjeSqlPK.ImageCollection = this.imageListNiestandardowy;
            this.linkOpcjeSqlPK.ImageIndex = 0;
            this.linkOpcjeSqlPK.ImageList = null;
            this.linkOpcjeSqlPK.LinkMargin = 6;
            this.linkOpcjeSqlPK.LinkText = global::r.a( -1386768807);
            this.linkOpcjeSqlPK.Location = new System.Drawing.Point(8, 144);
            this.linkOpcjeSqlPK.Name = global::r.a( -1386747498);
            this.linkOpcjeSqlPK.Size = new System.Drawing.Size(212, 23);
            this.linkOpcjeSqlPK.TabIndex = 26;
            this.linkOpcjeSqlPK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOpcjeSqlPK_LinkClicked);
            // 
            // linkKorektaPK
            // 
            this.linkKorektaPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkKorektaPK.IconMargin = 0;
            this.linkKorektaPK.ImageCollection = this.imageListNiestandardowy;
            this.linkKorektaPK.ImageIndex = 3;
            this.linkKorektaPK.ImageList = null;
            this.linkKorektaPK.LinkMargin = 6;
            this.linkKorektaPK.LinkText = global::r.a( -1386747470);
            this.linkKorektaPK.Location = new System.Drawing.Point(8, 114);
            this.linkKorektaPK.Name = global::r.a( -1386747478);
            this.linkKorektaPK.Size = new System.Drawing.Size(212, 30);
            this.linkKorektaPK.TabIndex = 23;
            this.linkKorektaPK.Visible = false;
            this.linkKorektaPK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkKorektaPK_LinkClicked);
            // 
            // linkRozliczeniePK
            // 
            this.linkRozliczeniePK.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkRozliczeniePK.IconMargin = 0;
            this.linkRozliczeniePK.ImageCollection = this.imageListNiestandardowy;
            this.linkRozliczeniePK.ImageIndex = 16;
            this.linkRozliczeniePK.ImageList = null;
            this.linkRozliczeniePK.LinkMargin = 6;
            this.linkRozliczeniePK.LinkText = global::r.a( -1386764895);
            this.linkRozliczeniePK.Location = new System.Drawing.Point(8, 84);
            this.linkRozliczeniePK.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.linkRozliczeniePK.Name = global::r.a( -1386747456);
            this.linkRozliczeniePK.Size = new System.Drawing.Size(212, 30);
            this.linkRozliczeniePK.TabIndex = 43;
            this.linkRozliczeniePK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRozliczeniePK_LinkClicked);
            // 
            // linkCofnijGenerowaniePlatnoscyPK
            // 
            this.linkCofnijGenerowaniePlatnoscyPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkCofnijGenerowaniePlatnoscyPK.IconMargin = 0;
            this.linkCofnijGenerowaniePlatnoscyPK.ImageCollection = this.imageListNiestandardowy;
            this.linkCofnijGenerowaniePlatnoscyPK.ImageIndex = 2;
            this.linkCofnijGenerowaniePlatnoscyPK.ImageList = null;
            this.linkCofnijGenerowaniePlatnoscyPK.LinkMargin = 6;
            this.linkCofnijGenerowaniePlatnoscyPK.LinkText = global::r.a( -1386747399);
            this.linkCofnijGenerowaniePlatnoscyPK.Location = new System.Drawing.Point(8, 54);
            this.linkCofnijGenerowaniePlatnoscyPK.Name = global::r.a( -1386747646);
            this.linkCofnijGenerowaniePlatnoscyPK.Size = new System.Drawing.Size(212, 30);
            this.linkCofnijGenerowaniePlatnoscyPK.TabIndex = 4;
            this.linkCofnijGenerowaniePlatnoscyPK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCofnijGenerowaniePlatnoscyPK_LinkClicked);
            // 
            // linkNowaPK
            // 
            this.linkNowaPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkNowaPK.IconMargin = 0;
            this.linkNowaPK.ImageCollection = this.imageListNiestandardowy;
            this.linkNowaPK.ImageIndex = 1;
            this.linkNowaPK.ImageList = null;
            this.linkNowaPK.LinkMargin = 6;
            this.linkNowaPK.LinkText = global::r.a( -1386747590);
            this.linkNowaPK.Location = new System.Drawing.Point(8, 31);
            this.linkNowaPK.Name = global::r.a( -1386747566);
            this.linkNowaPK.Size = new System.Drawing.Size(212, 23);
            this.linkNowaPK.TabIndex = 3;
            this.linkNowaPK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkNowaPK_LinkClicked);
            // 
            // linkEdytujPK
            // 
            this.linkEdytujPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkEdytujPK.IconMargin = 0;
            this.linkEdytujPK.ImageCollection = this.imageListNiestandardowy;
            this.linkEdytujPK.ImageIndex = 0;
            this.linkEdytujPK.ImageList = null;
            this.linkEdytujPK.LinkMargin = 6;
            this.linkEdytujPK.LinkText = global::r.a( -1386747576);
            this.linkEdytujPK.Location = new System.Drawing.Point(8, 8);
            this.linkEdytujPK.Name = global::r.a( -1386747550);
            this.linkEdytujPK.Size = new System.Drawing.Size(212, 23);
            this.linkEdytujPK.TabIndex = 2;
            this.linkEdytujPK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEdytujPK_LinkClicked);
            // 
            // PageFZ
            // 
            this.PageFZ.Controls.Add(this.gridControl_Faktury);
            this.PageFZ.Controls.Add(this.finePanelSterowanie1);
            this.PageFZ.Controls.Add(this.finePanelWyszukiwanie1);
            this.PageFZ.Name = global::r.a( -1386747750);
            this.PageFZ.Size = new System.Drawing.Size(920, 631);
            this.PageFZ.Text = global::r.a( -1386747767);
            // 
            // PageRZ
            // 
            this.PageRZ.Controls.Add(this.gridRZ);
            this.PageRZ.Controls.Add(this.finePanelWyszukiwanieRZ);
            this.PageRZ.Controls.Add(this.finePanelSterowanieRZ);
            this.PageRZ.Name = global::r.a( -1386747720);
            this.PageRZ.Size = new System.Drawing.Size(920, 631);
            this.PageRZ.Text = global::r.a( -1386747729);
            // 
            // gridRZ
            // 
            this.gridRZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRZ.Location = new System.Drawing.Point(220, 0);
            this.gridRZ.Name = global::r.a( -1386747712);
            this.gridRZ.Size = new System.Drawing.Size(520, 631);
            this.gridRZ.TabIndex = 22;
            // 
            // finePanelWyszukiwanieRZ
            // 
            this.finePanelWyszukiwanieRZ.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.finePanelWyszukiwanieRZ.BorderVisibleRight = false;
            this.finePanelWyszukiwanieRZ.ButtonVisible = false;
            this.finePanelWyszukiwanieRZ.Controls.Add(this._filterFakturyDataStatusFakturRZ);
            this.finePanelWyszukiwanieRZ.Controls.Add(this._filterFakturyDataOdRZ);
            this.finePanelWyszukiwanieRZ.Controls.Add(this._filterFakturyDataKartotekaKHRZ);
            this.finePanelWyszukiwanieRZ.Controls.Add(this._filterFakturyDataStatusFakturPK);
            this.finePanelWyszukiwanieRZ.Controls.Add(this._filterFakturyDataSposobPlatnosciRZ);
            this.finePanelWyszukiwanieRZ.Controls.Add(this._filterFakturyDataDodatkowyRZ);
            this.finePanelWyszukiwanieRZ.Controls.Add(this.llblFiltrRZ3);
            this.finePanelWyszukiwanieRZ.Controls.Add(this.llblFiltrRZ1);
            this.finePanelWyszukiwanieRZ.Controls.Add(this.llblFiltrRZ2);
            this.finePanelWyszukiwanieRZ.Dock = System.Windows.Forms.DockStyle.Right;
            this.finePanelWyszukiwanieRZ.HeaderText = global::r.a( -1386821038);
            this.finePanelWyszukiwanieRZ.Location = new System.Drawing.Point(740, 0);
            this.finePanelWyszukiwanieRZ.Name = global::r.a( -1386747664);
            this.finePanelWyszukiwanieRZ.PanelType = CommonControls.EFinePanelType.Filtry;
            this.finePanelWyszukiwanieRZ.Size = new System.Drawing.Size(180, 631);
            this.finePanelWyszukiwanieRZ.TabIndex = 20;
            // 
            // _filterFakturyDataStatusFakturRZ
            // 
            this._filterFakturyDataStatusFakturRZ.Controls.Add(this.chkStatusCzKoniecznaKorekta);
            this._filterFakturyDataStatusFakturRZ.Controls.Add(this.chkStatusRzZaksiegowanoZaliczke);
            this._filterFakturyDataStatusFakturRZ.FilterName = global::r.a( -1386833263);
            this._filterFakturyDataStatusFakturRZ.Location = new System.Drawing.Point(13, 204);
            this._filterFakturyDataStatusFakturRZ.Name = global::r.a( -1386747679);
            this._filterFakturyDataStatusFakturRZ.OriginalHeight = 80;
            this._filterFakturyDataStatusFakturRZ.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this._filterFakturyDataStatusFakturRZ.Size = new System.Drawing.Size(163, 80);
            this._filterFakturyDataStatusFakturRZ.TabIndex = 40;
            this._filterFakturyDataStatusFakturRZ.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // chkStatusCzKoniecznaKorekta
            // 
            this.chkStatusCzKoniecznaKorekta.AutoSize = true;
            this.chkStatusCzKoniecznaKorekta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkStatusCzKoniecznaKorekta.ImageIndex = 74;
            this.chkStatusCzKoniecznaKorekta.Location = new System.Drawing.Point(21, 54);
            this.chkStatusCzKoniecznaKorekta.Name = global::r.a( -1386762593);
            this.chkStatusCzKoniecznaKorekta.Size = new System.Drawing.Size(86, 17);
            this.chkStatusCzKoniecznaKorekta.TabIndex = 30;
            this.chkStatusCzKoniecznaKorekta.Text = global::r.a( -1386854695);
            this.chkStatusCzKoniecznaKorekta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkStatusCzKoniecznaKorekta.UseVisualStyleBackColor = false;
            // 
            // chkStatusRzZaksiegowanoZaliczke
            // 
            this.chkStatusRzZaksiegowanoZaliczke.AutoSize = true;
            this.chkStatusRzZaksiegowanoZaliczke.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkStatusRzZaksiegowanoZaliczke.ImageIndex = 73;
            this.chkStatusRzZaksiegowanoZaliczke.Location = new System.Drawing.Point(21, 29);
            this.chkStatusRzZaksiegowanoZaliczke.Name = global::r.a( -1386762611);
            this.chkStatusRzZaksiegowanoZaliczke.Size = new System.Drawing.Size(72, 17);
            this.chkStatusRzZaksiegowanoZaliczke.TabIndex = 29;
            this.chkStatusRzZaksiegowanoZaliczke.Text = global::r.a( -1386762589);
            this.chkStatusRzZaksiegowanoZaliczke.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkStatusRzZaksiegowanoZaliczke.UseVisualStyleBackColor = false;
            // 
            // _filterFakturyDataOdRZ
            // 
            this._filterFakturyDataOdRZ.Controls.Add(this.dteFakturyDataOdRZ);
            this._filterFakturyDataOdRZ.Controls.Add(this.dteFakturyDataDoRZ);
            this._filterFakturyDataOdRZ.Controls.Add(this.lblFakturyDataOdRZ);
            this._filterFakturyDataOdRZ.Controls.Add(this.lblFakturyDataOdZlRZ);
            this._filterFakturyDataOdRZ.Controls.Add(this.lblFakturyDataDoZlRZ);
            this._filterFakturyDataOdRZ.Controls.Add(this.lblFakturyDataDoRZ);
            this._filterFakturyDataOdRZ.Controls.Add(this.llblOkresMinionyRZ);
            this._filterFakturyDataOdRZ.Controls.Add(this.llblOkresObecnyRZ);
            this._filterFakturyDataOdRZ.Controls.Add(this.llblOkresZeszlyRZ);
            this._filterFakturyDataOdRZ.Controls.Add(this.llblOkresPoprzedniRZ);
            this._filterFakturyDataOdRZ.FilterName = global::r.a( -1386855314);
            this._filterFakturyDataOdRZ.Location = new System.Drawing.Point(13, 3);
            this._filterFakturyDataOdRZ.Name = global::r.a( -1386747881);
            this._filterFakturyDataOdRZ.OriginalHeight = 198;
            this._filterFakturyDataOdRZ.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this._filterFakturyDataOdRZ.Size = new System.Drawing.Size(163, 198);
            this._filterFakturyDataOdRZ.TabIndex = 39;
            this._filterFakturyDataOdRZ.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // dteFakturyDataOdRZ
            // 
            this.dteFakturyDataOdRZ.EditValue = new DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dteFakturyDataOdRZ.Location = new System.Drawing.Point(48, 27);
            this.dteFakturyDataOdRZ.Name = global::r.a( -1386747899);
            this.dteFakturyDataOdRZ.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dteFakturyDataOdRZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFakturyDataOdRZ.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteFakturyDataOdRZ.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteFakturyDataOdRZ.Size = new System.Drawing.Size(108, 20);
            this.dteFakturyDataOdRZ.TabIndex = 27;
            // 
            // dteFakturyDataDoRZ
            // 
            this.dteFakturyDataDoRZ.EditValue = new DateTime(2012, 12, 31, 0, 0, 0, 0);
            this.dteFakturyDataDoRZ.Location = new System.Drawing.Point(48, 49);
            this.dteFakturyDataDoRZ.Name = global::r.a( -1386747845);
            this.dteFakturyDataDoRZ.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dteFakturyDataDoRZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteFakturyDataDoRZ.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteFakturyDataDoRZ.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteFakturyDataDoRZ.Size = new System.Drawing.Size(108, 20);
            this.dteFakturyDataDoRZ.TabIndex = 26;
            // 
            // lblFakturyDataOdRZ
            // 
            this.lblFakturyDataOdRZ.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblFakturyDataOdRZ.Location = new System.Drawing.Point(9, 156);
            this.lblFakturyDataOdRZ.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lblFakturyDataOdRZ.Name = global::r.a( -1386747863);
            this.lblFakturyDataOdRZ.Size = new System.Drawing.Size(148, 15);
            this.lblFakturyDataOdRZ.TabIndex = 5;
            this.lblFakturyDataOdRZ.TabStop = true;
            this.lblFakturyDataOdRZ.Text = global::r.a( -1386854437);
            this.lblFakturyDataOdRZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDataOd_LinkClicked);
            // 
            // lblFakturyDataOdZlRZ
            // 
            this.lblFakturyDataOdZlRZ.Appearance.Options.UseTextOptions = true;
            this.lblFakturyDataOdZlRZ.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFakturyDataOdZlRZ.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblFakturyDataOdZlRZ.Location = new System.Drawing.Point(12, 30);
            this.lblFakturyDataOdZlRZ.Name = global::r.a( -1386868312);
            this.lblFakturyDataOdZlRZ.Size = new System.Drawing.Size(12, 13);
            this.lblFakturyDataOdZlRZ.TabIndex = 8;
            this.lblFakturyDataOdZlRZ.Text = global::r.a( -1386854722);
            this.lblFakturyDataOdZlRZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFakturyDataDoZlRZ
            // 
            this.lblFakturyDataDoZlRZ.Appearance.Options.UseTextOptions = true;
            this.lblFakturyDataDoZlRZ.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFakturyDataDoZlRZ.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblFakturyDataDoZlRZ.Location = new System.Drawing.Point(12, 52);
            this.lblFakturyDataDoZlRZ.Name = global::r.a( -1386747811);
            this.lblFakturyDataDoZlRZ.Size = new System.Drawing.Size(12, 13);
            this.lblFakturyDataDoZlRZ.TabIndex = 9;
            this.lblFakturyDataDoZlRZ.Text = global::r.a( -1386854755);
            this.lblFakturyDataDoZlRZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFakturyDataDoRZ
            // 
            this.lblFakturyDataDoRZ.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblFakturyDataDoRZ.Location = new System.Drawing.Point(9, 177);
            this.lblFakturyDataDoRZ.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lblFakturyDataDoRZ.Name = global::r.a( -1386747827);
            this.lblFakturyDataDoRZ.Size = new System.Drawing.Size(97, 15);
            this.lblFakturyDataDoRZ.TabIndex = 4;
            this.lblFakturyDataDoRZ.TabStop = true;
            this.lblFakturyDataDoRZ.Text = global::r.a( -1386854632);
            this.lblFakturyDataDoRZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDataDo_LinkClicked);
            // 
            // llblOkresMinionyRZ
            // 
            this.llblOkresMinionyRZ.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblOkresMinionyRZ.Location = new System.Drawing.Point(9, 135);
            this.llblOkresMinionyRZ.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.llblOkresMinionyRZ.Name = global::r.a( -1386747807);
            this.llblOkresMinionyRZ.Size = new System.Drawing.Size(97, 15);
            this.llblOkresMinionyRZ.TabIndex = 3;
            this.llblOkresMinionyRZ.TabStop = true;
            this.llblOkresMinionyRZ.Text = global::r.a( -1386854582);
            this.llblOkresMinionyRZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblOkresMiniony_LinkClicked);
            // 
            // llblOkresObecnyRZ
            // 
            this.llblOkresObecnyRZ.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblOkresObecnyRZ.Location = new System.Drawing.Point(9, 93);
            this.llblOkresObecnyRZ.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.llblOkresObecnyRZ.Name = global::r.a( -1386746987);
            this.llblOkresObecnyRZ.Size = new System.Drawing.Size(60, 15);
            this.llblOkresObecnyRZ.TabIndex = 0;
            this.llblOkresObecnyRZ.TabStop = true;
            this.llblOkresObecnyRZ.Text = global::r.a( -1386821944);
            this.llblOkresObecnyRZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblOkresObecny_LinkClicked);
            // 
            // llblOkresZeszlyRZ
            // 
            this.llblOkresZeszlyRZ.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblOkresZeszlyRZ.Location = new System.Drawing.Point(9, 72);
            this.llblOkresZeszlyRZ.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.llblOkresZeszlyRZ.Name = global::r.a( -1386746994);
            this.llblOkresZeszlyRZ.Size = new System.Drawing.Size(65, 15);
            this.llblOkresZeszlyRZ.TabIndex = 1;
            this.llblOkresZeszlyRZ.TabStop = true;
            this.llblOkresZeszlyRZ.Text = global::r.a( -1386821906);
            this.llblOkresZeszlyRZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblOkresZeszly_LinkClicked);
            // 
            // llblOkresPoprzedniRZ
            // 
            this.llblOkresPoprzedniRZ.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblOkresPoprzedniRZ.Location = new System.Drawing.Point(9, 114);
            this.llblOkresPoprzedniRZ.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.llblOkresPoprzedniRZ.Name = global::r.a( -1386746973);
            this.llblOkresPoprzedniRZ.Size = new System.Drawing.Size(97, 15);
            this.llblOkresPoprzedniRZ.TabIndex = 2;
            this.llblOkresPoprzedniRZ.TabStop = true;
            this.llblOkresPoprzedniRZ.Text = global::r.a( -1386854595);
            this.llblOkresPoprzedniRZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblOkresPoprzedni_LinkClicked);
            // 
            // _filterFakturyDataKartotekaKHRZ
            // 
            this._filterFakturyDataKartotekaKHRZ.Controls.Add(this.btnNazwaRZ);
            this._filterFakturyDataKartotekaKHRZ.FilterName = global::r.a( -1386783713);
            this._filterFakturyDataKartotekaKHRZ.Location = new System.Drawing.Point(13, 428);
            this._filterFakturyDataKartotekaKHRZ.Name = global::r.a( -1386746924);
            this._filterFakturyDataKartotekaKHRZ.OriginalHeight = 55;
            this._filterFakturyDataKartotekaKHRZ.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this._filterFakturyDataKartotekaKHRZ.Size = new System.Drawing.Size(163, 55);
            this._filterFakturyDataKartotekaKHRZ.TabIndex = 43;
            this._filterFakturyDataKartotekaKHRZ.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // btnNazwaRZ
            // 
            this.btnNazwaRZ.Location = new System.Drawing.Point(8, 26);
            this.btnNazwaRZ.MenuManager = this._barManager;
            this.btnNazwaRZ.Name = global::r.a( -1386746934);
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject(global::r.a( -1386837166))));
            this.btnNazwaRZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnNazwaRZ.Size = new System.Drawing.Size(148, 22);
            this.btnNazwaRZ.TabIndex = 34;
            this.btnNazwaRZ.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnNazwaRZ_ButtonClick);
            // 
            // _filterFakturyDataStatusFakturPK
            // 
            this._filterFakturyDataStatusFakturPK.Controls.Add(this.chkStatusFakturPkZaplacone);
            this._filterFakturyDataStatusFakturPK.Controls.Add(this.chkStatusFakturPkNiezaplacone);
            this._filterFakturyDataStatusFakturPK.FilterName = global::r.a( -1386762502);
            this._filterFakturyDataStatusFakturPK.Location = new System.Drawing.Point(13, 487);
            this._filterFakturyDataStatusFakturPK.Name = global::r.a( -1386746882);
            this._filterFakturyDataStatusFakturPK.OriginalHeight = 80;
            this._filterFakturyDataStatusFakturPK.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this._filterFakturyDataStatusFakturPK.Size = new System.Drawing.Size(163, 80);
            this._filterFakturyDataStatusFakturPK.TabIndex = 44;
            this._filterFakturyDataStatusFakturPK.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // chkStatusFakturPkZaplacone
            // 
            this.chkStatusFakturPkZaplacone.AutoSize = true;
            this.chkStatusFakturPkZaplacone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkStatusFakturPkZaplacone.ImageIndex = 43;
            this.chkStatusFakturPkZaplacone.Location = new System.Drawing.Point(21, 29);
            this.chkStatusFakturPkZaplacone.Name = global::r.a( -1386746900);
            this.chkStatusFakturPkZaplacone.Size = new System.Drawing.Size(85, 17);
            this.chkStatusFakturPkZaplacone.TabIndex = 31;
            this.chkStatusFakturPkZaplacone.Text = global::r.a( -1386762749);
            this.chkStatusFakturPkZaplacone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkStatusFakturPkZaplacone.UseVisualStyleBackColor = false;
            // 
            // chkStatusFakturPkNiezaplacone
            // 
            this.chkStatusFakturPkNiezaplacone.AutoSize = true;
            this.chkStatusFakturPkNiezaplacone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkStatusFakturPkNiezaplacone.ImageIndex = 51;
            this.chkStatusFakturPkNiezaplacone.Location = new System.Drawing.Point(21, 54);
            this.chkStatusFakturPkNiezaplacone.Name = global::r.a( -1386747135);
            this.chkStatusFakturPkNiezaplacone.Size = new System.Drawing.Size(99, 17);
            this.chkStatusFakturPkNiezaplacone.TabIndex = 32;
            this.chkStatusFakturPkNiezaplacone.Text = global::r.a( -1386762719);
            this.chkStatusFakturPkNiezaplacone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkStatusFakturPkNiezaplacone.UseVisualStyleBackColor = false;
            // 
            // _filterFakturyDataSposobPlatnosciRZ
            // 
            this._filterFakturyDataSposobPlatnosciRZ.Controls.Add(this.btnSposobPlatnosciRZ);
            this._filterFakturyDataSposobPlatnosciRZ.FilterName = global::r.a( -1386822472);
            this._filterFakturyDataSposobPlatnosciRZ.Location = new System.Drawing.Point(13, 370);
            this._filterFakturyDataSposobPlatnosciRZ.Name = global::r.a( -1386747078);
            this._filterFakturyDataSposobPlatnosciRZ.OriginalHeight = 55;
            this._filterFakturyDataSposobPlatnosciRZ.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this._filterFakturyDataSposobPlatnosciRZ.Size = new System.Drawing.Size(163, 55);
            this._filterFakturyDataSposobPlatnosciRZ.TabIndex = 42;
            this._filterFakturyDataSposobPlatnosciRZ.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // btnSposobPlatnosciRZ
            // 
            this.btnSposobPlatnosciRZ.Location = new System.Drawing.Point(8, 26);
            this.btnSposobPlatnosciRZ.MenuManager = this._barManager;
            this.btnSposobPlatnosciRZ.Name = global::r.a( -1386747096);
            editorButtonImageOptions6.Image = global::i.ea();
            this.btnSposobPlatnosciRZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnSposobPlatnosciRZ.Size = new System.Drawing.Size(148, 22);
            this.btnSposobPlatnosciRZ.TabIndex = 33;
            this.btnSposobPlatnosciRZ.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSposobPlatnosciRZ_ButtonClick);
            // 
            // _filterFakturyDataDodatkowyRZ
            // 
            this._filterFakturyDataDodatkowyRZ.Controls.Add(this.chkDodatkowyRZ2);
            this._filterFakturyDataDodatkowyRZ.Controls.Add(this.chkDodatkowyRZ1);
            this._filterFakturyDataDodatkowyRZ.FilterName = global::r.a( -1386762687);
            this._filterFakturyDataDodatkowyRZ.Location = new System.Drawing.Point(13, 287);
            this._filterFakturyDataDodatkowyRZ.Name = global::r.a( -1386747044);
            this._filterFakturyDataDodatkowyRZ.OriginalHeight = 80;
            this._filterFakturyDataDodatkowyRZ.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this._filterFakturyDataDodatkowyRZ.Size = new System.Drawing.Size(163, 80);
            this._filterFakturyDataDodatkowyRZ.TabIndex = 41;
            this._filterFakturyDataDodatkowyRZ.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // chkDodatkowyRZ2
            // 
            this.chkDodatkowyRZ2.AutoSize = true;
            this.chkDodatkowyRZ2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDodatkowyRZ2.Location = new System.Drawing.Point(21, 54);
            this.chkDodatkowyRZ2.Name = global::r.a( -1386747022);
            this.chkDodatkowyRZ2.Size = new System.Drawing.Size(76, 17);
            this.chkDodatkowyRZ2.TabIndex = 30;
            this.chkDodatkowyRZ2.Text = global::r.a( -1386765922);
            this.chkDodatkowyRZ2.UseVisualStyleBackColor = false;
            // 
            // chkDodatkowyRZ1
            // 
            this.chkDodatkowyRZ1.AutoSize = true;
            this.chkDodatkowyRZ1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDodatkowyRZ1.Location = new System.Drawing.Point(21, 29);
            this.chkDodatkowyRZ1.Name = global::r.a( -1386747040);
            this.chkDodatkowyRZ1.Size = new System.Drawing.Size(72, 17);
            this.chkDodatkowyRZ1.TabIndex = 29;
            this.chkDodatkowyRZ1.Text = global::r.a( -1386765891);
            this.chkDodatkowyRZ1.UseVisualStyleBackColor = false;
            // 
            // llblFiltrRZ3
            // 
            this.llblFiltrRZ3.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblFiltrRZ3.Location = new System.Drawing.Point(9, 615);
            this.llblFiltrRZ3.Name = global::r.a( -1386747242);
            this.llblFiltrRZ3.Size = new System.Drawing.Size(134, 15);
            this.llblFiltrRZ3.TabIndex = 36;
            this.llblFiltrRZ3.TabStop = true;
            this.llblFiltrRZ3.Text = global::r.a( -1386765888);
            this.llblFiltrRZ3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblFiltrRZ3_LinkClicked);
            // 
            // llblFiltrRZ1
            // 
            this.llblFiltrRZ1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblFiltrRZ1.Location = new System.Drawing.Point(10, 570);
            this.llblFiltrRZ1.Name = global::r.a( -1386747256);
            this.llblFiltrRZ1.Size = new System.Drawing.Size(134, 15);
            this.llblFiltrRZ1.TabIndex = 34;
            this.llblFiltrRZ1.TabStop = true;
            this.llblFiltrRZ1.Text = global::r.a( -1386766012);
            this.llblFiltrRZ1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblFiltrRZ1_LinkClicked);
            // 
            // llblFiltrRZ2
            // 
            this.llblFiltrRZ2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblFiltrRZ2.Location = new System.Drawing.Point(10, 593);
            this.llblFiltrRZ2.Name = global::r.a( -1386747203);
            this.llblFiltrRZ2.Size = new System.Drawing.Size(134, 15);
            this.llblFiltrRZ2.TabIndex = 35;
            this.llblFiltrRZ2.TabStop = true;
            this.llblFiltrRZ2.Text = global::r.a( -1386766079);
            this.llblFiltrRZ2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblFiltrRZ2_LinkClicked);
            // 
            // finePanelSterowanieRZ
            // 
            this.finePanelSterowanieRZ.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.finePanelSterowanieRZ.BorderMargin = 8;
            this.finePanelSterowanieRZ.ButtonVisible = false;
            this.finePanelSterowanieRZ.Controls.Add(this.linkFiltrujPkStatusyZaplacone);
            this.finePanelSterowanieRZ.Controls.Add(this.linkWyszukiwaniePK);
            this.finePanelSterowanieRZ.Controls.Add(this.lblNumeracja);
            this.finePanelSterowanieRZ.Controls.Add(this.lblFakturaKsef);
            this.finePanelSterowanieRZ.Controls.Add(this.linkUstawWalutePlatnosci);
            this.finePanelSterowanieRZ.Controls.Add(this.linkUstawIloscPlatnosci);
            this.finePanelSterowanieRZ.Controls.Add(this.linkSposobPlatnosciPK);
            this.finePanelSterowanieRZ.Controls.Add(this.linkOpcjePK);
            this.finePanelSterowanieRZ.Controls.Add(this.linkStatusyPK);
            this.finePanelSterowanieRZ.Controls.Add(this.linkDostosujSzerokoscKolumnPK);
            this.finePanelSterowanieRZ.Controls.Add(this.linkElementyKwotyPK);
            this.finePanelSterowanieRZ.Controls.Add(this.linkElementyDanePK);
            this.finePanelSterowanieRZ.Controls.Add(this.linkPodgladPK);
            this.finePanelSterowanieRZ.Dock = System.Windows.Forms.DockStyle.Left;
            this.finePanelSterowanieRZ.HeaderText = string.Empty;
            this.finePanelSterowanieRZ.HeaderVisible = false;
            this.finePanelSterowanieRZ.Location = new System.Drawing.Point(0, 0);
            this.finePanelSterowanieRZ.Name = global::r.a( -1386780799);
            this.finePanelSterowanieRZ.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.finePanelSterowanieRZ.PanelType = CommonControls.EFinePanelType.Filtry;
            this.finePanelSterowanieRZ.Size = new System.Drawing.Size(220, 631);
            this.finePanelSterowanieRZ.TabIndex = 16;
            // 
            // linkFiltrujPkStatusyZaplacone
            // 
            this.linkFiltrujPkStatusyZaplacone.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkFiltrujPkStatusyZaplacone.IconMargin = 0;
            this.linkFiltrujPkStatusyZaplacone.ImageCollection = this.imageListNiestandardowy;
            this.linkFiltrujPkStatusyZaplacone.ImageIndex = 8;
            this.linkFiltrujPkStatusyZaplacone.ImageList = null;
            this.linkFiltrujPkStatusyZaplacone.LinkMargin = 6;
            this.linkFiltrujPkStatusyZaplacone.LinkText = global::r.a( -1386766189);
            this.linkFiltrujPkStatusyZaplacone.Location = new System.Drawing.Point(8, 333);
            this.linkFiltrujPkStatusyZaplacone.Name = global::r.a( -1386747179);
            this.linkFiltrujPkStatusyZaplacone.Size = new System.Drawing.Size(212, 23);
            this.linkFiltrujPkStatusyZaplacone.TabIndex = 21;
            this.linkFiltrujPkStatusyZaplacone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFiltrujPkStatusyZaplacone_LinkClicked);
            // 
            // linkWyszukiwaniePK
            // 
            this.linkWyszukiwaniePK.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkWyszukiwaniePK.IconMargin = 0;
            this.linkWyszukiwaniePK.ImageCollection = this.imageListNiestandardowy;
            this.linkWyszukiwaniePK.ImageIndex = 7;
            this.linkWyszukiwaniePK.ImageList = null;
            this.linkWyszukiwaniePK.LinkMargin = 6;
            this.linkWyszukiwaniePK.LinkText = global::r.a( -1386765438);
            this.linkWyszukiwaniePK.Location = new System.Drawing.Point(8, 310);
            this.linkWyszukiwaniePK.Name = global::r.a( -1386747188);
            this.linkWyszukiwaniePK.Size = new System.Drawing.Size(212, 23);
            this.linkWyszukiwaniePK.TabIndex = 23;
            this.linkWyszukiwaniePK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkWyszukiwaniePK_LinkClicked);
            // 
            // lblNumeracja
            // 
            this.lblNumeracja.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNumeracja.IconMargin = 0;
            this.lblNumeracja.ImageCollection = this.imageListNiestandardowy;
            this.lblNumeracja.ImageIndex = 7;
            this.lblNumeracja.ImageList = null;
            this.lblNumeracja.LinkMargin = 6;
            this.lblNumeracja.LinkText = global::r.a( -1386765324);
            this.lblNumeracja.Location = new System.Drawing.Point(8, 287);
            this.lblNumeracja.Name = global::r.a( -1386747154);
            this.lblNumeracja.Size = new System.Drawing.Size(212, 23);
            this.lblNumeracja.TabIndex = 20;
            this.lblNumeracja.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblNumeracja_LinkClicked);
            // 
            // lblFakturaKsef
            // 
            this.lblFakturaKsef.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFakturaKsef.IconMargin = 0;
            this.lblFakturaKsef.ImageCollection = this.imageListNiestandardowy;
            this.lblFakturaKsef.ImageIndex = 6;
            this.lblFakturaKsef.ImageList = null;
            this.lblFakturaKsef.LinkMargin = 6;
            this.lblFakturaKsef.LinkText = global::r.a( -1386765535);
            this.lblFakturaKsef.Location = new System.Drawing.Point(8, 257);
            this.lblFakturaKsef.Name = global::r.a( -1386747391);
            this.lblFakturaKsef.Size = new System.Drawing.Size(212, 30);
            this.lblFakturaKsef.TabIndex = 17;
            this.lblFakturaKsef.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblFakturaKsef_LinkClicked);
            // 
            // linkUstawWalutePlatnosci
            // 
            this.linkUstawWalutePlatnosci.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkUstawWalutePlatnosci.IconMargin = 2;
            this.linkUstawWalutePlatnosci.ImageCollection = this.imageListNiestandardowy;
            this.linkUstawWalutePlatnosci.ImageIndex = 11;
            this.linkUstawWalutePlatnosci.ImageList = null;
            this.linkUstawWalutePlatnosci.LinkMargin = 6;
            this.linkUstawWalutePlatnosci.LinkText = global::r.a( -1386765447);
            this.linkUstawWalutePlatnosci.Location = new System.Drawing.Point(8, 227);
            this.linkUstawWalutePlatnosci.Name = global::r.a( -1386747335);
            this.linkUstawWalutePlatnosci.Size = new System.Drawing.Size(212, 30);
            this.linkUstawWalutePlatnosci.TabIndex = 14;
            this.linkUstawWalutePlatnosci.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUstawWalutePlatnosci_LinkClicked);
            // 
            // linkUstawIloscPlatnosci
            // 
            this.linkUstawIloscPlatnosci.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkUstawIloscPlatnosci.IconMargin = 2;
            this.linkUstawIloscPlatnosci.ImageCollection = this.imageListNiestandardowy;
            this.linkUstawIloscPlatnosci.ImageIndex = 12;
            this.linkUstawIloscPlatnosci.ImageList = null;
            this.linkUstawIloscPlatnosci.LinkMargin = 6;
            this.linkUstawIloscPlatnosci.LinkText = global::r.a( -1386765641);
            this.linkUstawIloscPlatnosci.Location = new System.Drawing.Point(8, 204);
            this.linkUstawIloscPlatnosci.Name = global::r.a( -1386747306);
            this.linkUstawIloscPlatnosci.Size = new System.Drawing.Size(212, 23);
            this.linkUstawIloscPlatnosci.TabIndex = 13;
            this.linkUstawIloscPlatnosci.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUstawIloscPlatnosci_LinkClicked);
            // 
            // linkSposobPlatnosciPK
            // 
            this.linkSposobPlatnosciPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkSposobPlatnosciPK.IconMargin = 0;
            this.linkSposobPlatnosciPK.ImageCollection = this.imageListNiestandardowy;
            this.linkSposobPlatnosciPK.ImageIndex = 4;
            this.linkSposobPlatnosciPK.ImageList = null;
            this.linkSposobPlatnosciPK.LinkMargin = 6;
            this.linkSposobPlatnosciPK.LinkText = global::r.a( -1386765619);
            this.linkSposobPlatnosciPK.Location = new System.Drawing.Point(8, 174);
            this.linkSposobPlatnosciPK.Name = global::r.a( -1386747313);
            this.linkSposobPlatnosciPK.Size = new System.Drawing.Size(212, 30);
            this.linkSposobPlatnosciPK.TabIndex = 7;
            this.linkSposobPlatnosciPK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSposobPlatnosciPK_LinkClicked);
            // 
            // linkOpcjePK
            // 
            this.linkOpcjePK.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkOpcjePK.IconMargin = 0;
            this.linkOpcjePK.ImageCollection = this.imageListNiestandardowy;
            this.linkOpcjePK.ImageIndex = 13;
            this.linkOpcjePK.ImageList = null;
            this.linkOpcjePK.LinkMargin = 6;
            this.linkOpcjePK.LinkText = global::r.a( -1386765816);
            this.linkOpcjePK.Location = new System.Drawing.Point(8, 144);
            this.linkOpcjePK.Name = global::r.a( -1386747290);
            this.linkOpcjePK.Size = new System.Drawing.Size(212, 30);
            this.linkOpcjePK.TabIndex = 8;
            this.linkOpcjePK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOpcjePK_LinkClicked);
            // 
            // linkStatusyPK
            // 
            this.linkStatusyPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkStatusyPK.IconMargin = 0;
            this.linkStatusyPK.ImageCollection = this.imageListNiestandardowy;
            this.linkStatusyPK.ImageIndex = 0;
            this.linkStatusyPK.ImageList = null;
            this.linkStatusyPK.LinkMargin = 6;
            this.linkStatusyPK.LinkText = global::r.a( -1386765758);
            this.linkStatusyPK.Location = new System.Drawing.Point(8, 114);
            this.linkStatusyPK.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.linkStatusyPK.Name = global::r.a( -1386746466);
            this.linkStatusyPK.Size = new System.Drawing.Size(212, 30);
            this.linkStatusyPK.TabIndex = 47;
            this.linkStatusyPK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkStatusyPK_LinkClicked);
            // 
            // linkDostosujSzerokoscKolumnPK
            // 
            this.linkDostosujSzerokoscKolumnPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkDostosujSzerokoscKolumnPK.IconMargin = 0;
            this.linkDostosujSzerokoscKolumnPK.ImageCollection = this.imageListNiestandardowy;
            this.linkDostosujSzerokoscKolumnPK.ImageIndex = 16;
            this.linkDostosujSzerokoscKolumnPK.ImageList = null;
            this.linkDostosujSzerokoscKolumnPK.LinkMargin = 6;
            this.linkDostosujSzerokoscKolumnPK.LinkText = global::r.a( -1386764895);
            this.linkDostosujSzerokoscKolumnPK.Location = new System.Drawing.Point(8, 84);
            this.linkDostosujSzerokoscKolumnPK.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.linkDostosujSzerokoscKolumnPK.Name = global::r.a( -1386746445);
            this.linkDostosujSzerokoscKolumnPK.Size = new System.Drawing.Size(212, 30);
            this.linkDostosujSzerokoscKolumnPK.TabIndex = 44;
            this.linkDostosujSzerokoscKolumnPK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDostosujSzerokoscKolumnPK_LinkClicked);
            // 
            // linkElementyKwotyPK
            // 
            this.linkElementyKwotyPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkElementyKwotyPK.IconMargin = 0;
            this.linkElementyKwotyPK.ImageCollection = this.imageListNiestandardowy;
            this.linkElementyKwotyPK.ImageIndex = 2;
            this.linkElementyKwotyPK.ImageList = null;
            this.linkElementyKwotyPK.LinkMargin = 6;
            this.linkElementyKwotyPK.LinkText = global::r.a( -1386746456);
            this.linkElementyKwotyPK.Location = new System.Drawing.Point(8, 54);
            this.linkElementyKwotyPK.Name = global::r.a( -1386746373);
            this.linkElementyKwotyPK.Size = new System.Drawing.Size(212, 30);
            this.linkElementyKwotyPK.TabIndex = 4;
            this.linkElementyKwotyPK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkElementyKwotyPK_LinkClicked);
            // 
            // linkElementyDanePK
            // 
            this.linkElementyDanePK.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkElementyDanePK.IconMargin = 0;
            this.linkElementyDanePK.ImageCollection = this.imageListNiestandardowy;
            this.linkElementyDanePK.ImageIndex = 1;
            this.linkElementyDanePK.ImageList = null;
            this.linkElementyDanePK.LinkMargin = 6;
            this.linkElementyDanePK.LinkText = global::r.a( -1386746388);
            this.linkElementyDanePK.Location = new System.Drawing.Point(8, 31);
            this.linkElementyDanePK.Name = global::r.a( -1386746589);
            this.linkElementyDanePK.Size = new System.Drawing.Size(212, 23);
            this.linkElementyDanePK.TabIndex = 3;
            this.linkElementyDanePK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkElementyDanePK_LinkClicked);
            // 
            // linkPodgladPK
            // 
            this.linkPodgladPK.Dock = System.Windows.Forms.DockStyle.Top;
            this.linkPodgladPK.Enabled = false;
            this.linkPodgladPK.IconMargin = 0;
            this.linkPodgladPK.ImageCollection = this.imageListNiestandardowy;
            this.linkPodgladPK.ImageIndex = 0;
            this.linkPodgladPK.ImageList = null;
            this.linkPodgladPK.LinkMargin = 6;
            this.linkPodgladPK.LinkText = global::r.a( -1386746534);
            this.linkPodgladPK.Location = new System.Drawing.Point(8, 8);
            this.linkPodgladPK.Name = global::r.a( -1386746523);
            this.linkPodgladPK.Size = new System.Drawing.Size(212, 23);
            this.linkPodgladPK.TabIndex = 22;
            // 
            // FFakturyZaliczkowe
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 683);
            this.Controls.Add(this.tabFakturyPrzychodowe);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Guid = new System.Guid(global::r.a( -1386746723));
            this.ImageIndex = -1;
            this.Name = global::r.a( -1386746712);
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Text = global::r.a( -1386831358);
            this.finePanelWyszukiwanie1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataOd)).EndInit();
            this._filterFakturyDataOd.ResumeLayout(false);
            this._filterFakturyDataOd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataKartotekaKH)).EndInit();
            this._filterFakturyDataKartotekaKH.ResumeLayout(false);
            this._filterFakturyDataKartotekaKH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataStatusFaktur)).EndInit();
            this._filterFakturyDataStatusFaktur.ResumeLayout(false);
            this._filterFakturyDataStatusFaktur.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataSposobPlatnosci)).EndInit();
            this._filterFakturyDataSposobPlatnosci.ResumeLayout(false);
            this._filterFakturyDataSposobPlatnosci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSposobPlatnosci.Properties)).EndInit();
            this.finePanelSterowanie1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageListNiestandardowy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Faktury)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFakturyPrzychodowe)).EndInit();
            this.tabFakturyPrzychodowe.ResumeLayout(false);
            this.PageFP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPK)).EndInit();
            this.finePanelWyszukiwaniePK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataOdPK)).EndInit();
            this._filterFakturyDataOdPK.ResumeLayout(false);
            this._filterFakturyDataOdPK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataOdPK.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataOdPK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataDoPK.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataDoPK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataKartotekaKHPK)).EndInit();
            this._filterFakturyDataKartotekaKHPK.ResumeLayout(false);
            this._filterFakturyDataKartotekaKHPK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNazwaPK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataSposobPlatnosciPK)).EndInit();
            this._filterFakturyDataSposobPlatnosciPK.ResumeLayout(false);
            this._filterFakturyDataSposobPlatnosciPK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSposobPlatnosciPK.Properties)).EndInit();
            this.finePanelSterowaniePK.ResumeLayout(false);
            this.PageFZ.ResumeLayout(false);
            this.PageRZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRZ)).EndInit();
            this.finePanelWyszukiwanieRZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataStatusFakturRZ)).EndInit();
            this._filterFakturyDataStatusFakturRZ.ResumeLayout(false);
            this._filterFakturyDataStatusFakturRZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataOdRZ)).EndInit();
            this._filterFakturyDataOdRZ.ResumeLayout(false);
            this._filterFakturyDataOdRZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataOdRZ.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataOdRZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataDoRZ.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFakturyDataDoRZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataKartotekaKHRZ)).EndInit();
            this._filterFakturyDataKartotekaKHRZ.ResumeLayout(false);
            this._filterFakturyDataKartotekaKHRZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNazwaRZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataStatusFakturPK)).EndInit();
            this._filterFakturyDataStatusFakturPK.ResumeLayout(false);
            this._filterFakturyDataStatusFakturPK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataSposobPlatnosciRZ)).EndInit();
            this._filterFakturyDataSposobPlatnosciRZ.ResumeLayout(false);
            this._filterFakturyDataSposobPlatnosciRZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSposobPlatnosciRZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._filterFakturyDataDodatkowyRZ)).EndInit();
            this._filterFakturyDataDodatkowyRZ.ResumeLayout(false);
            this._filterFakturyDataDodatkowyRZ.PerformLayout();
            this.finePanelSterowanieRZ.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
