/*
 * Edits a sales offer held in fDocument: header fields, buyer and recipient, contact person,
 * pricing lines, custom fields and attachments. Loading goes through OnDocumentNew, OnDocumentEdit
 * or DocumentCopy. Each one puts an Oferta into fDocument, and WczytajParametryCalosc and
 * WczytajParametryPanelu then copy it into the controls and the pricing panel. Saving runs the
 * other way. DocumentSave pulls custom fields, header and lines back with WczytajCustomFields,
 * WczytajParametryEdycji and WczytajPozycje, writes attachments under the offer's Guid and calls
 * Oferta.ZapiszOferte. Selection dialogs report back through events whose handlers write straight
 * into fDocument. Most handlers dereference fDocument, so they expect one of the load paths to
 * have run first.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonClasses.Mail;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonControls;
using CommonPanels;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Oferty;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DialogsCommon;
using DialogsCommon.Panels;
using FormEditCommon.Helpers;
using Mail;
using Registry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using Wydruki;

namespace FormEditOrder
{
    /// <summary>
    /// Form for creating, copying and editing an offer. The Oferta held in fDocument is loaded from
    /// or written to the controls at load, save and print time.
    /// </summary>
    public class FOfferEdit : FormEditCommon.FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaOferty, IShowableDialog, PolaDodatkowe.Forms.IRefreshCustomFieldsForm
    {
        /// <summary>
        /// Stays null until NavBDCenyMaterialow first runs. Only that method reads or creates it,
        /// and OnBarCodeRead is its only caller here.
        /// </summary>
        private NavBDMaterialy fNavBDMateriały;
        /// <summary>
        /// The offer being edited, read and written by almost every method here. OnDocumentNew,
        /// WczytajParametryFormularza and each ZapiszOferte call reassign it, so code should read
        /// the field again rather than keep its own reference across a save.
        /// </summary>
        private Oferta fDocument;
        /// <summary>
        /// Editor dictionary for the offer's custom fields, keyed by string.
        /// InicjalizujPolaDodatkowe replaces it, KopiujPolaDodatkowe and CopyFromProjekt refill it,
        /// and WczytajCustomFields writes its values back into fDocument before each save.
        /// </summary>
        private Dictionary<String, CustomField> fCustomFields;
        private int fbuttonId;
        /// <summary>
        /// Designer container that owns the two image collections. Dispose releases it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Pages in order: main, pricing, attachments, related documents, options. Validation,
        /// barcode and line commands switch SelectedTabPage so the affected controls are in view.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabPages;
        private DevExpress.XtraTab.XtraTabPage tabPageMain;
        private DevExpress.XtraTab.XtraTabPage tabPageWycena;
        private MemoEdit memoEditInformationForRecipient;
        private LabelControl labelControlInformationForRecipient;
        /// <summary>
        /// Shows the margin line built by UstawPoleMarzy. It starts hidden.
        /// </summary>
        private LabelControl lblRabat;
        private TextEdit txtTitle;
        private LabelControl labelControl1;
        private TortazoRichTextBox txtDocumentContent;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        /// <summary>
        /// Read-only. Its text is set only by f_WyborKontrahenta or when an offer with a buyer is
        /// loaded.
        /// </summary>
        private ButtonEdit lookUpEditCustomer;
        private ButtonEdit lookUpEditEmployee;
        private LabelControl labelControl4;
        private DateEdit dataWaznosci;
        private LabelControl labelControl5;
        private LabelControl labelControl27;
        private DateEdit dateEditCreationDate;
        private TortazoLabel labelControl8;
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// Pricing grid holding the item rows, currency and pricing mode. WczytajPozycje and
        /// WczytajParametryEdycji take lines and totals from it at save and print time.
        /// </summary>
        private CPanelWycena fPanelWycena;
        private DevExpress.XtraTab.XtraTabPage tabPageZalaczniki;
        private TortazoButton btnOpenAction;
        private TortazoButton btnSendAction;
        /// <summary>
        /// Print-template combo filled by NowaStrona. Its value is a template ID that
        /// editSzablon_EditValueChanged writes into the document.
        /// </summary>
        private ImageComboBoxEdit editSchema;
        private TortazoLabel labelControl9;
        private Panel panel1;
        private CheckEdit checkEditMessageSent;
        private CheckEdit checkEditMessageRead;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraTab.XtraTabPage tabPageOpcje;
        /// <summary>
        /// Attachments are loaded and saved by the offer's Guid, not by its ID.
        /// </summary>
        private PanelZalacznikow panelZalaczniki;
        private ImageComboBoxEdit editFlaga;
        private LabelControl labelControl11;
        private LabelControl labelControl28;
        private LabelControl labelControl25;
        private LabelControl labelControl29;
        private TextEdit txtRecipientPhone;
        private ButtonEdit txtSalesPersonName;
        private ButtonEdit txtSalesPersonEmail;
        private TortazoButton btnPrint;
        private TortazoButton btnPreview;
        /// <summary>
        /// Label-template combo, also filled by NowaStrona. btnPreview_Click and
        /// editEtykieta_EditValueChanged read its template ID.
        /// </summary>
        private ImageComboBoxEdit editLabel;
        private LabelControl labelControl7;
        private ButtonEdit editOurFirms;
        private LabelControl labelControl10;
        private TortazoLabel lblCompany;
        /// <summary>
        /// Disabled in the designer. It is enabled by choosing a buyer or by loading an offer that
        /// has one.
        /// </summary>
        private ButtonEdit txtRecipientFirmName;
        private LabelControl labelControl12;
        /// <summary>
        /// Number control. WczytajNumeracje loads numbering for the document, and NumerReczny tells
        /// whether the user typed the number.
        /// </summary>
        private TortazoNumerDokumentu tbNrDokumentu;
        private DevExpress.XtraTab.XtraTabPage tpPowiazane;
        private ButtonEdit editZamowienie;
        private ButtonEdit editZlecenie;
        private ButtonEdit editParagon;
        private ButtonEdit editProforma;
        private ButtonEdit editFaktura;
        private ButtonEdit editZaliczka;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private LabelControl labelControl18;

        /// <summary>
        /// The constructor builds the controls and fills the template combos. Document state is set
        /// later by one of the load paths.
        /// </summary>
        public FOfferEdit()
        {
            // Must run first: NowaStrona and the settings below use controls created here.
            InitializeComponent();

            // The templates come from the database cache, so the lists are filled only at run
            // time.
            if (!DesignMode)
            {
                NowaStrona();
            }

            // The panel shows price history, which panelWycena_HistoriaCen answers, and does not
            // check for missing material.
            fPanelWycena.HistoriaCenWidoczna = true;
            fPanelWycena.SprawdzajBrakiMaterialu = false;
            // Stays hidden until UstawPoleMarzy decides to show the margin.
            lblRabat.Visible = false;
        }

        //--------------------------------------------------------------------------
        public int IDPodmiotu
        {
            get
            {
                // Reads fDocument, so it is meaningful only after a document has been created or
                // loaded.
                return fDocument.Dokument.IDPodmiotu;
            }
        }

        //-----------------------------------------------------------------------
        private NavBDMaterialy NavBDCenyMaterialow()
        {
            // The material provider is created on the first barcode and reused for every barcode
            // after it.
            if (fNavBDMateriały == null)
            {
                fNavBDMateriały = new NavBDMaterialy(true, false);
            }

            // The same instance serves both the Exists and the DajMaterialyWedlugEAN calls in
            // OnBarCodeRead.
            return fNavBDMateriały;
        }

        //-----------------------------------------------------------------------
        private void editEtykieta_EditValueChanged(object sender, EventArgs e)
        {
            // The designer wires this to the Drukuj button under the label combo (btnPrint.Click).
            // It passes the chosen label template ID to Drukarnia.EditSchema, and ToInt turns the
            // combo's object value into that ID.
            int szablonId = DataGettingHelper.ToInt(editLabel.EditValue);
            Wydruki.Drukarnia.EditSchema(this, szablonId);
        }

        //-----------------------------------------------------------------------
        private void editSchema_EditValueChanged(object sender, EventArgs e)
        {
            // The designer wires this to btnSendAction.Click. It checks the same template-edit
            // right that Inicjalizacja uses to enable that button, then passes the selected
            // print-template ID to Drukarnia.EditSchema.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(BazaUprawnien.Dokument_Szablon_Edycja_Uprawnienie))
            {
                Drukarnia.EditSchema(this, DataGettingHelper.ToInt(editSchema.EditValue));
            }
        }

        //--------------------------------------------------------------------------
        private void txtRecipientFirmName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Depending on the setting, the recipient is either a full customer record or one of
            // the buyer's delivery addresses.
            if (CCommonSettings.OdbiorcaJestKontrahentem)
            {
                using (FWyborKontrahenta f = new FWyborKontrahenta())
                {
                    // The handler is attached before ShowDialog because the dialog reports the
                    // choice through this event while it is open. The event stops mattering once
                    // the dialog is disposed.
                    f.WyborKontrahenta += f_WyborOdbiorcy;
                    f.ShowDialog(this);
                }
            }
            else
            {
                // The delivery-address list is built for the buyer object loaded with the document
                // (fDocument.Kontrahent), not for the ID field.
                using (FWyborAdresuDostawy f = new FWyborAdresuDostawy(this.fDocument.Kontrahent.Id))
                {
                    f.WyborAdresu += f_WyborAdresu;
                    f.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Previews labels for fDocument as it stands. The controls are not read back into the
        /// document first.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            // The printing object is disposed in finally, so it is released even when printing a
            // label throws.
            Drukarnia drukarnia = new Drukarnia(WaitMessage.Show);

            try
            {
                int schemaId = DataGettingHelper.ToInt(editLabel.EditValue);
                // The template ID comes from the label combo. The preview action is used rather
                // than printing.
                drukarnia.WydrukEtykiet(fDocument, Drukarnia.PrintAction.Podglad, schemaId);
            }
            finally
            {
                drukarnia.Dispose();
            }
        }

        //-----------------------------------------------------------------------
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Header and lines are read from the controls before printing, so the preview shows
            // unsaved edits.
            WczytajParametryEdycji();
            WczytajPozycje();

            // The using block disposes the printer after the preview closes. btnOpenAction.Click
            // is the button wired to this handler.
            using (Drukarnia drukarnia = new Drukarnia(WaitMessage.Show))
            {
                // Print is given the preview action, so the button shows the offer on screen.
                drukarnia.Print(fDocument, Drukarnia.PrintAction.Podglad);
            }
        }

        //--------------------------------------------------------------------------
        private void FWarehouseReceiptEdit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Runs on every close, including cancel. It saves window position and grid layout
            // under the same keys Inicjalizacja restores them from.
            ZapiszUstawienia();
        }

        //--------------------------------------------------------------------------
        private void panelWycena_HistoriaCen(object sender, HistoriaCenEventArgs e)
        {
            // An offer without a buyer asks for price history with the customer ID 0.
            int idKontrahenta = fDocument.Dokument.IDKontrahenta ?? 0;
            // Sales history is looked up by the clicked row's item name together with the buyer
            // ID.
            PokazHistorieCen(idKontrahenta, e.WierszWyceny.NazwaTowaru, FHistoriaCen.Historia.Sprzedaz);
        }

        private void editWartoscWyceny_WartoscChanged(object sender, CommonControls.ValueChangedEventArgs e)
        {
            // The margin label follows every change to the pricing value.
            UstawPoleMarzy();
        }

        private void panelWycena_ZasilenieWalut(object sender, ZasilenieWalutEventArgs e)
        {
            // The list is cleared before filling, so repeated requests do not duplicate currency
            // symbols.
            e.SymboleWalut.Clear();
            // Every currency in the cache is offered, in cache order.
            foreach (IWaluta waluta in DatabaseCache.Cache.Waluty)
            {
                e.SymboleWalut.Add(waluta.Symbol);
            }
        }

        private void editSzablon_EditValueChanged(object sender, EventArgs e)
        {
            // The template ID is written only once a document exists and a template is selected.
            // During designer setup this event can fire while fDocument is still null.
            if ((editSchema.EditValue != null) && (fDocument != null))
            {
                // WczytajParametryEdycji also writes SzablonID from this combo at save, so both
                // paths store the same value.
                fDocument.Dokument.SzablonID = DataGettingHelper.ToInt(editSchema.EditValue);
            }
        }

        private void btnOpenAction_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The designer wires this to the button on the contact e-mail field. The mail editor
            // opens only when the configuration check passes, and it gets the contact name and
            // e-mail text.
            if (MailHelper.CheckMailConfiguration(true))
            {
                using (FMailEdit f = new FMailEdit())
                {
                    f.Nowy(txtSalesPersonName.Text, txtSalesPersonEmail.Text);
                    f.ShowDialog(this);
                }
            }
        }

        private void lookUpEditCustomer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button handlers delegate to the Wybierz overrides, so a button and any other
            // caller of those overrides run one path.
            WybierzKontrahenta();
        }

        private void editFirmaWlasna_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            WybierzFirmeWlasna();
        }

        private void lookUpEditEmployee_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            WybierzPracownika();
        }

        private void editOsobaKontaktowa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Contact persons are listed for a buyer, so a buyer must be chosen first.
            if (!fDocument.Dokument.IDKontrahenta.HasValue)
            {
                DH.ShowInfo("Nie wybrano odbiorcy.");
                return;
            }

            // The contact-person list is built for the stored buyer ID.
            using (FWyborPrzedstawiciela f = new FWyborPrzedstawiciela(fDocument.Dokument.IDKontrahenta.Value))
            {
                // The handler fills the contact fields and the document at once.
                f.WyborOsoby += new EventHandler<WyborPrzedstawicielaEventArgs>(f_WyborOsoby);
                f.ShowDialog();
            }
        }

        private void f_WyborKontrahenta(object sender, WyborKontrahentaEventArgs e)
        {
            // The buyer's ID and its print name, address and tax ID are stored together in the
            // header.
            fDocument.Dokument.IDKontrahenta = e.Kontrahent.Id;
            fDocument.Dokument.KontrahentNazwa = e.Kontrahent.DoDrukuNazwa;
            fDocument.Dokument.KontrahentAdres = e.Kontrahent.DoDrukuAdres;
            fDocument.Dokument.KontrahentNIP = e.Kontrahent.DoDrukuNip;
            // Choosing a buyer clears the recipient data, so a recipient picked for the previous
            // buyer is not kept. The recipient field is then enabled; the designer disables it
            // until a buyer is chosen.
            fDocument.Dokument.OdbiorcaNazwa = null;
            fDocument.Dokument.OdbiorcaAdres = null;
            fDocument.Dokument.OdbiorcaNIP = null;
            txtRecipientFirmName.Text = null;
            txtRecipientFirmName.Enabled = true;
            // The control shows the firm name, while the header keeps the print name.
            lookUpEditCustomer.Text = e.Kontrahent.NazwaFirmy;

            // Discount, price level, default VAT rate and pricing mode all follow the chosen buyer
            // for the lines entered after this point.
            fPanelWycena.Rabat = e.Kontrahent.Rabat;
            fPanelWycena.KontekstKontrahentGUID = e.Kontrahent.Guid;
            fPanelWycena.UstawDomyslnaStawkeVAT(e.Kontrahent.StawkaVAT);
            fPanelWycena.UstawDomyslnyPoziomCen(e.Kontrahent.CenaDomyslna);
            // The pricing mode is derived from the buyer record by the inherited
            // PobierzSposobLiczenia.
            fPanelWycena.SposobLiczenia = this.PobierzSposobLiczenia(e.Kontrahent);

            // The currency changes only when the buyer has a default currency. Otherwise the
            // panel's current currency is kept.
            if (!String.IsNullOrEmpty(e.Kontrahent.WalutaDomyslna))
            {
                fPanelWycena.Waluta = e.Kontrahent.WalutaDomyslna;
            }
        }

        //-----------------------------------------------------------------------
        private void tabPages_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Numbers of related documents are fetched again each time this tab is opened. They
            // are not loaded with the offer.
            if (tabPages.SelectedTabPage == tpPowiazane)
            {
                // The lookup is by the document header, so an unsaved offer shows whatever that
                // lookup returns for ID -1.
                DokumentyPowiazaneDTO dokumenty = NavBDOferty.PobierzDokumentyPowiazane(fDocument.Dokument);

                editFaktura.Text = dokumenty.NrFaktury;
                editProforma.Text = dokumenty.NrProformy;
                editParagon.Text = dokumenty.NrParagonu;
                editZlecenie.Text = dokumenty.NrZlecenia;
                editZaliczka.Text = dokumenty.NrZaliczki;
                editZamowienie.Text = dokumenty.NrZamowienia;
            }
        }

        private void editFaktura_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Each related document opens only when a link to it exists and the user has edit
            // rights for that document type.
            if (fDocument.Dokument.IDFaktury.HasValue &&
                CCommonSettings.CurrentUserProfile.HasAccessTo(BazaUprawnien.Dokument_FakturaSprzedazy_Edycja_Uprawnienie))
            {
                // Opens the linked sales invoice in its own editor.
                FakturySprzedazy.Edytuj(fDocument.Dokument.IDFaktury.Value);
            }
        }

        private void editProforma_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (fDocument.Dokument.IDProformy.HasValue &&
                CCommonSettings.CurrentUserProfile.HasAccessTo(BazaUprawnien.Dokument_FakturaProforma_Edycja_Uprawnienie))
            {
                // Same pattern as the invoice link, using the proforma ID and the proforma edit
                // right.
                FakturyProforma.Edytuj(fDocument.Dokument.IDProformy.Value);
            }
        }

        private void editParagon_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (fDocument.Dokument.IDParagonu.HasValue &&
                CCommonSettings.CurrentUserProfile.HasAccessTo(BazaUprawnien.Dokument_Paragon_Edycja_Uprawnienie))
            {
                // Same pattern, for the receipt link and its edit right.
                Paragony.Edytuj(fDocument.Dokument.IDParagonu.Value);
            }
        }

        private void editZamowienie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (fDocument.Dokument.IDZamowienia.HasValue &&
                CCommonSettings.CurrentUserProfile.HasAccessTo(BazaUprawnien.Dokument_ZamowienieOdbiorcy_Edycja_Uprawnienie))
            {
                // Same pattern, for the buyer's order link and its edit right.
                ZamowieniaTowaru.Edytuj(fDocument.Dokument.IDZamowienia.Value);
            }
        }

        private void editZlecenie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (fDocument.Dokument.IDZlecenia.HasValue &&
                CCommonSettings.CurrentUserProfile.HasAccessTo(BazaUprawnien.Dokument_ZlecenieWewnetrzne_Edycja_Uprawnienie))
            {
                // Same pattern, for the internal order link and its edit right.
                Zlecenia.Edytuj(fDocument.Dokument.IDZlecenia.Value);
            }
        }

        private void editZaliczka_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (fDocument.Dokument.IDZaliczki.HasValue &&
                CCommonSettings.CurrentUserProfile.HasAccessTo(BazaUprawnien.Dokument_FakturaZaliczkowa_Edycja_Uprawnienie))
            {
                // Same pattern, for the advance invoice link and its edit right.
                FakturyZaliczkowe.Edytuj(fDocument.Dokument.IDZaliczki.Value);
            }
        }

        //--------------------------------------------------------------------------
        protected override void DocumentSave()
        {
            // Custom field values must be copied from their editors into the document before
            // either save. Otherwise the saved record would keep the values it was loaded with.
            WczytajCustomFields();

            // Only a new offer gets the creator stamp (DC fields). WczytajParametryEdycji sets the
            // modifier stamp (DM fields) on every save.
            if (IsDocumentNew)
            {
                fDocument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                fDocument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                fDocument.Dokument.DCDate = DateTime.Now;

                // The header must be filled in from the controls before the first save, so that
                // the new record already has its number, dates and template.
                WczytajParametryEdycji();

                // A new offer is saved twice. This first save creates the record and returns its
                // ID, which becomes DocumentID. IsDocumentNew is then cleared, so the rest of the
                // method runs the same way as for an existing offer.
                fDocument = Oferta.ZapiszOferte(fDocument);
                // DocumentID is updated so that later base-form code refers to the saved record
                // and not to ID -1.
                DocumentID = fDocument.Dokument.ID;
                IsDocumentNew = false;
            }

            // fDocument may now be the object ZapiszOferte returned, so the header is copied in
            // again. This runs for new and existing offers alike.
            WczytajParametryEdycji();
            // Lines are rebuilt from the panel and totals recomputed before the attachments and
            // the final save.
            WczytajPozycje();

            // Attachments are stored under the offer's Guid, not its ID. They are written between
            // reading the item lines and the final save, so they are always tied to the Guid that
            // gets saved.
            panelZalaczniki.ZapiszZalaczniki(fDocument.Dokument.Guid);

            // This second save stores the item lines, the recomputed totals and the final header
            // state. For a new offer it overwrites what the first save wrote.
            fDocument = Oferta.ZapiszOferte(fDocument);
        }

        //--------------------------------------------------------------------------
        protected override void Inicjalizacja()
        {
            // Prices are always entered with two decimal places. The number of decimals for
            // quantity comes from the settings.
            fPanelWycena.DokladnoscPolCen = 2;
            // Quantity decimals come from settings. The default VAT rate is set before the empty
            // row is added below.
            fPanelWycena.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            fPanelWycena.UstawDomyslnaStawkeVAT(CCommonSettings.DomyslnaStawkaVAT);
            // One empty row is added so the user can start typing. WczytajTowarDoPanelu reuses
            // that row for the first scanned item.
            fPanelWycena.DodajNowaPozycje();

            // The offer permission path doubles as the key that selects which flags are offered.
            base.WczytajFlagi(editFlaga, DokumentyPaths.Oferta_Edycja_Uprawnienie);

            UstawDomyslnaWalute();
            StanyMagazynuHolder.Reset(false);
            // Restores the position that ZapiszUstawienia stored on close. Grid settings follow
            // from their own key.
            RegistryHelper.FormPositionRestore(this, RegKeysWindow.FOfferEdit, null);
            fPanelWycena.LoadSettings(RegKeysWindow.FOfferEditFrame);

            // btnOpenAction runs the print preview, so it follows the offer preview right.
            // btnSendAction opens the template editor, so it follows the template-edit right that
            // editSchema_EditValueChanged checks again.
            btnOpenAction.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(DokumentyPaths.Oferta_Podglad_Uprawnienie);
            btnSendAction.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(BazaUprawnien.Dokument_Szablon_Edycja_Uprawnienie);

            // The returned ID identifies the sort button among the form's action buttons.
            fbuttonId = AddActionButton("Sortuj", Sortuj, new System.Drawing.Size(95, 25), true);
        }

        //--------------------------------------------------------------------------
        protected override bool IsFormValid()
        {
            // The offer cannot be saved without a buyer. A missing ID and an ID of 0 or less are
            // both rejected.
            if (!fDocument.Dokument.IDKontrahenta.HasValue || fDocument.Dokument.IDKontrahenta <= 0)
            {
                // Each failed check switches to the main tab, where the field in question is
                // shown.
                tabPages.SelectedTabPage = tabPageMain;
                // The checks run in order and the first failure returns false, so a missing buyer
                // is reported before a blocked one.
                DH.ShowInfo("Nie wybrano odbiorcy.");
                return false;
            }

            // The blocked-buyer check applies only to new offers. An existing offer whose buyer
            // was blocked later can still be saved.
            if (IsDocumentNew &&
                fDocument.Dokument.IDKontrahenta.HasValue &&
                DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.Kontrahent(fDocument.Dokument.IDKontrahenta.Value, false).Zablokowany)
            {
                tabPages.SelectedTabPage = tabPageMain;
                DH.ShowWarning("Wybrany odbiorca jest zablokowany!");
                return false;
            }

            // A duplicate number is not an error. The user is asked whether to continue, and the
            // save stops only on No.
            if (IsDocumentNew && 
                DatabaseLibraries.DatabaseObjectProvider.Helpers.OfertaHelper.IstniejeNumer(fDocument.Dokument.IDPodmiotu, tbNrDokumentu.Text))
            {
                tabPages.SelectedTabPage = tabPageMain;
                if (DH.ShowYesNoQuestion("Oferty o podanym numerze istniej w systemie. Potwierdza Pan kontynuowanie zapisania dokumentu?") == DialogResult.No)
                {
                    return false;
                }
            }

            return true;
        }

        //-----------------------------------------------------------------------
        protected override void OnBarCodeRead(String barCode)
        {
            // A barcode switches to the pricing tab first, so the user sees the line it produces.
            SystemSounds.Beep.Play();

            // The tab is switched before any dialog opens.
            tabPages.SelectedTabPage = tabPageWycena;

            // Barcodes are matched against EAN. A single match is loaded directly, and several
            // matches open a chooser.
            if (NavBDCenyMaterialow().Exists("EAN", barCode))
            {
                // The table holds every material row with that EAN. Exactly one row is loaded by
                // its ID column, and two or more go to the chooser.
                DataTable ceny = NavBDCenyMaterialow().DajMaterialyWedlugEAN(barCode);
                if (ceny.Rows.Count == 1)
                {
                    // The full item record is read so that WczytajTowarDoPanelu gets names, codes,
                    // unit and sale prices.
                    DatabaseLibraries.DatabaseObjectProvider.Towary.Towar towar = DatabaseLibraries.DatabaseObjectProvider.Towary.Towar.WczytajTowar(DataGettingHelper.ToInt(ceny.Rows[0]["ID"]));

                    WczytajTowarDoPanelu(towar.Dokument);
                }
                else
                {
                    using (FWyborTowarow f = new FWyborTowarow(ceny))
                    {
                        // f_WyborMaterialow adds every picked material, so choosing three rows
                        // adds up to three lines.
                        f.WyborMaterialow += new EventHandler<WyborMaterialowEventArgs>(f_WyborMaterialow);
                        f.ShowDialog(this);
                    }
                }
            }
            else
            {
                // An unknown barcode opens a new item form prefilled with that code. The item is
                // added to the offer only if that form closes with OK.
                using (FormEditCommon.FEdycjaTowaru f = new FormEditCommon.FEdycjaTowaru())
                {
                    f.NowyIndeksTowaru(barCode);

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // f.Material is the item just created in that form.
                        WczytajTowarDoPanelu(f.Material);
                    }
                }
            }

            // Focus goes back to the selected tab after any dialog that this method opened.
            tabPages.SelectedTabPage.Focus();
        }

        //--------------------------------------------------------------------------
        protected override void OnDocumentEdit(int documentId)
        {
            // WczytajParametryFormularza loads the offer and fills controls, panel, margin, custom
            // fields and attachments.
            WczytajParametryFormularza(DocumentID);
        }

        //--------------------------------------------------------------------------
        protected override void OnDocumentNew()
        {
            // A new offer gets ID -1, the main firm, today as creation date, and a validity date
            // set the configured number of days ahead.
            fDocument = new Oferta();
            fDocument.Dokument.ID = -1;
            fDocument.Dokument.IDPodmiotu = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny.ID;
            fDocument.Dokument.DataUtworzenia = DateTime.Now;
            fDocument.Dokument.DataWaznosci = DateTime.Today.AddDays(CCommonSettings.OfertaDniWaznosci);
            fDocument.Dokument.Usuniety = false;
            fDocument.Dokument.IDFlagi = CCommonSettings.DomyslnaFlaga;
            fDocument.Dokument.SzablonID = CCommonSettings.DomyslnySzablonOF;

            // Same precision and VAT defaults as Inicjalizacja, set again for the new document.
            fPanelWycena.DokladnoscPolCen = 2;
            fPanelWycena.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            fPanelWycena.UstawDomyslnaStawkeVAT(CCommonSettings.DomyslnaStawkaVAT);

            // The controls are filled before custom fields and numbering, which then work on the
            // new document.
            WczytajParametryCalosc();

            InicjalizujPolaDodatkowe();

            // The number is read last, after the firm ID and the controls are set.
            NowyNumerOferty();
        }

        //--------------------------------------------------------------------------
        protected override void PozycjaDodaj()
        {
            // Each line command first shows the pricing tab and focuses the panel, so the change
            // happens in view.
            tabPages.SelectedTabPage = tabPageWycena;
            fPanelWycena.Focus();
            fPanelWycena.DodajNowaPozycje();
        }

        //--------------------------------------------------------------------------
        protected override void PozycjaDodajTowar()
        {
            tabPages.SelectedTabPage = tabPageWycena;
            fPanelWycena.Focus();
            // Adds a goods row, where PozycjaDodaj adds a plain one.
            fPanelWycena.DodajNowaPozycjeTowaru(true);
        }

        //--------------------------------------------------------------------------
        protected override void PozycjaDodajUsluge()
        {
            tabPages.SelectedTabPage = tabPageWycena;
            fPanelWycena.Focus();
            // Adds a service row.
            fPanelWycena.DodajNowaPozycjeUslugi(true);
        }

        //--------------------------------------------------------------------------
        protected override void PozycjaUsun()
        {
            tabPages.SelectedTabPage = tabPageWycena;
            fPanelWycena.Focus();
            // Removes a row through the panel's own delete.
            fPanelWycena.UsunWiersz(false);
        }

        //--------------------------------------------------------------------------
        protected override void WybierzFirmeWlasna()
        {
            using (FWyborFirmy f = new FWyborFirmy())
            {
                // f_WyborFirmy stores the firm and reads the numbering again for a new offer.
                f.WyborFirmy += f_WyborFirmy;
                f.ShowDialog(this);
            }
        }

        //--------------------------------------------------------------------------
        protected override void WybierzKontrahenta()
        {
            using (FWyborKontrahenta f = new FWyborKontrahenta())
            {
                // f_WyborKontrahenta applies the buyer and its pricing defaults.
                f.WyborKontrahenta += new EventHandler<DialogsCommon.WyborKontrahentaEventArgs>(f_WyborKontrahenta);
                f.ShowDialog(this);
            }
        }

        //--------------------------------------------------------------------------
        protected override void WybierzPracownika()
        {
            using (FWyborPracownika f = new FWyborPracownika())
            {
                // f_WyborPracownika stores only the employee ID and shows the name.
                f.WyborPracownika += f_WyborPracownika;
                f.ShowDialog(this);
            }
        }

        //--------------------------------------------------------------------------
        protected override IAuditableDocument GetAuditableDocument()
        {
            // Returns the current fDocument, which changes after every save.
            return this.fDocument;
        }

        public void DocumentCopy(int idOferty)
        {
            // Sets panel defaults and the empty row. WczytajParametryFormularza then reloads the
            // rows from the source offer.
            Inicjalizacja();

            WczytajParametryFormularza(idOferty);

            KopiujPolaDodatkowe(fDocument);
            // The copy must not inherit links to documents that were created from the source
            // offer.
            fDocument.Dokument.IDRachunku = null;
            fDocument.Dokument.IDParagonu = null;
            fDocument.Dokument.IDProformy = null;
            fDocument.Dokument.IDFaktury = null;
            fDocument.Dokument.IDZlecenia = null;
            fDocument.Dokument.IDZamowienia = null;
            fDocument.Dokument.IDZaliczki = null;

            // The window title is set while NrDokumentu still holds the source number. The number
            // is cleared a few lines below.
            this.Text = "Nowa oferta do kopii nr : " + fDocument.Dokument.NrDokumentu;
            // The source's attachments were loaded by WczytajParametryFormularza and are dropped
            // here, so they are not saved with the copy.
            panelZalaczniki.UsunZalaczniki();

            // A new Guid keeps the copy's attachments and custom fields apart from the source's.
            // ID -1 marks the record as not yet saved.
            fDocument.Dokument.Guid = Guid.NewGuid();
            fDocument.Dokument.IDZamowienia = null;
            fDocument.Dokument.IDZlecenia = null;
            fDocument.Dokument.NrDokumentu = "";
            fDocument.Dokument.ID = -1;
            fDocument.Dokument.DataWyslania = null;
            fDocument.Dokument.DokumentWyslanyMailem = false;
            fDocument.Dokument.DokumentWyslanyPoczta = false;
            fDocument.Dokument.DokumentWydrukowany = false;

            // The creation date is reset to today only after the span has been measured, because
            // the span is taken from the old creation date.
            if (fDocument.Dokument.DataWaznosci.HasValue)
            {
                // The copy keeps the source offer's validity span in whole days and starts it from
                // today. For example, created on the 1st and valid until the 15th gives 14 days,
                // so the copy is valid until today plus 14.
                fDocument.Dokument.DataWaznosci = DateTime.Today.AddDays((fDocument.Dokument.DataWaznosci.Value - fDocument.Dokument.DataUtworzenia).Days);
                fDocument.Dokument.DataUtworzenia = DateTime.Today;
            }
            else
            {
                fDocument.Dokument.DataUtworzenia = DateTime.Today;
                fDocument.Dokument.DataWaznosci = null;
            }

            // The controls still show the source dates written by WczytajParametryFormularza, so
            // they are updated here.
            dateEditCreationDate.EditValue = fDocument.Dokument.DataUtworzenia;
            dataWaznosci.EditValue = fDocument.Dokument.DataWaznosci;

            // Numbering is read again after NrDokumentu has been cleared, so the copy gets its own
            // number.
            tbNrDokumentu.WczytajNumeracje(fDocument.Dokument);
            // This flag must be set last. DocumentSave then takes the two-save path, and
            // IsFormValid runs its checks for new offers.
            IsDocumentNew = true;
        }

        public void CopyFromProjekt(int idProjektu)
        {
            // Needs fDocument to exist already, as it does after DocumentNew, since only firm,
            // numbering and custom fields are taken from the project.
            DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt projekt = DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt.WczytajProjekt(idProjektu);

            // Both the firm and its numbering line are taken from the project before the number is
            // read, so numbering follows the project.
            this.fDocument.Dokument.IDPodmiotu = projekt.Dokument.IDPodmiotu;
            this.fDocument.Dokument.GuidLiniiNumeracji = projekt.Dokument.GuidLiniiNumeracji;

            tbNrDokumentu.WczytajNumeracje(fDocument.Dokument);
            // Custom field values are imported from the project by the project's Guid.
            PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.ImportCustomFieldsFrom(this.fDocument, DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.PolaDodatkoweTypDokumentu.Projekt, projekt.Dokument.Guid);
            // The dictionary is refilled after the import, so the editors show the imported
            // values.
            PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary(this.fDocument, fCustomFields);
        }

        public void WybierzKontrahenta(int idKontrahenta)
        {
            // This reuses the dialog handler, so choosing a buyer by ID has the same effects as
            // picking one in the dialog.
            this.f_WyborKontrahenta(this, new DialogsCommon.WyborKontrahentaEventArgs() { Kontrahent = KontrahenciHelper.Kontrahent(idKontrahenta, false) });
        }

        /// <summary>
        /// Builds the custom field editors on the tab control from the definition.
        /// InicjalizujPolaDodatkowe calls it, and it also serves the custom-fields refresh
        /// interface.
        /// </summary>
        public void RefreshCustomFields(CustomFieldsDefinition definition, Dictionary<string, CustomField> customFields)
        {
            PolaDodatkowe.Helpers.CustomFieldsDefinitionHelper.BuildCustomFields(definition, tabPages, this.fDocument, customFields);
        }

        //--------------------------------------------------------------------------
        private void WczytajTowarDoPanelu(CMaterial material)
        {
            // A scanned or picked item fills the panel's single row when that row is still blank
            // instead of adding a row below it. A row counts as blank when all its name and code
            // fields are empty, its quantity is 0 or 1, and its net price is 0.
            bool dodajPozycje = true;

            // Only a single-row grid is checked. With two or more rows a new row is always added.
            if (fPanelWycena.LiczbaWierszy == 1)
            {
                CWierszWycenyFaktury wiersz = fPanelWycena[0];

                if ((String.IsNullOrWhiteSpace(wiersz.NazwaTowaru)) &&
                    (String.IsNullOrWhiteSpace(wiersz.KodTowaru)) &&
                    (String.IsNullOrWhiteSpace(wiersz.KodGTU)) &&
                    (String.IsNullOrWhiteSpace(wiersz.KodPKWiU)) &&
                    (String.IsNullOrWhiteSpace(wiersz.KodCN)) &&
                    (String.IsNullOrWhiteSpace(wiersz.Jednostka)))
                {
                    // For example, a row with empty names, quantity 1 and net price 0 is reused,
                    // while quantity 2 or net price 5 adds a new row.
                    if ((wiersz.Ilosc == decimal.Zero) || (wiersz.Ilosc == decimal.One))
                    {
                        if (wiersz.CenaNetto == decimal.Zero)
                        {
                            dodajPozycje = false;
                        }
                    }
                }
            }

            if (dodajPozycje)
            {
                fPanelWycena.DodajNowaPozycje();
            }

            // The target row is always the last one. That is either the reused blank row or the
            // row just added.
            int indeks = fPanelWycena.LiczbaWierszy - 1;

            // The row gets the material's ID, names and codes. Quantity is set to 1, and VAT and
            // prices come from the material's sale prices.
            fPanelWycena[indeks].NumeryId.IdMaterialu = material.Id;
            fPanelWycena[indeks].NazwaTowaru = material.Nazwa;
            fPanelWycena[indeks].KodTowaru = material.OznaczenieKodowe;
            fPanelWycena[indeks].KodGTU = material.KodGTU;
            fPanelWycena[indeks].KodPKWiU = material.KodPKWiU;
            fPanelWycena[indeks].KodCN = material.KodCN;
            fPanelWycena[indeks].Jednostka = material.Jednostka;
            fPanelWycena[indeks].Ilosc = 1;
            fPanelWycena[indeks].VAT = material.CenaSprzedazyVat;
            fPanelWycena[indeks].CenaNetto = material.CenaSprzedazyNetto;
            fPanelWycena[indeks].CenaBrutto = material.CenaSprzedazyBrutto;

            // Totals are recalculated after the row's prices are set, because the prices are
            // assigned directly to the row.
            fPanelWycena.PrzeliczWszystko();
        }

        // --------------------------------------------------------------------------
        private void NowyNumerOferty()
        {
            // Numbering is read again only for offers that have not been saved. Changing the own
            // firm on a saved offer keeps its number.
            if (IsDocumentNew)
            {
                // WczytajNumeracje loads the numbering for the firm and numbering line held in the
                // header.
                tbNrDokumentu.WczytajNumeracje(fDocument.Dokument);
            }
        }

        //-----------------------------------------------------------------------
        private void NowaStrona()
        {
            // Print templates are filtered by a Typ equal to the offer permission path and added
            // in cache order, each carrying its ID as value and image 0.
            foreach (ISzablonWydruku szb in DatabaseCache.Cache.SzablonyWydrukow.Where(o => o.Typ == DokumentyPaths.Oferta_Edycja_Uprawnienie))
            {
                editSchema.Properties.Items.Add(new ImageComboBoxItem(szb.Nazwa, szb.Id, 0));
            }
            
            // Templates are taken in descending name order and each one is inserted at position 0,
            // so the list ends up ascending. For example, the names C, B, A are inserted in that
            // order and end as A, B, C.
            foreach(ISzablonWydruku szb in DatabaseCache.Cache.SzablonyWydrukow.Where(o => o.Typ == BazaUprawnien.Etykieta_Edycja_Uprawnienie).OrderByDescending(o => o.Nazwa))
            {
                editLabel.Properties.Items.Insert(0, new ImageComboBoxItem(szb.Nazwa, szb.Id, 0));
            }

            // Both combos start on their first item. For the label combo that is the
            // alphabetically first template.
            editSchema.SelectedIndex = 0;
            // SelectedIndex 0 picks the first item. WczytajParametryCalosc later replaces it when
            // the document has a positive template ID.
            editLabel.SelectedIndex = 0;
        }

        //--------------------------------------------------------------------------
        private void UstawDomyslnaWalute()
        {
            // A loaded offer replaces this in WczytajParametryPanelu with its own stored currency.
            fPanelWycena.Waluta = CCommonSettings.DomyslnaWaluta;
        }

        //--------------------------------------------------------------------------
        private void KopiujPolaDodatkowe(Oferta oferta)
        {
            // Copies the custom fields, then refreshes the editor dictionary so the editors show
            // the copied values.
            PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.CopyCustomFieldsFrom(fDocument, oferta);
            PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary(this.fDocument, this.fCustomFields);
        }

        //--------------------------------------------------------------------------
        private void WczytajParametryCalosc()
        {
            // A new offer has no number yet, so its title shows only the prefix until the number
            // is set.
            this.Text = "Oferta nr " + fDocument.Dokument.NrDokumentu;
            dateEditCreationDate.EditValue = fDocument.Dokument.DataUtworzenia;
            dataWaznosci.EditValue = fDocument.Dokument.DataWaznosci;
            // The own firm's name is looked up in the cache by the document's firm ID. If no firm
            // matches, the field is left empty.
            editOurFirms.Text = DatabaseCache.Cache.Podmioty.FirstOrDefault(SprawdzPodmiot)?.NazwaFirmy;
            // The rich-text body is stored as a Base64 string. GetDocumentAsBase64String in
            // WczytajParametryEdycji turns it back into that form.
            txtDocumentContent.RestoreDocumentFromBase64String(DataGettingHelper.ToString(fDocument.Dokument.Tresc));
            txtTitle.Text = fDocument.Dokument.Nazwa;
            memoEditInformationForRecipient.Text = fDocument.Dokument.Uwagi;
            txtSalesPersonName.Text = fDocument.Dokument.PrzedstawicielNazwa;
            txtSalesPersonEmail.Text = fDocument.Dokument.PrzedstawicielEmail;
            txtRecipientPhone.Text = fDocument.Dokument.PrzedstawicielTelefon;

            // A template ID of 0 or less keeps the combo's current selection. NowaStrona has
            // already set it to the first item.
            if (fDocument.Dokument.SzablonID > 0)
            {
                editSchema.EditValue = fDocument.Dokument.SzablonID;
            }

            if (fDocument.Dokument.SzablonEtykietID > 0)
            {
                editLabel.EditValue = fDocument.Dokument.SzablonEtykietID;
            }

            // The flag combo takes the stored flag ID as it is.
            editFlaga.EditValue = fDocument.Dokument.IDFlagi;

            // The buyer's pricing defaults are applied only when the loaded offer has a buyer.
            if (fDocument.Kontrahent != null)
            {
                lookUpEditCustomer.Text = fDocument.Kontrahent.NazwaFirmy;
                fPanelWycena.Rabat = fDocument.Kontrahent.Rabat;
                fPanelWycena.KontekstKontrahentGUID = fDocument.Kontrahent.Guid;
                fPanelWycena.UstawDomyslnaStawkeVAT(fDocument.Kontrahent.StawkaVAT);
                fPanelWycena.UstawDomyslnyPoziomCen(fDocument.Kontrahent.CenaDomyslna);
                // A loaded buyer enables the recipient field, as choosing one in
                // f_WyborKontrahenta does.
                txtRecipientFirmName.Enabled = true;
            }

            if (fDocument.Pracownik != null)
            {
                lookUpEditEmployee.Text = fDocument.Pracownik.ImieNazwisko;
            }

            // The recipient text is set whether or not a buyer is loaded, so an offer with a
            // stored recipient name shows it.
            txtRecipientFirmName.Text = fDocument.Dokument.OdbiorcaNazwa;
            tbNrDokumentu.WczytajNumeracje(fDocument.Dokument);
        }

        //--------------------------------------------------------------------------
        private void WczytajParametryFormularza(int documentId)
        {
            // Replaces fDocument with the offer read from the database.
            fDocument = DatabaseLibraries.DatabaseObjectProvider.Oferty.Oferta.WczytajOferte(documentId);

            // The panel is filled before UstawPoleMarzy so the margin reflects the loaded rows.
            WczytajParametryCalosc();
            WczytajParametryPanelu();

            UstawPoleMarzy();
            // Custom fields are built after loading so they read this offer's stored values.
            InicjalizujPolaDodatkowe();

            // Attachments are loaded by Guid. DocumentCopy removes them again for a copy.
            panelZalaczniki.WczytajZalaczniki(fDocument.Dokument.Guid);
        }

        //--------------------------------------------------------------------------
        private void WczytajParametryPanelu()
        {
            fPanelWycena.Waluta = fDocument.Dokument.WalutaSymbol;
            // The stored flag maps to the pricing mode. WczytajParametryEdycji and WczytajPozycje
            // map it back the other way.
            fPanelWycena.SposobLiczenia = fDocument.Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
            // The row count has to be set before the loop, because the indexer only reaches rows
            // that exist. An offer with no lines leaves the panel empty.
            fPanelWycena.LiczbaWierszy = fDocument.Pozycje.Count;

            for (int i = 0; i < fDocument.Pozycje.Count; i++)
            {
                // Each loaded line is copied into the row with the same index.
                fPanelWycena[i].NumeryId.IdMagazynu = fDocument.Pozycje[i].IDMagazynu;
                // A line with no material ID is shown with the ID -1.
                fPanelWycena[i].NumeryId.IdMaterialu = fDocument.Pozycje[i].IdMaterialu ?? -1;
                fPanelWycena[i].NazwaTowaru = fDocument.Pozycje[i].NazwaTowaru;
                fPanelWycena[i].OpisTowaru = fDocument.Pozycje[i].OpisTowaru;
                fPanelWycena[i].KodTowaru = fDocument.Pozycje[i].KodTowaru;
                fPanelWycena[i].CenaBrutto = fDocument.Pozycje[i].CenaBrutto;
                fPanelWycena[i].CenaNetto = fDocument.Pozycje[i].CenaNetto;
                fPanelWycena[i].Ilosc = fDocument.Pozycje[i].Ilosc;
                fPanelWycena[i].VAT = fDocument.Pozycje[i].VAT;
                fPanelWycena[i].Rabat = fDocument.Pozycje[i].Rabat;
                fPanelWycena[i].KodGTU = fDocument.Pozycje[i].KodGTU;
                fPanelWycena[i].KodPKWiU = fDocument.Pozycje[i].KodPKWiU;
                fPanelWycena[i].KodCN = fDocument.Pozycje[i].KodCN;
                fPanelWycena[i].Jednostka = fDocument.Pozycje[i].Jednostka;
            }

            // Values are assigned directly to each row, so totals are recalculated once after all
            // rows are filled.
            fPanelWycena.PrzeliczWszystko();

        }

        //--------------------------------------------------------------------------
        private void UstawPoleMarzy()
        {
            // When margin display is turned off, the label is left as it is. The constructor hides
            // it.
            if (CCommonSettings.PokazMarzeKartotekowe)
            {
                if (CCommonSettings.CurrentUserProfile.HasAccessTo(BazaUprawnien.Dokument_Marza_Podglad_Uprawnienie))
                {
                    FormEditCommon.MarzaWyceny marza = WyznaczMarze(fPanelWycena.Wycena);
                    // Margin, markup and amount are shown with two decimals, for example "Marża:
                    // 25.00%   Narzut: 33.33%   Kwota: 120.00".
                    lblRabat.Text = String.Format("Marża: {0:N2}%   Narzut: {1:N2}%   Kwota: {2:N2}", marza.Marza, marza.Narzut, marza.Kwota);
                    lblRabat.Visible = true;
                    return;
                }

                lblRabat.Visible = false;
            }
        }

        //--------------------------------------------------------------------------
        private void WczytajParametryEdycji()
        {
            // The number is taken from the control only when it was typed by hand. Otherwise the
            // number already held by the document is kept.
            fDocument.Dokument.NrDokumentu = tbNrDokumentu.NumerReczny ? tbNrDokumentu.NumerDokumentu : fDocument.Dokument.NrDokumentu;
            fDocument.Dokument.GuidLiniiNumeracji = tbNrDokumentu.GuidLiniiNumeracji;
            // The creation date control does not accept null input, so DateTime is read directly.
            fDocument.Dokument.DataUtworzenia = dateEditCreationDate.DateTime;
            // EditValue is checked first, so an empty validity date is stored as null.
            fDocument.Dokument.DataWaznosci = dataWaznosci.EditValue is DateTime ? (DateTime?)dataWaznosci.DateTime : null;
            fDocument.Dokument.Nazwa = txtTitle.Text;
            fDocument.Dokument.Tresc = txtDocumentContent.GetDocumentAsBase64String();
            fDocument.Dokument.Uwagi = memoEditInformationForRecipient.Text;
            // ToInt turns combo values into IDs for flag, print template and label template.
            fDocument.Dokument.IDFlagi = DataGettingHelper.ToInt(editFlaga.EditValue);
            fDocument.Dokument.SzablonID = DataGettingHelper.ToInt(editSchema.EditValue);
            fDocument.Dokument.SzablonEtykietID = DataGettingHelper.ToInt(editLabel.EditValue);
            // The header flag is derived from the panel's pricing mode.
            fDocument.Dokument.LiczOdCenBrutto = fPanelWycena.SposobLiczenia == BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto;
            // Header totals are the panel's after-discount sums at the moment of saving or
            // printing.
            fDocument.Dokument.WartoscNetto = fPanelWycena.Wycena.SumaNettoPoRabacie;
            fDocument.Dokument.WartoscBrutto = fPanelWycena.Wycena.SumaBruttoPoRabacie;
            fDocument.Dokument.WalutaSymbol = fPanelWycena.Waluta;
            // The exchange rate is always stored as 1, whatever currency the panel shows.
            fDocument.Dokument.WalutaKurs = decimal.One;
            fDocument.Dokument.PrzedstawicielEmail = txtSalesPersonEmail.Text;
            fDocument.Dokument.PrzedstawicielNazwa = txtSalesPersonName.Text;
            fDocument.Dokument.PrzedstawicielTelefon = txtRecipientPhone.Text;
            // Every save stamps the current user and time as the last modifier.
            fDocument.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            fDocument.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            fDocument.Dokument.DMDate = DateTime.Now;
        }

        //--------------------------------------------------------------------------
        private void WczytajPozycje()
        {
            // The item lines are rebuilt from the panel on every call. Clearing them first stops
            // repeated saves or previews from duplicating lines.
            fDocument.Pozycje.Clear();

            // The row count is read once. For example, three panel rows give three offer lines in
            // the same order.
            for (int liczbaWierszy = fPanelWycena.LiczbaWierszy, i = 0; i < liczbaWierszy; i++)
            {
                PozycjaOferty pozycja = new PozycjaOferty();
                // Every line stores the panel's current pricing mode, so all lines agree with the
                // header flag.
                pozycja.LiczOdCenBrutto = fPanelWycena.SposobLiczenia == BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto;
                // Warehouse and material IDs are copied from the row's ID holder unchanged.
                pozycja.IDMagazynu = fPanelWycena[i].NumeryId.IdMagazynu;
                pozycja.IdMaterialu = fPanelWycena[i].NumeryId.IdMaterialu;
                pozycja.NazwaTowaru = fPanelWycena[i].NazwaTowaru;
                pozycja.OpisTowaru = fPanelWycena[i].OpisTowaru;
                pozycja.KodTowaru = fPanelWycena[i].KodTowaru;
                pozycja.KodGTU = fPanelWycena[i].KodGTU;
                pozycja.KodPKWiU = fPanelWycena[i].KodPKWiU;
                pozycja.KodCN = fPanelWycena[i].KodCN;
                pozycja.Jednostka = fPanelWycena[i].Jednostka;
                pozycja.Ilosc = fPanelWycena[i].Ilosc;
                pozycja.Rabat = fPanelWycena[i].Rabat;
                pozycja.VAT = fPanelWycena[i].VAT;
                pozycja.CenaNetto = fPanelWycena[i].CenaNetto;
                pozycja.CenaBrutto = fPanelWycena[i].CenaBrutto;
                // After-discount prices are taken as the panel computed them, not recomputed here.
                pozycja.CenaNettoPoRabacie = fPanelWycena[i].CenaNettoPoRabacie;
                pozycja.CenaBruttoPoRabacie = fPanelWycena[i].CenaBruttoPoRabacie;
                fDocument.Pozycje.Add(pozycja);
            }

            // Document totals are recomputed from the freshly rebuilt lines.
            fDocument.PrzeliczDokument();
        }

        //--------------------------------------------------------------------------
        private void ZapiszUstawienia()
        {
            // Uses the same registry keys that Inicjalizacja restores from.
            RegistryHelper.FormPositionSave(this, RegKeysWindow.FOfferEdit);
            fPanelWycena.SaveSettings(RegKeysWindow.FOfferEditFrame);
        }

        //--------------------------------------------------------------------------
        private void InicjalizujPolaDodatkowe()
        {
            // The definition is looked up in the cache by the offer document type.
            CustomFieldsDefinition definicja = CustomFieldsCache.Cache.Definitions[DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.PolaDodatkoweTypDokumentu.Oferta];
            // The editor dictionary is built from the document's stored values and the offer field
            // definition. It replaces any earlier dictionary.
            fCustomFields = PolaDodatkowe.CustomFieldDictionaryFactory.Instance.CreateCustomFields(fDocument.PolaDodatkowe, definicja);
            RefreshCustomFields(definicja, fCustomFields);
        }

        //--------------------------------------------------------------------------
        private void WczytajCustomFields()
        {
            // Writes the editor values from fCustomFields into fDocument. DocumentSave calls it
            // before either save.
            PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.ZapiszPolaDodatkowe(this.fDocument, this.fCustomFields);
        }

        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FOfferEdit));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tabPages = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageMain = new DevExpress.XtraTab.XtraTabPage();
            this.tbNrDokumentu = new CommonControls.TortazoNumerDokumentu();
            this.lblCompany = new CommonControls.TortazoLabel();
            this.editOurFirms = new DevExpress.XtraEditors.ButtonEdit();
            this.txtRecipientFirmName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtRecipientPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtSalesPersonName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.txtSalesPersonEmail = new DevExpress.XtraEditors.ButtonEdit();
            this.editFlaga = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dataWaznosci = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditCreationDate = new DevExpress.XtraEditors.DateEdit();
            this.lookUpEditEmployee = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditCustomer = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memoEditInformationForRecipient = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlInformationForRecipient = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentContent = new CommonControls.TortazoRichTextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tabPageWycena = new DevExpress.XtraTab.XtraTabPage();
            this.fPanelWycena = new CommonPanels.CPanelWycena();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.lblRabat = new DevExpress.XtraEditors.LabelControl();
            this.tabPageZalaczniki = new DevExpress.XtraTab.XtraTabPage();
            this.panelZalaczniki = new DialogsCommon.Panels.PanelZalacznikow();
            this.tpPowiazane = new DevExpress.XtraTab.XtraTabPage();
            this.editZamowienie = new DevExpress.XtraEditors.ButtonEdit();
            this.editZlecenie = new DevExpress.XtraEditors.ButtonEdit();
            this.editParagon = new DevExpress.XtraEditors.ButtonEdit();
            this.editZaliczka = new DevExpress.XtraEditors.ButtonEdit();
            this.editProforma = new DevExpress.XtraEditors.ButtonEdit();
            this.editFaktura = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.tabPageOpcje = new DevExpress.XtraTab.XtraTabPage();
            this.btnPreview = new CommonControls.TortazoButton();
            this.btnPrint = new CommonControls.TortazoButton();
            this.editLabel = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl9 = new CommonControls.TortazoLabel();
            this.btnOpenAction = new CommonControls.TortazoButton();
            this.btnSendAction = new CommonControls.TortazoButton();
            this.editSchema = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl8 = new CommonControls.TortazoLabel();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkEditMessageSent = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMessageRead = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPages)).BeginInit();
            this.tabPages.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editOurFirms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipientFirmName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipientPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPersonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPersonEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editFlaga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWaznosci.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWaznosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreationDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInformationForRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            this.tabPageWycena.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fPanelWycena)).BeginInit();
            this.tabPageZalaczniki.SuspendLayout();
            this.tpPowiazane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editZamowienie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editZlecenie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editParagon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editZaliczka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editProforma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editFaktura.Properties)).BeginInit();
            this.tabPageOpcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editSchema.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMessageSent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMessageRead.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPages
            // 
            this.tabPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPages.Location = new System.Drawing.Point(6, 36);
            this.tabPages.Name = "tabPages";
            this.tabPages.SelectedTabPage = this.tabPageMain;
            this.tabPages.Size = new System.Drawing.Size(1072, 479);
            this.tabPages.TabIndex = 0;
            this.tabPages.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageMain,
            this.tabPageWycena,
            this.tabPageZalaczniki,
            this.tpPowiazane,
            this.tabPageOpcje});
            this.tabPages.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabPages_SelectedPageChanged);
            // 
            // tabPageMain
            // 
            this.tabPageMain.Controls.Add(this.tbNrDokumentu);
            this.tabPageMain.Controls.Add(this.lblCompany);
            this.tabPageMain.Controls.Add(this.editOurFirms);
            this.tabPageMain.Controls.Add(this.txtRecipientFirmName);
            this.tabPageMain.Controls.Add(this.labelControl12);
            this.tabPageMain.Controls.Add(this.labelControl10);
            this.tabPageMain.Controls.Add(this.labelControl25);
            this.tabPageMain.Controls.Add(this.txtRecipientPhone);
            this.tabPageMain.Controls.Add(this.txtSalesPersonName);
            this.tabPageMain.Controls.Add(this.labelControl29);
            this.tabPageMain.Controls.Add(this.txtSalesPersonEmail);
            this.tabPageMain.Controls.Add(this.editFlaga);
            this.tabPageMain.Controls.Add(this.labelControl11);
            this.tabPageMain.Controls.Add(this.dataWaznosci);
            this.tabPageMain.Controls.Add(this.labelControl4);
            this.tabPageMain.Controls.Add(this.labelControl5);
            this.tabPageMain.Controls.Add(this.dateEditCreationDate);
            this.tabPageMain.Controls.Add(this.lookUpEditEmployee);
            this.tabPageMain.Controls.Add(this.labelControl7);
            this.tabPageMain.Controls.Add(this.lookUpEditCustomer);
            this.tabPageMain.Controls.Add(this.labelControl1);
            this.tabPageMain.Controls.Add(this.memoEditInformationForRecipient);
            this.tabPageMain.Controls.Add(this.labelControlInformationForRecipient);
            this.tabPageMain.Controls.Add(this.labelControl28);
            this.tabPageMain.Controls.Add(this.txtTitle);
            this.tabPageMain.Controls.Add(this.labelControl3);
            this.tabPageMain.Controls.Add(this.txtDocumentContent);
            this.tabPageMain.Controls.Add(this.labelControl2);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Size = new System.Drawing.Size(1066, 451);
            this.tabPageMain.Text = "Główne";
            // 
            // tbNrDokumentu
            // 
            this.tbNrDokumentu.Location = new System.Drawing.Point(101, 7);
            this.tbNrDokumentu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tbNrDokumentu.Name = "tbNrDokumentu";
            this.tbNrDokumentu.Size = new System.Drawing.Size(359, 22);
            this.tbNrDokumentu.TabIndex = 39;
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(12, 36);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(63, 13);
            this.lblCompany.TabIndex = 3;
            this.lblCompany.Text = "Firma własna";
            // 
            // editOurFirms
            // 
            this.editOurFirms.Location = new System.Drawing.Point(101, 32);
            this.editOurFirms.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.editOurFirms.Name = "editOurFirms";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.editOurFirms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.editOurFirms.Properties.MaxLength = 50;
            this.editOurFirms.Properties.ReadOnly = true;
            this.editOurFirms.Size = new System.Drawing.Size(359, 22);
            this.editOurFirms.TabIndex = 4;
            this.editOurFirms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editFirmaWlasna_ButtonClick);
            // 
            // txtRecipientFirmName
            // 
            this.txtRecipientFirmName.Enabled = false;
            this.txtRecipientFirmName.Location = new System.Drawing.Point(101, 82);
            this.txtRecipientFirmName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtRecipientFirmName.Name = "txtRecipientFirmName";
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.txtRecipientFirmName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Wybierz firmę z bazy danych.", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtRecipientFirmName.Properties.ReadOnly = true;
            this.txtRecipientFirmName.Size = new System.Drawing.Size(359, 22);
            this.txtRecipientFirmName.TabIndex = 8;
            this.txtRecipientFirmName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtRecipientFirmName_ButtonClick);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 86);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(43, 13);
            this.labelControl12.TabIndex = 7;
            this.labelControl12.Text = "Odbiorca";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(539, 160);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 13);
            this.labelControl10.TabIndex = 21;
            this.labelControl10.Text = "Telefon";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(539, 135);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(24, 13);
            this.labelControl25.TabIndex = 15;
            this.labelControl25.Text = "E-mail";
            // 
            // txtRecipientPhone
            // 
            this.txtRecipientPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRecipientPhone.Location = new System.Drawing.Point(594, 157);
            this.txtRecipientPhone.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtRecipientPhone.Name = "txtRecipientPhone";
            this.txtRecipientPhone.Properties.MaxLength = 50;
            this.txtRecipientPhone.Size = new System.Drawing.Size(469, 20);
            this.txtRecipientPhone.TabIndex = 22;
            // 
            // txtSalesPersonName
            // 
            this.txtSalesPersonName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalesPersonName.Location = new System.Drawing.Point(539, 107);
            this.txtSalesPersonName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtSalesPersonName.Name = "txtSalesPersonName";
            editorButtonImageOptions3.Image = global::FormEditOrder.Properties.Resources.person_21x21;
            this.txtSalesPersonName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Wybierz z listy.", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtSalesPersonName.Properties.MaxLength = 100;
            this.txtSalesPersonName.Size = new System.Drawing.Size(524, 22);
            this.txtSalesPersonName.TabIndex = 12;
            this.txtSalesPersonName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editOsobaKontaktowa_ButtonClick);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(466, 111);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(67, 13);
            this.labelControl29.TabIndex = 11;
            this.labelControl29.Text = "Osoba kontakt";
            // 
            // txtSalesPersonEmail
            // 
            this.txtSalesPersonEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalesPersonEmail.Location = new System.Drawing.Point(594, 132);
            this.txtSalesPersonEmail.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtSalesPersonEmail.Name = "txtSalesPersonEmail";
            editorButtonImageOptions4.Image = global::FormEditOrder.Properties.Resources.email_21x21;
            serializableAppearanceObject13.Image = ((System.Drawing.Image)(resources.GetObject("serializableAppearanceObject13.Image")));
            serializableAppearanceObject13.Options.UseImage = true;
            serializableAppearanceObject14.Image = ((System.Drawing.Image)(resources.GetObject("serializableAppearanceObject14.Image")));
            serializableAppearanceObject14.Options.UseImage = true;
            serializableAppearanceObject15.Image = ((System.Drawing.Image)(resources.GetObject("serializableAppearanceObject15.Image")));
            serializableAppearanceObject15.Options.UseImage = true;
            serializableAppearanceObject16.Image = ((System.Drawing.Image)(resources.GetObject("serializableAppearanceObject16.Image")));
            serializableAppearanceObject16.Options.UseImage = true;
            this.txtSalesPersonEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Wybierz mail sprzedawcy z podanych w bazie danych.", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtSalesPersonEmail.Properties.Mask.BeepOnError = true;
            this.txtSalesPersonEmail.Properties.Mask.EditMask = "(\\(?\\d{3}\\)?( |-)?)?\\d{3}( |-)?\\d{3};(;)?;";
            this.txtSalesPersonEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtSalesPersonEmail.Properties.MaxLength = 50;
            this.txtSalesPersonEmail.Size = new System.Drawing.Size(469, 22);
            this.txtSalesPersonEmail.TabIndex = 16;
            this.txtSalesPersonEmail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnOpenAction_Click);
            // 
            // editFlaga
            // 
            this.editFlaga.Location = new System.Drawing.Point(310, 155);
            this.editFlaga.Name = "editFlaga";
            this.editFlaga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editFlaga.Properties.DropDownItemHeight = 20;
            this.editFlaga.Properties.DropDownRows = 10;
            this.editFlaga.Size = new System.Drawing.Size(150, 20);
            this.editFlaga.TabIndex = 20;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(278, 159);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(26, 13);
            this.labelControl11.TabIndex = 19;
            this.labelControl11.Text = "Flaga";
            // 
            // dataWaznosci
            // 
            this.dataWaznosci.EditValue = null;
            this.dataWaznosci.Location = new System.Drawing.Point(101, 155);
            this.dataWaznosci.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.dataWaznosci.Name = "dataWaznosci";
            this.dataWaznosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataWaznosci.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dataWaznosci.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataWaznosci.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataWaznosci.Size = new System.Drawing.Size(128, 20);
            this.dataWaznosci.TabIndex = 18;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 158);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(79, 13);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "Data ważności";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 135);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(69, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Data utworzenia";
            // 
            // dateEditCreationDate
            // 
            this.dateEditCreationDate.EditValue = null;
            this.dateEditCreationDate.Location = new System.Drawing.Point(101, 132);
            this.dateEditCreationDate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.dateEditCreationDate.Name = "dateEditCreationDate";
            this.dateEditCreationDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditCreationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditCreationDate.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditCreationDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditCreationDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditCreationDate.Size = new System.Drawing.Size(128, 20);
            this.dateEditCreationDate.TabIndex = 14;
            // 
            // lookUpEditEmployee
            // 
            this.lookUpEditEmployee.Location = new System.Drawing.Point(101, 107);
            this.lookUpEditEmployee.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lookUpEditEmployee.Name = "lookUpEditEmployee";
            editorButtonImageOptions5.Image = global::FormEditOrder.Properties.Resources.person_21x21;
            this.lookUpEditEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Wybierz pracownika.", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lookUpEditEmployee.Properties.ReadOnly = true;
            this.lookUpEditEmployee.Size = new System.Drawing.Size(359, 22);
            this.lookUpEditEmployee.TabIndex = 10;
            this.lookUpEditEmployee.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpEditEmployee_ButtonClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 111);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Text = "Sprzedawca";
            // 
            // lookUpEditCustomer
            // 
            this.lookUpEditCustomer.Location = new System.Drawing.Point(101, 57);
            this.lookUpEditCustomer.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lookUpEditCustomer.Name = "lookUpEditCustomer";
            editorButtonImageOptions6.Image = global::FormEditOrder.Properties.Resources.odbiorcainfo_21x21;
            this.lookUpEditCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Wybierz klienta z bazy danych.", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lookUpEditCustomer.Properties.ReadOnly = true;
            this.lookUpEditCustomer.Size = new System.Drawing.Size(359, 22);
            this.lookUpEditCustomer.TabIndex = 6;
            this.lookUpEditCustomer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpEditCustomer_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(26, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Kupiec";
            // 
            // memoEditInformationForRecipient
            // 
            this.memoEditInformationForRecipient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditInformationForRecipient.Location = new System.Drawing.Point(101, 358);
            this.memoEditInformationForRecipient.Name = "memoEditInformationForRecipient";
            this.memoEditInformationForRecipient.Properties.MaxLength = 960;
            this.memoEditInformationForRecipient.Size = new System.Drawing.Size(962, 87);
            this.memoEditInformationForRecipient.TabIndex = 28;
            // 
            // labelControlInformationForRecipient
            // 
            this.labelControlInformationForRecipient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControlInformationForRecipient.Location = new System.Drawing.Point(12, 360);
            this.labelControlInformationForRecipient.Name = "labelControlInformationForRecipient";
            this.labelControlInformationForRecipient.Size = new System.Drawing.Size(29, 13);
            this.labelControlInformationForRecipient.TabIndex = 27;
            this.labelControlInformationForRecipient.Text = "Notatki";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(12, 203);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(48, 13);
            this.labelControl28.TabIndex = 25;
            this.labelControl28.Text = "Treść oferty";
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.Location = new System.Drawing.Point(101, 178);
            this.txtTitle.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Properties.MaxLength = 500;
            this.txtTitle.Size = new System.Drawing.Size(962, 20);
            this.txtTitle.TabIndex = 24;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 181);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 23;
            this.labelControl3.Text = "Tytuł :";
            // 
            // txtDocumentContent
            // 
            this.txtDocumentContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocumentContent.Location = new System.Drawing.Point(101, 201);
            this.txtDocumentContent.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtDocumentContent.Name = "txtDocumentContent";
            this.txtDocumentContent.Size = new System.Drawing.Size(962, 154);
            this.txtDocumentContent.TabIndex = 26;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Numer";
            // 
            // tabPageWycena
            // 
            this.tabPageWycena.Controls.Add(this.fPanelWycena);
            this.tabPageWycena.Controls.Add(this.labelControl27);
            this.tabPageWycena.Controls.Add(this.lblRabat);
            this.tabPageWycena.Name = "tabPageWycena";
            this.tabPageWycena.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageWycena.Size = new System.Drawing.Size(1066, 451);
            this.tabPageWycena.Text = "Wycena";
            // 
            // fPanelWycena
            // 
            this.fPanelWycena.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fPanelWycena.LiczbaWierszy = 0;
            this.fPanelWycena.Location = new System.Drawing.Point(4, 29);
            this.fPanelWycena.MinimumWierszy = 0;
            this.fPanelWycena.Name = "panelWycena";
            this.fPanelWycena.NazwaTylkoDoOdczytu = false;
            this.fPanelWycena.Size = new System.Drawing.Size(1058, 418);
            this.fPanelWycena.SposobLiczenia = BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
            this.fPanelWycena.SposobLiczeniaWidoczny = true;
            this.fPanelWycena.TabIndex = 0;
            this.fPanelWycena.WidocznaKolumnaPKWiU = false;
            this.fPanelWycena.WidocznePoleDoZaplaty = false;
            this.fPanelWycena.WidocznePoleZaplacono = false;
            this.fPanelWycena.WidoczneStawki = false;
            this.fPanelWycena.WidoczneSumy = false;
            this.fPanelWycena.WidoczneSumyTabeli = true;
            this.fPanelWycena.WidocznyLinkZaplacono = false;
            this.fPanelWycena.WidocznyWyborWaluty = true;
            this.fPanelWycena.HistoriaCen += new System.EventHandler<CommonPanels.HistoriaCenEventArgs>(this.panelWycena_HistoriaCen);
            this.fPanelWycena.WartoscWycenyChanged += new System.EventHandler<CommonControls.ValueChangedEventArgs>(this.editWartoscWyceny_WartoscChanged);
            this.fPanelWycena.ZasilenieWalut += new System.EventHandler<CommonPanels.ZasilenieWalutEventArgs>(this.panelWycena_ZasilenieWalut);
            // 
            // labelControl27
            // 
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl27.Location = new System.Drawing.Point(4, 27);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(1058, 2);
            this.labelControl27.TabIndex = 2;
            // 
            // lblRabat
            // 
            this.lblRabat.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(225)))), ((int)(((byte)(234)))));
            this.lblRabat.Appearance.Options.UseBackColor = true;
            this.lblRabat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblRabat.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRabat.Location = new System.Drawing.Point(4, 4);
            this.lblRabat.Name = "lblRabat";
            this.lblRabat.Padding = new System.Windows.Forms.Padding(5);
            this.lblRabat.Size = new System.Drawing.Size(1058, 23);
            this.lblRabat.TabIndex = 1;
            this.lblRabat.Text = "<color=red>Stały rabat kontrahenta: 10%</color>";
            // 
            // tabPageZalaczniki
            // 
            this.tabPageZalaczniki.Controls.Add(this.panelZalaczniki);
            this.tabPageZalaczniki.Name = "tabPageZalaczniki";
            this.tabPageZalaczniki.Padding = new System.Windows.Forms.Padding(6);
            this.tabPageZalaczniki.Size = new System.Drawing.Size(1066, 451);
            this.tabPageZalaczniki.Text = "Załączniki";
            // 
            // panelZalaczniki
            // 
            this.panelZalaczniki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelZalaczniki.Location = new System.Drawing.Point(6, 6);
            this.panelZalaczniki.Name = "panelZalaczniki";
            this.panelZalaczniki.Size = new System.Drawing.Size(1054, 439);
            this.panelZalaczniki.TabIndex = 0;
            // 
            // tpPowiazane
            // 
            this.tpPowiazane.Controls.Add(this.editZamowienie);
            this.tpPowiazane.Controls.Add(this.editZlecenie);
            this.tpPowiazane.Controls.Add(this.editParagon);
            this.tpPowiazane.Controls.Add(this.editZaliczka);
            this.tpPowiazane.Controls.Add(this.editProforma);
            this.tpPowiazane.Controls.Add(this.editFaktura);
            this.tpPowiazane.Controls.Add(this.labelControl22);
            this.tpPowiazane.Controls.Add(this.labelControl23);
            this.tpPowiazane.Controls.Add(this.labelControl21);
            this.tpPowiazane.Controls.Add(this.labelControl20);
            this.tpPowiazane.Controls.Add(this.labelControl19);
            this.tpPowiazane.Controls.Add(this.labelControl18);
            this.tpPowiazane.Name = "tpPowiazane";
            this.tpPowiazane.Size = new System.Drawing.Size(1066, 451);
            this.tpPowiazane.Text = "Powiązane";
            // 
            // editZamowienie
            // 
            this.editZamowienie.Location = new System.Drawing.Point(130, 132);
            this.editZamowienie.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.editZamowienie.Name = "editZamowienie";
            editorButtonImageOptions7.Image = global::FormEditOrder.Properties.Resources.AnotherLink_Edit;
            this.editZamowienie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.editZamowienie.Properties.ReadOnly = true;
            this.editZamowienie.Size = new System.Drawing.Size(248, 22);
            this.editZamowienie.TabIndex = 11;
            this.editZamowienie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editZamowienie_ButtonClick);
            // 
            // editZlecenie
            // 
            this.editZlecenie.Location = new System.Drawing.Point(130, 107);
            this.editZlecenie.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.editZlecenie.Name = "editZlecenie";
            editorButtonImageOptions8.Image = global::FormEditOrder.Properties.Resources.AnotherLink_Edit;
            this.editZlecenie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.editZlecenie.Properties.ReadOnly = true;
            this.editZlecenie.Size = new System.Drawing.Size(248, 22);
            this.editZlecenie.TabIndex = 9;
            this.editZlecenie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editZlecenie_ButtonClick);
            // 
            // editParagon
            // 
            this.editParagon.Location = new System.Drawing.Point(130, 82);
            this.editParagon.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.editParagon.Name = "editParagon";
            editorButtonImageOptions9.Image = global::FormEditOrder.Properties.Resources.AnotherLink_Edit;
            this.editParagon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.editParagon.Properties.ReadOnly = true;
            this.editParagon.Size = new System.Drawing.Size(248, 22);
            this.editParagon.TabIndex = 7;
            this.editParagon.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editParagon_ButtonClick);
            // 
            // editZaliczka
            // 
            this.editZaliczka.Location = new System.Drawing.Point(130, 57);
            this.editZaliczka.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.editZaliczka.Name = "editZaliczka";
            editorButtonImageOptions10.Image = global::FormEditOrder.Properties.Resources.AnotherLink_Edit;
            this.editZaliczka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.editZaliczka.Properties.ReadOnly = true;
            this.editZaliczka.Size = new System.Drawing.Size(248, 22);
            this.editZaliczka.TabIndex = 5;
            this.editZaliczka.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editZaliczka_ButtonClick);
            // 
            // editProforma
            // 
            this.editProforma.Location = new System.Drawing.Point(130, 32);
            this.editProforma.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.editProforma.Name = "editProforma";
            editorButtonImageOptions11.Image = global::FormEditOrder.Properties.Resources.AnotherLink_Edit;
            this.editProforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.editProforma.Properties.ReadOnly = true;
            this.editProforma.Size = new System.Drawing.Size(248, 22);
            this.editProforma.TabIndex = 3;
            this.editProforma.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editProforma_ButtonClick);
            // 
            // editFaktura
            // 
            this.editFaktura.Location = new System.Drawing.Point(130, 7);
            this.editFaktura.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.editFaktura.Name = "editFaktura";
            editorButtonImageOptions12.Image = global::FormEditOrder.Properties.Resources.AnotherLink_Edit;
            this.editFaktura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.editFaktura.Properties.ReadOnly = true;
            this.editFaktura.Size = new System.Drawing.Size(248, 22);
            this.editFaktura.TabIndex = 1;
            this.editFaktura.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editFaktura_ButtonClick);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(11, 136);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(101, 13);
            this.labelControl22.TabIndex = 10;
            this.labelControl22.Text = "Zamówienie odbiorcy";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(11, 61);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(89, 13);
            this.labelControl23.TabIndex = 4;
            this.labelControl23.Text = "Faktura zaliczkowa";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(11, 111);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(39, 13);
            this.labelControl21.TabIndex = 8;
            this.labelControl21.Text = "Zlecenie";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(12, 86);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(40, 13);
            this.labelControl20.TabIndex = 6;
            this.labelControl20.Text = "Paragon";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(12, 36);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(90, 13);
            this.labelControl19.TabIndex = 2;
            this.labelControl19.Text = "Proforma sprzedaży";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(12, 11);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(84, 13);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "Faktura sprzedaży";
            // 
            // tabPageOpcje
            // 
            this.tabPageOpcje.Controls.Add(this.btnPreview);
            this.tabPageOpcje.Controls.Add(this.btnPrint);
            this.tabPageOpcje.Controls.Add(this.editLabel);
            this.tabPageOpcje.Controls.Add(this.labelControl9);
            this.tabPageOpcje.Controls.Add(this.btnOpenAction);
            this.tabPageOpcje.Controls.Add(this.btnSendAction);
            this.tabPageOpcje.Controls.Add(this.editSchema);
            this.tabPageOpcje.Controls.Add(this.labelControl8);
            this.tabPageOpcje.Name = "tabPageOpcje";
            this.tabPageOpcje.Size = new System.Drawing.Size(1066, 451);
            this.tabPageOpcje.Text = "Opcje";
            // 
            // btnPreview
            // 
            this.btnPreview.ImageOptions.Image = global::FormEditOrder.Properties.Resources.OpcjeOferty_Print;
            this.btnPreview.Location = new System.Drawing.Point(16, 187);
            this.btnPreview.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(158, 24);
            this.btnPreview.TabIndex = 27;
            this.btnPreview.Text = "&Podgląd wydruku";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageOptions.Image = global::FormEditOrder.Properties.Resources.OpcjeOferty_Preview;
            this.btnPrint.Location = new System.Drawing.Point(16, 160);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(158, 24);
            this.btnPrint.TabIndex = 26;
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.Click += new System.EventHandler(this.editEtykieta_EditValueChanged);
            // 
            // editLabel
            // 
            this.editLabel.Location = new System.Drawing.Point(16, 137);
            this.editLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.editLabel.Name = "editLabel";
            this.editLabel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editLabel.Properties.DropDownItemHeight = 20;
            this.editLabel.Properties.DropDownRows = 20;
            this.editLabel.Properties.SmallImages = this.imageCollection2;
            this.editLabel.Size = new System.Drawing.Size(322, 20);
            this.editLabel.TabIndex = 25;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.InsertGalleryImage("actionssubcategory.png", "images/actions_properties/actionssubcategory_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions_properties/actionssubcategory_16x16.png"), 0);
            this.imageCollection2.Images.SetKeyName(0, "actionssubcategory.png");
            this.imageCollection2.InsertGalleryImage("gift_16x16.png", "images/miscellaneous/gift_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/gift_16x16.png"), 1);
            this.imageCollection2.Images.SetKeyName(1, "gift_16x16.png");
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(16, 118);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 9, 3, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(174, 13);
            this.labelControl9.TabIndex = 24;
            this.labelControl9.Text = "Wybierz schemat etykiety wydruku";
            // 
            // btnOpenAction
            // 
            this.btnOpenAction.ImageOptions.Image = global::FormEditOrder.Properties.Resources.OpcjeOferty_Mail;
            this.btnOpenAction.Location = new System.Drawing.Point(16, 85);
            this.btnOpenAction.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnOpenAction.Name = "btnOpenAction";
            this.btnOpenAction.Size = new System.Drawing.Size(158, 24);
            this.btnOpenAction.TabIndex = 11;
            this.btnOpenAction.Text = "&Podgląd wydruku";
            this.btnOpenAction.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnSendAction
            // 
            this.btnSendAction.ImageOptions.Image = global::FormEditOrder.Properties.Resources.OpcjeOferty_Print;
            this.btnSendAction.Location = new System.Drawing.Point(16, 58);
            this.btnSendAction.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnSendAction.Name = "btnSendAction";
            this.btnSendAction.Size = new System.Drawing.Size(158, 24);
            this.btnSendAction.TabIndex = 10;
            this.btnSendAction.Text = "Drukuj";
            this.btnSendAction.Click += new System.EventHandler(this.editSchema_EditValueChanged);
            // 
            // editSchema
            // 
            this.editSchema.EditValue = 6;
            this.editSchema.Location = new System.Drawing.Point(16, 35);
            this.editSchema.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.editSchema.Name = "editSchema";
            this.editSchema.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.editSchema.Properties.DropDownItemHeight = 20;
            this.editSchema.Properties.DropDownRows = 20;
            this.editSchema.Properties.SmallImages = this.imageCollection2;
            this.editSchema.Size = new System.Drawing.Size(322, 20);
            this.editSchema.TabIndex = 9;
            this.editSchema.EditValueChanged += new System.EventHandler(this.editSzablon_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(16, 16);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(114, 13);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "Wybierz schemat wydruku";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "WZ.png");
            this.imageCollection1.Images.SetKeyName(1, "WWW.png");
            this.imageCollection1.Images.SetKeyName(2, "W.png");
            this.imageCollection1.Images.SetKeyName(3, "W-.png");
            this.imageCollection1.Images.SetKeyName(4, "ZWZ.png");
            this.imageCollection1.Images.SetKeyName(5, "ZW.png");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkEditMessageSent);
            this.panel1.Controls.Add(this.checkEditMessageRead);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(4, 432);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(858, 50);
            this.panel1.TabIndex = 20;
            // 
            // checkEditMessageSent
            // 
            this.checkEditMessageSent.Location = new System.Drawing.Point(2, 6);
            this.checkEditMessageSent.Name = "checkEditMessageSent";
            this.checkEditMessageSent.Properties.Caption = "Dokument wydrukowany";
            this.checkEditMessageSent.Size = new System.Drawing.Size(342, 19);
            this.checkEditMessageSent.TabIndex = 14;
            // 
            // checkEditMessageRead
            // 
            this.checkEditMessageRead.Location = new System.Drawing.Point(2, 28);
            this.checkEditMessageRead.Name = "checkEditMessageRead";
            this.checkEditMessageRead.Properties.Caption = "Dokument wysłany";
            this.checkEditMessageRead.Size = new System.Drawing.Size(342, 19);
            this.checkEditMessageRead.TabIndex = 15;
            // 
            // FOfferEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 561);
            this.Controls.Add(this.tabPages);
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "FOfferEdit";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowa Oferta";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FWarehouseReceiptEdit_FormClosing);
            this.Controls.SetChildIndex(this.tabPages, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabPages)).EndInit();
            this.tabPages.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.tabPageMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editOurFirms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipientFirmName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecipientPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPersonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPersonEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editFlaga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWaznosci.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWaznosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreationDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInformationForRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            this.tabPageWycena.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fPanelWycena)).EndInit();
            this.tabPageZalaczniki.ResumeLayout(false);
            this.tpPowiazane.ResumeLayout(false);
            this.tpPowiazane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editZamowienie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editZlecenie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editParagon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editZaliczka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editProforma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editFaktura.Properties)).EndInit();
            this.tabPageOpcje.ResumeLayout(false);
            this.tabPageOpcje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editSchema.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMessageSent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMessageRead.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        void IEdycjaOferty.DocumentEdit(int documentId)
        {
            // The explicit implementation forwards to the inherited DocumentEdit, so callers
            // holding only IEdycjaOferty reach the same entry point.
            this.DocumentEdit(documentId);
        }

        void IEdycjaOferty.DocumentNew()
        {
            // Forwards to the inherited DocumentNew in the same way.
            this.DocumentNew();
        }

        DialogResult IShowableDialog.ShowDialog()
        {
            // Both dialog overloads forward to the form's own ShowDialog.
            return this.ShowDialog();
        }

        DialogResult IShowableDialog.ShowDialog(IWin32Window owner)
        {
            return this.ShowDialog(owner);
        }

        private void f_WyborOdbiorcy(object sender, WyborKontrahentaEventArgs e)
        {
            fDocument.Dokument.OdbiorcaNazwa = e.Kontrahent.DoDrukuNazwa;
            fDocument.Dokument.OdbiorcaAdres = e.Kontrahent.DoDrukuAdres;
            fDocument.Dokument.OdbiorcaNIP = e.Kontrahent.DoDrukuNip;
            // A recipient picked from the customer list keeps its ID together with the name,
            // address and tax ID used for printing.
            fDocument.Dokument.IDOdbiorcy = e.Kontrahent.Id;
            // The field shows the firm name, while the header keeps the recipient's print fields.
            txtRecipientFirmName.Text = e.Kontrahent.NazwaFirmy;
        }

        private void f_WyborAdresu(object sender, WyborAdresuDostawyEventArgs e)
        {
            fDocument.Dokument.OdbiorcaNazwa = e.Nazwa;
            fDocument.Dokument.OdbiorcaAdres = e.Adres;
            fDocument.Dokument.OdbiorcaNIP = e.Nip;
            // A delivery address is stored as plain name, address and tax ID text. Any recipient
            // customer ID is cleared.
            fDocument.Dokument.IDOdbiorcy = null;
            // Here the field shows the delivery address name itself.
            txtRecipientFirmName.Text = e.Nazwa;
        }

        void f_WyborOsoby(object sender, WyborPrzedstawicielaEventArgs e)
        {
            // The three contact fields are filled from the chosen person.
            txtSalesPersonName.Text = e.Nazwa;
            txtSalesPersonEmail.Text = e.Email;
            txtRecipientPhone.Text = e.Telefon;
            // The contact person is written both to the text fields and to the document. If the
            // user then edits the fields by hand, WczytajParametryEdycji overwrites these values
            // on save.
            fDocument.Dokument.PrzedstawicielNazwa = e.Nazwa;
            fDocument.Dokument.PrzedstawicielEmail = e.Email;
            fDocument.Dokument.PrzedstawicielTelefon = e.Telefon;
        }

        private void Sortuj()
        {
            // Registered as the Sortuj action button in Inicjalizacja, it sorts the panel rows.
            this.fPanelWycena.Sortuj();
        }

        private void f_WyborMaterialow(object sender, WyborMaterialowEventArgs e)
        {
            foreach (CMaterial material in e.Materialy)
            {
                // Materials are added in the order received. Only the first can reuse a blank
                // single row.
                WczytajTowarDoPanelu(material);
            }

            // The grid is refreshed once after all the picked materials have been loaded.
            this.fPanelWycena.RefreshData();
        }

        //--------------------------------------------------------------------------
        private void f_WyborFirmy(object sender, DialogsCommon.WyborFirmyEventArgs e)
        {
            // Only the own firm's ID is stored here. Its name is shown from the event data.
            fDocument.Dokument.IDPodmiotu = e.Podmiot.ID;
            editOurFirms.Text = e.Podmiot.NazwaFirmy;
            // A different own firm may use different numbering, so the number of a new offer is
            // read again here.
            NowyNumerOferty();
        }

        private void f_WyborPracownika(object sender, WyborPracownikaEventArgs e)
        {
            // Only the employee ID is stored in the header. The field shows the full name.
            fDocument.Dokument.IDPracownika = e.Pracownik.Id;
            lookUpEditEmployee.Text = e.Pracownik.ImieNazwisko;
        }

        private bool SprawdzPodmiot(IPodmiot podmiot)
        {
            // Predicate for the cache lookup in WczytajParametryCalosc. It matches firms by the
            // document's firm ID.
            return podmiot.ID == fDocument.Dokument.IDPodmiotu;
        }
    }
}
