/*
 * A dialog for creating or editing a single ZadanieUzytkownika task, with its company, filer,
 * flag, status, dates, texts and attachments. The FExtendedForm overrides hold one loaded or new
 * task in Zadanie. UstawTekst copies that task into the controls. The two picker dialogs write
 * company and filer choices straight into the task. UpdateZadanie copies the remaining controls
 * back before DocumentSave stores the task and its attachments. Zadanie must be set by
 * OnDocumentNew or OnDocumentEdit before any handler, UstawTekst or UpdateZadanie runs, since each
 * of them dereferences it.
 */
using BaseClasses;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;
using DatabaseLibraries.DatabaseObjectProvider.Rodo;
using DatabaseLibraries.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DialogsCommon;
using DialogsCommon.Helpers;
using System;
using System.ComponentModel;
using System.Drawing;
using Column = CommonControls.TortazoLabel;
using System.Windows.Forms;
using CommonControls;
#pragma warning disable CA2000

namespace FormMain.Dialogi
{
	public class FEdycjaRodoZadanie : FExtendedForm
	{
		/// <summary>
		/// The task being edited, which every handler and the save path read. It stays null until
		/// OnDocumentNew or OnDocumentEdit assigns it.
		/// </summary>
		private ZadanieUzytkownika _Zadanie;
		private IContainer components;
		private ErrorProvider FErrorProvider;
		private XtraTabControl tabMain;
		private SimpleButton btnOpenHelp;
		private Column label6;
		private ButtonEdit edtPodmiotNazwa;
		private XtraTabPage tabPageGlowna;
		private LabelControl label4;
		private TextEdit edtKtoPrzyjal;
		private LabelControl label3;
		private Panel panel2;
		private DateEdit dbDataOtrzymania;
		private LabelControl label9;
		private MemoEdit edtTrescZadania;
		private TortazoHeader tortazoHeader1;
		private Panel panel1;
		private TortazoButton btnZapisz;
		private TortazoButton btnAnuluj;
		private BindingSource CzynnoscDaneOsoboweBindingSource;
		private ImageCollection imgGeneralMenu;
		private ButtonEdit edtZglaszajacy;
		private ImageComboBoxEdit cboFlaga;
		private LabelControl label11;
		private ImageComboBoxEdit cboStatus;
		private LabelControl label12;
		private XtraTabPage tabPageZalaczniki;
		private LabelControl label5;
		private LabelControl label8;
		private MemoEdit edtUwagi;
		private DialogsCommon.Panels.PanelZalacznikow PanelZalacznikow;
		private LabelControl label1;
		private DateEdit dbDataOdpowiedzi;



		public FEdycjaRodoZadanie()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A plain pass-through to _Zadanie. DocumentSave reassigns it to the instance returned by
		/// the save, so later reads see the stored task.
		/// </summary>
		private ZadanieUzytkownika Zadanie
		{
			get
			{
				return this._Zadanie;
			}
			set
			{
				this._Zadanie = value;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			FormCancel();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			FormSave();
		}

		private void btnOpenHelp_Click(object sender, EventArgs e)
		{
			GlobalHelper.OpenSite(Languages.HelpSitePrefix + "x-rejesty-osob-wyklucz.htm", null);
		}

		/// <summary>
		/// This is wired to edtPodmiotNazwa's button, so it picks the responsible company, not the
		/// filer.
		/// </summary>
		private void edtZglaszajacy_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			EdycjaFirmy(edtPodmiotNazwa);
		}

		/// <summary>
		/// This is wired to edtZglaszajacy's button and picks the filer's personal-data card.
		/// </summary>
		private void cboKarta_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			WyborKarteDanych();
		}
		/// <summary>
		/// Only the flag combo is filled here; cboStatus gets its three fixed items in
		/// InitializeComponent.
		/// </summary>
		protected override void Inicjalizacja()
		{
			WczytajFlagi(this.cboFlaga);
		}
		/// <summary>
		/// Only OnWybranoKarte sets these ids, so saving needs a filer picked from a card that
		/// carries a client or employee id.
		/// </summary>
		protected override bool IsFormValid()
		{
			if (!this.Zadanie.Dokument.IdKontrahenta.HasValue && !this.Zadanie.Dokument.IdPracownika.HasValue)
			{
				DH.ShowInfo(TranslationsRodo.WymagaOdbiorcaLubPracownik);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Order matters: form values go into the document first, then attachments are saved under
		/// the document's Guid, then the saved task replaces Zadanie, and DocumentID is read from
		/// its Id, which must have a value by then.
		/// </summary>
		protected override void DocumentSave()
		{
			this.UpdateZadanie();
			this.PanelZalacznikow.ZapiszZalaczniki(this.Zadanie.Dokument.Guid);
			this.Zadanie = ZadanieUzytkownika.ZapiszZadanie(this.Zadanie);
			this.DocumentID = Zadanie.Dokument.Id.Value;
		}

		protected override void OnDocumentEdit(int documentId)
		{
			// UstawTekst reads Zadanie, so it must run after the load.
			this.Zadanie = ZadanieUzytkownika.WczytajZadanie(documentId);
			UstawTekst();
			// Attachments are keyed by the document's Guid, the same key DocumentSave uses to
			// write them.
			PanelZalacznikow.WczytajZalaczniki(this.Zadanie.Dokument.Guid);
		}

		protected override void OnDocumentNew()
		{
			// A new task defaults to the main company and today's received date.
			this.Zadanie = new ZadanieUzytkownika();
			this.Zadanie.Dokument.IdPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID;
			this.Zadanie.Dokument.DataOtrzymania = DateTime.Today;
			// UstawTekst loads the company by IdPodmiotu, so that id has to be set before this
			// call.
			UstawTekst();
		}

		protected override BaseClasses.Interfaces.Entities.IAuditableDocument GetAuditableDocument()
		{
			// The task itself serves as the audited document.
			return Zadanie;
		}

		/// <summary>
		/// Clear keeps repeated calls from adding duplicates. The leading "Brak" item has a null
		/// value for "no flag", and the images come from the same repository item so the copied
		/// items' image indexes match.
		/// </summary>
		protected void WczytajFlagi(ImageComboBoxEdit cboFlaga)
		{
			cboFlaga.Properties.Items.Clear();

			RepositoryItemImageComboBox repositoryItem = RepositoryHelper.CreateFlagsRepositoryItem(Languages.Translate("Brak"));
			cboFlaga.Properties.SmallImages = repositoryItem.SmallImages;
			cboFlaga.Properties.Items.Add(new ImageComboBoxItem(TranslationsRodo.Brak, null, -1));
			cboFlaga.Properties.Items.AddRange(repositoryItem.Items);
		}

		private void UstawTekst()
		{
			// The company name is looked up from the company record on every call, while the
			// filer's name is read from ZglaszajacyNazwa stored on the task.
			edtPodmiotNazwa.Text = DatabaseLibraries.DatabaseObjectProvider.Podmiot.Podmiot.WczytajPodmiot(Zadanie.Dokument.IdPodmiotu).Dokument.NazwaFirmy;
			edtZglaszajacy.Text = Zadanie.Dokument.ZglaszajacyNazwa;
			cboFlaga.EditValue = Zadanie.Dokument.IdFlagi;
			// Status is held as the item's text value, for example "W trakcie realizacji",
			// matching the items of cboStatus.
			cboStatus.EditValue = Zadanie.Dokument.Status;
			dbDataOtrzymania.EditValue = Zadanie.Dokument.DataOtrzymania;
			dbDataOdpowiedzi.EditValue = Zadanie.Dokument.DataOdpowiedzi;
			edtTrescZadania.Text = Zadanie.Dokument.TrescZadania;
			edtKtoPrzyjal.Text = Zadanie.Dokument.KtoPrzyjal;
			edtUwagi.Text = Zadanie.Dokument.Uwagi;
		}

		/// <summary>
		/// The choice arrives through OnWybranoFirme while ShowDialog is open, and the picker is
		/// disposed once it returns.
		/// </summary>
		private void EdycjaFirmy(ButtonEdit edtNazwa)
		{
			using (FWyborFirmy fWyborFirmy = new FWyborFirmy())
			{
                fWyborFirmy.WyborFirmy += OnWybranoFirme;
				fWyborFirmy.ShowDialog(this);
			}
		}

		/// <summary>
		/// MultiSelect is turned off so that OnWybranoKarte can take just the first selected card.
		/// </summary>
		private void WyborKarteDanych()
		{
			using (FWyborKartotekiDanych fWyborKartotekiDanych = new FWyborKartotekiDanych())
			{
				fWyborKartotekiDanych.MultiSelect = false;
				fWyborKartotekiDanych.WyborKartotekiDanychOsobowych += OnWybranoKarte;
				fWyborKartotekiDanych.ShowDialog(this);
			}
		}

		private void UpdateZadanie()
		{
			// Company and filer are not read here, because the pickers write them into the
			// document as soon as they are chosen.
			this.Zadanie.Dokument.IdFlagi = DataGettingHelper.ToNullableInt(this.cboFlaga.EditValue);
			this.Zadanie.Dokument.Status = DataGettingHelper.ToString(this.cboStatus.EditValue);
			// This is non-nullable; dbDataOtrzymania does not allow null input.
			this.Zadanie.Dokument.DataOtrzymania = DataGettingHelper.ToDateTime(this.dbDataOtrzymania.EditValue);
			this.Zadanie.Dokument.DataOdpowiedzi = DataGettingHelper.ToNullableDateTime(this.dbDataOdpowiedzi.EditValue);
			// These texts are capped by the MaxLength values set in InitializeComponent: 4000 for
			// the task text and notes, and 100 for the person who received it.
			this.Zadanie.Dokument.TrescZadania = this.edtTrescZadania.Text;
			this.Zadanie.Dokument.KtoPrzyjal = this.edtKtoPrzyjal.Text;
			this.Zadanie.Dokument.Uwagi = this.edtUwagi.Text;
		}

		/// <summary>
		/// Lays out two tabs: the task fields, and a docked attachments panel with its print and
		/// save buttons hidden. The company and filer editors are read-only, so their text changes
		/// only through their glyph buttons and the pickers. The received-date editor disallows
		/// null input, and cboStatus starts at "Do zrealizowania".
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FEdycjaRodoZadanie));
			SerializableAppearanceObject serializableAppearanceObject = new SerializableAppearanceObject();
			SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
			this.FErrorProvider = new ErrorProvider(this.components);
			this.tabMain = new XtraTabControl();
			this.tabPageGlowna = new XtraTabPage();
			this.label1 = new LabelControl();
			this.dbDataOdpowiedzi = new DateEdit();
			this.label8 = new LabelControl();
			this.edtUwagi = new MemoEdit();
			this.label5 = new LabelControl();
			this.cboStatus = new ImageComboBoxEdit();
			this.label12 = new LabelControl();
			this.cboFlaga = new ImageComboBoxEdit();
			this.label11 = new LabelControl();
			this.edtZglaszajacy = new ButtonEdit();
			this.label6 = new Column();
			this.edtTrescZadania = new MemoEdit();
			this.edtPodmiotNazwa = new ButtonEdit();
			this.dbDataOtrzymania = new DateEdit();
			this.label9 = new LabelControl();
			this.label4 = new LabelControl();
			this.edtKtoPrzyjal = new TextEdit();
			this.label3 = new LabelControl();
			this.tabPageZalaczniki = new XtraTabPage();
			this.PanelZalacznikow = new DialogsCommon.Panels.PanelZalacznikow();
			this.CzynnoscDaneOsoboweBindingSource = new BindingSource(this.components);
			this.imgGeneralMenu = new ImageCollection(this.components);
			this.btnOpenHelp = new SimpleButton();
			this.panel2 = new Panel();
			this.tortazoHeader1 = new TortazoHeader();
			this.panel1 = new Panel();
			this.btnZapisz = new TortazoButton();
			this.btnAnuluj = new TortazoButton();
			((ISupportInitialize)this.FErrorProvider).BeginInit();
			((ISupportInitialize)this.tabMain).BeginInit();
			this.tabMain.SuspendLayout();
			this.tabPageGlowna.SuspendLayout();
			((ISupportInitialize)this.dbDataOdpowiedzi.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)this.dbDataOdpowiedzi.Properties).BeginInit();
			((ISupportInitialize)this.edtUwagi.Properties).BeginInit();
			((ISupportInitialize)this.cboStatus.Properties).BeginInit();
			((ISupportInitialize)this.cboFlaga.Properties).BeginInit();
			((ISupportInitialize)this.edtZglaszajacy.Properties).BeginInit();
			((ISupportInitialize)this.edtTrescZadania.Properties).BeginInit();
			((ISupportInitialize)this.edtPodmiotNazwa.Properties).BeginInit();
			((ISupportInitialize)this.dbDataOtrzymania.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)this.dbDataOtrzymania.Properties).BeginInit();
			((ISupportInitialize)this.edtKtoPrzyjal.Properties).BeginInit();
			this.tabPageZalaczniki.SuspendLayout();
			((ISupportInitialize)this.CzynnoscDaneOsoboweBindingSource).BeginInit();
			((ISupportInitialize)this.imgGeneralMenu).BeginInit();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.FErrorProvider.BlinkRate = 100;
			this.FErrorProvider.ContainerControl = this;
			this.FErrorProvider.Icon = (Icon)componentResourceManager.GetObject("FErrorProvider.Icon");
			this.tabMain.Dock = DockStyle.Fill;
			this.tabMain.Location = new global::System.Drawing.Point(6, 6);
			this.tabMain.Name = "tabMain";
			this.tabMain.SelectedTabPage = this.tabPageGlowna;
			this.tabMain.Size = new global::System.Drawing.Size(772, 470);
			this.tabMain.TabIndex = 0;
			this.tabMain.TabPages.AddRange(new XtraTabPage[] { this.tabPageGlowna, this.tabPageZalaczniki });
			this.tabPageGlowna.Controls.Add(this.label1);
			this.tabPageGlowna.Controls.Add(this.dbDataOdpowiedzi);
			this.tabPageGlowna.Controls.Add(this.label8);
			this.tabPageGlowna.Controls.Add(this.edtUwagi);
			this.tabPageGlowna.Controls.Add(this.label5);
			this.tabPageGlowna.Controls.Add(this.cboStatus);
			this.tabPageGlowna.Controls.Add(this.label12);
			this.tabPageGlowna.Controls.Add(this.cboFlaga);
			this.tabPageGlowna.Controls.Add(this.label11);
			this.tabPageGlowna.Controls.Add(this.edtZglaszajacy);
			this.tabPageGlowna.Controls.Add(this.label6);
			this.tabPageGlowna.Controls.Add(this.edtTrescZadania);
			this.tabPageGlowna.Controls.Add(this.edtPodmiotNazwa);
			this.tabPageGlowna.Controls.Add(this.dbDataOtrzymania);
			this.tabPageGlowna.Controls.Add(this.label9);
			this.tabPageGlowna.Controls.Add(this.label4);
			this.tabPageGlowna.Controls.Add(this.edtKtoPrzyjal);
			this.tabPageGlowna.Controls.Add(this.label3);
			this.tabPageGlowna.Name = "tabPageGlowna";
			this.tabPageGlowna.Size = new global::System.Drawing.Size(766, 442);
			this.tabPageGlowna.Text = "Zadanie";
			this.label1.Location = new global::System.Drawing.Point(15, 128);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(79, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Data odpowiedzi";
			this.dbDataOdpowiedzi.EditValue = null;
			this.dbDataOdpowiedzi.Location = new global::System.Drawing.Point(121, 125);
			this.dbDataOdpowiedzi.Margin = new Padding(3, 3, 3, 0);
			this.dbDataOdpowiedzi.Name = "dbDataOdpowiedzi";
			this.dbDataOdpowiedzi.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.dbDataOdpowiedzi.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.dbDataOdpowiedzi.Size = new global::System.Drawing.Size(146, 20);
			this.dbDataOdpowiedzi.TabIndex = 11;
			this.label8.Location = new global::System.Drawing.Point(15, 296);
			this.label8.Name = "label8";
			this.label8.Size = new global::System.Drawing.Size(29, 13);
			this.label8.TabIndex = 16;
			this.label8.Text = "Uwagi:";
			this.edtUwagi.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.edtUwagi.Location = new global::System.Drawing.Point(121, 294);
			this.edtUwagi.Margin = new Padding(3, 3, 3, 0);
			this.edtUwagi.Name = "edtUwagi";
			this.edtUwagi.Properties.MaxLength = 4000;
			this.edtUwagi.Size = new global::System.Drawing.Size(640, 120);
			this.edtUwagi.TabIndex = 17;
			this.label5.Location = new global::System.Drawing.Point(15, 274);
			this.label5.Name = "label5";
			this.label5.Size = new global::System.Drawing.Size(33, 13);
			this.label5.TabIndex = 14;
			this.label5.Text = "Status:";
			this.cboStatus.EditValue = "Do zrealizowania";
			this.cboStatus.Location = new global::System.Drawing.Point(121, 79);
			this.cboStatus.Margin = new Padding(3, 3, 3, 0);
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.cboStatus.Properties.DropDownItemHeight = 20;
			this.cboStatus.Properties.DropDownRows = 10;
			this.cboStatus.Properties.Items.AddRange(new ImageComboBoxItem[]
			{
				new ImageComboBoxItem("Do zrealizowania", "Do zrealizowania", -1),
				new ImageComboBoxItem("W trakcie realizacji", "W trakcie realizacji", -1),
				new ImageComboBoxItem("Zakończone", "Zakończone", -1)
			});
			this.cboStatus.Size = new global::System.Drawing.Size(146, 20);
			this.cboStatus.TabIndex = 7;
			this.label12.Location = new global::System.Drawing.Point(15, 82);
			this.label12.Name = "label12";
			this.label12.Size = new global::System.Drawing.Size(31, 13);
			this.label12.TabIndex = 6;
			this.label12.Text = "Status:";
			this.cboFlaga.Location = new global::System.Drawing.Point(121, 56);
			this.cboFlaga.Margin = new Padding(3, 3, 3, 0);
			this.cboFlaga.Name = "cboFlaga";
			this.cboFlaga.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.cboFlaga.Properties.DropDownItemHeight = 20;
			this.cboFlaga.Properties.DropDownRows = 10;
			this.cboFlaga.Size = new global::System.Drawing.Size(146, 20);
			this.cboFlaga.TabIndex = 5;
			this.label11.Location = new global::System.Drawing.Point(15, 59);
			this.label11.Name = "label11";
			this.label11.Size = new global::System.Drawing.Size(26, 13);
			this.label11.TabIndex = 4;
			this.label11.Text = "Flaga:";
			this.edtZglaszajacy.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.edtZglaszajacy.Location = new global::System.Drawing.Point(121, 31);
			this.edtZglaszajacy.Margin = new Padding(3, 3, 3, 0);
			this.edtZglaszajacy.Name = "edtZglaszajacy";
			this.edtZglaszajacy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, ImageLocation.MiddleCenter, (Image)componentResourceManager.GetObject("edtNazwaFirmy.Properties.Buttons"), new KeyShortcut(Keys.None), serializableAppearanceObject, string.Empty, null, null, true) });
			this.edtZglaszajacy.Properties.MaxLength = 200;
			this.edtZglaszajacy.Properties.ReadOnly = true;
			this.edtZglaszajacy.Size = new global::System.Drawing.Size(640, 22);
			this.edtZglaszajacy.TabIndex = 3;
			this.edtZglaszajacy.ButtonClick += this.cboKarta_ButtonClick;
			this.label6.Location = new global::System.Drawing.Point(15, 10);
			this.label6.Name = "label6";
			this.label6.Size = new global::System.Drawing.Size(38, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Podmiot:";
			this.edtTrescZadania.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.edtTrescZadania.Location = new global::System.Drawing.Point(121, 148);
			this.edtTrescZadania.Margin = new Padding(3, 3, 3, 0);
			this.edtTrescZadania.Name = "edtTrescZadania";
			this.edtTrescZadania.Properties.MaxLength = 4000;
			this.edtTrescZadania.Size = new global::System.Drawing.Size(640, 120);
			this.edtTrescZadania.TabIndex = 13;
			this.edtPodmiotNazwa.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.edtPodmiotNazwa.Location = new global::System.Drawing.Point(121, 6);
			this.edtPodmiotNazwa.Margin = new Padding(3, 3, 3, 0);
			this.edtPodmiotNazwa.Name = "edtPodmiotNazwa";
			this.edtPodmiotNazwa.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, ImageLocation.MiddleCenter, (Image)componentResourceManager.GetObject("edtPodmiotData.Properties.Buttons"), new KeyShortcut(Keys.None), serializableAppearanceObject2, string.Empty, null, null, true) });
			this.edtPodmiotNazwa.Properties.MaxLength = 50;
			this.edtPodmiotNazwa.Properties.ReadOnly = true;
			this.edtPodmiotNazwa.Size = new global::System.Drawing.Size(640, 22);
			this.edtPodmiotNazwa.TabIndex = 1;
			this.edtPodmiotNazwa.ButtonClick += this.edtZglaszajacy_ButtonClick;
			this.dbDataOtrzymania.EditValue = null;
			this.dbDataOtrzymania.Location = new global::System.Drawing.Point(121, 102);
			this.dbDataOtrzymania.Margin = new Padding(3, 3, 3, 0);
			this.dbDataOtrzymania.Name = "dbDataOtrzymania";
			this.dbDataOtrzymania.Properties.AllowNullInput = DefaultBoolean.False;
			this.dbDataOtrzymania.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.dbDataOtrzymania.Properties.CalendarTimeProperties.AllowNullInput = DefaultBoolean.False;
			this.dbDataOtrzymania.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.dbDataOtrzymania.Size = new global::System.Drawing.Size(146, 20);
			this.dbDataOtrzymania.TabIndex = 9;
			this.label9.Location = new global::System.Drawing.Point(15, 105);
			this.label9.Name = "label9";
			this.label9.Size = new global::System.Drawing.Size(79, 13);
			this.label9.TabIndex = 8;
			this.label9.Text = "Data otrzymania:";
			this.label4.Location = new global::System.Drawing.Point(15, 150);
			this.label4.Name = "label4";
			this.label4.Size = new global::System.Drawing.Size(66, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "Treść zadania";
			this.edtKtoPrzyjal.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.edtKtoPrzyjal.Location = new global::System.Drawing.Point(121, 271);
			this.edtKtoPrzyjal.Margin = new Padding(3, 3, 3, 0);
			this.edtKtoPrzyjal.Name = "edtKtoPrzyjal";
			this.edtKtoPrzyjal.Properties.MaxLength = 100;
			this.edtKtoPrzyjal.Size = new global::System.Drawing.Size(640, 20);
			this.edtKtoPrzyjal.TabIndex = 15;
			this.label3.Location = new global::System.Drawing.Point(15, 35);
			this.label3.Name = "label3";
			this.label3.Size = new global::System.Drawing.Size(66, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Data i imię";
			this.tabPageZalaczniki.Controls.Add(this.PanelZalacznikow);
			this.tabPageZalaczniki.Name = "tabPageZalaczniki";
			this.tabPageZalaczniki.Padding = new Padding(3);
			this.tabPageZalaczniki.Size = new global::System.Drawing.Size(766, 442);
			this.tabPageZalaczniki.Text = "Załączniki";
			this.PanelZalacznikow.ButtonPrintVisible = false;
			this.PanelZalacznikow.ButtonSaveVisible = false;
			this.PanelZalacznikow.Dock = DockStyle.Fill;
			this.PanelZalacznikow.Location = new global::System.Drawing.Point(3, 3);
			this.PanelZalacznikow.Name = "PanelZalacznikow";
			this.PanelZalacznikow.Size = new global::System.Drawing.Size(760, 436);
			this.PanelZalacznikow.TabIndex = 0;
			this.CzynnoscDaneOsoboweBindingSource.DataSource = typeof(CCzynnoscDaneOsobowe);
			this.imgGeneralMenu.ImageStream = (ImageCollectionStreamer)componentResourceManager.GetObject("imgGeneralMenu.ImageStream");
			this.imgGeneralMenu.Images.SetKeyName(0, "errorprovider.gif");
			this.imgGeneralMenu.Images.SetKeyName(1, "map");
			this.btnOpenHelp.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnOpenHelp.Image = (Image)componentResourceManager.GetObject("btnOpenHelp.Image");
			this.btnOpenHelp.Location = new global::System.Drawing.Point(12, 8);
			this.btnOpenHelp.Name = "btnOpenHelp";
			this.btnOpenHelp.Size = new global::System.Drawing.Size(165, 25);
			this.btnOpenHelp.TabIndex = 1;
			this.btnOpenHelp.Text = "Pomoc online na ten temat";
			this.btnOpenHelp.Click += this.btnOpenHelp_Click;
			this.panel2.Controls.Add(this.tabMain);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new global::System.Drawing.Point(0, 84);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new Padding(6);
			this.panel2.Size = new global::System.Drawing.Size(784, 482);
			this.panel2.TabIndex = 2;
			this.tortazoHeader1.Dock = DockStyle.Top;
			this.tortazoHeader1.Location = new global::System.Drawing.Point(0, 0);
			this.tortazoHeader1.Name = "tortazoHeader1";
			this.tortazoHeader1.Size = new global::System.Drawing.Size(784, 84);
			this.tortazoHeader1.TabIndex = 3;
			this.tortazoHeader1.Text = "Zadanie";
			this.panel1.Controls.Add(this.btnOpenHelp);
			this.panel1.Controls.Add(this.btnZapisz);
			this.panel1.Controls.Add(this.btnAnuluj);
			this.panel1.Dock = DockStyle.Bottom;
			this.panel1.Location = new global::System.Drawing.Point(0, 566);
			this.panel1.Name = "panel1";
			this.panel1.Size = new global::System.Drawing.Size(784, 45);
			this.panel1.TabIndex = 1;
			this.btnZapisz.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnZapisz.Location = new global::System.Drawing.Point(616, 8);
			this.btnZapisz.Name = "btnZapisz";
			this.btnZapisz.Size = new global::System.Drawing.Size(75, 25);
			this.btnZapisz.TabIndex = 0;
			this.btnZapisz.Text = "Zapisz";
			this.btnZapisz.Click += this.btnOK_Click;
			this.btnAnuluj.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnAnuluj.Location = new global::System.Drawing.Point(697, 8);
			this.btnAnuluj.Name = "btnAnuluj";
			this.btnAnuluj.Size = new global::System.Drawing.Size(75, 25);
			this.btnAnuluj.TabIndex = 1;
			this.btnAnuluj.Text = "Anuluj";
			this.btnAnuluj.Click += this.btnCancel_Click;
			base.Appearance.Options.UseFont = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(784, 611);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.tortazoHeader1);
			base.Controls.Add(this.panel1);
			this.Font = new global::System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.MinimumSize = new global::System.Drawing.Size(800, 650);
			base.Name = "FEdycjaRodoZadanie";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Zadanie";
			((ISupportInitialize)this.FErrorProvider).EndInit();
			((ISupportInitialize)this.tabMain).EndInit();
			this.tabMain.ResumeLayout(false);
			this.tabPageGlowna.ResumeLayout(false);
			this.tabPageGlowna.PerformLayout();
			((ISupportInitialize)this.dbDataOdpowiedzi.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)this.dbDataOdpowiedzi.Properties).EndInit();
			((ISupportInitialize)this.edtUwagi.Properties).EndInit();
			((ISupportInitialize)this.cboStatus.Properties).EndInit();
			((ISupportInitialize)this.cboFlaga.Properties).EndInit();
			((ISupportInitialize)this.edtZglaszajacy.Properties).EndInit();
			((ISupportInitialize)this.edtTrescZadania.Properties).EndInit();
			((ISupportInitialize)this.edtPodmiotNazwa.Properties).EndInit();
			((ISupportInitialize)this.dbDataOtrzymania.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)this.dbDataOtrzymania.Properties).EndInit();
			((ISupportInitialize)this.edtKtoPrzyjal.Properties).EndInit();
			this.tabPageZalaczniki.ResumeLayout(false);
			((ISupportInitialize)this.CzynnoscDaneOsoboweBindingSource).EndInit();
			((ISupportInitialize)this.imgGeneralMenu).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Stores the picked company's id on the task and shows its DoDrukuNazwa, while UstawTekst
		/// shows the record's NazwaFirmy instead.
		/// </summary>
		private void OnWybranoFirme(object sender, WyborFirmyEventArgs e)
		{
			Zadanie.Dokument.IdPodmiotu = e.Podmiot.ID;
			edtPodmiotNazwa.Text = e.Podmiot.DoDrukuNazwa;
		}

		private void OnWybranoKarte(object sender, WyborKartotekiDanychEventArgs e)
		{
			// Only the first card is read, which holds because the picker has MultiSelect off.
			// Both ids are overwritten, so a previous filer's other id does not linger.
			CPowiazaneDaneOsobowe powiazaneDaneOsobowe = e.PowiazaneDane[0];
			Zadanie.Dokument.IdPracownika = powiazaneDaneOsobowe.IdPracownika;
			Zadanie.Dokument.IdKontrahenta = powiazaneDaneOsobowe.IdKontrahenta;
			// The name is kept on the task so UstawTekst can show it after a reload without
			// reading the card again.
			Zadanie.Dokument.ZglaszajacyNazwa = powiazaneDaneOsobowe.Nazwa;
			edtZglaszajacy.Text = powiazaneDaneOsobowe.Nazwa;
		}
	}

}
