/*
 * Edits one data-breach incident record in a dialog that has a tab of field editors and a tab of
 * attachments. The FExtendedForm overrides fill _incydent, either by loading it by document id or
 * by creating a new one with default company and date. WczytajDane then copies its fields into the
 * editors. On save, PrzepiszDane copies the editors back, attachments are written under the
 * document Guid, and the incident is stored. The returned incident replaces _incydent. The OK and
 * Anuluj buttons hand off to the base form's FormSave and FormCancel.
 */
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Rodo;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DialogsCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FormMain.Dialogi
{
    public class FEdycjaRodoNaruszenie : FExtendedForm
    {
        #region Variables
        /// <summary>
        /// The incident being edited. It is replaced on load, on new and after each save, and every
        /// load, save and company pick goes through its Dokument.
        /// </summary>
        private IncydentNaruszeniaDanych _incydent;
        private System.ComponentModel.IContainer components;
        private ErrorProvider _errorProvider;
        private XtraTabControl tabGeneral;
        private XtraTabPage tabOpis;
        private SimpleButton btnFiltryTrescDokumentow;
        private TortazoLabel lblPodmiot;
        private ButtonEdit btnFirma;
        private XtraTabPage tabZalaczniki;
        private DateEdit dedDataNaruszenia;
        private LabelControl lblDataNaruszenia;
        private TortazoHeader tortazoHeader1;
        private Panel pnlBottom;
        private TortazoButton btnOK;
        private TortazoButton btnAnuluj;
        private BindingSource cCzynnoscDaneOsobeBindingSource;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private ImageComboBoxEdit cboFlaga;
        private LabelControl lblFlaga;
        private LabelControl lblTrescWniosku;
        private MemoEdit memUwagi;
        private DialogsCommon.Panels.PanelZalacznikow panelZalacznikow1;
        private LabelControl lblDataWplyniecia;
        private DateEdit dedDataWplyniecia;
        private LabelControl lblDataZatwierdzenia;
        private DateEdit dedDataNowaPolitykaObIodo;
        private LabelControl lblNrWniosku;
        private LabelControl lblTytul;
        private DevExpress.XtraEditors.TextEdit txtTytul;
        private Panel pnlMain;
        private TortazoNumerDokumentu _tortazoNumerDokumentu;
        #endregion
        public FEdycjaRodoNaruszenie()
        {
            InitializeComponent();
        }

        #region Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #region Events
        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            FormCancel();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            FormSave();
        }
        /// <summary>
        /// Wired to the bottom-panel button btnFiltryTrescDokumentow, whose caption names the
        /// update schema.
        /// </summary>
        private void btnSchematAktualizacji_Click(object sender, EventArgs e)
        {
            GlobalHelper.OpenSite(Lang.htRodoCUGSchematAktualizacji, null);
        }
        private void btnFirma_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            BtnFirma_Action();
        }
        #endregion

        #region -----Overrided Methods-----
        /// <summary>
        /// Fills the flag combo so that the IdFlagi value set by WczytajDane has a list of entries
        /// to choose from.
        /// </summary>
        protected override void Inicjalizacja()
        {
            WczytajFlagi(cboFlaga);
        }

        protected override bool IsFormValid()
        {
            // No field is checked, so saving always goes ahead with whatever the editors hold.
            return true;
        }
        protected override void DocumentSave()
        {
            // Form values are copied into the incident before anything is saved.
            PrzepiszDane();
            // Attachments are keyed by the document Guid and are written before the incident
            // itself, so the Guid must already be set on the object at this point.
            panelZalacznikow1.ZapiszZalaczniki(_incydent.Dokument.Guid);
            // The save returns the stored incident, and it replaces the field so that DocumentID
            // is read from the returned object's Id; Id.Value throws if that Id is still null.
            _incydent = DatabaseLibraries.DatabaseObjectProvider.Rodo.IncydentNaruszeniaDanych.ZapiszInczdent(_incydent);
            DocumentID = _incydent.Dokument.Id.Value;
        }
        protected override void OnDocumentEdit(int documentId)
        {
            // The load must come first, since WczytajDane reads every editor value from this
            // object.
            _incydent = IncydentNaruszeniaDanych.WczytajIncydent(documentId);
            WczytajDane();
            // Attachments are loaded after the incident because their key is the document Guid.
            panelZalacznikow1.WczytajZalaczniki(_incydent.Dokument.Guid);
        }
        protected override void OnDocumentNew()
        {
            _incydent = new IncydentNaruszeniaDanych();
            // New incidents default to the main company and today's breach date.
            _incydent.Dokument.IdPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID;
            _incydent.Dokument.DataNaruszenia = DateTime.Today;
            WczytajDane();
        }
        protected override IAuditableDocument GetAuditableDocument()
        {
            return _incydent;
        }
        #endregion
        #endregion

        #region Methods
        #region -----Methods-----
        /// <summary>
        /// The parameter hides the field of the same name, so whichever combo is passed in is the
        /// one filled. Both the images and the items come from one repository item, so each item's
        /// image index points into the same image list.
        /// </summary>
        protected void WczytajFlagi(ImageComboBoxEdit cboFlaga)
        {
            // The list is cleared first so that calling this again does not add the entries twice.
            cboFlaga.Properties.Items.Clear();
            RepositoryItemImageComboBox riItemsBox = RepositoryHelper.CreateFlagsRepositoryItem("CUGIncydenty");
            cboFlaga.Properties.SmallImages = riItemsBox.SmallImages;
            // This entry has a null value and image index -1, so it shows no icon and means "no
            // flag". It goes first, ahead of the flags from the repository item.
            cboFlaga.Properties.Items.Add(new ImageComboBoxItem(Lang.brak, null, -1));
            cboFlaga.Properties.Items.AddRange(riItemsBox.Items);
        }

        /// <summary>
        /// Mirrors PrzepiszDane field for field, except the company, which is shown by name and
        /// changed only through the picker.
        /// </summary>
        private void WczytajDane()
        {
            // The company name is fetched again from IdPodmiotu on every call. For a new incident
            // that id is the main company set in OnDocumentNew.
            btnFirma.Text = DatabaseLibraries.DatabaseObjectProvider.Podmiot.Podmiot.WczytajPodmiot(_incydent.Dokument.IdPodmiotu).Dokument.NazwaFirmy;

            cboFlaga.EditValue = _incydent.Dokument.IdFlagi;
            dedDataNaruszenia.EditValue = _incydent.Dokument.DataNaruszenia;
            // dedDataNowaPolitykaObIodo holds the regulator notification date, and
            // dedDataWplyniecia holds the user notification date.
            dedDataNowaPolitykaObIodo.EditValue = _incydent.Dokument.DataZawiadomieniaOrganu;
            dedDataWplyniecia.EditValue = _incydent.Dokument.DataZawiadomieniaUzytkownika;
            txtTytul.Text = _incydent.Dokument.Tytul;
            memUwagi.Text = _incydent.Dokument.Uwagi;

            // The numbering control takes the number from the document. PrzepiszDane later reads
            // NumerDokumentu and GuidLiniiNumeracji back from it.
            _tortazoNumerDokumentu.WczytajNumeracje<CIncydentNaruszeniaDanych>(_incydent.Dokument);
        }

        /// <summary>
        /// Wybór firmy z listy kontrahentów
        /// </summary>
        private void BtnFirma_Action()
        {
            // The picker is modal, so wyborFirmy runs while it is open. The using block disposes
            // it along with its subscribed handler once ShowDialog returns.
            using (FWyborFirmy fWyborFirmy = new FWyborFirmy())
            {
                fWyborFirmy.WyborFirmy += new System.EventHandler<WyborFirmyEventArgs>(wyborFirmy);
                fWyborFirmy.ShowDialog(this);
            }
        }
        //ustawianie tekstu po wybraniu firmy z listy
        private void wyborFirmy(object sender, WyborFirmyEventArgs e)
        {
            // The chosen company is written to the incident as soon as it is picked, not when OK
            // is pressed.
            _incydent.Dokument.IdPodmiotu = e.Podmiot.ID;
            // This shows DoDrukuNazwa, while WczytajDane shows NazwaFirmy, so the text can change
            // after the record is reloaded.
            btnFirma.Text = e.Podmiot.DoDrukuNazwa;
        }
        /// <summary>
        /// Copies every editor into _incydent.Dokument, overwriting the stored values even when the
        /// user changed nothing.
        /// </summary>
        private void PrzepiszDane()
        {
            _incydent.Dokument.Numer = _tortazoNumerDokumentu.NumerDokumentu;
            _incydent.Dokument.GuidLiniiNumeracji = _tortazoNumerDokumentu.GuidLiniiNumeracji;
            // Picking the "brak" entry gives a null EditValue, which is stored as a null flag id.
            _incydent.Dokument.IdFlagi = cboFlaga.EditValue.ToNullableInt();
            // This is read as a non-nullable date. The editor disallows null input, and new
            // incidents start with today's date.
            _incydent.Dokument.DataNaruszenia = dedDataNaruszenia.EditValue.ToDateTime();
            // The two notification dates are optional. A cleared editor gives a null EditValue,
            // which is stored as a null date, so an earlier date is erased.
            _incydent.Dokument.DataZawiadomieniaOrganu = dedDataNowaPolitykaObIodo.EditValue.ToNullableDateTime();
            _incydent.Dokument.DataZawiadomieniaUzytkownika = dedDataWplyniecia.EditValue.ToNullableDateTime();
            _incydent.Dokument.Tytul = txtTytul.Text;
            _incydent.Dokument.Uwagi = memUwagi.Text;
        }
        #endregion
        #endregion

        /// <summary>
        /// Lays out the dialog with a header on top, the tab control in the middle and the button
        /// panel at the bottom. On the first tab, labels sit at x=15 and editors at x=208. Entry is
        /// limited by txtTytul to 200 characters and by memUwagi to 4000. btnFirma is read-only, so
        /// the company can only change through its glyph button. dedDataNaruszenia disallows null
        /// input.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEdycjaRodoNaruszenie));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this._errorProvider = new System.Windows.Forms.ErrorProvider();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabControl();
            this.tabOpis = new DevExpress.XtraTab.XtraTabPage();
            this._tortazoNumerDokumentu = new CommonControls.TortazoNumerDokumentu();
            this.lblNrWniosku = new DevExpress.XtraEditors.LabelControl();
            this.lblTytul = new DevExpress.XtraEditors.LabelControl();
            this.txtTytul = new DevExpress.XtraEditors.TextEdit();
            this.lblDataZatwierdzenia = new DevExpress.XtraEditors.LabelControl();
            this.dedDataNowaPolitykaObIodo = new DevExpress.XtraEditors.DateEdit();
            this.lblDataWplyniecia = new DevExpress.XtraEditors.LabelControl();
            this.dedDataWplyniecia = new DevExpress.XtraEditors.DateEdit();
            this.lblTrescWniosku = new DevExpress.XtraEditors.LabelControl();
            this.memUwagi = new DevExpress.XtraEditors.MemoEdit();
            this.cboFlaga = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblFlaga = new DevExpress.XtraEditors.LabelControl();
            this.lblPodmiot = new CommonControls.TortazoLabel();
            this.btnFirma = new DevExpress.XtraEditors.ButtonEdit();
            this.dedDataNaruszenia = new DevExpress.XtraEditors.DateEdit();
            this.lblDataNaruszenia = new DevExpress.XtraEditors.LabelControl();
            this.tabZalaczniki = new DevExpress.XtraTab.XtraTabPage();
            this.panelZalacznikow1 = new DialogsCommon.Panels.PanelZalacznikow();
            this.cCzynnoscDaneOsobeBindingSource = new System.Windows.Forms.BindingSource();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.btnFiltryTrescDokumentow = new DevExpress.XtraEditors.SimpleButton();
            this.tortazoHeader1 = new CommonControls.TortazoHeader();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnOK = new CommonControls.TortazoButton();
            this.btnAnuluj = new CommonControls.TortazoButton();
            this.pnlMain = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGeneral)).BeginInit();
            this.tabGeneral.SuspendLayout();
            this.tabOpis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTytul.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedDataNowaPolitykaObIodo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedDataNowaPolitykaObIodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedDataWplyniecia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedDataWplyniecia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memUwagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFlaga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedDataNaruszenia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedDataNaruszenia.Properties)).BeginInit();
            this.tabZalaczniki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cCzynnoscDaneOsobeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // _errorProvider
            // 
            this._errorProvider.BlinkRate = 100;
            this._errorProvider.ContainerControl = this;
            this._errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("_errorProvider.Icon")));
            // 
            // tabGeneral
            // 
            this.tabGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGeneral.Location = new System.Drawing.Point(6, 6);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.SelectedTabPage = this.tabOpis;
            this.tabGeneral.Size = new System.Drawing.Size(772, 300);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabOpis,
            this.tabZalaczniki});
            // 
            // tabOpis
            // 
            this.tabOpis.Controls.Add(this._tortazoNumerDokumentu);
            this.tabOpis.Controls.Add(this.lblTytul);
            this.tabOpis.Controls.Add(this.txtTytul);
            this.tabOpis.Controls.Add(this.lblDataZatwierdzenia);
            this.tabOpis.Controls.Add(this.dedDataNowaPolitykaObIodo);
            this.tabOpis.Controls.Add(this.lblNrWniosku);
            this.tabOpis.Controls.Add(this.lblDataWplyniecia);
            this.tabOpis.Controls.Add(this.dedDataWplyniecia);
            this.tabOpis.Controls.Add(this.lblTrescWniosku);
            this.tabOpis.Controls.Add(this.memUwagi);
            this.tabOpis.Controls.Add(this.cboFlaga);
            this.tabOpis.Controls.Add(this.lblFlaga);
            this.tabOpis.Controls.Add(this.lblPodmiot);
            this.tabOpis.Controls.Add(this.btnFirma);
            this.tabOpis.Controls.Add(this.dedDataNaruszenia);
            this.tabOpis.Controls.Add(this.lblDataNaruszenia);
            this.tabOpis.Name = "tabOpis";
            this.tabOpis.Size = new System.Drawing.Size(766, 272);
            this.tabOpis.Text = "Ogólne";
            // 
            // _tortazoNumerDokumentu
            // 
            this._tortazoNumerDokumentu.Location = new System.Drawing.Point(208, 31);
            this._tortazoNumerDokumentu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._tortazoNumerDokumentu.Name = "_tortazoNumerDokumentu";
            this._tortazoNumerDokumentu.Size = new System.Drawing.Size(200, 22);
            this._tortazoNumerDokumentu.TabIndex = 39;
            // 
            // lblNrWniosku
            // 
            this.lblNrWniosku.Location = new System.Drawing.Point(15, 36);
            this.lblNrWniosku.Name = "lblNrWniosku";
            this.lblNrWniosku.Size = new System.Drawing.Size(31, 13);
            this.lblNrWniosku.TabIndex = 2;
            this.lblNrWniosku.Text = "Nr:";
            // 
            // lblTytul
            // 
            this.lblTytul.Location = new System.Drawing.Point(15, 151);
            this.lblTytul.Name = "lblTytul";
            this.lblTytul.Size = new System.Drawing.Size(25, 13);
            this.lblTytul.TabIndex = 12;
            this.lblTytul.Text = "Tytuł:";
            // 
            // txtTytul
            // 
            this.txtTytul.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTytul.Location = new System.Drawing.Point(208, 148);
            this.txtTytul.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtTytul.Name = "txtTytul";
            this.txtTytul.Properties.MaxLength = 200;
            this.txtTytul.Size = new System.Drawing.Size(553, 20);
            this.txtTytul.TabIndex = 13;
            // 
            // lblDataZatwierdzenia
            // 
            this.lblDataZatwierdzenia.Location = new System.Drawing.Point(15, 128);
            this.lblDataZatwierdzenia.Name = "lblDataZatwierdzenia";
            this.lblDataZatwierdzenia.Size = new System.Drawing.Size(157, 13);
            this.lblDataZatwierdzenia.TabIndex = 10;
            this.lblDataZatwierdzenia.Text = "Data zawiadomienia organu:";
            // 
            // dedDataNowaPolitykaObIodo
            // 
            this.dedDataNowaPolitykaObIodo.EditValue = null;
            this.dedDataNowaPolitykaObIodo.Location = new System.Drawing.Point(208, 125);
            this.dedDataNowaPolitykaObIodo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.dedDataNowaPolitykaObIodo.Name = "dedDataNowaPolitykaObIodo";
            this.dedDataNowaPolitykaObIodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dedDataNowaPolitykaObIodo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dedDataNowaPolitykaObIodo.Size = new System.Drawing.Size(200, 20);
            this.dedDataNowaPolitykaObIodo.TabIndex = 11;
            // 
            // lblDataWplyniecia
            // 
            this.lblDataWplyniecia.Location = new System.Drawing.Point(15, 105);
            this.lblDataWplyniecia.Name = "lblDataWplyniecia";
            this.lblDataWplyniecia.Size = new System.Drawing.Size(174, 13);
            this.lblDataWplyniecia.TabIndex = 8;
            this.lblDataWplyniecia.Text = "Data zawiadomienia użytkowników:";
            // 
            // dedDataWplyniecia
            // 
            this.dedDataWplyniecia.EditValue = null;
            this.dedDataWplyniecia.Location = new System.Drawing.Point(208, 102);
            this.dedDataWplyniecia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.dedDataWplyniecia.Name = "dedDataWplyniecia";
            this.dedDataWplyniecia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dedDataWplyniecia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dedDataWplyniecia.Size = new System.Drawing.Size(200, 20);
            this.dedDataWplyniecia.TabIndex = 9;
            // 
            // lblTrescWniosku
            // 
            this.lblTrescWniosku.Location = new System.Drawing.Point(15, 174);
            this.lblTrescWniosku.Name = "lblTrescWniosku";
            this.lblTrescWniosku.Size = new System.Drawing.Size(29, 13);
            this.lblTrescWniosku.TabIndex = 14;
            this.lblTrescWniosku.Text = "Uwagi:";
            // 
            // memUwagi
            // 
            this.memUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memUwagi.Location = new System.Drawing.Point(208, 171);
            this.memUwagi.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.memUwagi.Name = "memUwagi";
            this.memUwagi.Properties.MaxLength = 4000;
            this.memUwagi.Size = new System.Drawing.Size(553, 92);
            this.memUwagi.TabIndex = 15;
            // 
            // cboFlaga
            // 
            this.cboFlaga.Location = new System.Drawing.Point(208, 56);
            this.cboFlaga.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cboFlaga.Name = "cboFlaga";
            this.cboFlaga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFlaga.Properties.DropDownItemHeight = 20;
            this.cboFlaga.Properties.DropDownRows = 10;
            this.cboFlaga.Size = new System.Drawing.Size(200, 20);
            this.cboFlaga.TabIndex = 5;
            // 
            // lblFlaga
            // 
            this.lblFlaga.Location = new System.Drawing.Point(15, 59);
            this.lblFlaga.Name = "lblFlaga";
            this.lblFlaga.Size = new System.Drawing.Size(26, 13);
            this.lblFlaga.TabIndex = 4;
            this.lblFlaga.Text = "Priorytet:";
            // 
            // lblPodmiot
            // 
            this.lblPodmiot.Location = new System.Drawing.Point(15, 10);
            this.lblPodmiot.Name = "lblPodmiot";
            this.lblPodmiot.Size = new System.Drawing.Size(38, 13);
            this.lblPodmiot.TabIndex = 0;
            this.lblPodmiot.Text = "Podmiot:";
            // 
            // btnFirma
            // 
            this.btnFirma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFirma.Location = new System.Drawing.Point(208, 6);
            this.btnFirma.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnFirma.Name = "btnFirma";
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.btnFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnFirma.Properties.MaxLength = 50;
            this.btnFirma.Properties.ReadOnly = true;
            this.btnFirma.Size = new System.Drawing.Size(553, 22);
            this.btnFirma.TabIndex = 1;
            this.btnFirma.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnFirma_ButtonClick);
            // 
            // dedDataNaruszenia
            // 
            this.dedDataNaruszenia.EditValue = null;
            this.dedDataNaruszenia.Location = new System.Drawing.Point(208, 79);
            this.dedDataNaruszenia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.dedDataNaruszenia.Name = "dedDataNaruszenia";
            this.dedDataNaruszenia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dedDataNaruszenia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dedDataNaruszenia.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dedDataNaruszenia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dedDataNaruszenia.Size = new System.Drawing.Size(200, 20);
            this.dedDataNaruszenia.TabIndex = 7;
            // 
            // lblDataNaruszenia
            // 
            this.lblDataNaruszenia.Location = new System.Drawing.Point(15, 82);
            this.lblDataNaruszenia.Name = "lblDataNaruszenia";
            this.lblDataNaruszenia.Size = new System.Drawing.Size(78, 13);
            this.lblDataNaruszenia.TabIndex = 6;
            this.lblDataNaruszenia.Text = "Data naruszenia:";
            // 
            // tabZalaczniki
            // 
            this.tabZalaczniki.Controls.Add(this.panelZalacznikow1);
            this.tabZalaczniki.Name = "tabZalaczniki";
            this.tabZalaczniki.Padding = new System.Windows.Forms.Padding(3);
            this.tabZalaczniki.Size = new System.Drawing.Size(766, 272);
            this.tabZalaczniki.Text = "Załączniki";
            // 
            // panelZalacznikow1
            // 
            this.panelZalacznikow1.ButtonPrintVisible = false;
            this.panelZalacznikow1.ButtonSaveVisible = false;
            this.panelZalacznikow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelZalacznikow1.GeneralTitle = "Łączny rozmiar wszystkich załączników:";
            this.panelZalacznikow1.Location = new System.Drawing.Point(3, 3);
            this.panelZalacznikow1.Name = "panelZalacznikow1";
            this.panelZalacznikow1.Size = new System.Drawing.Size(760, 266);
            this.panelZalacznikow1.TabIndex = 0;
            // 
            // cCzynnoscDaneOsobeBindingSource
            // 
            this.cCzynnoscDaneOsobeBindingSource.DataSource = typeof(DatabaseLibraries.DatabaseObjectProvider.Rodo.CCzynnoscDaneOsobowe);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "if_icon-6-document-list-search_314759.png");
            this.imageCollection1.Images.SetKeyName(1, "16x16.png");
            // 
            // btnFiltryTrescDokumentow
            // 
            this.btnFiltryTrescDokumentow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltryTrescDokumentow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltryTrescDokumentow.ImageOptions.Image")));
            this.btnFiltryTrescDokumentow.Location = new System.Drawing.Point(12, 8);
            this.btnFiltryTrescDokumentow.Name = "btnFiltryTrescDokumentow";
            this.btnFiltryTrescDokumentow.Size = new System.Drawing.Size(165, 25);
            this.btnFiltryTrescDokumentow.TabIndex = 1;
            this.btnFiltryTrescDokumentow.Text = "Schemat aktualizacji dok.";
            this.btnFiltryTrescDokumentow.Click += new System.EventHandler(this.btnSchematAktualizacji_Click);
            // 
            // tortazoHeader1
            // 
            this.tortazoHeader1.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader1.Name = "tortazoHeader1";
            this.tortazoHeader1.Size = new System.Drawing.Size(784, 84);
            this.tortazoHeader1.TabIndex = 3;
            this.tortazoHeader1.Text = "RODO s.21 - Incydenty naruszenia danych";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnFiltryTrescDokumentow);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnAnuluj);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 396);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(784, 45);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(616, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnuluj.Location = new System.Drawing.Point(697, 8);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 25);
            this.btnAnuluj.TabIndex = 1;
            this.btnAnuluj.Text = "Anuluj";
            this.btnAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.tabGeneral);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 84);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(6);
            this.pnlMain.Size = new System.Drawing.Size(784, 312);
            this.pnlMain.TabIndex = 4;
            // 
            // FEdycjaRodoNaruszenie
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 441);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tortazoHeader1);
            this.Controls.Add(this.pnlBottom);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "FEdycjaRodoNaruszenie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RODO s.21 - Incydenty naruszenia danych";
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGeneral)).EndInit();
            this.tabGeneral.ResumeLayout(false);
            this.tabOpis.ResumeLayout(false);
            this.tabOpis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTytul.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedDataNowaPolitykaObIodo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedDataNowaPolitykaObIodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedDataWplyniecia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedDataWplyniecia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memUwagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFlaga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedDataNaruszenia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedDataNaruszenia.Properties)).EndInit();
            this.tabZalaczniki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cCzynnoscDaneOsobeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
