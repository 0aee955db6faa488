/*
 * Backs the contractor edit form: address autocompletion from postal code, province and city text,
 * field validation, the new, edit and save steps, and background VAT, VIES and bank-account status
 * checks. Settings read once in Inicjalizacja drive the required-field rules in IsFormValid and
 * SprawdzAdresyEmail and the defaults set in OnDocumentNew. The kontrahent field is created or
 * loaded in OnDocumentNew or OnDocumentEdit, then filled and replaced by the saved object in
 * DocumentSave. Each background check disables its trigger buttons and writes progress to
 * lblInformacja, which is also the shared label for duplicate and NIP messages. The lockMiasto
 * flag keeps edMiasto_Enter from rebuilding the city list while another handler changes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonClasses.Mail;
using Dalbeno.Locale;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Rodo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DialogsCommon;
using PolaDodatkowe.Forms;
using PolaDodatkowe.Helpers;

namespace FormEditCommon
{
    public partial class FEdycjaKontrahenta : FExtendedForm, IEdycjaKontrahenta, IShowableDialog, IRefreshCustomFieldsForm
    {
        #region Events

        /// <summary>
        /// Runs only when postal-code hints are enabled. A province is written only when the code
        /// maps to exactly one province; with zero or several matches the field keeps its current
        /// text.
        /// </summary>
        private void edKod_EditValueChanged(object e, System.EventArgs o)
        {
            if (CCommonSettings.PodpowiadajAdresyPoKodachPocztowych)
            {
                AutoCompleteStringCollection miastaItems = CitiesDictionary.DajWojewodztwaZKodu(edKod.Text);

                if (miastaItems.Count == 1)
                {
                    edWojewodztwo.Text = miastaItems[0];
                }
            }
        }

        private void edMiasto_Enter(object e, System.EventArgs o)
        {
            // Re-entry guard: set by this handler and by edMiasto_TextChanged while they change
            // autocomplete settings, so entering the field meanwhile changes nothing.
            if (lockMiasto)
            {
                return;
            }
            if (CCommonSettings.PodpowiadajAdresyPoKodachPocztowych)
            {
                lockMiasto = true;
                AutoCompleteStringCollection miastaItems = null;
                // A filled postal code takes precedence; the province is used only when the code
                // is empty.
                if (!string.IsNullOrEmpty(edKod.Text))
                {
                    miastaItems = CitiesDictionary.DajMiastaZKodu(edKod.Text);
                }
                else
                {
                    string woj = edWojewodztwo.Text;
                    // A province of "-" counts as none, so no lookup is made and the else branch
                    // below clears autocompletion.
                    if (!string.IsNullOrEmpty(woj) && woj != "-")
                    {
                        miastaItems = CitiesDictionary.DajMiastaZWojewodztwa(woj);
                    }
                }
                if (miastaItems != null)
                {

                    // With no matching cities, suggestions are switched off for this field. The
                    // mode is left as it was, and only the source and list are cleared.
                    if (miastaItems.Count == 0)
                    {
                        edMiasto.MaskBox.AutoCompleteSource = AutoCompleteSource.None;
                        edMiasto.MaskBox.AutoCompleteCustomSource = null;
                    }
                    else if (miastaItems.Count == 1)
                    {
                        edMiasto.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        edMiasto.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        edMiasto.MaskBox.AutoCompleteCustomSource = miastaItems;
                        // A single match fills the city only when it is still empty, so text the
                        // user has typed is never overwritten.
                        if (string.IsNullOrEmpty(edMiasto.Text))
                        {
                            edMiasto.Text = miastaItems[0];
                        }
                    }
                    else
                    {
                        edMiasto.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        edMiasto.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        edMiasto.MaskBox.AutoCompleteCustomSource = miastaItems;
                    }
                }
                else
                {
                    // No lookup was possible (no code and no usable province), so autocompletion
                    // is fully disabled.
                    edMiasto.MaskBox.AutoCompleteMode = AutoCompleteMode.None;
                    edMiasto.MaskBox.AutoCompleteSource = AutoCompleteSource.None;
                    edMiasto.MaskBox.AutoCompleteCustomSource = null;
                }
                lockMiasto = false;
            }
        }

        private void edMiasto_TextChanged(object e, System.EventArgs o)
        {
            if (CCommonSettings.PodpowiadajAdresyPoKodachPocztowych)
            {
                // Triggers once, on the second typed character, and only when no list is attached.
                // For example, typing "Kr" attaches cities starting with "Kr"; the third character
                // does not reload, because the source is no longer None.
                if (edMiasto.Text.Length == 2 && edMiasto.MaskBox.AutoCompleteSource == AutoCompleteSource.None)
                {
                    AutoCompleteStringCollection miasto = CitiesDictionary.DajMiastaPoczynajacOd(edMiasto.Text);
                    lockMiasto = true;
                    edMiasto.MaskBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    edMiasto.MaskBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    edMiasto.MaskBox.AutoCompleteCustomSource = miasto;
                    lockMiasto = false;
                    // Returning here skips the clearing branch below for the same keystroke.
                    return;
                }
                // Once the text drops below two characters with no code or province to narrow the
                // list, suggestions are removed. Typing two characters again then reloads a prefix
                // list.
                if (edMiasto.Text.Length < 2 && edKod.Text.Length == 0 && edWojewodztwo.Text.Length == 0)
                {
                    lockMiasto = true;
                    edMiasto.MaskBox.AutoCompleteMode = AutoCompleteMode.None;
                    edMiasto.MaskBox.AutoCompleteSource = AutoCompleteSource.None;
                    edMiasto.MaskBox.AutoCompleteCustomSource = null;
                    lockMiasto = false;
                }
            }
        }

        /// <summary>
        /// Only marks or clears the error icon and never sets Cancel, so focus can still leave the
        /// field; IsFormValid repeats this check and is what blocks saving.
        /// </summary>
        private void edNazwa_Validating(object e, CancelEventArgs o)
        {
            if (edNazwa.Text.Trim().Length == 0)
            {
                errorProvider.SetError(edNazwa, "Nie wypełniono pola [NAZWA!]");
            }
            else
            {
                errorProvider.SetError(edNazwa, string.Empty);
            }
        }

        private void edNIP_ButtonClick(object e, ButtonPressedEventArgs o)
        {
            RozpoznajFirme();
        }
        
        private void edNIP_TextChanged(object e, System.EventArgs o)
        {
            // Any edit to the NIP clears the previous status or duplicate message, so a stale
            // result is not shown for the new number.
            lblInformacja.Text = string.Empty;
        }

        private void edNIP_Validating(object e, CancelEventArgs o)
        {
            // The format warning is set first; the duplicate check then rewrites lblInformacja for
            // the same NIP.
            EdytujNIP();
            SprawdzCzyFirmaZostalaWczesniejDodana();
        }

        private void edPrefiksNIP_Validating(object e, CancelEventArgs o)
        {
            // The prefix is part of the duplicate lookup key, so changing it repeats the check.
            SprawdzCzyFirmaZostalaWczesniejDodana();
        }
        
        private void edtCelPrzetw_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
              
        private void edAkronim_Validating(object e, CancelEventArgs o)
        {
            // The acronym is required only while the checkbox is ticked; otherwise any earlier
            // error is cleared.
            if (edAkronim.Text.Trim().Length == 0 && ceWymagajAkronimu.Checked == true)
            {
                errorProvider.SetError(edAkronim, "Nie wypełniono pola [AKRONIM!]");
            }
            else
            {
                errorProvider.SetError(edAkronim, string.Empty);
            }
        }

        private void edPESEL_Validating(object e, CancelEventArgs o)
        {
            SprawdzPESEL();
        }

        private void edREGON_Validating(object e, CancelEventArgs o)
        {
            SprawdzREGON();
        }

        private void PolePrzetwarzania_Changed(object e, System.EventArgs o)
        {
        }
        #endregion

        /// <summary>
        /// Order matters: processing purposes and custom fields are copied onto kontrahent before
        /// ZapiszKontrahenta persists it, and the returned object replaces the field. A new
        /// document takes its ID from the saved object before SaveListPrzetwarzania and the
        /// callback run, so both see the real DocumentID.
        /// </summary>
        protected override void DocumentSave()
        {
            SaveCelePrzetwarzania();
            DokumentPolaDodatkoweHelper.ZapiszPolaDodatkowe(kontrahent, customFields);
            kontrahent = DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent.ZapiszKontrahenta(kontrahent);
            if (IsDocumentNew)
            {
                DocumentID = kontrahent.Dokument.Id;
            }
            SaveListPrzetwarzania();
            if (SavedCallback != null)
            {
                SavedCallback(DocumentID);
            }
        }
               
        protected override void Inicjalizacja()
        {
            pracownicy = new CBDPracownicy();
            // The resolved settings wrapper is disposed at the end of the block. The three flags
            // are read once here and stay fixed for the life of the form.
            using (var ustawienia = DependencyContainer.Resolve<IUstawienia>())
            {
                wymagajAdresuEmail = ustawienia.Instance.GetBool(EdycjaKontrahentaZasoby.RKAkronim);
                wymagajAdresuEMailaLubTelefonu = ustawienia.Instance.GetBool(EdycjaKontrahentaZasoby.RKAdresEmailOrTelefon);
                akronimWymaganyDomyslnie = ustawienia.Instance.GetBool(EdycjaKontrahentaZasoby.RKUspfuniewaznic);
            }
            eksportkontrahenta.DataDokumentu = DateTime.Today;
            // The export panel starts with today as its document date before being initialised.
            eksportkontrahenta.Inicjalizuj(ReadOnlyDatyOkres);
            UtworzGridEmailNazwa();
            UtworzGridTelefonNazwa();
            UtworzGridProgramForm();
            UtworzGridProgramFormFolder();
            InitCelePrzetwarzaniaRodo();
            InitListaPrzetwarzania();
            DodajPrzyciskSprawdzania(edWWW);
            DodajPrzyciskSprawdzania(edKodKraju);
            DodajPrzyciskWysylkiEmail(edEmailFaktury);
        }
       
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so only one field is marked
        /// per attempt. The format checks for NIP, PESEL, REGON, e-mail and IBAN are not repeated
        /// here.
        /// </summary>
        protected override bool IsFormValid()
        {
            if (edNazwa.Text.Trim().Length == 0)
            {
                errorProvider.SetError(edNazwa, "Nie wypełniono pola [NAZWA!]");
                return false;
            }
            if (ceWymagajAkronimu.Checked == true && edAkronim.Text.Trim().Length == 0)
            {
                errorProvider.SetError(edAkronim, "Nie wypełniono pola [AKRONIM!]");
                return false;
            }
            if (wymagajAdresuEmail && edEmail.Text.Trim().Length == 0)
            {
                errorProvider.SetError(edEmail, Dalbeno.Locale.EdycjaKontrahentaZasoby.Rp3hasclientuwagizobaczic);
                return false;
            }
            // Fails only when e-mail, phone and mobile are all blank; the error is shown on the
            // phone field.
            if (wymagajAdresuEMailaLubTelefonu && edEmail.Text.Trim().Length == 0 && edTelefon.Text.Trim().Length == 0 && edTelefonKomorkowy.Text.Trim().Length == 0)
            {
                errorProvider.SetError(edTelefon, Dalbeno.Locale.EdycjaKontrahentaZasoby.Rp3binsemailortelefon);
                return false;
            }
            // Duplicates are checked only for new contractors, and the user can still answer Yes
            // and save a duplicate.
            if (IsDocumentNew)
            {
                if (KontrahenciHelper.IstniejeKontrahent(edPrefiksNIP.Text, edNIP.Text))
                {
                    if (DH.ShowYesNoQuestion("Kontrahent o podanym NIP lub akronimie istnieje w bazie.\nCzy zapisać kontrahenta?") == DialogResult.No)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        
        /// <summary>
        /// Loading runs between BeginDataLoading and EndDataLoading. A contractor stored with an
        /// empty Guid gets a fresh one here, so it has an identity before it is next saved.
        /// </summary>
        protected override void OnDocumentEdit(int documentId)
        {
            DocumentID = documentId;
            BeginDataLoading();
            kontrahent = DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent.WczytajKontrahenta(documentId);
            if (kontrahent.Dokument.Guid == Guid.Empty)
            {
                kontrahent.Dokument.Guid = Guid.NewGuid();
            }
            FillCelePrzetwarzania();
            FillInformacjeOFirmie();
            bkm();
            WczytajPrzetwarzanieDanych();
            // Users whose profile lacks access lose the notes tab for this form instance; the page
            // is removed, not hidden.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(EdycjaKontrahentaZasoby.Rp3mynotepage))
            {
                tabKontrahent.TabPages.Remove(tabPgNotatkiKontrahenta);
            }

            EndDataLoading();
        }

              
        /// <summary>
        /// Each of the four grids is bound to the first page of its own navigator, with a page size
        /// of 1000, filtered by NEnterprise.ReportsBufor.
        /// </summary>
        protected override void OnDocumentNew()
        {
            kontrahent = new Kontrahent();
            bkm();

            kontaktyosob = new NavBDOsobyKontaktowe();
            kontaktyosob.PageSize = 1000;
            kontaktyosob.SetFilter(NEnterprise.ReportsBufor);
            bgcGridOsobyKontaktowe.DataSource = kontaktyosob.FirstPage();

            notatkikontrahenta = new NavBDNotatki();
            notatkikontrahenta.PageSize = 1000;
            notatkikontrahenta.SetFilter(NEnterprise.ReportsBufor);
            gcGridNotatnik.DataSource = notatkikontrahenta.FirstPage();

            adresyWysylek = new NavBDAdresyWysylek();
            adresyWysylek.PageSize = 1000;
            adresyWysylek.SetFilter(NEnterprise.ReportsBufor);
            gcAdresyWysylki.DataSource = adresyWysylek.FirstPage();

            odbiorcyDanych = new NavBDOdbiorcyDanych();
            odbiorcyDanych.PageSize = 1000;
            odbiorcyDanych.SetFilter(NEnterprise.ReportsBufor);
            gcOdbiorcyDanych.DataSource = odbiorcyDanych.FirstPage();

            // The acronym checkbox starts from the setting read in Inicjalizacja, so Inicjalizacja
            // must have run first.
            ceWymagajAkronimu.Checked = akronimWymaganyDomyslnie;

            // Defaults come from settings. Where a fallback is given, a missing setting yields
            // "PL" for the country code, 0 for the payment term and funds limit, and 23 for the
            // VAT rate.
            edWojewodztwo.Text = UstawieniaHelper.GetString(EdycjaKontrahentaZasoby.RKZdefiniowaneWojewodztwo);
            edPanstwo.Text = UstawieniaHelper.GetString(EdycjaKontrahentaZasoby.RKZdefiniowanePanstwo);
            edKodKraju.Text = UstawieniaHelper.GetString(EdycjaKontrahentaZasoby.RKZdefiniowanyKodKraju, "PL");
            seTerminPlatnosci.EditValue = UstawieniaHelper.GetInt(EdycjaKontrahentaZasoby.RKZdefiniowaneTerminPlatnosci, 0);
            deLimitSrodkowNaFakturach.EditValue = UstawieniaHelper.GetInt(EdycjaKontrahentaZasoby.RKZdefiniowanyLimitSrodkow, 0);
            cePodatek.Stawka = UstawieniaHelper.GetInt(EdycjaKontrahentaZasoby.RKZdefiniowanaStawkaVat, 23);
            WczytajPrzetwarzanieDanych();
        }

        protected override IAuditableDocument GetAuditableDocument()
        {
            return kontrahent;
        }

        #region Metody

        public void RefreshCustomFields(CommonClasses.PolaDodatkowe.Definitions.CustomFieldsDefinition definition, Dictionary<string, CommonClasses.PolaDodatkowe.CustomField> customFields)
        {
            CustomFieldsDefinitionHelper.BuildCustomFields(definition, tabKontrahent, kontrahent, customFields);
        }

        /// <summary>
        /// Normalises the NIP before choosing a service: both parts are uppercased, and a prefix
        /// repeated inside the number is removed. For example, prefix "PL" and number
        /// "PL1234567890" give number "1234567890".
        /// </summary>
        private void SprawdzStatusVat()
        {
            string numer = edNIP.Text.Trim().ToUpper();
            string prefiks = edPrefiksNIP.Text.Trim().ToUpper();
            if (!string.IsNullOrWhiteSpace(prefiks) && numer.StartsWith(prefiks))
            {
                numer = numer.Substring(prefiks.Length).Trim();
            }
            // A number that itself starts with an EU country code supplies the prefix. For
            // example, empty prefix and "DE123456789" become prefix "DE" and number "123456789",
            // which then goes to VIES.
            if (StringHelper.StartsWithAnyOf(numer, Panstwa.PanstwaUE.Select(p => p.Kod)))
            {
                prefiks = numer.Substring(0, 2);
                numer = numer.Substring(prefiks.Length).Trim();
            }
            // Polish or unprefixed numbers must pass the NIP checksum on their digits before any
            // request. Otherwise only a message is shown, and the buttons stay enabled.
            if (string.IsNullOrWhiteSpace(prefiks) || prefiks == "PL")
            {
                if (ValidationHelper.PoprawnyNIP(ValidationHelper.ExtractDigits(numer)))
                {
                    lblInformacja.Text = "Sprawdzanie...";
                    lblInformacja.Visible = true;
                    // Both check buttons stay disabled until UstawStatusVat receives the result
                    // and re-enables them.
                    btnSprawdzVat.Enabled = false;
                    edStatusVat.Properties.Buttons[0].Enabled = false;
                    Task<Tuple<string, string>> statusVatTask = TaskHelper.StartAndContinueTaskWithErrorHandling<Tuple<string, string>>(() =>
                        PobierzStatusVat(numer));
                    // The task result is a pair of (guid, status) and is handed to UstawStatusVat
                    // on this form.
                    TaskHelper.ThenExecuteAction(statusVatTask, this, wynik => UstawStatusVat(wynik.Item1, wynik.Item2));
                    return;
                }
                lblInformacja.Text = "Nieprawidłowy numer NIP";
                lblInformacja.Visible = true;
                return;
            }
            // A prefix that is neither Polish nor an EU code falls through without a request or a
            // message.
            if (StringHelper.StartsWithAnyOf(prefiks, Panstwa.PanstwaUE.Select(p => p.Kod)))
            {
                lblInformacja.Text = "Sprawdzanie...";
                lblInformacja.Visible = true;
                btnSprawdzVat.Enabled = false;
                edStatusVat.Properties.Buttons[0].Enabled = false;
                Task<Tuple<string, string>> statusViesTask = TaskHelper.StartAndContinueTaskWithErrorHandling<Tuple<string, string>>(() =>
                    PobierzStatusVies(prefiks, numer));
                TaskHelper.ThenExecuteAction(statusViesTask, this, wynik => UstawStatusVat(wynik.Item1, wynik.Item2));
            }
        }

        private void RozpoznajFirme()
        {
            // Both branches open the same search dialog seeded with the NIP. Existing contractors
            // use update mode, and fields are filled only on OK with a non-null description.
            if (IsDocumentNew)
            {
                using (var form = new FZnajdzKontrahenta(edNIP.Text))
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        if (form.CompanyDescription != null)
                        {
                            FillFieldsWithInfoAboutFirm(form.CompanyDescription);
                        }
                    }
                }
            }
            else
            {
                using (var form = new FZnajdzKontrahenta(edNIP.Text) { TrybAktualizacji = true })
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                        if (form.CompanyDescription != null)
                        {
                            FillFieldsWithInfoAboutFirm(form.CompanyDescription);
                        }
                }
            }
        }

        private void CommandSprawdzWKSeF()
        {
            // The country is taken from prefix plus NIP, but the request sends the NIP without the
            // prefix and the account as digits only.
            string nip = ValidationHelper.RemoveHypensAndWhitespaces(edPrefiksNIP.Text.Trim() + edNIP.Text.Trim());
            string numer = ValidationHelper.RemoveHypensAndWhitespaces(edNIP.Text.Trim());
            string rachunek = ValidationHelper.ExtractDigits(edRachunek.Text);
            var kodPanstwa = Panstwa.PobierzKodPanstwa(nip);
            if (string.IsNullOrEmpty(kodPanstwa) || kodPanstwa == "PL")
            {
                // Only Polish or uncoded contractors with a valid Polish account number start the
                // request; PrzetwarzajStatusKonta handles its result.
                if (ValidationHelper.IsValidPolishAccountNumber(rachunek))
                {
                    lblInformacja.Text = "Sprawdzanie... (KSeF)";
                    lblInformacja.Visible = true;
                    btnSprawdzRachunek.Enabled = false;
                    edRachunek.Properties.Buttons[0].Enabled = false;
                    Task<StatusKontaKontrahentaResult> statusKontaTask = TaskHelper.StartAndContinueTaskWithErrorHandling<BaseClasses.Interfaces.Functional.StatusKontaKontrahentaResult>(() =>
                        PobierzStatusKontaKontrahenta(numer, rachunek));
                    TaskHelper.ThenExecuteAction(statusKontaTask, this, PrzetwarzajStatusKonta);
                }
                else
                {
                    DH.ShowInfo("Nie podano prawidłowego numeru rachunku bankowego.\nZbyt krótki, moduł rozpoznający działa od 10 cyfr.\nSprawdzany format to 00 0000 0000 0000 0000 0000 0000");
                }
            }
            else
            {
                DH.ShowInfo("Nieprawidłowe dane kontrahenta. \n Numer NIP nie jest polskim.");
            }
        }

        /// <summary>
        /// Lp is one more than the largest Lp among rows that are not deleted. Deleted rows are
        /// skipped because reading their fields throws. If every row is deleted, Lp is 1.
        /// </summary>
        private void DodajOsobeKontaktowa(string nazwa)
        {
            // The cast throws unless the grid is bound to a DataTable.
            DataTable tabela = (DataTable)bgcGridOsobyKontaktowe.DataSource;
            DataRow wiersz = tabela.NewRow();
            if (tabela.Rows.Count == 0)
            {
                wiersz[KolumnaLp] = 1;
            }
            else
            {
                // Example: rows with Lp 1, 2 and 5, where 5 is deleted, give Lp 3.
                wiersz[KolumnaLp] = tabela.Rows.OfType<DataRow>()
                    .Where(r => r.RowState != DataRowState.Deleted)
                    .Select(r => Convert.ToInt32(r[KolumnaLp])).DefaultIfEmpty(0).Max() + 1;
            }
            wiersz[KolumnaNazwa] = nazwa;
            tabela.Rows.Add(wiersz);
            // The grid view is refreshed so the new row shows without rebinding.
            gvOsobyKontaktowe.RefreshData();
        }

        /// <summary>
        /// Builds an IBAN from the account number. An account without a country code is prefixed
        /// with the NIP prefix, else the code for the country name, else "PL". The bank is looked
        /// up by the number without the country code, only when it has at least 10 characters and
        /// the IBAN is valid; otherwise the bank name is cleared.
        /// </summary>
        private void UstawNazweBanku()
        {
            using (var rozpoznawanieBanku = DependencyContainer.Resolve<IBankAccountRecognition>())
            {
                string rachunek = ValidationHelper.RemoveHypensAndWhitespaces(edRachunek.Text);
                string numer;
                string iban;
                if (string.IsNullOrEmpty(Panstwa.PobierzKodPanstwa(rachunek)))
                {
                    numer = rachunek;
                    if (!string.IsNullOrEmpty(edPrefiksNIP.Text))
                    {
                        iban = edPrefiksNIP.Text + rachunek;
                    }
                    else
                    {
                        string kod = Panstwa.PanstwoNaKod(edPanstwo.Text);
                        if (!string.IsNullOrEmpty(kod))
                        {
                            iban = kod + rachunek;
                        }
                        else
                        {
                            iban = "PL" + rachunek;
                        }
                    }
                }
                else
                {
                    // The account already starts with a country code, so the first two characters
                    // are dropped for the bank lookup, and the account itself is the IBAN.
                    numer = rachunek.Substring(2);
                    iban = rachunek;
                }
                if (numer.Length >= 10 && ValidationHelper.PoprawnyIBAN(iban))
                {
                    edNazwaBanku.Text = rozpoznawanieBanku.Instance.FindBank(numer);
                    return;
                }
                edNazwaBanku.Text = string.Empty;
            }
        }

        private void UstawStatusVat(string guid, string vatStatus)
        {
            // While events are suppressed, neither the buttons nor the status is touched.
            if (!SuppressEvents)
            {
                btnSprawdzVat.Enabled = true;
                edStatusVat.Properties.Buttons[0].Enabled = true;
                // Only when guid equals CBadanieKontrahentaAPI.GuidKodyOdpowiedzi is vatStatus
                // read as a status word. Comparisons are case-insensitive through uppercasing: the
                // three known words map to 0, 1 and 2, and any other word to -1 with the word
                // appended.
                if (guid == CBadanieKontrahentaAPI.GuidKodyOdpowiedzi)
                {
                    if (vatStatus.ToUpper() == "CZYNNY")
                    {
                        edStatusVat.EditValue = 0;
                        lblInformacja.Text = "Podatnik o aktywnym VAT";
                    }
                    else if (vatStatus.ToUpper() == "ZWOLNIONY")
                    {
                        edStatusVat.EditValue = 1;
                        lblInformacja.Text = "Podatnik o zwolnionym VAT";
                    }
                    else if (vatStatus.ToUpper() == "NIEZAREJESTROWANY")
                    {
                        edStatusVat.EditValue = 2;
                        lblInformacja.Text = "Podatnik niezarejestrowany";
                    }
                    else
                    {
                        edStatusVat.EditValue = -1;
                        lblInformacja.Text = "Podatnik nieokreślony: " + vatStatus.ToUpper() + " [0]";
                    }
                }
                else
                {
                    // For any other guid the status field keeps its value. A non-empty guid shows
                    // vatStatus as the message; an empty guid shows a fixed label.
                    if (!String.IsNullOrEmpty(guid))
                    {
                        lblInformacja.Text = vatStatus;
                    }
                    else
                    {
                        lblInformacja.Text = @"PODATNIK NIEZAREJESTROWANY";
                    }
                }
            }
        }

        private void WyslijEmail(string fakturaEmail)
        {
            // The address format is checked first, then the mail configuration (with true passed),
            // and only then is the editor opened with the contractor name and address.
            if (GlobalHelper.IsEmailValid(fakturaEmail))
            {
                if (MailHelper.CheckMailConfiguration(true))
                {
                    using (var eMail = DependencyContainer.Resolve<IMailEditor>())
                    {
                        eMail.Instance.Nowy(edNazwa.Text, fakturaEmail);
                        eMail.Instance.ShowDialog(this);
                    }
                }
            }
            else
            {
                DH.ShowInfo("Niepoprawny format adresu e-mail. \n\n Prawidłowy format to np. tester@example.com");
            }
        }

        private void SprawdzCzyFirmaZostalaWczesniejDodana()
        {
            // Only new contractors are checked; in every other case the label is cleared and
            // hidden.
            if (IsDocumentNew && KontrahenciHelper.IstniejeKontrahent(edPrefiksNIP.Text, edNIP.Text))
            {
                lblInformacja.Text = "Kontrahent o podanym NIP istnieje już w bazie.";
                lblInformacja.Visible = true;
                return;
            }
            lblInformacja.Text = string.Empty;
            lblInformacja.Visible = false;
        }

        private bool SprawdzAdresyEmail()
        {
            // Because && short-circuits, edEmailDodatkowy is checked only when edEmail passes, so
            // a stale warning on it can remain.
            bool poprawne = SprawdzEmail(edEmail) && SprawdzEmail(edEmailDodatkowy);
            // When e-mail is required, either field satisfies it. The failure is set through
            // errorProvider and returns false even when both formats are fine.
            if (wymagajAdresuEmail && string.IsNullOrWhiteSpace(edEmail.Text) && string.IsNullOrWhiteSpace(edEmailDodatkowy.Text))
            {
                errorProvider.SetError(edEmail, "Należy podać adres e-mail.");
                return false;
            }
            return poprawne;
        }

        private bool SprawdzEmail(ButtonEdit edytor)
        {
            // An empty field is valid, and the check uses the trimmed text. Warnings go through
            // warningProvider, separate from the blocking errors.
            if (edytor.Text.Trim().Length > 0 && !GlobalHelper.IsEmailValid(edytor.Text.Trim()))
            {
                warningProvider.SetError(edytor, "Niepoprawny format adresu e-mail.");
                return false;
            }
            warningProvider.SetError(edytor, string.Empty);
            return true;
        }

        private bool SprawdzIBAN()
        {
            string rachunek = ValidationHelper.RemoveHypensAndWhitespaces(edRachunek.Text);
            // An empty account is valid and clears any earlier warning.
            if (string.IsNullOrEmpty(rachunek))
            {
                warningProvider.SetError(edRachunek, null);
                return true;
            }
            string iban;
            // IBAN assembly matches UstawNazweBanku, but there is no minimum-length check here.
            if (string.IsNullOrEmpty(Panstwa.PobierzKodPanstwa(rachunek)))
            {
                if (!string.IsNullOrEmpty(edPrefiksNIP.Text))
                {
                    iban = edPrefiksNIP.Text + rachunek;
                }
                else
                {
                    string kod = Panstwa.PanstwoNaKod(edPanstwo.Text);
                    if (!string.IsNullOrEmpty(kod))
                    {
                        iban = kod + rachunek;
                    }
                    else
                    {
                        iban = "PL" + rachunek;
                    }
                }
            }
            else
            {
                iban = rachunek;
            }
            if (ValidationHelper.PoprawnyIBAN(iban))
            {
                warningProvider.SetError(edRachunek, null);
                return true;
            }
            warningProvider.SetError(edRachunek, "Nieprawidłowy numer rachunku bankowego (IBAN).");
            return false;
        }

        private bool EdytujNIP()
        {
            // An empty NIP passes. The checksum is checked only when the country is blank,
            // "POLSKA", "PL" or "-"; numbers for other countries are accepted as typed.
            if (!string.IsNullOrEmpty(edNIP.Text))
            {
                string panstwo = edPanstwo.Text.ToUpper();
                if (string.IsNullOrWhiteSpace(panstwo) || panstwo == "POLSKA" || panstwo == "PL" || panstwo == "-")
                {
                    if (!ValidationHelper.SprawdzNIP(edNIP.Text))
                    {
                        warningProvider.SetError(edNIP, "Nieprawidłowy numer identyfikacji podatkowej!");
                        return false;
                    }
                }
            }
            warningProvider.SetError(edNIP, String.Empty);
            return true;
        }

        private bool SprawdzPESEL()
        {
            // Only digits are checked, so separators are ignored; for example, "123-456-78" is
            // checked as "12345678". An empty field passes.
            if (edPESEL.Text.Trim().Length > 0 && !ValidationHelper.PoprawnyPESEL(ValidationHelper.ExtractDigits(edPESEL.Text)))
            {
                warningProvider.SetError(edPESEL, "Nieprawidłowy numer PESEL!");
                return false;
            }
            warningProvider.SetError(edPESEL, string.Empty);
            return true;
        }

        private bool SprawdzREGON()
        {
            // Same rule as SprawdzPESEL: separators are ignored and an empty field passes.
            if (edREGON.Text.Trim().Length > 0 && !ValidationHelper.PoprawnyREGON(ValidationHelper.ExtractDigits(edREGON.Text)))
            {
                warningProvider.SetError(edREGON, "Nieprawidłowy numer REGON!");
                return false;
            }
            warningProvider.SetError(edREGON, string.Empty);
            return true;
        }

        private PrzetwarzanieDanych UtworzPrzetwarzanieDanych(CCzynnoscPrzetwarzania czynnosc, List<CzynnosciDoKartoteki> czynnosciKontrahenta)
        {
            // Matches the contractor entry by activity Guid. With no entry, Przetwarzanie is
            // false, DataWpisu is null, and the audit fields fall back to the current user and the
            // current time.
            CzynnosciDoKartoteki wpis = czynnosciKontrahenta.FirstOrDefault(c => c.GuidCzynnosci == czynnosc.Guid);
            return new PrzetwarzanieDanych()
            {
                GuidCzynnosci = czynnosc.Guid,
                Administrator = czynnosc.AdoNazwa,
                Rejestr = czynnosc.CelPrzetwarzania,
                Przetwarzanie = wpis != null,
                DataWpisu = wpis?.DataWprowadzenia,
                DCUserID = wpis?.DCUserID ?? CCommonSettings.CurrentUserProfile.Id,
                DCUserName = wpis?.DCUserName ?? CCommonSettings.CurrentUserProfile.Nazwa,
                DCDate = wpis?.DCDate ?? DateTime.Now
            };
        }

        #endregion
    }
}
