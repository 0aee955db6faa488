/*
 * Drives the life cycle of a purchase-invoice correction: setting up the form, validating it,
 * loading a saved correction, and starting a new one from scratch, from an invoice, from an
 * earlier correction or from a prepared model. Saving runs in a fixed order. PrzygotujDaneDoZapisu
 * and PrzygotujPozycjeKorekt copy the controls into Model, KorektaZakupu.ZapiszKorekte stores it,
 * and the returned ID becomes DocumentID. Only after that are the corrected invoice flagged,
 * payment states set, and the PZ/WZ warehouse documents built, because those documents are linked
 * through DocumentID. Model is the shared state: the audit panel and the accounting panel read it
 * through delegates, and the loading helpers fill it before numbering runs.
 */
namespace FormEditCore
{
    #region Using
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.Collections.Generic;

    using BaseClasses;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Functional;
    using BaseClasses.Interfaces.Entities;

    using FormEditCommon;

    using Registry;

    using DialogsCommon;

    using DatabaseLibraries.Helpers;
    using DatabaseLibraries.DatabaseObjectProvider;
    using DatabaseLibraries.DatabaseObjectProvider.Helpers;
    using DatabaseLibraries.DatabaseObjectProvider.Korekty;
    using DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu;
    #endregion Using

    public partial class FKorektaZakupu
    {
        /// <summary>
        /// Zapis dokumentu korekty
        /// </summary>
        protected override void DocumentSave()
        {
            #region Zapis dokumentu

            // Przygotowuje dane do zapisu do bazy danych
            PrzygotujDaneDoZapisu();

            // Zapis pozycji przed korektą
            PrzygotujPozycjeKorekt();

            // ZapiszKorekte returns the stored model. Its Dokument.ID becomes DocumentID here,
            // before the steps below, because UstawDoZaplaty and the PZ/WZ lookups in
            // DodanePozycjeKorekty all find their records by DocumentID.
            this.Model = KorektaZakupu.ZapiszKorekte(this.Model);
            this.DocumentID = this.Model.Dokument.ID;
            IsDocumentNew = false;

            // Ustawia flagę w oryginale korygowanej faktury 
            if (this.Model.Dokument.IDFakturyDoKorekty != null)
            {
                // The corrected invoice gets both bit flags set. This happens only when the
                // correction points at an invoice; a correction of a correction that carries no
                // invoice ID leaves them alone.
                nbdFZ.UstawPoleBitowe(this.Model.Dokument.IDFakturyDoKorekty.Value, "CzyBFakturaKorygowana", true);
                nbdFZ.UstawPoleBitowe(this.Model.Dokument.IDFakturyDoKorekty.Value, "CzyBFakturaKorygowanaKwotowo", true);
            }

            // Ustawia stan zapłaty w korekcie
            nbdKF.UstawDoZaplaty(DocumentID);

            // Tworzy dokumenty magazynowe dla różnic pozycji
            DodanePozycjeKorekty();

            // Ustawia stan zapłaty faktury
            if (this.Model.Dokument.IDFakturyDoKorekty != null)
            {
                // The invoice's payment state is recalculated after the correction and its
                // warehouse documents exist, so that the new correction is taken into account.
                FakturaZakupu.UstawStanZaplaty(this.Model.Dokument.IDFakturyDoKorekty.Value);
            }

            // Zapis rejestru VAT dla korekty faktury zakupu
            this.panelKsiegowyZakupu.ZapiszDokument();
            
            //aktualizacja stanów w magazynie
            StanyMagazynu.AktualizacjaStanow();
            #endregion
        }

        /// <summary>
        /// Inicjalizacja formularza
        /// </summary>
        protected override void Inicjalizacja()
        {
            // konfiguruje panel parametrów audytu
            this.gbpAuditInfo.Inicjalizuj(() => DuringDataLoading); 
            // The audit-procedure panel and the split-payment check box mirror each other through
            // Model.Dokument.SplitPayment. A change in either one copies the value to the model
            // and then to the other control.
            this.gbpAuditInfo.EditValueChanged += (a, b) =>
            {
                this.Model.Dokument.SplitPayment = gbpAuditInfo.SplitPayment;
                ceSplitPayment.Checked = this.Model.Dokument.SplitPayment;
            };
            this.ceSplitPayment.CheckStateChanged += (a, b) =>
            {
                // Changes made while data is loading are ignored, so values written during loading
                // are not pushed back into the model or the audit panel.
                if (!this.DuringDataLoading)
                {
                    this.Model.Dokument.SplitPayment = ceSplitPayment.Checked;
                    this.gbpAuditInfo.SplitPayment = this.Model.Dokument.SplitPayment;
                }
            };

            // The cash registers, flags, currency lists and payment forms are loaded before any
            // document data, so that the EditValue and Text values set later can match existing
            // items.
            base.WczytajKasy(lueEwidencja);
            base.WczytajFlagi(lueZakupFlaga, "Flagi_Zakup");
            base.WczytajWaluty(lueWalutaOryginalu);
            base.WczytajWaluty(lueWalutaKorekty);
            base.WczytajFormyPlatnosci(ceSposobZaplaty);

            // Inicjalizuje obiekty obsługi danych
            this.InicjalizujObiektyDanych();

            // A DocumentID of -1 marks a document that has not been saved yet.
            // UstalIdKorektyFZ_PZ/WZ and printing rely on the real ID, which is only assigned in
            // DocumentSave.
            this.DocumentID = -1;
            isDocumentEdited = false;

            // Ustawia siatki na pusto
            cpOryginalPrzed.LiczbaWierszy = 0;
            // The paid amount starts at zero in both grids. For invoice-based corrections,
            // WczytajNagloweKorektyOrygInv later overwrites it.
            cpOryginalPrzed.Zaplacono = 0;
            cpOryginalPo.LiczbaWierszy = 0;
            cpOryginalPo.Zaplacono = 0;

            // The audit panel's document date follows the issue date whenever the issue date
            // changes, including the assignment made just below.
            deDataWystawienia.EditValueChanged += (a, b) =>
            {
                gbpAuditInfo.DataDokumentu = deDataWystawienia.DateTime;
            };

            deDataWystawienia.DateTime = DateTime.Today;
            deDataSprzedazy.DateTime = DateTime.Today;
            // The default payment term is seven days after the issue date, so the days field is
            // computed as 7: term minus issue date.
            deTerminZaplaty.DateTime = deDataWystawienia.DateTime.Date.AddDays(7);
            seDniTerminu.EditValue = (deTerminZaplaty.DateTime - deDataWystawienia.DateTime).Days;

            // Inicjalizuje panele
            cpOryginalPrzed.UstawDomyslnaStawkeVAT(CCommonSettings.DomyslnaStawkaVAT);
            cpOryginalPo.UstawDomyslnaStawkeVAT(CCommonSettings.DomyslnaStawkaVAT);

            // The accounting panel gets delegates rather than values, so it always reads the
            // current Model even after NowaKorektaDoFaktury or NowaKorektaDoDokumentuPEF replace
            // it.
            this.panelKsiegowyZakupu.Inicjalizuj(
                () => this.Model.Dokument,
                () => this.Model);

            // Ustawienie domyślnych walut 
            lueWalutaOryginalu.Text = "PLN";
            // Both currencies default to PLN at a rate of 1. The loaders overwrite these for
            // foreign-currency invoices.
            seKursOryginalu.EditValue = Decimal.One;
            lueWalutaKorekty.Text = "PLN";
            seKursKorekty.EditValue = Decimal.One;

            // Ładuje szablony wydruków
            this.EtykietaWydruku();
            
            // The same registry key is used by Formload and SaveFormSize.
            RegistryHelper.FormPositionRestore(this, "KorektaZakupu_FormPosition");

            // Uprawnienia do szablonów
            this.btnDrukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Dorvavio_Szablony_Drukuj_Faktury_Zakupowe");
            // Template permissions only enable or disable the buttons. EtykietaWydruku(object,
            // EventArgs) checks the edit right again before opening the editor.
            this.btnEdytujSzablon.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Dorvavio_Szablony_Edytuj_Faktury_Zakupowe");
        }

        /// <summary>
        /// Procedura sprawdza zgodność formularza FKorektaZakupu
        /// </summary>
        /// <returns>True - jeśli formularz jest prawidłowy. False - jeśli formularz nieprawidłowy</returns>
        protected override bool IsFormValid()
        {
            // The checks run in order, and the first failure switches to the tab holding the
            // faulty data, shows a message and returns false. The first check rejects a correction
            // with no seller contractor chosen (ID zero or below).
            if (this.Model.Dokument.IDKontrahenta <= 0)
            {
                tcMain.SelectedTabPage = tpDokument;
                DH.ShowWarning("Korekta nie może istnieć bez wybranego kontrahenta!");
                return false;
            }

            // Sprawdza czy zapisywany zabezpieczony dokument
            if (this.IsDocumentNew)
            {
                // The blocked-contractor check applies only to new documents, so saved corrections
                // of a contractor blocked later can still be edited and saved.
                if (KontrahenciHelper.Kontrahent(this.Model.Dokument.IDKontrahenta, false).Zablokowany)
                {
                    tcMain.SelectedTabPage = tpDokument;
                    DH.ShowWarning(LocalLanguage.Faktury.WarningInfoBlokadaEdycji);
                    return false;
                }
            }
            // The symbols are compared as plain text, so the original and correction currencies
            // must be exactly the same code.
            if (lueWalutaOryginalu.Text != lueWalutaKorekty.Text)
            {
                tcMain.SelectedTabPage = tpDokument;
                DH.ShowInfo("Niepoprawne waluty korekty");
                return false;
            }
            // A corrected-invoice number and date are both required. A blank or whitespace number
            // fails, as does an empty date.
            if (string.IsNullOrWhiteSpace(teNumerOryginal.Text) || deOryginalData.EditValue == null)
            {
                tcMain.SelectedTabPage = tpDokument;
                DH.ShowInfo("Nie określono faktury bazowej dla naliczenia korekty");
                return false;
            }
            // The after-correction grid may have extra rows but never fewer than the before grid,
            // because PrzygotujPozycjeKorekt and DodanePozycjeKorekty pair rows by index.
            if (cpOryginalPo.LiczbaWierszy < cpOryginalPrzed.LiczbaWierszy)
            {
                tcMain.SelectedTabPage = tpParametry;
                DH.ShowInfo("Niepoprawna liczba wierszów w korekcie.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Procedura wczytuje do kontrolek formularza szczegóły edytowanego dokumentu
        /// </summary>
        /// <param name="documentId"></param>
        protected override void OnDocumentEdit(Int32 documentId)
        {
            // isDocumentEdited stays false here, so the notice in Formload is not shown by this
            // path.
            this.DocumentID = documentId;
            this.isDocumentEdited = false;

            // pobiera szczegóły dokumentu
            this.Model = KorektaZakupu.WczytajKorekte(documentId);

            this.WczytywanieNaglowkaDokumentu();

            // laduje pozycje do siatki
            this.WczytywanieSiatekDokumentu();

            // A correction tied to an invoice keeps its before grid read-only, as configured at
            // design time, and gets locked item names. The early return skips unlocking the grid.
            if (this.Model.Dokument.IDFakturyDoKorekty != null)
            {
                this.ZablokujEdycjeNazw();
                return;
            }

            // Corrections with no invoice link, such as corrections of corrections whose chain
            // carries no invoice ID, get an editable before grid with its row buttons.
            cpOryginalPrzed.TylkoDoOdczytu = false;
            cpOryginalPrzed.WidocznePrzyciski = true;
        }

        /// <summary>
        /// Wczytywanie danych nowego dokumentu
        /// </summary>
        protected override void OnDocumentNew()
        {
            // A fresh model is created. It belongs to the main entity and is numbered before any
            // contractor is chosen.
            this.Model = new KorektaZakupu();
            this.DocumentID = -1;

            // pobiera podmiot główny i jego dane
            IPodmiot pmg = CDatabaseObjectProvider.PodmiotGlowny;

            // The main entity's ID is written into the model first, because NumeracjaDokumentu
            // reads Model.Dokument when choosing the numbering.
            this.Model.Dokument.IDPodmiotu = pmg.ID;

            // Uzyskuje nr dokumentu
            NumeracjaDokumentu();

            // The default correction template is preselected; OnDocumentEdit uses the stored
            // SzablonID instead.
            lueWydruk.EditValue = CCommonSettings.DomyslnySzablonKZ;

            deDataSprzedazy.DateTime = DateTime.Today;

            teNabywcaNazwa.Text = pmg.DoDrukuNazwa;
            teNabywcaAdres.Text = pmg.DoDrukuAdres;
            teNabywcaNip.Text = pmg.DoDrukuNip;

            cpOryginalPrzed.TylkoDoOdczytu = false;
            cpOryginalPrzed.WidocznePrzyciski = true;

            // The after-correction caption is replaced for new documents.
            this.lblPoKorekcie.Text = "(automatyczny)";
        }

        /// <summary>
        /// Procedura odpowiedzialna za pobranie danych firmy własnej
        /// </summary>
        protected override void WybierzFirmeWlasna()
        {
            // The selection dialog raises WyborFirmy for the chosen entity. The handler copies its
            // ID and print data into the buyer fields before ShowDialog returns.
            using (var tmpForm = new FWyborFirmy())
            {
                tmpForm.WyborFirmy += (a, b) =>
                {
                    this.Model.Dokument.IDPodmiotu = b.Podmiot.ID;

                    teNabywcaNazwa.Text = b.Podmiot.DoDrukuNazwa;
                    teNabywcaAdres.Text = b.Podmiot.DoDrukuAdres;
                    teNabywcaNip.Text = b.Podmiot.DoDrukuNip;

                    // The number is re-read because the entity changed. NumeracjaDokumentu does
                    // nothing for saved documents or manually entered numbers.
                    NumeracjaDokumentu();
                };

                tmpForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Wybór kontrahenta dokumentu
        /// </summary>
        protected override void WybierzKontrahenta()
        {
            // Only the contractor ID goes into the model here. The name, address and NIP go into
            // the seller controls and reach the model in PrzygotujDaneDoZapisu.
            using (var tmpForm = new FWyborKontrahenta())
            {
                tmpForm.WyborKontrahenta += (a, b) =>
                {
                    this.Model.Dokument.IDKontrahenta = b.Kontrahent.Id;

                    teSprzedawcaNazwa.Text = b.Kontrahent.DoDrukuNazwa;
                    teSprzedawcaAdres.Text = b.Kontrahent.DoDrukuAdres;
                    teSprzedawcaNip.Text = b.Kontrahent.DoDrukuNip;
                };

                tmpForm.ShowDialog(this);
            }
        }

        protected override IAuditableDocument GetAuditableDocument()
        {
            // The model itself is the auditable document, so audit data reflects whatever Model
            // currently holds.
            return this.Model;
        }

        /// <summary>
        /// Tworzy nową korektę do wskazanej faktury zakupu
        /// </summary>
        /// <param name="idFaktury">Id korygowanej faktury</param>
        public void NowaKorektaDoFaktury(int idFaktury)
        {
            // Loading is bracketed by BeginDataLoading/EndDataLoading, so the currency and
            // split-payment handlers skip the values written below. The model is replaced before
            // Inicjalizacja, so the audit and accounting panel delegates read this model.
            this.BeginDataLoading();

            this.Model = new KorektaZakupu();
            this.Model.Dokument.IDFakturyDoKorekty = idFaktury;

            this.Inicjalizacja();

            this.IsDocumentNew = true;
            this.DocumentID = -1;

            // Jeśli faktura była już korygowana, bazą jest ostatnia korekta
            List<int> korekty = FakturyZakupuHelper.DajKorektyDoFaktury(idFaktury);

            // When the invoice already has corrections, the newest one is the base; otherwise the
            // invoice itself supplies the header and items.
            if (korekty.Count > 0)
            {
                // Corrections are chosen by the highest ID. For example, with IDs 12 and 15 the
                // correction with ID 15 is loaded and its after state becomes the new before
                // state.
                KorektaZakupu ostatniaKorekta = KorektaZakupu.WczytajKorekte(korekty.Max());
                this.WczytajNagloweKorektyKorekty(ostatniaKorekta);
                this.WczytajPozycjeKorektyKorekty(ostatniaKorekta);
            }
            else
            {
                this.WczytajNagloweKorektyOrygInv(idFaktury);
                this.WczytajWierszeZFaktury(idFaktury);
            }

            // Numbering runs after the header is loaded, because the header copies
            // GuidLiniiNumeracji and IDPodmiotu into Model.Dokument.
            this.NumeracjaDokumentu();
            // Item names are locked in both grids because the rows come from an existing document.
            this.ZablokujEdycjeNazw();

            // Loading ends only after the grids and number are set, so the guarded handlers are
            // quiet for the whole setup.
            this.EndDataLoading();
        }

        /// <summary>
        /// Tworzy nową korektę do wskazanej korekty
        /// </summary>
        /// <param name="idKorekty">Id korygowanej korekty</param>
        public void NowaKorektaDoKorekty(int idKorekty)
        {
            // Same flow as NowaKorektaDoFaktury, but the base is always the given correction and
            // never the newest one in the chain.
            this.BeginDataLoading();

            this.Model = new KorektaZakupu();
            // The invoice link is cleared here, but WczytajNagloweKorektyKorekty copies
            // IDFakturyDoKorekty from the previous correction, so an invoice chain keeps its link.
            this.Model.Dokument.IDFakturyDoKorekty = null;
            this.Model.Dokument.IDKorektyDoKorekty = idKorekty;

            this.Inicjalizacja();

            this.IsDocumentNew = true;
            this.DocumentID = -1;

            KorektaZakupu poprzedniaKorekta = KorektaZakupu.WczytajKorekte(idKorekty);
            this.WczytajNagloweKorektyKorekty(poprzedniaKorekta);
            this.WczytajPozycjeKorektyKorekty(poprzedniaKorekta);

            this.NumeracjaDokumentu();
            this.ZablokujEdycjeNazw();

            this.EndDataLoading();
        }

        /// <summary>
        /// Tworzy nową korektę na podstawie przygotowanego modelu
        /// </summary>
        /// <param name="korekta">Model korekty</param>
        public void NowaKorektaDoDokumentuPEF(KorektaZakupu korekta)
        {
            // The standard new-document path runs first. The supplied model then replaces the one
            // it created, and the header and grids are filled from that model.
            base.DocumentNew();

            this.Model = korekta;

            this.WczytywanieNaglowkaDokumentu();
            this.WczytywanieSiatekDokumentu();
        }

        #region IEdycjaKorektyZakupu, IShowableDialog

        /// <summary>
        /// The explicit interface members forward to the base form methods, so callers holding only
        /// the interface reach the same edit flow.
        /// </summary>
        void IEdycjaKorektyZakupu.DocumentEdit(int idKorekty)
        {
            base.DocumentEdit(idKorekty);
        }

        /// <summary>
        /// Forwards to the base new-document path.
        /// </summary>
        void IEdycjaKorektyZakupu.DocumentNew()
        {
            base.DocumentNew();
        }

        DialogResult IShowableDialog.ShowDialog()
        {
            // The cast calls Form.ShowDialog directly; this explicit interface member is not
            // called again.
            return ((Form)this).ShowDialog();
        }

        DialogResult IShowableDialog.ShowDialog(IWin32Window owner)
        {
            // Shows the form modally over the given owner window.
            return base.ShowDialog(owner);
        }

        #endregion IEdycjaKorektyZakupu, IShowableDialog
    }
}
