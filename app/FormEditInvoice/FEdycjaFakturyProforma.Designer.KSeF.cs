/*
 * Builds a five-tab invoice edit form from DevExpress editors, sets their layout and hooks their
 * events to handlers in this class.
 */
namespace FormEditInvoice
{
    /// <summary>
    /// Formularz edycji faktury proformy.
    /// </summary>
    public partial class FEdycjaFakturyProforma : FormEditCommon.FCustomFieldsTabEdit, BaseClasses.ILicenceValidableForm, BaseClasses.Interfaces.Functional.IEdycjaFakturyProforma, BaseClasses.Interfaces.Functional.IShowableDialog, PolaDodatkowe.Forms.IRefreshCustomFieldsForm
    {
        /// <summary>
        /// Layout is suspended and BeginInit called before controls are configured, then EndInit
        /// and ResumeLayout apply the settings together.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FEdycjaFakturyProforma));
            var buttonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            var superToolTip1 = new DevExpress.Utils.SuperToolTip();
            var toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            var buttonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            var buttonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            var buttonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this._tabInformacje = new DevExpress.XtraTab.XtraTabControl();
            this.tabStronaFaktury = new DevExpress.XtraTab.XtraTabPage();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.gcKasaBank = new DevExpress.XtraEditors.GroupControl();
            this._panelRozliczeniaBank = new CommonControls.TortazoPanelKontoKasa();
            this.gvUwagi = new DevExpress.XtraEditors.GroupControl();
            this._memoUwagi = new DevExpress.XtraEditors.MemoEdit();
            this.gcResztaPlatnosci = new DevExpress.XtraEditors.GroupControl();
            this.lAktualnaDataZaplaty = new CommonControls.TortazoLabel();
            this._dAktualnaDataZaplaty = new DevExpress.XtraEditors.DateEdit();
            this._cStatusPlatnosci = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelTerminPlatnosci = new CommonControls.TortazoLabel();
            this.memoPowodPlatnosci = new DevExpress.XtraEditors.MemoEdit();
            this.lPowodPlatnosci = new CommonControls.TortazoLabel();
            this.lOd = new CommonControls.TortazoLabel();
            this._tePanstwoDostaw = new DevExpress.XtraEditors.TextEdit();
            this.gcAkcje = new DevExpress.XtraEditors.GroupControl();
            this._bWygenerujDziennik = new CommonControls.TortazoButton();
            this._memoOpis = new DevExpress.XtraEditors.MemoEdit();
            this.gcUwagi = new DevExpress.XtraEditors.GroupControl();
            this._bProcedury = new CommonControls.TortazoProceduraPodatkowa();
            this.lProcedury = new CommonControls.TortazoLabel();
            this.lCelePodatkowe = new CommonControls.TortazoLabel();
            this._cbCelePodatkowe = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lData = new CommonControls.TortazoLabel();
            this._speWykonanoProcent = new DevExpress.XtraEditors.SpinEdit();
            this._dDataWysylki = new DevExpress.XtraEditors.DateEdit();
            this._dTerminPlatnosci = new DevExpress.XtraEditors.DateEdit();
            this._dDataSprzedazy = new DevExpress.XtraEditors.DateEdit();
            this._teNrZamowienia = new DevExpress.XtraEditors.TextEdit();
            this._chNoweCeny = new DevExpress.XtraEditors.CheckEdit();
            this.lWystawil = new CommonControls.TortazoLabel();
            this.lNrZamowienia = new CommonControls.TortazoLabel();
            this.lId = new CommonControls.TortazoLabel();
            this.lMagazynPrzychod = new CommonControls.TortazoLabel();
            this.lMagazynAtrybuty = new CommonControls.TortazoLabel();
            this.lMetodaLiczeniaCen = new CommonControls.TortazoLabel();
            this.lKontrahent = new CommonControls.TortazoLabel();
            this.lMagazyn = new CommonControls.TortazoLabel();
            this._teKontrahent = new DevExpress.XtraEditors.ButtonEdit();
            this._teMagazyn = new DevExpress.XtraEditors.ButtonEdit();
            this._bTrybPracyFIFO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcSchematKsiegowaniaKDM = new DevExpress.XtraEditors.GroupControl();
            this._bUsunSchematKsiegowaniaKDM = new CommonControls.TortazoButton();
            this._bPobierzSchematKsiegowaniaKDM = new CommonControls.TortazoButton();
            this._teSchematKsiegowaniaKDM = new DevExpress.XtraEditors.MemoEdit();
            this.gcSchematKsiega = new DevExpress.XtraEditors.GroupControl();
            this._bUsunSchematKsiegowania = new CommonControls.TortazoButton();
            this._bPobierzSchematKsiegowania = new CommonControls.TortazoButton();
            this._teSchematKsiegowania = new DevExpress.XtraEditors.MemoEdit();
            this.gcCzynnisci = new DevExpress.XtraEditors.GroupControl();
            this._tbCzynnosciIDostawyUslugi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lCzynnosciIDostawyUslugi = new CommonControls.TortazoLabel();
            this.lMemoCzynnosci = new CommonControls.TortazoLabel();
            this._teUwagiWewnetrzne = new DevExpress.XtraEditors.MemoEdit();
            this.tabWycena = new DevExpress.XtraTab.XtraTabPage();
            this.karta_pozycji = new CommonPanels.CPanelWycena();
            this.panelUproszczony = new DevExpress.XtraEditors.LabelControl();
            this._caption = new DevExpress.XtraEditors.LabelControl();
            this.tabDokumentKasowoBankowy = new DevExpress.XtraTab.XtraTabPage();
            this.panel_dokumenty_kp = new CommonPanels.PanelDokumentowKP();
            this.tabAtrybuty = new DevExpress.XtraTab.XtraTabPage();
            this._chProformaPoZaplacieJuzWydrukowana = new DevExpress.XtraEditors.CheckEdit();
            this.ceDodajPozycjeRazemDoKsiegi = new DevExpress.XtraEditors.CheckEdit();
            this.laTerminDostawyTowaru = new CommonControls.TortazoLabel();
            this._tePanstwoPowstaniaIspItSrodkaTransportu = new DevExpress.XtraEditors.TextEdit();
            this.laPanstwoPowstaniaIspItSrodkaTransportu = new CommonControls.TortazoLabel();
            this._teIdDostawyUslugi = new DevExpress.XtraEditors.TextEdit();
            this._dDataITU = new DevExpress.XtraEditors.DateEdit();
            this._dDataPowstaniaITuSrodkaTransportu = new DevExpress.XtraEditors.DateEdit();
            this.lDataPowstaniaITU = new CommonControls.TortazoLabel();
            this.lDataPowstaniaITUSrodkaTransportu = new CommonControls.TortazoLabel();
            this._ceImportInside = new DevExpress.XtraEditors.CheckEdit();
            this._ceWewnetrznyObrot = new DevExpress.XtraEditors.CheckEdit();
            this.checkPrecyzyjnyZaokraglenieDoPelnejZlotowki = new DevExpress.XtraEditors.CheckEdit();
            this._ceDrukowano = new DevExpress.XtraEditors.CheckEdit();
            this.tabStronaUsług = new DevExpress.XtraTab.XtraTabPage();
            this._ceNajwyzejZdr = new DevExpress.XtraEditors.CheckEdit();
            this._bOdswiezPlikaKSeF = new CommonControls.TortazoButton();
            this._bUsunPlikKSeF = new CommonControls.TortazoButton();
            this._cmbKSeFTrybFakturowania = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this._imageCollectionKSeF = new DevExpress.Utils.ImageCollection();
            this.lKSeFTrybFakturowania = new CommonControls.TortazoLabel();
            this._bDodajPlikKSeF = new CommonControls.TortazoButton();
            this._bOtworzPlikKSeF = new CommonControls.TortazoButton();
            this._ceNajmniejZKwot = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxIKMeta = new DevExpress.XtraEditors.CheckEdit();
            this._teRodzajPlikuKSeF = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lRodzajPlikuKSeF = new CommonControls.TortazoLabel();
            this.lIdKSeF = new CommonControls.TortazoLabel();
            this._textEditIdKSeF = new DevExpress.XtraEditors.TextEdit();
            this._ceVatNaliczonyOdNaleznego = new DevExpress.XtraEditors.CheckEdit();
            this._textEditKomentarzIdKSeF = new DevExpress.XtraEditors.TextEdit();
            this.lKomentarzIdKSeF = new CommonControls.TortazoLabel();
            this.ttHint = new System.Windows.Forms.ToolTip();
            this.ePController = new System.Windows.Forms.ErrorProvider();
            this._numerDokumentu = new CommonControls.TortazoNumerDokumentu();
            ((System.ComponentModel.ISupportInitialize)(this._tabInformacje)).BeginInit();
            this._tabInformacje.SuspendLayout();
            this.tabStronaFaktury.SuspendLayout();
            this.tlp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcKasaBank)).BeginInit();
            this.gcKasaBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._panelRozliczeniaBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUwagi)).BeginInit();
            this.gvUwagi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._memoUwagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResztaPlatnosci)).BeginInit();
            this.gcResztaPlatnosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dAktualnaDataZaplaty.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dAktualnaDataZaplaty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cStatusPlatnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoPowodPlatnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tePanstwoDostaw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAkcje)).BeginInit();
            this.gcAkcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._memoOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUwagi)).BeginInit();
            this.gcUwagi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._bProcedury)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbCelePodatkowe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._speWykonanoProcent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataWysylki.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataWysylki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dTerminPlatnosci.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dTerminPlatnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataSprzedazy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataSprzedazy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._teNrZamowienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chNoweCeny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._teKontrahent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._teMagazyn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bTrybPracyFIFO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSchematKsiegowaniaKDM)).BeginInit();
            this.gcSchematKsiegowaniaKDM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._teSchematKsiegowaniaKDM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSchematKsiega)).BeginInit();
            this.gcSchematKsiega.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._teSchematKsiegowania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCzynnisci)).BeginInit();
            this.gcCzynnisci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tbCzynnosciIDostawyUslugi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._teUwagiWewnetrzne.Properties)).BeginInit();
            this.tabWycena.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.karta_pozycji)).BeginInit();
            this.tabDokumentKasowoBankowy.SuspendLayout();
            this.tabAtrybuty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chProformaPoZaplacieJuzWydrukowana.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDodajPozycjeRazemDoKsiegi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tePanstwoPowstaniaIspItSrodkaTransportu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._teIdDostawyUslugi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataITU.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataITU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataPowstaniaITuSrodkaTransportu.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataPowstaniaITuSrodkaTransportu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ceImportInside.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ceWewnetrznyObrot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrecyzyjnyZaokraglenieDoPelnejZlotowki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ceDrukowano.Properties)).BeginInit();
            this.tabStronaUsług.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ceNajwyzejZdr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cmbKSeFTrybFakturowania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._imageCollectionKSeF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ceNajmniejZKwot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIKMeta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._teRodzajPlikuKSeF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textEditIdKSeF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ceVatNaliczonyOdNaleznego.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textEditKomentarzIdKSeF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePController)).BeginInit();
            this.SuspendLayout();
            // 
            // _tabInformacje
            // 
            this._tabInformacje.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabInformacje.Location = new System.Drawing.Point(8, 38);
            this._tabInformacje.Name = "_tabInformacje";
            this._tabInformacje.SelectedTabPage = this.tabStronaFaktury;
            this._tabInformacje.Size = new System.Drawing.Size(1068, 625);
            this._tabInformacje.TabIndex = 0;
            this._tabInformacje.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabStronaFaktury,
            this.tabWycena,
            this.tabDokumentKasowoBankowy,
            this.tabAtrybuty,
            this.tabStronaUsług});
            // 
            // tabStronaFaktury
            // 
            this.tabStronaFaktury.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabStronaFaktury.Appearance.PageClient.Options.UseBackColor = true;
            this.tabStronaFaktury.Controls.Add(this.tlp);
            this.tabStronaFaktury.Name = "tabStronaFaktury";
            this.tabStronaFaktury.Padding = new System.Windows.Forms.Padding(6);
            this.tabStronaFaktury.Size = new System.Drawing.Size(1062, 597);
            this.tabStronaFaktury.Text = "Strona faktury";
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 3;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 318F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 305F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 427F));
            this.tlp.Controls.Add(this.gcKasaBank, 2, 3);
            this.tlp.Controls.Add(this.gvUwagi, 1, 2);
            this.tlp.Controls.Add(this.gcResztaPlatnosci, 1, 3);
            this.tlp.Controls.Add(this.gcAkcje, 0, 0);
            this.tlp.Controls.Add(this.gcUwagi, 1, 0);
            this.tlp.Controls.Add(this.gcSchematKsiegowaniaKDM, 0, 2);
            this.tlp.Controls.Add(this.gcSchematKsiega, 0, 1);
            this.tlp.Controls.Add(this.gcCzynnisci, 0, 3);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(6, 6);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.49131F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.25806F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tlp.Size = new System.Drawing.Size(1050, 585);
            this.tlp.TabIndex = 10;
            // 
            // gcKasaBank
            // 
            this.gcKasaBank.Controls.Add(this._panelRozliczeniaBank);
            this.gcKasaBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcKasaBank.Location = new System.Drawing.Point(623, 403);
            this.gcKasaBank.Margin = new System.Windows.Forms.Padding(0);
            this.gcKasaBank.Name = "gcKasaBank";
            this.gcKasaBank.Size = new System.Drawing.Size(427, 182);
            this.gcKasaBank.TabIndex = 5;
            this.gcKasaBank.Text = "Kasa / rachunek bankowy";
            // 
            // _panelRozliczeniaBank
            // 
            this._panelRozliczeniaBank.Dokument = null;
            this._panelRozliczeniaBank.Location = new System.Drawing.Point(6, 25);
            this._panelRozliczeniaBank.Name = "_panelRozliczeniaBank";
            this._panelRozliczeniaBank.Size = new System.Drawing.Size(316, 150);
            this._panelRozliczeniaBank.SplitPayment = false;
            this._panelRozliczeniaBank.TabIndex = 1;
            // 
            // gvUwagi
            // 
            this.tlp.SetColumnSpan(this.gvUwagi, 2);
            this.gvUwagi.Controls.Add(this._memoUwagi);
            this.gvUwagi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvUwagi.Location = new System.Drawing.Point(318, 273);
            this.gvUwagi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.gvUwagi.Name = "gvUwagi";
            this.gvUwagi.Size = new System.Drawing.Size(732, 124);
            this.gvUwagi.TabIndex = 9;
            this.gvUwagi.Text = "Uwagi";
            // 
            // _memoUwagi
            // 
            this._memoUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._memoUwagi.Location = new System.Drawing.Point(5, 23);
            this._memoUwagi.Name = "_memoUwagi";
            this._memoUwagi.Properties.MaxLength = 2000;
            this._memoUwagi.Size = new System.Drawing.Size(722, 96);
            this._memoUwagi.TabIndex = 3;
            // 
            // gcResztaPlatnosci
            // 
            this.gcResztaPlatnosci.Controls.Add(this.lAktualnaDataZaplaty);
            this.gcResztaPlatnosci.Controls.Add(this._dAktualnaDataZaplaty);
            this.gcResztaPlatnosci.Controls.Add(this._cStatusPlatnosci);
            this.gcResztaPlatnosci.Controls.Add(this.labelTerminPlatnosci);
            this.gcResztaPlatnosci.Controls.Add(this.memoPowodPlatnosci);
            this.gcResztaPlatnosci.Controls.Add(this.lPowodPlatnosci);
            this.gcResztaPlatnosci.Controls.Add(this.lOd);
            this.gcResztaPlatnosci.Controls.Add(this._tePanstwoDostaw);
            this.gcResztaPlatnosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcResztaPlatnosci.Location = new System.Drawing.Point(318, 403);
            this.gcResztaPlatnosci.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.gcResztaPlatnosci.Name = "gcResztaPlatnosci";
            this.gcResztaPlatnosci.Size = new System.Drawing.Size(299, 182);
            this.gcResztaPlatnosci.TabIndex = 4;
            this.gcResztaPlatnosci.Text = "Płatność na podst. dostarczonych towarów / usłu";
            // 
            // lAktualnaDataZaplaty
            // 
            this.lAktualnaDataZaplaty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lAktualnaDataZaplaty.Location = new System.Drawing.Point(8, 160);
            this.lAktualnaDataZaplaty.Name = "lAktualnaDataZaplaty";
            this.lAktualnaDataZaplaty.Size = new System.Drawing.Size(121, 13);
            this.lAktualnaDataZaplaty.TabIndex = 6;
            this.lAktualnaDataZaplaty.Text = "Data aktualizacji płatności:";
            // 
            // _dAktualnaDataZaplaty
            // 
            this._dAktualnaDataZaplaty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._dAktualnaDataZaplaty.EditValue = null;
            this._dAktualnaDataZaplaty.Location = new System.Drawing.Point(142, 157);
            this._dAktualnaDataZaplaty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._dAktualnaDataZaplaty.Name = "_dAktualnaDataZaplaty";
            this._dAktualnaDataZaplaty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._dAktualnaDataZaplaty.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._dAktualnaDataZaplaty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._dAktualnaDataZaplaty.Size = new System.Drawing.Size(152, 20);
            this._dAktualnaDataZaplaty.TabIndex = 7;
            this._dAktualnaDataZaplaty.EditValueChanged += new System.EventHandler(this.OnAktualnaDataZaplatyEditValueChanged);
            // 
            // _cStatusPlatnosci
            // 
            this._cStatusPlatnosci.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._cStatusPlatnosci.Location = new System.Drawing.Point(142, 24);
            this._cStatusPlatnosci.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._cStatusPlatnosci.Name = "_cStatusPlatnosci";
            this._cStatusPlatnosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cStatusPlatnosci.Properties.DropDownItemHeight = 20;
            this._cStatusPlatnosci.Properties.DropDownRows = 20;
            this._cStatusPlatnosci.Properties.MaxLength = 4;
            this._cStatusPlatnosci.Size = new System.Drawing.Size(152, 20);
            this._cStatusPlatnosci.TabIndex = 1;
            this._cStatusPlatnosci.TextChanged += new System.EventHandler(this.OnCbUrzadCelnyTextChanged);
            // 
            // labelTerminPlatnosci
            // 
            this.labelTerminPlatnosci.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelTerminPlatnosci.Location = new System.Drawing.Point(8, 74);
            this.labelTerminPlatnosci.Name = "labelTerminPlatnosci";
            this.labelTerminPlatnosci.Size = new System.Drawing.Size(72, 13);
            this.labelTerminPlatnosci.TabIndex = 4;
            this.labelTerminPlatnosci.Text = "Termin płatności:";
            // 
            // memoPowodPlatnosci
            // 
            this.memoPowodPlatnosci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoPowodPlatnosci.Location = new System.Drawing.Point(6, 93);
            this.memoPowodPlatnosci.Name = "memoPowodPlatnosci";
            this.memoPowodPlatnosci.Properties.MaxLength = 500;
            this.memoPowodPlatnosci.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoPowodPlatnosci.Size = new System.Drawing.Size(288, 61);
            this.memoPowodPlatnosci.TabIndex = 5;
            // 
            // lPowodPlatnosci
            // 
            this.lPowodPlatnosci.Location = new System.Drawing.Point(8, 27);
            this.lPowodPlatnosci.Name = "lPowodPlatnosci";
            this.lPowodPlatnosci.Size = new System.Drawing.Size(69, 13);
            this.lPowodPlatnosci.TabIndex = 0;
            this.lPowodPlatnosci.Text = "Status płatności:";
            // 
            // lOd
            // 
            this.lOd.Location = new System.Drawing.Point(8, 50);
            this.lOd.Name = "lOd";
            this.lOd.Size = new System.Drawing.Size(56, 13);
            this.lOd.TabIndex = 2;
            this.lOd.Text = "Powód opóźn.:";
            // 
            // _tePanstwoDostaw
            // 
            this._tePanstwoDostaw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tePanstwoDostaw.Location = new System.Drawing.Point(142, 47);
            this._tePanstwoDostaw.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._tePanstwoDostaw.Name = "_tePanstwoDostaw";
            this._tePanstwoDostaw.Properties.Appearance.Options.UseTextOptions = true;
            this._tePanstwoDostaw.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this._tePanstwoDostaw.Properties.Mask.EditMask = "d";
            this._tePanstwoDostaw.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._tePanstwoDostaw.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._tePanstwoDostaw.Properties.MaxLength = 20;
            this._tePanstwoDostaw.Size = new System.Drawing.Size(152, 20);
            this._tePanstwoDostaw.TabIndex = 3;
            // 
            // gcAkcje
            // 
            this.gcAkcje.Controls.Add(this._bWygenerujDziennik);
            this.gcAkcje.Controls.Add(this._memoOpis);
            this.gcAkcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAkcje.Location = new System.Drawing.Point(0, 0);
            this.gcAkcje.Margin = new System.Windows.Forms.Padding(0, 0, 6, 6);
            this.gcAkcje.Name = "gcAkcje";
            this.gcAkcje.Size = new System.Drawing.Size(312, 128);
            this.gcAkcje.TabIndex = 0;
            this.gcAkcje.Text = "Opis";
            // 
            // _bWygenerujDziennik
            // 
            this._bWygenerujDziennik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._bWygenerujDziennik.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("_bWygenerujDziennik.ImageOptions.Image")));
            this._bWygenerujDziennik.Location = new System.Drawing.Point(224, 99);
            this._bWygenerujDziennik.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._bWygenerujDziennik.Name = "_bWygenerujDziennik";
            this._bWygenerujDziennik.Size = new System.Drawing.Size(83, 24);
            this._bWygenerujDziennik.TabIndex = 1;
            this._bWygenerujDziennik.Text = "&Usuń";
            this._bWygenerujDziennik.ToolTip = "Wygeneruj opis";
            this._bWygenerujDziennik.Click += new System.EventHandler(this.PBWygenerujDziennik);
            // 
            // _memoOpis
            // 
            this._memoOpis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._memoOpis.Location = new System.Drawing.Point(5, 23);
            this._memoOpis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._memoOpis.Name = "_memoOpis";
            this._memoOpis.Properties.ReadOnly = true;
            this._memoOpis.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._memoOpis.Size = new System.Drawing.Size(302, 73);
            this._memoOpis.TabIndex = 0;
            // 
            // gcUwagi
            // 
            this.tlp.SetColumnSpan(this.gcUwagi, 2);
            this.gcUwagi.Controls.Add(this._numerDokumentu);
            this.gcUwagi.Controls.Add(this._bProcedury);
            this.gcUwagi.Controls.Add(this.lProcedury);
            this.gcUwagi.Controls.Add(this.lCelePodatkowe);
            this.gcUwagi.Controls.Add(this._cbCelePodatkowe);
            this.gcUwagi.Controls.Add(this.lData);
            this.gcUwagi.Controls.Add(this._speWykonanoProcent);
            this.gcUwagi.Controls.Add(this._dDataWysylki);
            this.gcUwagi.Controls.Add(this._dTerminPlatnosci);
            this.gcUwagi.Controls.Add(this._dDataSprzedazy);
            this.gcUwagi.Controls.Add(this._teNrZamowienia);
            this.gcUwagi.Controls.Add(this._chNoweCeny);
            this.gcUwagi.Controls.Add(this.lWystawil);
            this.gcUwagi.Controls.Add(this.lNrZamowienia);
            this.gcUwagi.Controls.Add(this.lId);
            this.gcUwagi.Controls.Add(this.lMagazynPrzychod);
            this.gcUwagi.Controls.Add(this.lMagazynAtrybuty);
            this.gcUwagi.Controls.Add(this.lMetodaLiczeniaCen);
            this.gcUwagi.Controls.Add(this.lKontrahent);
            this.gcUwagi.Controls.Add(this.lMagazyn);
            this.gcUwagi.Controls.Add(this._teKontrahent);
            this.gcUwagi.Controls.Add(this._teMagazyn);
            this.gcUwagi.Controls.Add(this._bTrybPracyFIFO);
            this.gcUwagi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUwagi.Location = new System.Drawing.Point(318, 0);
            this.gcUwagi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.gcUwagi.Name = "gcUwagi";
            this.tlp.SetRowSpan(this.gcUwagi, 2);
            this.gcUwagi.Size = new System.Drawing.Size(732, 267);
            this.gcUwagi.TabIndex = 2;
            this.gcUwagi.Text = "Informacje podstawowe";
            // 
            // _bProcedury
            // 
            this._bProcedury.Dokument = null;
            this._bProcedury.Location = new System.Drawing.Point(142, 241);
            this._bProcedury.Name = "_bProcedury";
            this._bProcedury.Size = new System.Drawing.Size(316, 22);
            this._bProcedury.TabIndex = 23;
            // 
            // lProcedury
            // 
            this.lProcedury.Location = new System.Drawing.Point(9, 244);
            this.lProcedury.Name = "lProcedury";
            this.lProcedury.Size = new System.Drawing.Size(107, 13);
            this.lProcedury.TabIndex = 22;
            this.lProcedury.Text = "Procedury podatkowe:";
            // 
            // lCelePodatkowe
            // 
            this.lCelePodatkowe.Location = new System.Drawing.Point(9, 219);
            this.lCelePodatkowe.Name = "lCelePodatkowe";
            this.lCelePodatkowe.Size = new System.Drawing.Size(93, 13);
            this.lCelePodatkowe.TabIndex = 20;
            this.lCelePodatkowe.Text = "Cel podatkowy WS:";
            // 
            // _cbCelePodatkowe
            // 
            this._cbCelePodatkowe.Location = new System.Drawing.Point(142, 216);
            this._cbCelePodatkowe.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._cbCelePodatkowe.Name = "_cbCelePodatkowe";
            buttonImageOptions1.Image = global::FormEditInvoice.Properties.Resources.Dictionary;
            this._cbCelePodatkowe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, buttonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this._cbCelePodatkowe.Properties.DropDownItemHeight = 20;
            this._cbCelePodatkowe.Properties.DropDownRows = 20;
            this._cbCelePodatkowe.Properties.Items.AddRange(new object[] {
            string.Empty,
            "zakup",
            "import",
            "wewnątrzwspólnotowa dos. towarów",
            "transakcja uproszczona WDT",
            "wewnątrzwspólnotowa dos. środków transp. nowych",
            "świadczenie usług"});
            this._cbCelePodatkowe.Properties.MaxLength = 60;
            this._cbCelePodatkowe.Size = new System.Drawing.Size(316, 22);
            this._cbCelePodatkowe.TabIndex = 21;
            // 
            // lData
            // 
            this.lData.Location = new System.Drawing.Point(9, 29);
            this.lData.Name = "lData";
            this.lData.Size = new System.Drawing.Size(69, 13);
            this.lData.TabIndex = 0;
            this.lData.Text = "Data wystaw.:";
            // 
            // _speWykonanoProcent
            // 
            this._speWykonanoProcent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._speWykonanoProcent.Location = new System.Drawing.Point(310, 95);
            this._speWykonanoProcent.Name = "_speWykonanoProcent";
            this._speWykonanoProcent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._speWykonanoProcent.Properties.Mask.EditMask = "p0";
            this._speWykonanoProcent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._speWykonanoProcent.Size = new System.Drawing.Size(59, 20);
            this._speWykonanoProcent.TabIndex = 11;
            this._speWykonanoProcent.EditValueChanged += new System.EventHandler(this.OnSpeDataWysylkiTowaru);
            // 
            // _dDataWysylki
            // 
            this._dDataWysylki.EditValue = null;
            this._dDataWysylki.Location = new System.Drawing.Point(142, 95);
            this._dDataWysylki.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._dDataWysylki.Name = "_dDataWysylki";
            this._dDataWysylki.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this._dDataWysylki.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._dDataWysylki.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._dDataWysylki.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._dDataWysylki.Size = new System.Drawing.Size(128, 20);
            this._dDataWysylki.TabIndex = 9;
            this._dDataWysylki.EditValueChanged += new System.EventHandler(this.OnDEDataWysylkiTowaruEditValueChanged);
            // 
            // _dTerminPlatnosci
            // 
            this._dTerminPlatnosci.EditValue = null;
            this._dTerminPlatnosci.Location = new System.Drawing.Point(142, 49);
            this._dTerminPlatnosci.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._dTerminPlatnosci.Name = "_dTerminPlatnosci";
            this._dTerminPlatnosci.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this._dTerminPlatnosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._dTerminPlatnosci.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._dTerminPlatnosci.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._dTerminPlatnosci.Size = new System.Drawing.Size(128, 20);
            this._dTerminPlatnosci.TabIndex = 4;
            this._dTerminPlatnosci.EditValueChanged += new System.EventHandler(this.OnDataSprzedazy);
            // 
            // _dDataSprzedazy
            // 
            this._dDataSprzedazy.EditValue = null;
            this._dDataSprzedazy.Location = new System.Drawing.Point(142, 72);
            this._dDataSprzedazy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._dDataSprzedazy.Name = "_dDataSprzedazy";
            this._dDataSprzedazy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this._dDataSprzedazy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._dDataSprzedazy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._dDataSprzedazy.Properties.Mask.UseMaskAsDisplayFormat = true;
            this._dDataSprzedazy.Properties.ReadOnly = true;
            this._dDataSprzedazy.Size = new System.Drawing.Size(128, 20);
            this._dDataSprzedazy.TabIndex = 6;
            this._dDataSprzedazy.EditValueChanged += new System.EventHandler(this.OnEditValueChanged);
            // 
            // _teNrZamowienia
            // 
            this._teNrZamowienia.Location = new System.Drawing.Point(142, 143);
            this._teNrZamowienia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._teNrZamowienia.Name = "_teNrZamowienia";
            this._teNrZamowienia.Properties.MaxLength = 50;
            this._teNrZamowienia.Size = new System.Drawing.Size(316, 20);
            this._teNrZamowienia.TabIndex = 15;
            // 
            // _chNoweCeny
            // 
            this._chNoweCeny.EditValue = true;
            this._chNoweCeny.Location = new System.Drawing.Point(274, 72);
            this._chNoweCeny.Name = "_chNoweCeny";
            this._chNoweCeny.Properties.Caption = "Ustaw ceny magazynowe z cennika";
            this._chNoweCeny.Size = new System.Drawing.Size(184, 19);
            this._chNoweCeny.TabIndex = 7;
            this._chNoweCeny.CheckedChanged += new System.EventHandler(this.OnCheckClicked);
            // 
            // lWystawil
            // 
            this.lWystawil.Location = new System.Drawing.Point(9, 195);
            this.lWystawil.Name = "lWystawil";
            this.lWystawil.Size = new System.Drawing.Size(77, 13);
            this.lWystawil.TabIndex = 18;
            this.lWystawil.Text = "Wykonano (%):";
            // 
            // lNrZamowienia
            // 
            this.lNrZamowienia.Location = new System.Drawing.Point(9, 170);
            this.lNrZamowienia.Name = "lNrZamowienia";
            this.lNrZamowienia.Size = new System.Drawing.Size(82, 13);
            this.lNrZamowienia.TabIndex = 16;
            this.lNrZamowienia.Text = "Nr zamówienia:";
            // 
            // lId
            // 
            this.lId.Location = new System.Drawing.Point(9, 75);
            this.lId.Name = "lId";
            this.lId.Size = new System.Drawing.Size(105, 13);
            toolTipItem1.Text = "Data sprzedaży / wykonania usługi";
            superToolTip1.Items.Add(toolTipItem1);
            this.lId.SuperTip = superToolTip1;
            this.lId.TabIndex = 5;
            this.lId.Text = "Data sprzedaży/usługi:";
            // 
            // lMagazynPrzychod
            // 
            this.lMagazynPrzychod.Location = new System.Drawing.Point(9, 146);
            this.lMagazynPrzychod.Name = "lMagazynPrzychod";
            this.lMagazynPrzychod.Size = new System.Drawing.Size(97, 13);
            this.lMagazynPrzychod.TabIndex = 14;
            this.lMagazynPrzychod.Text = "Konto b.d.k.c. / rozl.:";
            // 
            // lMagazynAtrybuty
            // 
            this.lMagazynAtrybuty.Location = new System.Drawing.Point(278, 98);
            this.lMagazynAtrybuty.Name = "lMagazynAtrybuty";
            this.lMagazynAtrybuty.Size = new System.Drawing.Size(25, 13);
            this.lMagazynAtrybuty.TabIndex = 10;
            this.lMagazynAtrybuty.Text = "(d / m):";
            // 
            // lMetodaLiczeniaCen
            // 
            this.lMetodaLiczeniaCen.Location = new System.Drawing.Point(9, 52);
            this.lMetodaLiczeniaCen.Name = "lMetodaLiczeniaCen";
            this.lMetodaLiczeniaCen.Size = new System.Drawing.Size(85, 13);
            this.lMetodaLiczeniaCen.TabIndex = 3;
            this.lMetodaLiczeniaCen.Text = "Termin płatności:";
            // 
            // lKontrahent
            // 
            this.lKontrahent.Location = new System.Drawing.Point(9, 121);
            this.lKontrahent.Name = "lKontrahent";
            this.lKontrahent.Size = new System.Drawing.Size(76, 13);
            this.lKontrahent.TabIndex = 12;
            this.lKontrahent.Text = "Rodzaj wydania:";
            // 
            // lMagazyn
            // 
            this.lMagazyn.Location = new System.Drawing.Point(9, 98);
            this.lMagazyn.Name = "lMagazyn";
            this.lMagazyn.Size = new System.Drawing.Size(78, 13);
            this.lMagazyn.TabIndex = 8;
            this.lMagazyn.Text = "Data wysyłki:";
            // 
            // _teKontrahent
            // 
            this._teKontrahent.Location = new System.Drawing.Point(142, 166);
            this._teKontrahent.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._teKontrahent.Name = "_teKontrahent";
            buttonImageOptions2.Image = global::FormEditInvoice.Properties.Resources.SearchBlueBackground16_;
            this._teKontrahent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, buttonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Wyszukaj kontrahenta", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this._teKontrahent.Properties.MaxLength = 50;
            this._teKontrahent.Size = new System.Drawing.Size(316, 22);
            this._teKontrahent.TabIndex = 17;
            this._teKontrahent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnFirmaMagazynButtonClick);
            this._teKontrahent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFirmaMagazynKeyDown);
            // 
            // _teMagazyn
            // 
            this._teMagazyn.Location = new System.Drawing.Point(142, 191);
            this._teMagazyn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._teMagazyn.Name = "_teMagazyn";
            buttonImageOptions3.Image = global::FormEditInvoice.Properties.Resources.Dictionary;
            this._teMagazyn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, buttonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this._teMagazyn.Properties.MaxLength = 50;
            this._teMagazyn.Size = new System.Drawing.Size(316, 22);
            this._teMagazyn.TabIndex = 19;
            this._teMagazyn.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LWydanieMagazynowe_ButtonClick);
            // 
            // _bTrybPracyFIFO
            // 
            this._bTrybPracyFIFO.EditValue = "zakup";
            this._bTrybPracyFIFO.Location = new System.Drawing.Point(142, 118);
            this._bTrybPracyFIFO.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._bTrybPracyFIFO.Name = "_bTrybPracyFIFO";
            buttonImageOptions4.Image = global::FormEditInvoice.Properties.Resources.Dictionary;
            this._bTrybPracyFIFO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, buttonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this._bTrybPracyFIFO.Properties.DropDownItemHeight = 20;
            this._bTrybPracyFIFO.Properties.DropDownRows = 20;
            this._bTrybPracyFIFO.Properties.MaxLength = 100;
            this._bTrybPracyFIFO.Size = new System.Drawing.Size(316, 22);
            this._bTrybPracyFIFO.TabIndex = 13;
            // 
            // gcSchematKsiegowaniaKDM
            // 
            this.gcSchematKsiegowaniaKDM.Controls.Add(this._bUsunSchematKsiegowaniaKDM);
            this.gcSchematKsiegowaniaKDM.Controls.Add(this._bPobierzSchematKsiegowaniaKDM);
            this.gcSchematKsiegowaniaKDM.Controls.Add(this._teSchematKsiegowaniaKDM);
            this.gcSchematKsiegowaniaKDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSchematKsiegowaniaKDM.Location = new System.Drawing.Point(0, 273);
            this.gcSchematKsiegowaniaKDM.Margin = new System.Windows.Forms.Padding(0, 0, 6, 6);
            this.gcSchematKsiegowaniaKDM.Name = "gcSchematKsiegowaniaKDM";
            this.gcSchematKsiegowaniaKDM.Size = new System.Drawing.Size(312, 124);
            this.gcSchematKsiegowaniaKDM.TabIndex = 8;
            this.gcSchematKsiegowaniaKDM.Text = "Schemat księgowania (uproszczony)";
            // 
            // _bUsunSchematKsiegowaniaKDM
            // 
            this._bUsunSchematKsiegowaniaKDM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._bUsunSchematKsiegowaniaKDM.Enabled = false;
            this._bUsunSchematKsiegowaniaKDM.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("_bUsunSchematKsiegowaniaKDM.ImageOptions.Image")));
            this._bUsunSchematKsiegowaniaKDM.Location = new System.Drawing.Point(138, 95);
            this._bUsunSchematKsiegowaniaKDM.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._bUsunSchematKsiegowaniaKDM.Name = "_bUsunSchematKsiegowaniaKDM";
            this._bUsunSchematKsiegowaniaKDM.Size = new System.Drawing.Size(83, 24);
            this._bUsunSchematKsiegowaniaKDM.TabIndex = 1;
            this._bUsunSchematKsiegowaniaKDM.Text = "Usuń";
            this._bUsunSchematKsiegowaniaKDM.ToolTip = "Usuń schemat ksinięgowania";
            this._bUsunSchematKsiegowaniaKDM.Click += new System.EventHandler(this.OnUsunSchematKDM);
            // 
            // _bPobierzSchematKsiegowaniaKDM
            // 
            this._bPobierzSchematKsiegowaniaKDM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._bPobierzSchematKsiegowaniaKDM.Enabled = false;
            this._bPobierzSchematKsiegowaniaKDM.ImageOptions.Image = global::FormEditInvoice.Properties.Resources.Paste_16x16;
            this._bPobierzSchematKsiegowaniaKDM.Location = new System.Drawing.Point(224, 95);
            this._bPobierzSchematKsiegowaniaKDM.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._bPobierzSchematKsiegowaniaKDM.Name = "_bPobierzSchematKsiegowaniaKDM";
            this._bPobierzSchematKsiegowaniaKDM.Size = new System.Drawing.Size(83, 24);
            this._bPobierzSchematKsiegowaniaKDM.TabIndex = 2;
            this._bPobierzSchematKsiegowaniaKDM.Text = "&Usuń";
            this._bPobierzSchematKsiegowaniaKDM.ToolTip = "Wklej schemat ksiegowania";
            this._bPobierzSchematKsiegowaniaKDM.Click += new System.EventHandler(this.OnPobierzSchematKDM);
            // 
            // _teSchematKsiegowaniaKDM
            // 
            this._teSchematKsiegowaniaKDM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._teSchematKsiegowaniaKDM.EditValue = string.Empty;
            this._teSchematKsiegowaniaKDM.Location = new System.Drawing.Point(5, 23);
            this._teSchematKsiegowaniaKDM.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._teSchematKsiegowaniaKDM.Name = "_teSchematKsiegowaniaKDM";
            this._teSchematKsiegowaniaKDM.Properties.ReadOnly = true;
            this._teSchematKsiegowaniaKDM.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._teSchematKsiegowaniaKDM.Size = new System.Drawing.Size(302, 69);
            this._teSchematKsiegowaniaKDM.TabIndex = 0;
            this._teSchematKsiegowaniaKDM.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnSchematKDMKeyUp);
            // 
            // gcSchematKsiega
            // 
            this.gcSchematKsiega.Controls.Add(this._bUsunSchematKsiegowania);
            this.gcSchematKsiega.Controls.Add(this._bPobierzSchematKsiegowania);
            this.gcSchematKsiega.Controls.Add(this._teSchematKsiegowania);
            this.gcSchematKsiega.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSchematKsiega.Location = new System.Drawing.Point(0, 134);
            this.gcSchematKsiega.Margin = new System.Windows.Forms.Padding(0, 0, 6, 6);
            this.gcSchematKsiega.Name = "gcSchematKsiega";
            this.gcSchematKsiega.Size = new System.Drawing.Size(312, 133);
            this.gcSchematKsiega.TabIndex = 1;
            this.gcSchematKsiega.Text = "Schemat księgowania";
            // 
            // _bUsunSchematKsiegowania
            // 
            this._bUsunSchematKsiegowania.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._bUsunSchematKsiegowania.ImageOptions.Image = global::FormEditInvoice.Properties.Resources.Delete_16x16;
            this._bUsunSchematKsiegowania.Location = new System.Drawing.Point(138, 104);
            this._bUsunSchematKsiegowania.Name = "_bUsunSchematKsiegowania";
            this._bUsunSchematKsiegowania.Size = new System.Drawing.Size(83, 24);
            this._bUsunSchematKsiegowania.TabIndex = 1;
            this._bUsunSchematKsiegowania.Text = "Usuń";
            this._bUsunSchematKsiegowania.ToolTip = "Usuń schemat ksinięgowania";
            this._bUsunSchematKsiegowania.Click += new System.EventHandler(this.OnUsunSchemat);
            // 
            // _bPobierzSchematKsiegowania
            // 
            this._bPobierzSchematKsiegowania.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._bPobierzSchematKsiegowania.ImageOptions.Image = global::FormEditInvoice.Properties.Resources.Paste_16x16;
            this._bPobierzSchematKsiegowania.Location = new System.Drawing.Point(224, 104);
            this._bPobierzSchematKsiegowania.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._bPobierzSchematKsiegowania.Name = "_bPobierzSchematKsiegowania";
            this._bPobierzSchematKsiegowania.Size = new System.Drawing.Size(83, 24);
            this._bPobierzSchematKsiegowania.TabIndex = 2;
            this._bPobierzSchematKsiegowania.Text = "&Usuń";
            this._bPobierzSchematKsiegowania.ToolTip = "Wklej schemat ksiegowania";
            this._bPobierzSchematKsiegowania.Click += new System.EventHandler(this.OnGenerujDziennik);
            // 
            // _teSchematKsiegowania
            // 
            this._teSchematKsiegowania.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._teSchematKsiegowania.Location = new System.Drawing.Point(5, 23);
            this._teSchematKsiegowania.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._teSchematKsiegowania.Name = "_teSchematKsiegowania";
            this._teSchematKsiegowania.Properties.ReadOnly = true;
            this._teSchematKsiegowania.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._teSchematKsiegowania.Size = new System.Drawing.Size(302, 78);
            this._teSchematKsiegowania.TabIndex = 0;
            this._teSchematKsiegowania.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnSchematKsiegowaniaKeyUp);
            // 
            // gcCzynnisci
            // 
            this.gcCzynnisci.Controls.Add(this._tbCzynnosciIDostawyUslugi);
            this.gcCzynnisci.Controls.Add(this.lCzynnosciIDostawyUslugi);
            this.gcCzynnisci.Controls.Add(this.lMemoCzynnosci);
            this.gcCzynnisci.Controls.Add(this._teUwagiWewnetrzne);
            this.gcCzynnisci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCzynnisci.Location = new System.Drawing.Point(0, 403);
            this.gcCzynnisci.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.gcCzynnisci.Name = "gcCzynnisci";
            this.gcCzynnisci.Size = new System.Drawing.Size(312, 182);
            this.gcCzynnisci.TabIndex = 3;
            this.gcCzynnisci.Text = "Do wewnętrznych czynności organu Podatkowego";
            // 
            // _tbCzynnosciIDostawyUslugi
            // 
            this._tbCzynnosciIDostawyUslugi.Location = new System.Drawing.Point(5, 47);
            this._tbCzynnosciIDostawyUslugi.Name = "_tbCzynnosciIDostawyUslugi";
            this._tbCzynnosciIDostawyUslugi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._tbCzynnosciIDostawyUslugi.Properties.DropDownItemHeight = 20;
            this._tbCzynnosciIDostawyUslugi.Properties.DropDownRows = 10;
            this._tbCzynnosciIDostawyUslugi.Size = new System.Drawing.Size(302, 20);
            this._tbCzynnosciIDostawyUslugi.TabIndex = 1;
            // 
            // lCzynnosciIDostawyUslugi
            // 
            this.lCzynnosciIDostawyUslugi.Location = new System.Drawing.Point(8, 27);
            this.lCzynnosciIDostawyUslugi.Name = "lCzynnosciIDostawyUslugi";
            this.lCzynnosciIDostawyUslugi.Size = new System.Drawing.Size(26, 13);
            this.lCzynnosciIDostawyUslugi.TabIndex = 0;
            this.lCzynnosciIDostawyUslugi.Text = "Status:";
            // 
            // lMemoCzynnosci
            // 
            this.lMemoCzynnosci.Location = new System.Drawing.Point(8, 74);
            this.lMemoCzynnosci.Name = "lMemoCzynnosci";
            this.lMemoCzynnosci.Size = new System.Drawing.Size(111, 13);
            this.lMemoCzynnosci.TabIndex = 2;
            this.lMemoCzynnosci.Text = "Uwagi podatkowe:";
            // 
            // _teUwagiWewnetrzne
            // 
            this._teUwagiWewnetrzne.Location = new System.Drawing.Point(5, 93);
            this._teUwagiWewnetrzne.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._teUwagiWewnetrzne.Name = "_teUwagiWewnetrzne";
            this._teUwagiWewnetrzne.Properties.MaxLength = 200;
            this._teUwagiWewnetrzne.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._teUwagiWewnetrzne.Size = new System.Drawing.Size(302, 59);
            this._teUwagiWewnetrzne.TabIndex = 3;
            // 
            // tabWycena
            // 
            this.tabWycena.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabWycena.Appearance.PageClient.Options.UseBackColor = true;
            this.tabWycena.Controls.Add(this.karta_pozycji);
            this.tabWycena.Controls.Add(this.panelUproszczony);
            this.tabWycena.Controls.Add(this._caption);
            this.tabWycena.Name = "tabWycena";
            this.tabWycena.Padding = new System.Windows.Forms.Padding(3);
            this.tabWycena.Size = new System.Drawing.Size(1062, 597);
            this.tabWycena.Text = "Wycena";
            // 
            // karta_pozycji
            // 
            this.karta_pozycji.Dock = System.Windows.Forms.DockStyle.Fill;
            this.karta_pozycji.LiczbaWierszy = 0;
            this.karta_pozycji.Location = new System.Drawing.Point(3, 28);
            this.karta_pozycji.MinimumWierszy = 0;
            this.karta_pozycji.Name = "karta_pozycji";
            this.karta_pozycji.NazwaTylkoDoOdczytu = false;
            this.karta_pozycji.Size = new System.Drawing.Size(1056, 566);
            this.karta_pozycji.SposobLiczenia = BaseClasses.PriceComputator.SposobLiczenia.Netto;
            this.karta_pozycji.SposobLiczeniaWidoczny = true;
            this.karta_pozycji.TabIndex = 0;
            this.karta_pozycji.HistoriaCen += new System.EventHandler<CommonPanels.HistoriaCenEventArgs>(this.OnHistoriaCen);
            this.karta_pozycji.RowValueChanged += new System.EventHandler<CommonControls.RowValueChangedEventArgs>(this.OnRowValueChanged);
            this.karta_pozycji.WartoscWycenyChanged += new System.EventHandler<CommonControls.ValueChangedEventArgs>(this.OnWartoscWycenyChanged);
            // 
            // panelUproszczony
            // 
            this.panelUproszczony.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.panelUproszczony.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUproszczony.Location = new System.Drawing.Point(3, 26);
            this.panelUproszczony.Name = "panelUproszczony";
            this.panelUproszczony.Size = new System.Drawing.Size(1056, 2);
            this.panelUproszczony.TabIndex = 4;
            // 
            // _caption
            // 
            this._caption.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this._caption.Appearance.Options.UseBackColor = true;
            this._caption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this._caption.Dock = System.Windows.Forms.DockStyle.Top;
            this._caption.Location = new System.Drawing.Point(3, 3);
            this._caption.Name = "_caption";
            this._caption.Padding = new System.Windows.Forms.Padding(5);
            this._caption.Size = new System.Drawing.Size(1056, 23);
            this._caption.TabIndex = 3;
            this._caption.Text = "Pozycje faktury";
            // 
            // tabDokumentKasowoBankowy
            // 
            this.tabDokumentKasowoBankowy.Controls.Add(this.panel_dokumenty_kp);
            this.tabDokumentKasowoBankowy.Name = "tabDokumentKasowoBankowy";
            this.tabDokumentKasowoBankowy.Size = new System.Drawing.Size(1062, 597);
            this.tabDokumentKasowoBankowy.Text = "Dokumenty kasowo-bankowe";
            // 
            // panel_dokumenty_kp
            // 
            this.panel_dokumenty_kp.AllowChangePricingStatus = true;
            this.panel_dokumenty_kp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_dokumenty_kp.IsReadOnly = false;
            this.panel_dokumenty_kp.Location = new System.Drawing.Point(0, 0);
            this.panel_dokumenty_kp.Name = "panel_dokumenty_kp";
            this.panel_dokumenty_kp.Size = new System.Drawing.Size(1062, 597);
            this.panel_dokumenty_kp.TabIndex = 0;
            // 
            // tabAtrybuty
            // 
            this.tabAtrybuty.Controls.Add(this._chProformaPoZaplacieJuzWydrukowana);
            this.tabAtrybuty.Controls.Add(this.ceDodajPozycjeRazemDoKsiegi);
            this.tabAtrybuty.Controls.Add(this.laTerminDostawyTowaru);
            this.tabAtrybuty.Controls.Add(this._tePanstwoPowstaniaIspItSrodkaTransportu);
            this.tabAtrybuty.Controls.Add(this.laPanstwoPowstaniaIspItSrodkaTransportu);
            this.tabAtrybuty.Controls.Add(this._teIdDostawyUslugi);
            this.tabAtrybuty.Controls.Add(this._dDataITU);
            this.tabAtrybuty.Controls.Add(this._dDataPowstaniaITuSrodkaTransportu);
            this.tabAtrybuty.Controls.Add(this.lDataPowstaniaITU);
            this.tabAtrybuty.Controls.Add(this.lDataPowstaniaITUSrodkaTransportu);
            this.tabAtrybuty.Controls.Add(this._ceImportInside);
            this.tabAtrybuty.Controls.Add(this._ceWewnetrznyObrot);
            this.tabAtrybuty.Controls.Add(this.checkPrecyzyjnyZaokraglenieDoPelnejZlotowki);
            this.tabAtrybuty.Controls.Add(this._ceDrukowano);
            this.tabAtrybuty.Name = "tabAtrybuty";
            this.tabAtrybuty.Padding = new System.Windows.Forms.Padding(3);
            this.tabAtrybuty.Size = new System.Drawing.Size(1062, 597);
            this.tabAtrybuty.Text = "Atrybuty";
            // 
            // _chProformaPoZaplacieJuzWydrukowana
            // 
            this._chProformaPoZaplacieJuzWydrukowana.Location = new System.Drawing.Point(14, 65);
            this._chProformaPoZaplacieJuzWydrukowana.Name = "_chProformaPoZaplacieJuzWydrukowana";
            this._chProformaPoZaplacieJuzWydrukowana.Properties.Caption = "Proforma po zaplacie jest juz wydrukowana";
            this._chProformaPoZaplacieJuzWydrukowana.Size = new System.Drawing.Size(141, 19);
            this._chProformaPoZaplacieJuzWydrukowana.TabIndex = 13;
            // 
            // ceDodajPozycjeRazemDoKsiegi
            // 
            this.ceDodajPozycjeRazemDoKsiegi.Location = new System.Drawing.Point(14, 115);
            this.ceDodajPozycjeRazemDoKsiegi.Name = "ceDodajPozycjeRazemDoKsiegi";
            this.ceDodajPozycjeRazemDoKsiegi.Properties.Caption = "Dodaj pozycje razem do księgi";
            this.ceDodajPozycjeRazemDoKsiegi.Properties.ReadOnly = true;
            this.ceDodajPozycjeRazemDoKsiegi.Size = new System.Drawing.Size(240, 19);
            this.ceDodajPozycjeRazemDoKsiegi.TabIndex = 3;
            // 
            // laTerminDostawyTowaru
            // 
            this.laTerminDostawyTowaru.Location = new System.Drawing.Point(17, 239);
            this.laTerminDostawyTowaru.Name = "laTerminDostawyTowaru";
            this.laTerminDostawyTowaru.Size = new System.Drawing.Size(66, 13);
            this.laTerminDostawyTowaru.TabIndex = 11;
            this.laTerminDostawyTowaru.Text = "Panstwo dost.:";
            // 
            // _tePanstwoPowstaniaIspItSrodkaTransportu
            // 
            this._tePanstwoPowstaniaIspItSrodkaTransportu.Enabled = false;
            this._tePanstwoPowstaniaIspItSrodkaTransportu.Location = new System.Drawing.Point(130, 236);
            this._tePanstwoPowstaniaIspItSrodkaTransportu.Name = "_tePanstwoPowstaniaIspItSrodkaTransportu";
            this._tePanstwoPowstaniaIspItSrodkaTransportu.Size = new System.Drawing.Size(200, 20);
            this._tePanstwoPowstaniaIspItSrodkaTransportu.TabIndex = 12;
            // 
            // laPanstwoPowstaniaIspItSrodkaTransportu
            // 
            this.laPanstwoPowstaniaIspItSrodkaTransportu.Location = new System.Drawing.Point(17, 216);
            this.laPanstwoPowstaniaIspItSrodkaTransportu.Name = "laPanstwoPowstaniaIspItSrodkaTransportu";
            this.laPanstwoPowstaniaIspItSrodkaTransportu.Size = new System.Drawing.Size(43, 13);
            this.laPanstwoPowstaniaIspItSrodkaTransportu.TabIndex = 9;
            this.laPanstwoPowstaniaIspItSrodkaTransportu.Text = "Panstwo:";
            // 
            // _teIdDostawyUslugi
            // 
            this._teIdDostawyUslugi.Enabled = false;
            this._teIdDostawyUslugi.Location = new System.Drawing.Point(130, 213);
            this._teIdDostawyUslugi.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._teIdDostawyUslugi.Name = "_teIdDostawyUslugi";
            this._teIdDostawyUslugi.Size = new System.Drawing.Size(200, 20);
            this._teIdDostawyUslugi.TabIndex = 10;
            // 
            // _dDataITU
            // 
            this._dDataITU.EditValue = new System.DateTime(2012, 9, 1, 0, 0, 0, 0);
            this._dDataITU.Enabled = false;
            this._dDataITU.Location = new System.Drawing.Point(130, 190);
            this._dDataITU.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._dDataITU.Name = "_dDataITU";
            this._dDataITU.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._dDataITU.Size = new System.Drawing.Size(200, 20);
            this._dDataITU.TabIndex = 8;
            // 
            // _dDataPowstaniaITuSrodkaTransportu
            // 
            this._dDataPowstaniaITuSrodkaTransportu.EditValue = new System.DateTime(2012, 9, 1, 0, 0, 0, 0);
            this._dDataPowstaniaITuSrodkaTransportu.Enabled = false;
            this._dDataPowstaniaITuSrodkaTransportu.Location = new System.Drawing.Point(130, 167);
            this._dDataPowstaniaITuSrodkaTransportu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._dDataPowstaniaITuSrodkaTransportu.Name = "_dDataPowstaniaITuSrodkaTransportu";
            this._dDataPowstaniaITuSrodkaTransportu.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._dDataPowstaniaITuSrodkaTransportu.Size = new System.Drawing.Size(200, 20);
            this._dDataPowstaniaITuSrodkaTransportu.TabIndex = 6;
            // 
            // lDataPowstaniaITU
            // 
            this.lDataPowstaniaITU.Location = new System.Drawing.Point(17, 193);
            this.lDataPowstaniaITU.Name = "lDataPowstaniaITU";
            this.lDataPowstaniaITU.Size = new System.Drawing.Size(79, 13);
            this.lDataPowstaniaITU.TabIndex = 7;
            this.lDataPowstaniaITU.Text = "Data ITU:";
            // 
            // lDataPowstaniaITUSrodkaTransportu
            // 
            this.lDataPowstaniaITUSrodkaTransportu.Location = new System.Drawing.Point(17, 170);
            this.lDataPowstaniaITUSrodkaTransportu.Name = "lDataPowstaniaITUSrodkaTransportu";
            this.lDataPowstaniaITUSrodkaTransportu.Size = new System.Drawing.Size(79, 13);
            this.lDataPowstaniaITUSrodkaTransportu.TabIndex = 5;
            this.lDataPowstaniaITUSrodkaTransportu.Text = "Dostawa towaru do:";
            // 
            // _ceImportInside
            // 
            this._ceImportInside.Location = new System.Drawing.Point(14, 90);
            this._ceImportInside.Name = "_ceImportInside";
            this._ceImportInside.Properties.Caption = "Import ECN / PPWA";
            this._ceImportInside.Size = new System.Drawing.Size(128, 19);
            this._ceImportInside.TabIndex = 2;
            // 
            // _ceWewnetrznyObrot
            // 
            this._ceWewnetrznyObrot.Location = new System.Drawing.Point(14, 140);
            this._ceWewnetrznyObrot.Name = "_ceWewnetrznyObrot";
            this._ceWewnetrznyObrot.Properties.Caption = "Wewnątrzwspólnotowa dostawa towaru za 0% VAT";
            this._ceWewnetrznyObrot.Size = new System.Drawing.Size(195, 19);
            this._ceWewnetrznyObrot.TabIndex = 4;
            // 
            // checkPrecyzyjnyZaokraglenieDoPelnejZlotowki
            // 
            this.checkPrecyzyjnyZaokraglenieDoPelnejZlotowki.Location = new System.Drawing.Point(14, 40);
            this.checkPrecyzyjnyZaokraglenieDoPelnejZlotowki.Name = "checkPrecyzyjnyZaokraglenieDoPelnejZlotowki";
            this.checkPrecyzyjnyZaokraglenieDoPelnejZlotowki.Properties.Caption = "Zaokrąglenie do pełnej złotówki";
            this.checkPrecyzyjnyZaokraglenieDoPelnejZlotowki.Size = new System.Drawing.Size(141, 19);
            this.checkPrecyzyjnyZaokraglenieDoPelnejZlotowki.TabIndex = 1;
            // 
            // _ceDrukowano
            // 
            this._ceDrukowano.Location = new System.Drawing.Point(14, 15);
            this._ceDrukowano.Name = "_ceDrukowano";
            this._ceDrukowano.Properties.Caption = "Jestem po wydrukach";
            this._ceDrukowano.Size = new System.Drawing.Size(133, 19);
            this._ceDrukowano.TabIndex = 0;
            // 
            // tabStronaUsług
            // 
            this.tabStronaUsług.Controls.Add(this._ceNajwyzejZdr);
            this.tabStronaUsług.Controls.Add(this._bOdswiezPlikaKSeF);
            this.tabStronaUsług.Controls.Add(this._bUsunPlikKSeF);
            this.tabStronaUsług.Controls.Add(this._cmbKSeFTrybFakturowania);
            this.tabStronaUsług.Controls.Add(this.lKSeFTrybFakturowania);
            this.tabStronaUsług.Controls.Add(this._bDodajPlikKSeF);
            this.tabStronaUsług.Controls.Add(this._bOtworzPlikKSeF);
            this.tabStronaUsług.Controls.Add(this._ceNajmniejZKwot);
            this.tabStronaUsług.Controls.Add(this.checkBoxIKMeta);
            this.tabStronaUsług.Controls.Add(this._teRodzajPlikuKSeF);
            this.tabStronaUsług.Controls.Add(this.lRodzajPlikuKSeF);
            this.tabStronaUsług.Controls.Add(this.lIdKSeF);
            this.tabStronaUsług.Controls.Add(this._textEditIdKSeF);
            this.tabStronaUsług.Controls.Add(this._ceVatNaliczonyOdNaleznego);
            this.tabStronaUsług.Controls.Add(this._textEditKomentarzIdKSeF);
            this.tabStronaUsług.Controls.Add(this.lKomentarzIdKSeF);
            this.tabStronaUsług.Name = "tabStronaUsług";
            this.tabStronaUsług.Size = new System.Drawing.Size(1062, 597);
            this.tabStronaUsług.Text = "Usługa";
            // 
            // _ceNajwyzejZdr
            // 
            this._ceNajwyzejZdr.Location = new System.Drawing.Point(15, 366);
            this._ceNajwyzejZdr.Name = "_ceNajwyzejZdr";
            this._ceNajwyzejZdr.Properties.Caption = "Najwyżej z kwot wyrażonych w walucie przyjętej do ewidencji";
            this._ceNajwyzejZdr.Size = new System.Drawing.Size(392, 19);
            this._ceNajwyzejZdr.TabIndex = 28;
            // 
            // _bOdswiezPlikaKSeF
            // 
            this._bOdswiezPlikaKSeF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("_bOdswiezPlikaKSeF.ImageOptions.Image")));
            this._bOdswiezPlikaKSeF.Location = new System.Drawing.Point(16, 187);
            this._bOdswiezPlikaKSeF.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._bOdswiezPlikaKSeF.Name = "_bOdswiezPlikaKSeF";
            this._bOdswiezPlikaKSeF.Size = new System.Drawing.Size(158, 24);
            this._bOdswiezPlikaKSeF.TabIndex = 27;
            this._bOdswiezPlikaKSeF.Text = "&Usuń";
            this._bOdswiezPlikaKSeF.Click += new System.EventHandler(this.OnOdswiezPlikKsef);
            // 
            // _bUsunPlikKSeF
            // 
            this._bUsunPlikKSeF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("_bUsunPlikKSeF.ImageOptions.Image")));
            this._bUsunPlikKSeF.Location = new System.Drawing.Point(16, 160);
            this._bUsunPlikKSeF.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._bUsunPlikKSeF.Name = "_bUsunPlikKSeF";
            this._bUsunPlikKSeF.Size = new System.Drawing.Size(158, 24);
            this._bUsunPlikKSeF.TabIndex = 26;
            this._bUsunPlikKSeF.Text = "&Usuń";
            this._bUsunPlikKSeF.Click += new System.EventHandler(this.OnUsunPlikKsef);
            // 
            // _cmbKSeFTrybFakturowania
            // 
            this._cmbKSeFTrybFakturowania.Location = new System.Drawing.Point(16, 137);
            this._cmbKSeFTrybFakturowania.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._cmbKSeFTrybFakturowania.Name = "_cmbKSeFTrybFakturowania";
            this._cmbKSeFTrybFakturowania.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._cmbKSeFTrybFakturowania.Properties.DropDownItemHeight = 20;
            this._cmbKSeFTrybFakturowania.Properties.DropDownRows = 20;
            this._cmbKSeFTrybFakturowania.Properties.SmallImages = this._imageCollectionKSeF;
            this._cmbKSeFTrybFakturowania.Size = new System.Drawing.Size(322, 20);
            this._cmbKSeFTrybFakturowania.TabIndex = 25;
            // 
            // _imageCollectionKSeF
            // 
            this._imageCollectionKSeF.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("_imageCollectionKSeF.ImageStream")));
            this._imageCollectionKSeF.InsertGalleryImage("pdfdocument_32x32.png", "images/pdfviewer/pdfdocument_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/pdfviewer/pdfdocument_32x32.png"), 0);
            this._imageCollectionKSeF.Images.SetKeyName(0, "pdfdocument_32x32.png");
            this._imageCollectionKSeF.InsertGalleryImage("xmldocument_32x32.png", "images/xml/xmldocument_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/xml/xmldocument_32x32.png"), 1);
            this._imageCollectionKSeF.Images.SetKeyName(1, "xmldocument_32x32.png");
            // 
            // lKSeFTrybFakturowania
            // 
            this.lKSeFTrybFakturowania.Location = new System.Drawing.Point(16, 118);
            this.lKSeFTrybFakturowania.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lKSeFTrybFakturowania.Name = "lKSeFTrybFakturowania";
            this.lKSeFTrybFakturowania.Size = new System.Drawing.Size(174, 13);
            this.lKSeFTrybFakturowania.TabIndex = 24;
            this.lKSeFTrybFakturowania.Text = "Tryb fakturowania KSeF";
            // 
            // _bDodajPlikKSeF
            // 
            this._bDodajPlikKSeF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("_bDodajPlikKSeF.ImageOptions.Image")));
            this._bDodajPlikKSeF.Location = new System.Drawing.Point(16, 85);
            this._bDodajPlikKSeF.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._bDodajPlikKSeF.Name = "_bDodajPlikKSeF";
            this._bDodajPlikKSeF.Size = new System.Drawing.Size(158, 24);
            this._bDodajPlikKSeF.TabIndex = 17;
            this._bDodajPlikKSeF.Text = "&Usuń";
            this._bDodajPlikKSeF.Click += new System.EventHandler(this.OnDodajPlikKsefClicked);
            // 
            // _bOtworzPlikKSeF
            // 
            this._bOtworzPlikKSeF.Enabled = false;
            this._bOtworzPlikKSeF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("_bOtworzPlikKSeF.ImageOptions.Image")));
            this._bOtworzPlikKSeF.Location = new System.Drawing.Point(16, 58);
            this._bOtworzPlikKSeF.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._bOtworzPlikKSeF.Name = "_bOtworzPlikKSeF";
            this._bOtworzPlikKSeF.Size = new System.Drawing.Size(158, 24);
            this._bOtworzPlikKSeF.TabIndex = 16;
            this._bOtworzPlikKSeF.Text = "&Usuń";
            this._bOtworzPlikKSeF.Click += new System.EventHandler(this.OnOtworzPlikKsef);
            // 
            // _ceNajmniejZKwot
            // 
            this._ceNajmniejZKwot.Location = new System.Drawing.Point(15, 341);
            this._ceNajmniejZKwot.Name = "_ceNajmniejZKwot";
            this._ceNajmniejZKwot.Properties.Caption = "Najmniej z kwot podanych w walucie przyjętej do konkursu";
            this._ceNajmniejZKwot.Size = new System.Drawing.Size(434, 19);
            this._ceNajmniejZKwot.TabIndex = 12;
            // 
            // checkBoxIKMeta
            // 
            this.checkBoxIKMeta.Location = new System.Drawing.Point(15, 316);
            this.checkBoxIKMeta.Name = "checkBoxIKMeta";
            this.checkBoxIKMeta.Properties.Caption = "Faktura metodą VAT";
            this.checkBoxIKMeta.Size = new System.Drawing.Size(434, 19);
            this.checkBoxIKMeta.TabIndex = 11;
            // 
            // _teRodzajPlikuKSeF
            // 
            this._teRodzajPlikuKSeF.EditValue = 2;
            this._teRodzajPlikuKSeF.Location = new System.Drawing.Point(16, 35);
            this._teRodzajPlikuKSeF.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._teRodzajPlikuKSeF.Name = "_teRodzajPlikuKSeF";
            this._teRodzajPlikuKSeF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._teRodzajPlikuKSeF.Properties.DropDownItemHeight = 20;
            this._teRodzajPlikuKSeF.Properties.DropDownRows = 20;
            this._teRodzajPlikuKSeF.Properties.SmallImages = this._imageCollectionKSeF;
            this._teRodzajPlikuKSeF.Size = new System.Drawing.Size(322, 20);
            this._teRodzajPlikuKSeF.TabIndex = 5;
            this._teRodzajPlikuKSeF.SelectedIndexChanged += new System.EventHandler(this.OnRodzajPlikuKSefChaned);
            this._teRodzajPlikuKSeF.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.OnCeNdsItem);
            // 
            // lRodzajPlikuKSeF
            // 
            this.lRodzajPlikuKSeF.Location = new System.Drawing.Point(16, 16);
            this.lRodzajPlikuKSeF.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lRodzajPlikuKSeF.Name = "lRodzajPlikuKSeF";
            this.lRodzajPlikuKSeF.Size = new System.Drawing.Size(119, 13);
            this.lRodzajPlikuKSeF.TabIndex = 4;
            this.lRodzajPlikuKSeF.Text = "Format zmiennych tekstowych:";
            // 
            // lIdKSeF
            // 
            this.lIdKSeF.Location = new System.Drawing.Point(16, 220);
            this.lIdKSeF.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lIdKSeF.Name = "lIdKSeF";
            this.lIdKSeF.Size = new System.Drawing.Size(178, 13);
            this.lIdKSeF.TabIndex = 0;
            this.lIdKSeF.Text = "Identyfikator KSeF";
            // 
            // _textEditIdKSeF
            // 
            this._textEditIdKSeF.Location = new System.Drawing.Point(16, 239);
            this._textEditIdKSeF.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._textEditIdKSeF.Name = "_textEditIdKSeF";
            this._textEditIdKSeF.Properties.MaxLength = 60;
            this._textEditIdKSeF.Size = new System.Drawing.Size(322, 20);
            this._textEditIdKSeF.TabIndex = 1;
            // 
            // _ceVatNaliczonyOdNaleznego
            // 
            this._ceVatNaliczonyOdNaleznego.Location = new System.Drawing.Point(15, 391);
            this._ceVatNaliczonyOdNaleznego.Name = "_ceVatNaliczonyOdNaleznego";
            this._ceVatNaliczonyOdNaleznego.Properties.Caption = "VAT naliczony od VAT należnego za ostatni miesiąc";
            this._ceVatNaliczonyOdNaleznego.Size = new System.Drawing.Size(344, 19);
            this._ceVatNaliczonyOdNaleznego.TabIndex = 14;
            // 
            // _textEditKomentarzIdKSeF
            // 
            this._textEditKomentarzIdKSeF.Location = new System.Drawing.Point(16, 287);
            this._textEditKomentarzIdKSeF.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._textEditKomentarzIdKSeF.Name = "_textEditKomentarzIdKSeF";
            this._textEditKomentarzIdKSeF.Properties.MaxLength = 50;
            this._textEditKomentarzIdKSeF.Size = new System.Drawing.Size(322, 20);
            this._textEditKomentarzIdKSeF.TabIndex = 3;
            // 
            // lKomentarzIdKSeF
            // 
            this.lKomentarzIdKSeF.Location = new System.Drawing.Point(16, 268);
            this.lKomentarzIdKSeF.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.lKomentarzIdKSeF.Name = "lKomentarzIdKSeF";
            this.lKomentarzIdKSeF.Size = new System.Drawing.Size(110, 13);
            this.lKomentarzIdKSeF.TabIndex = 2;
            this.lKomentarzIdKSeF.Text = "Identyfikator KSeF";
            // 
            // ePController
            // 
            this.ePController.BlinkRate = 100;
            this.ePController.ContainerControl = this;
            this.ePController.Icon = ((System.Drawing.Icon)(resources.GetObject("ePController.Icon")));
            // 
            // _numerDokumentu
            // 
            this._numerDokumentu.Location = new System.Drawing.Point(142, 24);
            this._numerDokumentu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._numerDokumentu.Name = "_numerDokumentu";
            this._numerDokumentu.Size = new System.Drawing.Size(316, 22);
            this._numerDokumentu.TabIndex = 39;
            // 
            // FEdycjaFakturyProforma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1084, 711);
            this.Controls.Add(this._tabInformacje);
            this.MinimumSize = new System.Drawing.Size(1000, 750);
            this.Name = "FEdycjaFakturyProforma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Wystawienie faktury jako Proforma";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClosingh);
            this.Shown += new System.EventHandler(this.Window_Load);
            this.Controls.SetChildIndex(this._tabInformacje, 0);
            ((System.ComponentModel.ISupportInitialize)(this._tabInformacje)).EndInit();
            this._tabInformacje.ResumeLayout(false);
            this.tabStronaFaktury.ResumeLayout(false);
            this.tlp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcKasaBank)).EndInit();
            this.gcKasaBank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._panelRozliczeniaBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUwagi)).EndInit();
            this.gvUwagi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._memoUwagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResztaPlatnosci)).EndInit();
            this.gcResztaPlatnosci.ResumeLayout(false);
            this.gcResztaPlatnosci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dAktualnaDataZaplaty.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dAktualnaDataZaplaty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cStatusPlatnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoPowodPlatnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tePanstwoDostaw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAkcje)).EndInit();
            this.gcAkcje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._memoOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUwagi)).EndInit();
            this.gcUwagi.ResumeLayout(false);
            this.gcUwagi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._bProcedury)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbCelePodatkowe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._speWykonanoProcent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataWysylki.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataWysylki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dTerminPlatnosci.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dTerminPlatnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataSprzedazy.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataSprzedazy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._teNrZamowienia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chNoweCeny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._teKontrahent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._teMagazyn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bTrybPracyFIFO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSchematKsiegowaniaKDM)).EndInit();
            this.gcSchematKsiegowaniaKDM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._teSchematKsiegowaniaKDM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSchematKsiega)).EndInit();
            this.gcSchematKsiega.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._teSchematKsiegowania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCzynnisci)).EndInit();
            this.gcCzynnisci.ResumeLayout(false);
            this.gcCzynnisci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tbCzynnosciIDostawyUslugi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._teUwagiWewnetrzne.Properties)).EndInit();
            this.tabWycena.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.karta_pozycji)).EndInit();
            this.tabDokumentKasowoBankowy.ResumeLayout(false);
            this.tabAtrybuty.ResumeLayout(false);
            this.tabAtrybuty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chProformaPoZaplacieJuzWydrukowana.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceDodajPozycjeRazemDoKsiegi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tePanstwoPowstaniaIspItSrodkaTransportu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._teIdDostawyUslugi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataITU.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataITU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataPowstaniaITuSrodkaTransportu.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dDataPowstaniaITuSrodkaTransportu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ceImportInside.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ceWewnetrznyObrot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrecyzyjnyZaokraglenieDoPelnejZlotowki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ceDrukowano.Properties)).EndInit();
            this.tabStronaUsług.ResumeLayout(false);
            this.tabStronaUsług.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ceNajwyzejZdr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cmbKSeFTrybFakturowania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._imageCollectionKSeF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ceNajmniejZKwot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIKMeta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._teRodzajPlikuKSeF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textEditIdKSeF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ceVatNaliczonyOdNaleznego.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textEditKomentarzIdKSeF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePController)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
