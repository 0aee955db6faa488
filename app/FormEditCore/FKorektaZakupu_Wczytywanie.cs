/*
 * Holds the form's fields, event handlers and data plumbing. It loads corrections into the
 * controls, copies the controls back into Model, and turns the differences between the before and
 * after grids into warehouse documents. The before grid (cpOryginalPrzed) and after grid
 * (cpOryginalPo) are paired row by row: row i of one matches row i of the other, and the after
 * grid never has fewer rows. On save, each after row minus its before row gives a difference row;
 * positive quantities become lines of one PZ document and negative ones lines of one WZ document,
 * both found through DocumentID. Currency, date and payment-term handlers keep dependent controls
 * in step and stay quiet while DuringDataLoading is set.
 */
namespace FormEditCore
{
    #region Using
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using System.Collections.Generic;

    using BaseClasses;
    using BaseClasses.Helpers;
    using BaseClasses.PriceComputator;
    using BaseClasses.Interfaces.Functional;
    using BaseClasses.Interfaces.Entities;

    using FormEditCommon;

    using Wydruki;   
    using Registry;

    using CommonPanels;
    using DialogsCommon;

    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTab;

    using DatabaseLibraries;
    using DatabaseLibraries.Helpers;
    using DatabaseLibraries.DatabaseObjectProvider.Cache;
    using DatabaseLibraries.DatabaseObjectProvider.Korekty;
    using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup;
    #endregion Using

    public partial class FKorektaZakupu :
        FBaseEdit,
        ILicenceValidableForm,
        IEdycjaKorektyZakupu,
        IShowableDialog
    {
        #region Wczytywanie

        /// <summary>
        /// Prywatna zmienna klasy w postaci obiektu obsługi faktur zakupu
        /// </summary>
        private DatabaseLibraries.NavBDFakturyZakupu nbdFZ;

        /// <summary>
        /// Prywatna zmienna klasy w postaci obiektu obsługi korekt faktur zakupu 
        /// </summary>
        private DatabaseLibraries.NavBDKorektyFakturZakupu nbdKF;

        /// <summary>
        /// Prywatna zmienna klasy w postaci obiektu obsługi dokumentów PZ
        /// </summary>
        private DatabaseLibraries.CBDDokumentPZ cbdPZ;

        /// <summary>
        /// Prywatna zmienna klasy w postaci obiektu obsługi wierszy dokumentów PZ
        /// </summary>
        private DatabaseLibraries.CBDDokumentPZWiersz cbdPZWiersze;
        
        /// <summary>
        /// Prywatna zmienna klasy w postaci obiektu obsługi dokumentów WZ
        /// </summary>
        private DatabaseLibraries.CBDDokumentWZ cbdWZ;

        /// <summary>
        /// Prywatna zmienna klasy w postaci obiektu obsługi wierszy dokumentów WZ
        /// </summary>
        private DatabaseLibraries.CBDDokumentWZWiersz cbdWZWiersze;

        /// <summary>
        /// Czy edytowany jest zapisany dokument
        /// </summary>
        private bool isDocumentEdited;

        /// <summary>
        /// Blokuje przeliczanie dni terminu przy ustawianiu daty terminu zapłaty
        /// </summary>
        private bool isSecondCall;

        /// <summary>
        /// Id pracownika dokumentów magazynowych
        /// </summary>
        private int idPracownika = -1;

        /// <summary>
        /// Only the controls are built here. Data objects, defaults and event wiring beyond the
        /// generated ones happen in Inicjalizacja.
        /// </summary>
        public FKorektaZakupu()
        {
            InitializeComponent();
        }
               
        /// <summary>
        /// Procedura tworzy albo zwraca obiekt obsługi dokumentów PZ
        /// </summary>
        /// <returns></returns>
        private DatabaseLibraries.CBDDokumentPZ PrzygotujBDKorektyPZ()
        {
            // The PZ helper is created on first use and then reused, so later calls during the
            // same save work on the same object.
            if (cbdPZ == null)
            {
                cbdPZ = new DatabaseLibraries.CBDDokumentPZ();
            }
            return cbdPZ;
        }

        /// <summary>
        /// Procedura tworzy albo zwraca obiekt obsługi wierszy dokumentów PZ
        /// </summary>
        /// <returns></returns>
        private DatabaseLibraries.CBDDokumentPZWiersz PrzygotujBDKorektyPZWiersze()
        {
            // Reusing one instance matters here: the rows table taken from DajWiersze and the
            // ZapiszZmiany call that commits it must go through the same object, or the edits made
            // to the table would not be saved.
            if (cbdPZWiersze == null)
            {
                cbdPZWiersze = new DatabaseLibraries.CBDDokumentPZWiersz();
            }
            return cbdPZWiersze;
        }

        /// <summary>
        /// Procedura tworzy albo zwraca obiekt obsługi dokumentów WZ
        /// </summary>
        /// <returns></returns>
        private DatabaseLibraries.CBDDokumentWZ PrzygotujBDKorektyWZ()
        {
            // Same lazy creation as the PZ helper, for WZ documents.
            if (cbdWZ == null)
            {
                cbdWZ = new DatabaseLibraries.CBDDokumentWZ();
            }
            return cbdWZ;
        }

        /// <summary>
        /// Procedura tworzy albo zwraca obiekt obsługi wierszy dokumentów WZ
        /// </summary>
        /// <returns></returns>
        private DatabaseLibraries.CBDDokumentWZWiersz PrzygotujBDKorektyWZWiersze()
        {
            // One shared instance lets ZapiszZmiany commit the WZ rows table that DajWiersze
            // returned earlier in the save.
            if (cbdWZWiersze == null)
            {
                cbdWZWiersze = new DatabaseLibraries.CBDDokumentWZWiersz();
            }
            return cbdWZWiersze;
        }

        /// <summary>
        /// Model dokumentu edytowanej korekty
        /// </summary>
        public KorektaZakupu Model { get; set; }

        /// <summary>
        /// Procedura otwiera okno edycji szablonu wydruku
        /// </summary>
        private void EtykietaWydruku(object sender, EventArgs e)
        {
            // The edit right is checked again on click and fails silently, because Inicjalizacja
            // only disables the button.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Dorvavio_Szablony_Edytuj_Faktury_Zakupowe"))
            {
                return;
            }

            // The selected template ID is converted with ToInt before being passed to the template
            // editor.
            int idSzablonu = DataGettingHelper.ToInt(lueWydruk.EditValue);

            Drukarnia.EditSchema(this, idSzablonu);
        }

        /// <summary>
        /// Wybór danych rachunku ze słownika
        /// </summary>
        private void WczytajKontrahenta(object sender, EventArgs e)
        {
            // Despite the name, this opens a dictionary picker for the contractor model. The
            // selected row is handed to WczytajKontrahenta(DataRow), which formats bank account
            // data into the account field.
            FDictionaryContentSelector.OpenDictionary(new DictionaryDescription()
            {
                Assembly = FKontrahent.AssemblyName,
                FullTypeName = FKontrahent.ModelTypeName
            },
            (a, b) =>
            {
                // The callback runs with the chosen row and overwrites the whole account text.
                this.WczytajKontrahenta(b.SelectedRow);
            });
        }

        /// <summary>
        /// Wybranie kontrahenta do dokumentu
        /// </summary>
        private void WybierzKontrahenta(object sender, EventArgs e)
        {
            // The button handler only forwards to the overridable parameterless method.
            WybierzKontrahenta();
        }

        /// <summary>
        /// Wybranie firmy własnej do dokumentu
        /// </summary>
        private void WybierzFirmeWlasna(object sender, EventArgs e)
        {
            // Forwards to the override that opens the entity selection dialog.
            WybierzFirmeWlasna();
        }

        /// <summary>
        /// Podgląd wydruku zapisanej korekty
        /// </summary>
        private void EtykietaWydrukuAktualnejKorekty(object sender, EventArgs e)
        {
            // A preview needs a stored document because printing reads it by DocumentID, which is
            // -1 until the first save.
            if (IsDocumentNew)
            {
                DH.ShowInfo(LocalLanguage.Faktury.WarningNoSavedDocument);
                return;
            }

            // The printer object is disposed in finally even if the preview throws.
            Drukarnia drukarnia = new Drukarnia(WaitMessage.Show);
            try
            {
                int idSzablonu = DataGettingHelper.ToInt(lueWydruk.EditValue);
                drukarnia.WydrukKorektaZakupu(DocumentID, Drukarnia.PrintAction.Preview, idSzablonu);
            }
            finally
            {
                drukarnia.Dispose();
            }
        }

        /// <summary>
        /// Włączenie daty kursu waluty oryginału
        /// </summary>
        private void ZmianaDatyKursuOryginalu(object sender, EventArgs e)
        {
            // The date field is enabled only while the "rate from chosen day" box is ticked.
            // Unticking clears the date, so UstawKursOryginalu falls back to the day before the
            // sale date.
            deDataKursuOryginalu.Enabled = ceDataKursuOryginalu.Checked;

            if (!ceDataKursuOryginalu.Checked)
            {
                deDataKursuOryginalu.EditValue = null;
            }
        }

        /// <summary>
        /// Włączenie daty kursu waluty korekty
        /// </summary>
        private void ZmianaDatyKursuKorekty(object sender, EventArgs e)
        {
            // Same as for the original currency: unticking clears the date, so the rate lookup
            // uses the day before the sale date.
            deDataKursuKorekty.Enabled = ceDataKursuKorekty.Checked;

            if (!ceDataKursuKorekty.Checked)
            {
                deDataKursuKorekty.EditValue = null;
            }
        }

        /// <summary>
        /// Edycja waluty korekty (walutowe)
        /// </summary>
        private void EdycjaKursuWalutaKor(object sender, EventArgs e)
        {
            // Values written during loading must not trigger a lookup that would overwrite the
            // stored rate.
            if (this.DuringDataLoading)
            {
                return;
            }

            // A lookup runs only once the symbol has exactly three characters, so partial typing
            // does not query rates. Any exception from the lookup is reported as a missing-rate
            // message instead of propagating.
            if (lueWalutaKorekty.Text.Length == 3)
            {
                try
                {
                    UstawKursKorekty();
                }
                catch (Exception)
                {
                    DH.ShowInfo(LocalLanguage.FakturaSprzedazy.WarningInfoBrakKursuWaluty);
                }
            }
        }

        /// <summary>
        /// Edycja waluty oryginału (walutowe)
        /// </summary>
        private void EdycjaKursuWalutaOryg(object sender, EventArgs e)
        {
            // Ignored during loading so the stored original rate is kept.
            if (this.DuringDataLoading)
            {
                return;
            }

            // As for the correction currency, only a complete three-character symbol triggers the
            // lookup, and failures become an information message.
            if (lueWalutaOryginalu.Text.Length == 3)
            {
                try
                {
                    UstawKursOryginalu();
                }
                catch (Exception)
                {
                    DH.ShowInfo(LocalLanguage.FakturaSprzedazy.WarningInfoBrakKursuWaluty);
                }
            }
        }

        /// <summary>
        /// Edycja daty kursu oryginału (walutowe)
        /// </summary>
        private void EdycjaDataKursuOryg(object sender, EventArgs e)
        {
            // A changed date matters only while the chosen-day option is on. Otherwise the lookup
            // would use the sale-date rule anyway.
            if (this.DuringDataLoading)
            {
                return;
            }

            // Unlike the symbol handlers, exceptions from this lookup are not caught here.
            if (ceDataKursuOryginalu.Checked)
            {
                UstawKursOryginalu();
            }
        }

        /// <summary>
        /// Edycja daty kursu korekty (walutowe)
        /// </summary>
        private void EdycjaDataKursuKor(object sender, EventArgs e)
        {
            // Ignored during loading, like the other currency handlers.
            if (this.DuringDataLoading)
            {
                return;
            }

            // Recalculates the correction rate only when a custom rate date is in use.
            if (ceDataKursuKorekty.Checked)
            {
                UstawKursKorekty();
            }
        }

        /// <summary>
        /// Zmiana daty wystawienia
        /// </summary>
        private void EdycjaDniaTerminuZaplaty(object sender, EventArgs e)
        {
            // Obliczenie daty terminu zapłaty z ilości dni
            this.deTerminZaplaty.DateTime = this.deDataWystawienia.DateTime.Date.AddDays(Convert.ToDouble(seDniTerminu.Value));
        }

        /// <summary>
        /// Zmiana daty terminu zapłaty
        /// </summary>
        private void EdycjaDatyTerminuZaplaty(object sender, EventArgs e)
        {
            // When the days field writes the date through EdycjaIlostiDniInvoiceDoKorekty, this
            // flag is set and the days are not recomputed from the date, which would feed back
            // into the spinner. For an issue date D and a term of D plus 14 days, the days field
            // becomes 14.
            if (this.isSecondCall)
            {
                return;
            }

            // Obliczenie ilości dni terminu zapłaty
            this.seDniTerminu.Value = (this.deTerminZaplaty.DateTime.Date - this.deDataWystawienia.DateTime.Date).Days;
        }

        /// <summary>
        /// Zamykanie formularza
        /// </summary>
        private void ZamykanieOkna(object sender, FormClosingEventArgs e)
        {
            // The position is stored under the same registry key that Formload and Inicjalizacja
            // restore from.
            SaveFormSize();
        }

        /// <summary>
        /// Ładowanie formularza
        /// </summary>
        private void Formload(object sender, EventArgs e)
        {
            // Restores position and size when the form is shown; Inicjalizacja does the same
            // during setup.
            RegistryHelper.FormPositionRestore(this, "KorektaZakupu_FormPosition");

            if (this.isDocumentEdited)
            {
                // The notice appears only if isDocumentEdited is true when the form loads.
                base.InfoAdd("Edytowany jest zapisany dokument", FormEditCommon.InfoType.Notice);
            }
        }

        /// <summary>
        /// Zmiana ilości dni terminu zapłaty
        /// </summary>
        private void EdycjaIlostiDniInvoiceDoKorekty(object sender, EventArgs e)
        {
            // The flag surrounds the assignment so that EdycjaDatyTerminuZaplaty, raised by it,
            // returns immediately. It is reset afterwards, so later manual date edits recompute
            // the days again.
            this.isSecondCall = true;
            this.deTerminZaplaty.DateTime = this.deDataWystawienia.DateTime.AddDays(Convert.ToDouble(seDniTerminu.Value));
            this.isSecondCall = false;
        }

        /// <summary>
        /// Dodanie pozycji do siatki przed korektą uzupełnia liczbę wierszy po korekcie
        /// </summary>
        private void DodanoPozycjePrzed(object sender, EventArgs e)
        {
            // Adding a row to the before grid grows the after grid to the same count, keeping the
            // pairing by index that IsFormValid and the save code need. The after grid is never
            // shrunk here.
            if (cpOryginalPo.LiczbaWierszy < cpOryginalPrzed.LiczbaWierszy)
            {
                cpOryginalPo.LiczbaWierszy = cpOryginalPrzed.LiczbaWierszy;
            }
        }

        #endregion Wczytywanie

        #region Metody

        /// <summary>
        /// Wyszukuje w tabeli wiersz o podanym Guid, a gdy go nie ma - dodaje nowy
        /// </summary>
        /// <param name="table"></param>
        /// <param name="search"></param>
        private static DataRow SearchForRowInTable(DataTable table, String search)
        {
            // Only Unchanged and Modified rows are compared. Deleted rows are skipped, since
            // reading their values throws, and so are rows added during the current pass.
            foreach (DataRow dr2 in table.Rows)
            {
                if (dr2.RowState == DataRowState.Modified || dr2.RowState == DataRowState.Unchanged)
                {
                    // The match is done on the text of the Guid column against the grid row's Guid
                    // string.
                    if (dr2["Guid"].ToString() == search)
                    {
                        return dr2;
                    }
                }
            }
            // With no match, a new row carrying only the Guid is added. The caller fills every
            // other column.
            DataRow r = table.NewRow();
            r["Guid"] = search;

            table.Rows.Add(r);
            return r;
        }

        /// <summary>
        /// Aktualizacja kursu waluty oryginału w kontrolkach
        /// </summary>
        private void UstawKursOryginalu()
        {
            // The rate date defaults to the day before the sale date; for a sale date D it is D
            // minus one day. A custom date is used only when its field is enabled and has a value.
            DateTime dateOry = deDataSprzedazy.DateTime.Date.AddDays(-1);

            if (deDataKursuOryginalu.Enabled && deDataKursuOryginalu.EditValue != null)
            {
                dateOry = deDataKursuOryginalu.DateTime.Date;
            }

            string val = lueWalutaOryginalu.Text.ToUpperInvariant();

            // PLN or an empty symbol needs no lookup: the rate is set to 1 and the table
            // description is cleared.
            if (String.IsNullOrEmpty(val) || val == "PLN")
            {
                seKursOryginalu.EditValue = Decimal.One;
                teInfoWaluta.EditValue = String.Empty;
                return;
            }

            // Pobiera kurs z tabeli kursów
            Rate rate = CurrencyRateHelper.DajKurs(val, dateOry);

            // A rate was found, so both its table description and its value are shown.
            if (rate != null)
            {
                teInfoWaluta.Text = CurrencyRateHelper.DajOpisTabeli(rate);
                seKursOryginalu.EditValue = rate.Kurs;
                return;
            }

            // With no rate for that date, the rate field is enabled for manual entry and the user
            // is told. The previous rate value stays in place.
            seKursOryginalu.Enabled = true;
            DH.ShowInfo(LocalLanguage.Faktury.WarningInfoBrakKursu);
        }

        /// <summary>
        /// Aktualizacja kursu waluty korekty w kontrolkach
        /// </summary>
        private void UstawKursKorekty()
        {
            // Same date rule as UstawKursOryginalu: the day before the sale date unless an enabled
            // custom date is set.
            DateTime dateOry = deDataSprzedazy.DateTime.Date.AddDays(-1);

            if (deDataKursuKorekty.Enabled && deDataKursuKorekty.EditValue != null)
            {
                dateOry = deDataKursuKorekty.DateTime.Date;
            }

            string val = lueWalutaKorekty.Text.ToUpperInvariant();

            // The home currency or an empty symbol gives a rate of 1 and no table description.
            if (String.IsNullOrEmpty(val) || val == "PLN")
            {
                seKursKorekty.EditValue = Decimal.One;
                teInfoKorekta.EditValue = String.Empty;
                return;
            }

            // Pobiera kurs z tabeli kursów
            Rate rate = CurrencyRateHelper.DajKurs(val, dateOry);

            // The rate and the description of its table are written to the correction currency
            // controls.
            if (rate != null)
            {
                teInfoKorekta.Text = CurrencyRateHelper.DajOpisTabeli(rate);
                seKursKorekty.EditValue = rate.Kurs;
                return;
            }

            // No rate was found, so manual entry is allowed and the user is informed.
            seKursKorekty.Enabled = true;
            DH.ShowInfo(LocalLanguage.Faktury.WarningInfoBrakKursu);
        }

        #region FakturyZakupu

        #region Obsługa dokumentów PZ

        /// <summary>
        /// Zwraca id dokumentu PZ korekty, tworząc go w razie potrzeby
        /// </summary>
        /// <returns></returns>
        private int UstalIdKorektyFZ_PZ()
        {
            // korekta PZ do korekty faktury
            Nullable<Int32> idPZ = PrzygotujBDKorektyPZ().DajIdDlaKorektyFakturyZakupu(this.DocumentID);

            // A PZ already linked to this correction is reused, so saving again updates its lines
            // instead of creating another PZ.
            if (idPZ != null)
            {
                return DataGettingHelper.ToInt(idPZ);
            }

            // A new PZ takes its title, numbering line, contractor, price basis and currency from
            // the saved correction. It is linked back to it through DoKorektyFakturyZakupu =
            // DocumentID.
            DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentPZ tmpPZ = new DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentPZ();

            tmpPZ.Dokument.Tytul = String.Format(LocalLanguage.FakturaZakupu.WarningInfoKorektaPZFakturyDlaKorektyNr, this.Model.Dokument.NrDokumentu);
            tmpPZ.Dokument.GuidLiniiNumeracji = this.Model.Dokument.GuidLiniiNumeracji;
            // The warehouse document is dated with the correction's issue date, while its creation
            // stamp is the current time.
            tmpPZ.Dokument.Data = deDataWystawienia.DateTime.Date;
            tmpPZ.Dokument.DataUtworzenia = DateTime.Now;
            tmpPZ.Dokument.DoKorektyFakturyZakupu = this.DocumentID;
            // The whole document uses the after grid's single warehouse, which comes from that
            // grid's first row.
            tmpPZ.Dokument.IDMagazynu = cpOryginalPo.IdMagazynu;
            tmpPZ.Dokument.IDKontrahenta = this.Model.Dokument.IDKontrahenta;
            tmpPZ.Dokument.IDPracownika = idPracownika;
            tmpPZ.Dokument.KtoUtworzyl = CCommonSettings.CurrentUserProfile.Id;

            tmpPZ.Dokument.Typ = DokumentPrzyjeciaWydania.DlaTowarow;
            tmpPZ.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonPZ;
            tmpPZ.Dokument.LiczOdCenBrutto = this.Model.Dokument.LiczOdCenBruttoKorekta;

            tmpPZ.Dokument.WalutaSymbol = this.Model.Dokument.WalutaSymbolKorekta;
            tmpPZ.Dokument.WalutaKurs = this.Model.Dokument.WalutaKursKorekta;

            tmpPZ.Dokument.DCDate = DateTime.Now;
            tmpPZ.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            tmpPZ.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;

            tmpPZ.Dokument.DMDate = DateTime.Now;
            tmpPZ.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            tmpPZ.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

            // Zapisz returns the stored document, whose Id is the value needed for the line rows.
            tmpPZ = DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentPZ.Zapisz(tmpPZ);

            return tmpPZ.Dokument.Id.Value;
        }

        #endregion Obsługa dokumentów PZ

        #region Obsługa dokumentów WZ

        /// <summary>
        /// Zwraca id dokumentu WZ korekty, tworząc go w razie potrzeby
        /// </summary>
        /// <returns></returns>
        private int UstalIdKorektyFZ_WZ()
        {
            // korekta WZ do korekty faktury
            Nullable<Int32> idWZ = PrzygotujBDKorektyWZ().DajIdDlaKorektyFakturyZakupu(this.DocumentID);

            // An existing WZ for this correction is reused across saves.
            if (idWZ != null)
            {
                return DataGettingHelper.ToInt(idWZ);
            }

            // Built like the PZ in UstalIdKorektyFZ_PZ, but with the WZ title and template, and
            // linked to the correction through DocumentID.
            DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentWZ tmpWZ = new DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentWZ();

            tmpWZ.Dokument.Tytul = String.Format(LocalLanguage.FakturaZakupu.WarningInfoKorektaWZFakturyDlaKorektyNr, this.Model.Dokument.NrDokumentu);
            tmpWZ.Dokument.GuidLiniiNumeracji = this.Model.Dokument.GuidLiniiNumeracji;
            tmpWZ.Dokument.Data = deDataWystawienia.DateTime.Date;
            tmpWZ.Dokument.DataUtworzenia = DateTime.Now;
            tmpWZ.Dokument.DoKorektyFakturyZakupu = this.DocumentID;
            // The warehouse comes from the after grid, matching the PZ created for the same
            // correction.
            tmpWZ.Dokument.IDMagazynu = cpOryginalPo.IdMagazynu;
            tmpWZ.Dokument.IDKontrahenta = this.Model.Dokument.IDKontrahenta;
            tmpWZ.Dokument.IDPracownika = idPracownika;
            tmpWZ.Dokument.KtoUtworzyl = CCommonSettings.CurrentUserProfile.Id;

            tmpWZ.Dokument.Typ = DokumentPrzyjeciaWydania.DlaTowarow;
            tmpWZ.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonWZ;
            tmpWZ.Dokument.LiczOdCenBrutto = this.Model.Dokument.LiczOdCenBruttoKorekta;

            tmpWZ.Dokument.WalutaSymbol = this.Model.Dokument.WalutaSymbolKorekta;
            tmpWZ.Dokument.WalutaKurs = this.Model.Dokument.WalutaKursKorekta;

            tmpWZ.Dokument.DCDate = DateTime.Now;
            tmpWZ.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            tmpWZ.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;

            tmpWZ.Dokument.DMDate = DateTime.Now;
            tmpWZ.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            tmpWZ.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

            // The stored WZ comes back with its Id, which GID in the WZ lines refers to.
            tmpWZ = DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentWZ.Zapisz(tmpWZ);

            return tmpWZ.Dokument.Id.Value;
        }

        #endregion Obsługa dokumentów WZ

        /// <summary>
        /// Przepisuje pozycję korekty do wiersza siatki
        /// </summary>
        /// <param name="registeredSiatka"></param>
        /// <param name="lp"></param>
        /// <param name="jsonValue"></param>
        private void DodajPozycjePZ(CPanelWycena registeredSiatka, Int32 lp, PozycjaKorekty jsonValue)
        {
            // A null material ID becomes 0. Rows with material 0 are left out of the PZ/WZ
            // documents, whose filters require IdMaterialu above zero.
            registeredSiatka[lp].NumeryId.IdMaterialu = jsonValue.IdMaterialu ?? 0;
            registeredSiatka[lp].NumeryId.IdMagazynu = jsonValue.IdMagazynu;
            registeredSiatka[lp].NazwaTowaru = jsonValue.NazwaTowaru;
            registeredSiatka[lp].KodTowaru = jsonValue.KodTowaru;
            registeredSiatka[lp].CenaNetto = jsonValue.CenaNetto;
            registeredSiatka[lp].CenaBrutto = jsonValue.CenaBrutto;
            registeredSiatka[lp].Ilosc = jsonValue.Ilosc;
            registeredSiatka[lp].VAT = jsonValue.VAT;
            registeredSiatka[lp].Rabat = jsonValue.Rabat;
            registeredSiatka[lp].KodGTU = jsonValue.KodGTU;
            registeredSiatka[lp].KodPKWiU = jsonValue.KodPKWiU;
            registeredSiatka[lp].KodCN = jsonValue.KodCN;
            registeredSiatka[lp].Jednostka = jsonValue.Jednostka;
            // The Guid is stored as text in the grid row and converted back with ToGuid in
            // PrzygotujPozycjeKorekt.
            registeredSiatka[lp].Guid = jsonValue.Guid.ToString();
        }

        #endregion FakturyZakupu

        #region Inicjalizacja, wczytanie danych formularza, przygotowywanie danych do zapisu

        /// <summary>
        /// Procedura inicjalizuje obiekty obsługi danych
        /// </summary>
        private void InicjalizujObiektyDanych()
        {
            // The invoice and correction helpers are recreated on each Inicjalizacja call.
            // DocumentSave and WczytajNagloweKorektyOrygInv use them.
            nbdFZ = new DatabaseLibraries.NavBDFakturyZakupu();
            nbdKF = new DatabaseLibraries.NavBDKorektyFakturZakupu();
        }

        /// <summary>
        /// Procedura odpowiedzialna za ustalenie numeru dokumentu
        /// </summary>
        private void NumeracjaDokumentu()
        {
            // Numbering runs only for unsaved documents without a manually typed number. Saved
            // documents keep the number loaded in WczytywanieNaglowkaDokumentu.
            if (this.IsDocumentNew && this.rneNumerDokumentu.NumerReczny == false)
            {
                this.rneNumerDokumentu.WczytajNumeracje<CKorektaZakupu>(this.Model.Dokument);
            }
        }

        /// <summary>
        /// Ładuje listę szablonów wydruków
        /// </summary>
        private void EtykietaWydruku()
        {
            // Templates of type "zfaktura" are sorted by name descending and each is inserted at
            // position 0, so the list ends up ascending. Names A, B, C are visited as C, B, A and
            // appear as A, B, C ahead of any items already present.
            foreach (ISzablonWydruku tmpSzablon in DatabaseCache.Cache.SzablonyWydrukow.Where(a => a.Typ == "zfaktura").OrderByDescending(a => a.Nazwa))
            {
                lueWydruk.Properties.Items.Insert(0, new ImageComboBoxItem(tmpSzablon.Nazwa, tmpSzablon.Id, 0));
            }

            // After filling the list, the default correction template is selected.
            lueWydruk.EditValue = CCommonSettings.DomyslnySzablonKZ;
        }

        /// <summary>
        /// Wczytuje nagłówek dokumentu do formularza
        /// </summary>
        private void WczytywanieNaglowkaDokumentu()
        {
            // Ustawia opis etykiety nagłówka dokumentu
            if (this.Model.Dokument.IDKorektyDoKorekty != null)
            {
                // The title depends on what is corrected: a correction of a correction first, then
                // a correction linked to an invoice, otherwise the third title format.
                this.Text = string.Format(LocalLanguage.FakturaZakupu.TytulFormularzaKorekta, this.Model.Dokument.NrDokumentu, this.Model.Dokument.OryginalNumer);
            }
            else
            {
                if (this.Model.Dokument.IDFakturyDoKorekty != null)
                {
                    this.Text = string.Format(LocalLanguage.FakturaZakupu.TytulFormularzaKorektaInvoice, this.Model.Dokument.NrDokumentu, this.Model.Dokument.OryginalNumer);
                }
                else
                {
                    this.Text = string.Format(LocalLanguage.FakturaZakupu.TytulFormularzaKorektaUslug, this.Model.Dokument.NrDokumentu, this.Model.Dokument.OryginalNumer);
                }
            }

            // The cash register and flag IDs are shown through the lookups loaded in
            // Inicjalizacja.
            this.lueEwidencja.EditValue = this.Model.Dokument.IDKasy;
            this.lueZakupFlaga.EditValue = this.Model.Dokument.IDFlagi;

            // Wczytuje nr korekty od dostawcy
            this.teNumerKorektaWlasny.Text = this.Model.Dokument.NrKorektySprzedawcy;

            // The original number and date come from the model, so IsFormValid can check them on
            // save.
            this.teNumerOryginal.Text = this.Model.Dokument.OryginalNumer;
            this.teTytul.Text = this.Model.Dokument.Tytul;
            this.deOryginalData.DateTime = this.Model.Dokument.OryginalData;

            // Wczytuje dane nabywcy faktury
            this.teNabywcaNazwa.Text = this.Model.Dokument.NabywcaNazwa;
            this.teNabywcaAdres.Text = this.Model.Dokument.NabywcaAdres;
            this.teNabywcaNip.Text = this.Model.Dokument.NabywcaNIP;

            // Wczytuje dane sprzedawcy faktury
            this.teSprzedawcaNazwa.Text = this.Model.Dokument.SprzedawcaNazwa;
            this.teSprzedawcaAdres.Text = this.Model.Dokument.SprzedawcaAdres;
            this.teSprzedawcaNip.Text = this.Model.Dokument.SprzedawcaNIP;

            // Wczytuje dane odbiorcy
            this.teSprzedawcaOdbiorcaNazwa.Text = this.Model.Dokument.OdbiorcaNazwa;
            this.teSprzedawcaOdbiorcaAdres.Text = this.Model.Dokument.OdbiorcaAdres;
            this.teSprzedawcaOdbiorcaNip.Text = this.Model.Dokument.OdbiorcaNIP;

            // Wczytuje miejsce wystawienia i dane dotyczące dokumentu
            this.teMiejsceWystawienia.Text = this.Model.Dokument.MiejsceWystawienia;
            this.teOdebral.Text = this.Model.Dokument.DokumentOdebral;
            this.teWystawil.Text = this.Model.Dokument.DokumentWystawil;

            // Wczytuje daty dokumentu 
            this.deDataWystawienia.DateTime = DataGettingHelper.ToDateTime(this.Model.Dokument.DataWystawienia, DateTime.Today);
            // A missing payment term falls back to 14 days after the issue date just set; a
            // missing issue date falls back to today.
            this.deTerminZaplaty.DateTime = DataGettingHelper.ToDateTime(this.Model.Dokument.DataTerminZaplaty, deDataWystawienia.DateTime.Date.AddDays(14));
            this.ceSposobZaplaty.Text = this.Model.Dokument.SposobZaplaty;

            // Daty transakcji
            this.deDataSprzedazy.EditValue = this.Model.Dokument.DataSprzedazy;

            // Informacje i numer konta
            this.meoInformacje.Text = this.Model.Dokument.Informacje;
            this.teNumerKonta.Text = this.Model.Dokument.NumerKonta;

            // Ustawia szablon wydruku korekty
            this.lueWydruk.EditValue = this.Model.Dokument.SzablonID > 0 ? this.Model.Dokument.SzablonID : CCommonSettings.DomyslnySzablonKS;

            // Wczytuje waluty oryginału transakcji i korekty
            WyszukajWaluty(lueWalutaOryginalu, this.Model.Dokument.WalutaSymbolOryginal);
            // The stored symbols are added to the list if absent, so saved currencies display even
            // when the currency list lacks them.
            WyszukajWaluty(lueWalutaKorekty, this.Model.Dokument.WalutaSymbolKorekta);
            // The rates are set after the symbols, so any rate a symbol's change handler might
            // look up is replaced by the stored rate.
            seKursOryginalu.EditValue = this.Model.Dokument.WalutaKursOryginal;
            teInfoWaluta.Text = this.Model.Dokument.WalutaInfoOryginal;
            seKursKorekty.EditValue = this.Model.Dokument.WalutaKursKorekta;
            teInfoKorekta.Text = this.Model.Dokument.WalutaInfoKorekta;

            // The stored paid amount goes to the after grid.
            this.cpOryginalPo.Zaplacono = this.Model.Dokument.WartoscZaplacona;

            // Ustawia wartości z bazy danych
            this.cpOryginalPrzed.SposobLiczenia = this.Model.Dokument.LiczOdCenBruttoOryginal ?
                                                      SposobLiczenia.PoCenachBrutto :
                                                      SposobLiczenia.PoCenachNetto;
            // Each grid gets its own price basis from the stored flags, so the before and after
            // grids can differ.
            this.cpOryginalPo.SposobLiczenia = this.Model.Dokument.LiczOdCenBruttoKorekta ?
                                                   SposobLiczenia.PoCenachBrutto :
                                                   SposobLiczenia.PoCenachNetto;

            // Saved corrections are shown with two price decimals, while quantity precision comes
            // from the global setting.
            this.cpOryginalPrzed.DokladnoscPolCen = 2;
            this.cpOryginalPo.DokladnoscPolCen = 2;

            this.cpOryginalPrzed.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            this.cpOryginalPo.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;

            //WczytajProcedurePodatkowa
            this.gbpAuditInfo.EditValue = this.Model.Dokument.JpkKodyProcedur;
            // The split-payment flag is set after the audit codes, and both come from the model.
            this.ceSplitPayment.Checked = this.Model.Dokument.SplitPayment;

            // The number control is filled from the saved document, whatever NumeracjaDokumentu
            // would assign.
            this.rneNumerDokumentu.WczytajNumeracje<CKorektaZakupu>(this.Model.Dokument);

            // The warning appears only when the VAT register holds this correction's Guid.
            if (RejestrZakupuVAT.CzyDokumentZaksiegowany(this.Model.Dokument.Guid))
            {
                base.InfoAdd("Dokument został zaksięgowany w rejestrze VAT", FormEditCommon.InfoType.Warning);
            }
        }

        /// <summary>
        /// Wczytuje pozycje dokumentu do siatek przed i po korekcie
        /// </summary>
        private void WczytywanieSiatekDokumentu()
        {
            // The after grid's minimum is the before count, so the user cannot remove paired rows
            // from it.
            cpOryginalPrzed.LiczbaWierszy = this.Model.PozycjePrzedKorekta.Count;
            cpOryginalPo.LiczbaWierszy = this.Model.PozycjePoKorekcie.Count;
            cpOryginalPo.MinimumWierszy = this.Model.PozycjePrzedKorekta.Count;

            for (Int32 i = 0; i < this.Model.PozycjePrzedKorekta.Count; i++)
            {
                DodajPozycjePZ(cpOryginalPrzed, i, this.Model.PozycjePrzedKorekta[i]);
            }

            for (Int32 i = 0; i < this.Model.PozycjePoKorekcie.Count; i++)
            {
                DodajPozycjePZ(cpOryginalPo, i, this.Model.PozycjePoKorekcie[i]);
            }

            // Uzupełnia materiał dla pozycji powiązanych z wierszem przyjęcia
            for (Int32 i = 0; i < cpOryginalPrzed.LiczbaWierszy; i++)
            {
                // Before rows that have a positive IdWWZ get their material ID from
                // DajIdMaterialuDlaIdWPZ, replacing whatever DodajPozycjePZ wrote.
                CWierszWycenyFaktury wiersz = cpOryginalPrzed[i];

                if (wiersz.NumeryId.IdWWZ > 0)
                {
                    wiersz.NumeryId.IdMaterialu = PrzygotujBDKorektyPZWiersze().DajIdMaterialuDlaIdWPZ(wiersz.NumeryId.IdWWZ);
                }
            }

            // Each grid's warehouse is taken from its first row, or 1 when the grid is empty.
            cpOryginalPrzed.IdMagazynu = cpOryginalPrzed.LiczbaWierszy > 0 ? cpOryginalPrzed[0].NumeryId.IdMagazynu : 1;
            cpOryginalPo.IdMagazynu = cpOryginalPo.LiczbaWierszy > 0 ? cpOryginalPo[0].NumeryId.IdMagazynu : 1;
            // Both grids are recomputed after all rows are set, so their totals (Wycena) are
            // current before display or save.
            cpOryginalPrzed.PrzeliczWszystko();
            cpOryginalPo.PrzeliczWszystko();
        }

        /// <summary>
        /// Procedura zapisuje dane formularza w modelu dokumentu
        /// </summary>
        private void PrzygotujDaneDoZapisu()
        {
            // Inicjuje datę utworzenia dokumentu
            if (this.IsDocumentNew)
            {
                // Creation stamps are written only for new documents; modification stamps are
                // written on every save at the end of this method.
                this.Model.Dokument.DCDate = DateTime.Now;
                this.Model.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                this.Model.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            }

            // A manually typed number overrides the model's number. Otherwise the model keeps the
            // number the numbering control assigned.
            if (this.rneNumerDokumentu.NumerReczny == true)
            {
                this.Model.Dokument.NrDokumentu = this.rneNumerDokumentu.NumerDokumentu;
            }

            this.Model.Dokument.GuidLiniiNumeracji = this.rneNumerDokumentu.GuidLiniiNumeracji;
            
            // An empty cash register becomes the ToInt default, while the flag stays nullable.
            this.Model.Dokument.IDKasy = DataGettingHelper.ToInt(lueEwidencja.EditValue);
            this.Model.Dokument.IDFlagi = DataGettingHelper.ToNullableInt(lueZakupFlaga.EditValue);

            this.Model.Dokument.NrKorektySprzedawcy = teNumerKorektaWlasny.Text;
            this.Model.Dokument.OryginalNumer = teNumerOryginal.Text;

            this.Model.Dokument.NabywcaNazwa = teNabywcaNazwa.Text;
            this.Model.Dokument.NabywcaAdres = teNabywcaAdres.Text;
            this.Model.Dokument.NabywcaNIP = teNabywcaNip.Text;

            this.Model.Dokument.SprzedawcaNazwa = teSprzedawcaNazwa.Text;
            this.Model.Dokument.SprzedawcaAdres = teSprzedawcaAdres.Text;
            this.Model.Dokument.SprzedawcaNIP = teSprzedawcaNip.Text;

            this.Model.Dokument.OdbiorcaNazwa = teSprzedawcaOdbiorcaNazwa.Text;
            this.Model.Dokument.OdbiorcaAdres = teSprzedawcaOdbiorcaAdres.Text;
            this.Model.Dokument.OdbiorcaNIP = teSprzedawcaOdbiorcaNip.Text;

            this.Model.Dokument.Tytul = this.teTytul.Text.Trim();

            this.Model.Dokument.DataWystawienia = this.deDataWystawienia.DateTime.Date;
            this.Model.Dokument.DataSprzedazy = this.deDataSprzedazy.DateTime.Date;
            // The original date goes through EditValue, so an empty field converts with
            // ToDateTime's rules instead of reading DateTime.
            this.Model.Dokument.OryginalData = DataGettingHelper.ToDateTime(this.deOryginalData.EditValue);

            this.Model.Dokument.MiejsceWystawienia = this.teMiejsceWystawienia.Text.Trim();
            this.Model.Dokument.DokumentWystawil = this.teWystawil.Text.Trim();
            this.Model.Dokument.DokumentOdebral = this.teOdebral.Text.Trim();

            this.Model.Dokument.DataTerminZaplaty = this.deTerminZaplaty.DateTime.Date;
            this.Model.Dokument.SposobZaplaty = this.ceSposobZaplaty.Text.Trim();

            // With no template chosen, the default KS template ID is stored.
            this.Model.Dokument.SzablonID = DataGettingHelper.ToInt(this.lueWydruk.EditValue, CCommonSettings.DomyslnySzablonKS);

            this.Model.Dokument.NumerKonta = this.teNumerKonta.Text;
            this.Model.Dokument.Informacje = this.meoInformacje.Text.Trim();

            // Split payment 
            this.Model.Dokument.SplitPayment = ceSplitPayment.Checked;
            this.Model.Dokument.JpkKodyProcedur = this.gbpAuditInfo.EditValue;

            //JPK kody GTU
            this.Model.Dokument.JpkKodyGTU = string.Join(Environment.NewLine, 
                (from wiersz in this.cpOryginalPo.Pozycje
                 select (string)wiersz.KodGTU
                 into kod
                 where !string.IsNullOrWhiteSpace(kod) select kod).Distinct().OrderBy(kod => kod));

            // The grid totals are rounded to four decimals before subtracting, so the stored
            // values are differences of rounded sums.
            Decimal sumaNettoPoRabacieNew = Zaokraglanie.DecimalRound(this.cpOryginalPo.Wycena.SumaNettoPoRabacie, 4);
            Decimal sumaBruttoPoRabacieNew = Zaokraglanie.DecimalRound(this.cpOryginalPo.Wycena.SumaBruttoPoRabacie, 4);

            Decimal sumaNettoPoRabacieOld = Zaokraglanie.DecimalRound(this.cpOryginalPrzed.Wycena.SumaNettoPoRabacie, 4);
            Decimal sumaBruttoPoRabacieOld = Zaokraglanie.DecimalRound(this.cpOryginalPrzed.Wycena.SumaBruttoPoRabacie, 4);

            Decimal zaplaconoNew = Zaokraglanie.DecimalRound(this.cpOryginalPo.Zaplacono, 4);

            // The correction's value is the after total minus the before total. For example, after
            // 1200.00 and before 1000.00 give a net value of 200.00, and a reduction gives a
            // negative value.
            this.Model.Dokument.WartoscNetto = Zaokraglanie.DecimalRound(sumaNettoPoRabacieNew - sumaNettoPoRabacieOld, 4);
            this.Model.Dokument.WartoscBrutto = Zaokraglanie.DecimalRound(sumaBruttoPoRabacieNew - sumaBruttoPoRabacieOld, 4);
            // The paid amount is taken from the after grid only.
            this.Model.Dokument.WartoscZaplacona = Zaokraglanie.DecimalRound(zaplaconoNew, 4);

            // Each grid's price basis is stored separately; the PZ/WZ documents later use the
            // correction flag.
            this.Model.Dokument.LiczOdCenBruttoOryginal = this.cpOryginalPrzed.SposobLiczenia == SposobLiczenia.PoCenachBrutto;
            this.Model.Dokument.LiczOdCenBruttoKorekta = this.cpOryginalPo.SposobLiczenia == SposobLiczenia.PoCenachBrutto;

            // Walutowe dane oryginału
            this.Model.Dokument.WalutaInfoOryginal = teInfoWaluta.Text;
            // A blank symbol is stored as PLN at rate 1. Otherwise the rate is rounded to six
            // decimals; for example, 4.3215678 is stored as 4.321568.
            if (lueWalutaOryginalu.Text.Trim().Length > 0)
            {
                this.Model.Dokument.WalutaSymbolOryginal = lueWalutaOryginalu.Text;
                this.Model.Dokument.WalutaKursOryginal = DataGettingHelper.ToDecimalRounded(seKursOryginalu.EditValue, 6);
            }
            else
            {
                this.Model.Dokument.WalutaSymbolOryginal = "PLN";
                this.Model.Dokument.WalutaKursOryginal = 1;
            }

            // Walutowe dane korekty
            this.Model.Dokument.WalutaInfoKorekta = teInfoKorekta.Text;
            // The same fallback applies to the correction currency. UstalIdKorektyFZ_PZ/WZ copy
            // this symbol and rate into the warehouse documents.
            if (lueWalutaKorekty.Text.Trim().Length > 0)
            {
                this.Model.Dokument.WalutaSymbolKorekta = lueWalutaKorekty.Text;
                this.Model.Dokument.WalutaKursKorekta = DataGettingHelper.ToDecimalRounded(seKursKorekty.EditValue, 6);
            }
            else
            {
                this.Model.Dokument.WalutaSymbolKorekta = "PLN";
                this.Model.Dokument.WalutaKursKorekta = 1;
            }

            // Modification stamps are refreshed on every save, new or edited.
            this.Model.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            this.Model.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            this.Model.Dokument.DMDate = DateTime.Now;
        }
        #endregion Inicjalizacja, wczytanie danych formularza, przygotowywanie danych do zapisu

        #region Tworzenie dokumentów dla pozycji korekty

        /// <summary>
        /// Przepisuje wiersze siatek do listy pozycji modelu
        /// </summary>
        private void PrzygotujPozycjeKorekt()
        {
            // Both item lists are rebuilt from the grids on every save, so grid rows are the only
            // source of the stored items.
            this.Model.PozycjePrzedKorekta.Clear();
            this.Model.PozycjePoKorekcie.Clear();

            for (Int32 i = 0; i < this.cpOryginalPrzed.LiczbaWierszy; i++)
            {
                PozycjaKorekty c = new PozycjaKorekty();
                // For a new correction this is still -1 here, because DocumentSave calls this
                // method before ZapiszKorekte assigns the ID.
                c.IdKorekty = this.DocumentID;
                c.IdMaterialu = this.cpOryginalPrzed[i].NumeryId.IdMaterialu;
                // The warehouse comes from the grid, not the row, so every item of one grid
                // carries the same warehouse.
                c.IdMagazynu = this.cpOryginalPrzed.IdMagazynu;
                c.NazwaTowaru = this.cpOryginalPrzed[i].NazwaTowaru;
                c.CenaNetto = this.cpOryginalPrzed[i].CenaNetto;
                c.CenaBrutto = this.cpOryginalPrzed[i].CenaBrutto;
                c.Ilosc = this.cpOryginalPrzed[i].Ilosc;
                c.VAT = this.cpOryginalPrzed[i].VAT;
                c.Rabat = this.cpOryginalPrzed[i].Rabat;
                c.KodTowaru = this.cpOryginalPrzed[i].KodTowaru;
                c.KodGTU = this.cpOryginalPrzed[i].KodGTU;
                c.KodPKWiU = this.cpOryginalPrzed[i].KodPKWiU;
                c.KodCN = this.cpOryginalPrzed[i].KodCN;
                c.Jednostka = this.cpOryginalPrzed[i].Jednostka;
                c.Guid = DataGettingHelper.ToGuid(this.cpOryginalPrzed[i].Guid);
                c.Rodzaj = PozycjaKorektyRodzaj.ORYGINAL;
                // Row i of the before grid is paired with row i of the after grid. Before rows
                // beyond the after count get no pair, which IsFormValid prevents.
                c.GuidDoPary = i >= this.cpOryginalPo.LiczbaWierszy ? null as Nullable<Guid> : DataGettingHelper.ToGuid(this.cpOryginalPo[i].Guid);
                // Each item stores the price basis of its own grid.
                c.LiczOdCenBrutto = this.cpOryginalPrzed.SposobLiczenia == SposobLiczenia.PoCenachBrutto;

                this.Model.PozycjePrzedKorekta.Add(c);
            }

            for (Int32 i = 0; i < this.cpOryginalPo.LiczbaWierszy; i++)
            {
                PozycjaKorekty c = new PozycjaKorekty();
                c.IdKorekty = this.DocumentID;
                c.IdMaterialu = this.cpOryginalPo[i].NumeryId.IdMaterialu;
                c.IdMagazynu = this.cpOryginalPo.IdMagazynu;
                c.NazwaTowaru = this.cpOryginalPo[i].NazwaTowaru;
                c.CenaNetto = this.cpOryginalPo[i].CenaNetto;
                c.CenaBrutto = this.cpOryginalPo[i].CenaBrutto;
                c.Ilosc = this.cpOryginalPo[i].Ilosc;
                c.VAT = this.cpOryginalPo[i].VAT;
                c.Rabat = this.cpOryginalPo[i].Rabat;
                c.KodTowaru = this.cpOryginalPo[i].KodTowaru;
                c.KodGTU = this.cpOryginalPo[i].KodGTU;
                c.KodPKWiU = this.cpOryginalPo[i].KodPKWiU;
                c.KodCN = this.cpOryginalPo[i].KodCN;
                c.Jednostka = this.cpOryginalPo[i].Jednostka;
                c.Guid = DataGettingHelper.ToGuid(this.cpOryginalPo[i].Guid);
                c.Rodzaj = PozycjaKorektyRodzaj.KOREKTA;
                // After rows beyond the before count, for example row 3 when there are 3 before
                // rows and 4 after rows, are new items with a null pair.
                c.GuidDoPary = i >= this.cpOryginalPrzed.LiczbaWierszy ? null as Nullable<Guid> : DataGettingHelper.ToGuid(this.cpOryginalPrzed[i].Guid);
                c.LiczOdCenBrutto = this.cpOryginalPo.SposobLiczenia == SposobLiczenia.PoCenachBrutto;

                this.Model.PozycjePoKorekcie.Add(c);
            }
        }

        /// <summary>
        /// Wylicza różnice pozycji i zapisuje je w dokumentach magazynowych
        /// </summary>
        private void DodanePozycjeKorekty()
        {
            // Each after row is paired by index with its before row. Rows past the before count
            // are compared with an empty new row, so the whole after row counts as the difference.
            List<CWierszWycenyFaktury> siatkaPo = new List<CWierszWycenyFaktury>();

            for (Int32 i = 0; i < this.cpOryginalPo.LiczbaWierszy; i++)
            {
                CWierszWycenyFaktury tmpPrzed = new CWierszWycenyFaktury();

                if (i < this.cpOryginalPrzed.LiczbaWierszy)
                {
                    tmpPrzed = this.cpOryginalPrzed[i];
                }

                CWierszWycenyFaktury tmpPo = this.cpOryginalPo[i];
                // The row subtraction gives the difference. Its Ilosc sign later decides between
                // the PZ and WZ documents, while price, discount and VAT are taken from the after
                // row.
                CWierszWycenyFaktury tmpDolicz = tmpPo - tmpPrzed;
                tmpDolicz.CenaNetto = tmpPo.CenaNetto;
                tmpDolicz.CenaBrutto = tmpPo.CenaBrutto;
                tmpDolicz.Rabat = tmpPo.Rabat;
                tmpDolicz.VAT = tmpPo.VAT;
                // The difference row is recomputed with the after row's prices before its unit
                // prices are reduced by the discount percentage.
                PriceComputatorHelper.PrzeliczWiersz(tmpDolicz);

                // Korekta ceny o rabat
                tmpDolicz.CenaNetto = Zaokraglanie.DecimalRound((100 * tmpDolicz.CenaNetto - tmpDolicz.CenaNetto * tmpDolicz.Rabat) / 100, 4);
                // Unit prices are reduced by the discount and rounded to four decimals. Net 100
                // with Rabat 10 gives (10000 - 1000) / 100 = 90, and gross 123 gives 110.7.
                tmpDolicz.CenaBrutto = Zaokraglanie.DecimalRound((100 * tmpDolicz.CenaBrutto - tmpDolicz.CenaBrutto * tmpDolicz.Rabat) / 100, 4);

                // A difference row without a Guid gets a new one. The Guid is the key
                // SearchForRowInTable uses to match warehouse lines.
                if (string.IsNullOrEmpty(tmpDolicz.Guid))
                {
                    tmpDolicz.Guid = GlobalHelper.GetNewGuidAsString();
                }

                siatkaPo.Add(tmpDolicz);
            }
            // The same difference list feeds both documents: positive rows to PZ and negative rows
            // to WZ. Each call also clears its own document's lines when it has nothing to write.
            this.WczytajPrzyjeciaFaktuyKorekty(siatkaPo);
            this.WczytajKorektyFaktuyKorekty(siatkaPo);
        }

        /// <summary>
        /// Zapisuje dodatnie różnice pozycji w dokumencie PZ
        /// </summary>
        /// <param name="siatkaPo"></param>
        private void WczytajPrzyjeciaFaktuyKorekty(IEnumerable<CWierszWycenyFaktury> siatkaPo)
        {
            // Only increases tied to a material reach the PZ; rows with material 0 or a zero
            // difference are left out.
            List<CWierszWycenyFaktury> siatkaPlus = siatkaPo.Where(a => a.Ilosc > 0 && a.NumeryId.IdMaterialu > 0).ToList();
            DataTable dt = null;
            Nullable<Int32> idDlaPZ;

            if (siatkaPlus.Count > 0)
            {
                // Finds this correction's PZ or creates it. DocumentID must already be the saved
                // ID.
                idDlaPZ = this.UstalIdKorektyFZ_PZ();

                // The current PZ lines are loaded through the shared helper, so ZapiszZmiany below
                // commits this same table.
                dt = this.PrzygotujBDKorektyPZWiersze().DajWiersze(idDlaPZ.Value).Table;

                foreach (CWierszWycenyFaktury czyt in siatkaPlus)
                {
                    // An existing line with the same Guid is updated in place; otherwise a new
                    // line is added.
                    DataRow wiersz = SearchForRowInTable(dt, czyt.Guid);

                    // GID ties each line to the PZ header.
                    wiersz["GID"] = idDlaPZ;
                    wiersz["MID"] = czyt.NumeryId.IdMaterialu;
                    wiersz["Nazwa"] = czyt.NazwaTowaru;
                    wiersz["NazwaAlt"] = string.Empty;
                    wiersz["Jm"] = czyt.Jednostka;
                    wiersz["Kod"] = czyt.KodTowaru;
                    wiersz["KodGTU"] = czyt.KodGTU;
                    wiersz["KodPKWiU"] = czyt.KodPKWiU;
                    wiersz["KodCN"] = czyt.KodCN;
                    // Positive differences are written unchanged, because the PZ records the
                    // quantity received.
                    wiersz["Ilosc"] = (Decimal)czyt.Ilosc;
                    wiersz["Vat"] = czyt.VAT;
                    wiersz["Rabat"] = (Decimal)czyt.Rabat;
                    wiersz["CenaNetto"] = (Decimal)czyt.CenaNetto;
                    wiersz["CenaBrutto"] = (Decimal)czyt.CenaBrutto;
                    wiersz["WartoscNetto"] = (Decimal)czyt.WartoscNettoPoRabacie;
                    wiersz["WartoscBrutto"] = (Decimal)czyt.WartoscBruttoPoRabacie;
                    wiersz["IDKurierzy"] = 0;
                    // Data and Pobral record the current time and user on every save, even for
                    // lines that already existed.
                    wiersz["Data"] = DateTime.Now;
                    wiersz["Pobral"] = CCommonSettings.CurrentUserProfile.Id;
                    wiersz["MultiStawka"] = false;
                    wiersz["Guid"] = czyt.Guid;
                }

                // Lines whose Guid is not matched by exactly one difference row are marked
                // deleted, which drops lines of items that no longer increase.
                foreach (DataRow rwCoDoUsuniecia in dt.Rows)
                {
                    string gt = rwCoDoUsuniecia["Guid"].ToString();

                    if (siatkaPlus.Count(a => a.Guid == gt) != 1)
                    {
                        rwCoDoUsuniecia.Delete();
                    }
                }
            }
            else
            {
                //znajduje ID PZ dla korekty faktury zakupu
                idDlaPZ = this.PrzygotujBDKorektyPZ().DajIdDlaKorektyFakturyZakupu(this.DocumentID);

                // With no increases, an existing PZ for this correction has all its lines deleted.
                // The PZ header itself is kept.
                if (idDlaPZ != null)
                {
                    dt = this.PrzygotujBDKorektyPZWiersze().DajWiersze(idDlaPZ.Value).Table;

                    foreach (DataRow usu in dt.Rows)
                    {
                        usu.Delete();
                    }
                }
            }

            // Line changes are committed and stock is recalculated before the PZ value is
            // refreshed from its lines.
            this.PrzygotujBDKorektyPZWiersze().ZapiszZmiany();
            StanyMagazynu.AktualizacjaStanow();

            // idDlaPZ is null only when there were no increases and no PZ existed, so there is no
            // document value to refresh.
            if (idDlaPZ != null)
            {
                this.PrzygotujBDKorektyPZ().AktualizujWartoscDokumentu(idDlaPZ.Value);
            }
        }

        /// <summary>
        /// Zapisuje ujemne różnice pozycji w dokumencie WZ
        /// </summary>
        /// <param name="siatkaPo"></param>
        private void WczytajKorektyFaktuyKorekty(IEnumerable<CWierszWycenyFaktury> siatkaPo)
        {
            // Only decreases tied to a material go to the WZ.
            List<CWierszWycenyFaktury> siatkaMinus = siatkaPo.Where(a => a.Ilosc < 0 && a.NumeryId.IdMaterialu > 0).ToList();
            DataTable dt = null;
            Nullable<Int32> idDlaWZ;

            if (siatkaMinus.Count > 0)
            {
                idDlaWZ = this.UstalIdKorektyFZ_WZ();

                // The existing WZ lines are taken from the shared WZ helper so they can be saved
                // with ZapiszZmiany below.
                dt = PrzygotujBDKorektyWZWiersze().DajWiersze(idDlaWZ.Value).Table;

                foreach (CWierszWycenyFaktury czyt in siatkaMinus)
                {
                    // Matching is by the difference row's Guid, as for the PZ.
                    DataRow wiersz = SearchForRowInTable(dt, czyt.Guid);

                    wiersz["GID"] = idDlaWZ;
                    wiersz["MID"] = czyt.NumeryId.IdMaterialu;
                    wiersz["Nazwa"] = czyt.NazwaTowaru;
                    wiersz["NazwaAlt"] = string.Empty;
                    wiersz["Jm"] = czyt.Jednostka;
                    wiersz["Kod"] = czyt.KodTowaru;
                    wiersz["KodGTU"] = czyt.KodGTU;
                    wiersz["KodPKWiU"] = czyt.KodPKWiU;
                    wiersz["KodCN"] = czyt.KodCN;
                    // Negative differences are negated, so the WZ records a positive issued
                    // quantity: a difference of -3 becomes 3. The net and gross values are negated
                    // the same way.
                    wiersz["Ilosc"] = -(Decimal)czyt.Ilosc;
                    wiersz["Vat"] = czyt.VAT;
                    wiersz["Rabat"] = (Decimal)czyt.Rabat;
                    wiersz["CenaNetto"] = (Decimal)czyt.CenaNetto;
                    wiersz["CenaBrutto"] = (Decimal)czyt.CenaBrutto;
                    wiersz["WartoscNetto"] = -(Decimal)czyt.WartoscNettoPoRabacie;
                    wiersz["WartoscBrutto"] = -(Decimal)czyt.WartoscBruttoPoRabacie;
                    wiersz["IDKurierzy"] = 0;
                    wiersz["Data"] = DateTime.Now;
                    wiersz["Pobral"] = CCommonSettings.CurrentUserProfile.Id;
                    wiersz["MultiStawka"] = false;
                    wiersz["Guid"] = czyt.Guid;
                }

                foreach (DataRow rwCoDoUsuniecia in dt.Rows)
                {
                    string gt = rwCoDoUsuniecia["Guid"].ToString();

                    // WZ lines not matched by exactly one decrease are marked deleted.
                    if (siatkaMinus.Count(a => a.Guid == gt) != 1)
                    {
                        rwCoDoUsuniecia.Delete();
                    }
                }
            }
            else
            {
                //znajduje ID WZ dla korekty faktury zakupu
                idDlaWZ = this.PrzygotujBDKorektyWZ().DajIdDlaKorektyFakturyZakupu(this.DocumentID);

                // With no decreases, all lines of an existing WZ for this correction are deleted;
                // the header remains.
                if (idDlaWZ != null)
                {
                    dt = this.PrzygotujBDKorektyWZWiersze().DajWiersze(idDlaWZ.Value).Table;

                    foreach (DataRow usu in dt.Rows)
                    {
                        usu.Delete();
                    }
                }
            }

            // Commits the WZ line changes, recalculates stock and then the WZ value.
            this.PrzygotujBDKorektyWZWiersze().ZapiszZmiany();
            StanyMagazynu.AktualizacjaStanow();

            if (idDlaWZ != null)
            {
                this.PrzygotujBDKorektyWZ().AktualizujWartoscDokumentu(idDlaWZ.Value);
            }
        }

        #endregion Tworzenie dokumentów dla pozycji korekty

        /// <summary>
        /// Wpisuje do pola numeru konta dane wybranego rachunku
        /// </summary>
        /// <param name="row"></param>
        private void WczytajKontrahenta(DataRow row)
        {
            // Builds a multi-line bank-account description and skips empty parts together with
            // their line breaks. A bank name N and account number 123, with everything else empty,
            // gives "N", then "Nr konta: 123" and a trailing new line.
            string nazwa = row["NazwaBanku"].ToString();
            string adres1 = row["Adres1"].ToString();
            string adres2 = row["Adres2"].ToString();
            string numer = row["NumerKonta"].ToString();
            string swift = row["Swift"].ToString();
            string uwagi = row["Uwagi"].ToString();

            string opis = nazwa + (string.IsNullOrEmpty(nazwa) ? string.Empty : Environment.NewLine);
            opis = opis + adres1 + (string.IsNullOrEmpty(adres1) ? string.Empty : Environment.NewLine);
            opis = opis + adres2 + (string.IsNullOrEmpty(adres2) ? string.Empty : Environment.NewLine);
            opis += string.IsNullOrEmpty(numer) ? string.Empty : "Nr konta: " + numer + Environment.NewLine;
            opis += string.IsNullOrEmpty(swift) ? string.Empty : "SWIFT: " + swift + Environment.NewLine;
            opis += string.IsNullOrEmpty(uwagi) ? string.Empty : uwagi;

            // The description replaces the whole account field, including anything typed before.
            teNumerKonta.Text = opis;
        }

        /// <summary>
        /// Dodaje walutę do listy, jeśli jej brak, i ją wybiera
        /// </summary>
        /// <param name="cbObject"></param>
        /// <param name="value"></param>
        private void WyszukajWaluty(DevExpress.XtraEditors.ComboBoxEdit cbObject, string value)
        {
            // The symbol is added to the list if it is missing, then selected by text. Setting
            // Text raises the combo's TextChanged currency handler.
            if (!cbObject.Properties.Items.Contains(value))
            {
                cbObject.Properties.Items.Add(value);
            }
            cbObject.Text = value;
        }

        /// <summary>
        /// Procedura wypełnia siatki towarów na podstawie pozycji faktury
        /// </summary>
        /// <param name="idFaktura"></param>
        private void WczytajWierszeZFaktury(Int32 idFaktura)
        {
            // The invoice item reader is disposed in finally even if loading the rows fails.
            NavBDWierszeFakturyZakupu NBDWFZ = new NavBDWierszeFakturyZakupu();

            try
            {
                List<DataRow> resultset = NBDWFZ.DajPozycje(idFaktura);

                // Both grids get one row per invoice item, and the after grid cannot shrink below
                // that count.
                cpOryginalPrzed.LiczbaWierszy = resultset.Count;
                cpOryginalPo.LiczbaWierszy = resultset.Count;
                cpOryginalPo.MinimumWierszy = resultset.Count;
                for (Int32 i = 0; i < resultset.Count; i++)
                {
                    DataRow row = resultset[i];

                    cpOryginalPrzed[i].NazwaTowaru = DataGettingHelper.ToString(row["Nazwa"]);
                    cpOryginalPrzed[i].KodTowaru = DataGettingHelper.ToString(row["Kod"]);
                    // A null warehouse becomes 1, and missing material, IdWZ or IdWWZ become 0.
                    cpOryginalPrzed[i].NumeryId.IdMagazynu = DataGettingHelper.ToInt(row["IDMagazynu"], 1);
                    cpOryginalPrzed[i].NumeryId.IdMaterialu = DataGettingHelper.ToInt(row["MID"], 0);
                    cpOryginalPrzed[i].NumeryId.IdWZ = DataGettingHelper.ToInt(row["IDWZ"], 0);
                    cpOryginalPrzed[i].NumeryId.IdWWZ = DataGettingHelper.ToInt(row["IDWWZ"], 0);
                    cpOryginalPrzed[i].Ilosc = DataGettingHelper.ToDecimal(row["Ilosc"]);
                    cpOryginalPrzed[i].VAT = DataGettingHelper.ToInt(row["Vat"]);
                    cpOryginalPrzed[i].Rabat = DataGettingHelper.ToDecimal(row["Rabat"]);
                    cpOryginalPrzed[i].KodGTU = DataGettingHelper.ToString(row["KodGTU"]);
                    cpOryginalPrzed[i].KodPKWiU = DataGettingHelper.ToString(row["KodPKWiU"]);
                    cpOryginalPrzed[i].KodCN = DataGettingHelper.ToString(row["KodCN"]);
                    cpOryginalPrzed[i].Jednostka = DataGettingHelper.ToString(row["Jm"]);
                    // Each before row gets a new Guid; the pairing with the after grid is by
                    // index, not by Guid.
                    cpOryginalPrzed[i].Guid = GlobalHelper.GetNewGuidAsString();

                    bool liczenie = DataGettingHelper.ToBool(row["PrzeliczArkusz"]);

                    if (liczenie)
                    {
                        cpOryginalPrzed[i].CenaBrutto = DataGettingHelper.ToDecimal(row["CenaNetto"]);
                    }
                    else
                    {
                        cpOryginalPrzed[i].CenaNetto = DataGettingHelper.ToDecimal(row["CenaNetto"]);
                    }
                }

                for (Int32 i = 0; i < cpOryginalPrzed.LiczbaWierszy; i++)
                {
                    // The after grid starts as a copy of the before grid, so both sides begin
                    // equal and only the user's edits produce differences.
                    cpOryginalPo[i].NumeryId.IdMagazynu = cpOryginalPrzed[i].NumeryId.IdMagazynu;
                    cpOryginalPo[i].NumeryId.IdZlecenia = cpOryginalPrzed[i].NumeryId.IdZlecenia;
                    cpOryginalPo[i].NumeryId.IdMaterialu = cpOryginalPrzed[i].NumeryId.IdMaterialu;
                    cpOryginalPo[i].NumeryId.IdWZ = cpOryginalPrzed[i].NumeryId.IdWZ;
                    cpOryginalPo[i].NumeryId.IdWWZ = cpOryginalPrzed[i].NumeryId.IdWWZ;
                    cpOryginalPo[i].NumeryId.GuidWWZ = cpOryginalPrzed[i].NumeryId.GuidWWZ;
                    cpOryginalPo[i].NazwaTowaru = cpOryginalPrzed[i].NazwaTowaru;
                    cpOryginalPo[i].KodTowaru = cpOryginalPrzed[i].KodTowaru;
                    cpOryginalPo[i].Ilosc = cpOryginalPrzed[i].Ilosc;
                    cpOryginalPo[i].VAT = cpOryginalPrzed[i].VAT;
                    cpOryginalPo[i].Rabat = cpOryginalPrzed[i].Rabat;
                    cpOryginalPo[i].KodGTU = cpOryginalPrzed[i].KodGTU;
                    cpOryginalPo[i].KodPKWiU = cpOryginalPrzed[i].KodPKWiU;
                    cpOryginalPo[i].KodCN = cpOryginalPrzed[i].KodCN;
                    cpOryginalPo[i].Jednostka = cpOryginalPrzed[i].Jednostka;
                    cpOryginalPo[i].CenaNetto = cpOryginalPrzed[i].CenaNetto;
                    cpOryginalPo[i].CenaBrutto = cpOryginalPrzed[i].CenaBrutto;
                    // After rows get their own Guids, distinct from their before pairs.
                    cpOryginalPo[i].Guid = GlobalHelper.GetNewGuidAsString();
                }
            }
            finally
            {
                NBDWFZ.Dispose();
            }
            // The warehouses are set after loading, from each grid's first row or 1 when empty,
            // then both grids are recomputed.
            cpOryginalPrzed.IdMagazynu = cpOryginalPrzed.LiczbaWierszy > 0 ? cpOryginalPrzed[0].NumeryId.IdMagazynu : 1;
            cpOryginalPo.IdMagazynu = cpOryginalPo.LiczbaWierszy > 0 ? cpOryginalPo[0].NumeryId.IdMagazynu : 1;
            cpOryginalPrzed.PrzeliczWszystko();
            cpOryginalPo.PrzeliczWszystko();
        }

        /// <summary>
        /// Procedura wypełnia siatki towarów na podstawie pozycji poprzedniej korekty
        /// </summary>
        /// <param name="previousKorekta"></param>
        private void WczytajPozycjeKorektyKorekty(KorektaZakupu previousKorekta)
        {
            // The previous correction's after state becomes both the before and after state of the
            // new correction.
            cpOryginalPrzed.LiczbaWierszy = previousKorekta.PozycjePoKorekcie.Count;
            cpOryginalPo.LiczbaWierszy = previousKorekta.PozycjePoKorekcie.Count;
            cpOryginalPo.MinimumWierszy = previousKorekta.PozycjePoKorekcie.Count;

            for (Int32 i = 0; i < previousKorekta.PozycjePoKorekcie.Count; i++)
            {
                PozycjaKorekty pozycja = previousKorekta.PozycjePoKorekcie[i];

                cpOryginalPrzed[i].NazwaTowaru = pozycja.NazwaTowaru;
                cpOryginalPrzed[i].KodTowaru = pozycja.KodTowaru;
                // IdWZ and IdWWZ are zeroed, so rows loaded from a correction carry no links to
                // the original invoice's warehouse lines.
                cpOryginalPrzed[i].NumeryId.IdWZ = 0;
                cpOryginalPrzed[i].NumeryId.IdWWZ = 0;
                cpOryginalPrzed[i].NumeryId.IdMagazynu = pozycja.IdMagazynu;
                // A null material ID becomes 0, which keeps the row out of the PZ/WZ documents.
                cpOryginalPrzed[i].NumeryId.IdMaterialu = pozycja.IdMaterialu ?? 0;
                cpOryginalPrzed[i].Ilosc = pozycja.Ilosc;
                cpOryginalPrzed[i].VAT = pozycja.VAT;
                cpOryginalPrzed[i].Rabat = pozycja.Rabat;
                cpOryginalPrzed[i].KodGTU = pozycja.KodGTU;
                cpOryginalPrzed[i].KodPKWiU = pozycja.KodPKWiU;
                cpOryginalPrzed[i].KodCN = pozycja.KodCN;
                cpOryginalPrzed[i].Jednostka = pozycja.Jednostka;
                cpOryginalPrzed[i].CenaNetto = pozycja.CenaNetto;
                cpOryginalPrzed[i].CenaBrutto = pozycja.CenaBrutto;
                cpOryginalPrzed[i].Guid = GlobalHelper.GetNewGuidAsString();
            }

            // The after grid is copied from the before grid, so the new correction starts with no
            // differences.
            for (Int32 i = 0; i < cpOryginalPrzed.LiczbaWierszy; i++)
            {
                cpOryginalPo[i].NumeryId.IdMagazynu = cpOryginalPrzed[i].NumeryId.IdMagazynu;
                cpOryginalPo[i].NumeryId.IdZlecenia = cpOryginalPrzed[i].NumeryId.IdZlecenia;
                cpOryginalPo[i].NumeryId.IdMaterialu = cpOryginalPrzed[i].NumeryId.IdMaterialu;
                cpOryginalPo[i].NumeryId.IdWZ = cpOryginalPrzed[i].NumeryId.IdWZ;
                cpOryginalPo[i].NumeryId.IdWWZ = cpOryginalPrzed[i].NumeryId.IdWWZ;
                cpOryginalPo[i].NumeryId.GuidWWZ = cpOryginalPrzed[i].NumeryId.GuidWWZ;
                cpOryginalPo[i].NazwaTowaru = cpOryginalPrzed[i].NazwaTowaru;
                cpOryginalPo[i].KodTowaru = cpOryginalPrzed[i].KodTowaru;
                cpOryginalPo[i].Ilosc = cpOryginalPrzed[i].Ilosc;
                cpOryginalPo[i].VAT = cpOryginalPrzed[i].VAT;
                cpOryginalPo[i].Rabat = cpOryginalPrzed[i].Rabat;
                cpOryginalPo[i].KodGTU = cpOryginalPrzed[i].KodGTU;
                cpOryginalPo[i].KodPKWiU = cpOryginalPrzed[i].KodPKWiU;
                cpOryginalPo[i].KodCN = cpOryginalPrzed[i].KodCN;
                cpOryginalPo[i].Jednostka = cpOryginalPrzed[i].Jednostka;
                cpOryginalPo[i].CenaNetto = cpOryginalPrzed[i].CenaNetto;
                cpOryginalPo[i].CenaBrutto = cpOryginalPrzed[i].CenaBrutto;
                cpOryginalPo[i].Guid = GlobalHelper.GetNewGuidAsString();
            }

            // The warehouses are set from the first rows (or 1) and the grid totals recomputed, as
            // in WczytajWierszeZFaktury.
            cpOryginalPrzed.IdMagazynu = cpOryginalPrzed.LiczbaWierszy > 0 ? cpOryginalPrzed[0].NumeryId.IdMagazynu : 1;
            cpOryginalPo.IdMagazynu = cpOryginalPo.LiczbaWierszy > 0 ? cpOryginalPo[0].NumeryId.IdMagazynu : 1;
            cpOryginalPrzed.PrzeliczWszystko();
            cpOryginalPo.PrzeliczWszystko();
        }

        /// <summary>
        /// Blokuje edycję nazw pozycji w obu siatkach
        /// </summary>
        private void ZablokujEdycjeNazw()
        {
            // The loop runs over the before count and indexes the after grid at the same
            // positions. This relies on the after grid having at least as many rows, which the
            // loaders ensure.
            for (Int32 i = 0; i < cpOryginalPrzed.LiczbaWierszy; i++)
            {
                cpOryginalPrzed[i].IsNameEditable = false;
                cpOryginalPo[i].IsNameEditable = false;
            }
        }

        /// <summary>
        /// Procedura wczytuje nagłówek korekty na podstawie faktury
        /// </summary>
        /// <param name="idFaktura"></param>
        private void WczytajNagloweKorektyOrygInv(Int32 idFaktura)
        {
            // The header is built from the invoice record. The model gets the IDs, split-payment
            // flag and procedure codes, and the controls get the printable data.
            DataRow dtrFZ = nbdFZ.DajFakture(idFaktura);

            this.Model.Dokument.IDKasy = DataGettingHelper.ToInt(dtrFZ["IDKasy"]);
            this.Model.Dokument.IDPodmiotu = DataGettingHelper.ToInt(dtrFZ["IDPodmiotu"]);
            this.Model.Dokument.GuidLiniiNumeracji = DataGettingHelper.ToGuid(dtrFZ["GuidLiniiNumeracji"]);
            this.Model.Dokument.IDKontrahenta = DataGettingHelper.ToInt(dtrFZ["IDKontrahenta"]);
            // The invoice link is re-read from the record's ID_Faktury column.
            this.Model.Dokument.IDFakturyDoKorekty = DataGettingHelper.ToInt(dtrFZ["ID_Faktury"]);
            this.Model.Dokument.SplitPayment = DataGettingHelper.ToBool(dtrFZ["SplitPayment"], false);
            this.Model.Dokument.JpkKodyProcedur = DataGettingHelper.ToString(dtrFZ["JpkKodyProcedur"]);

            // The title and original number use the invoice's number, and the original date is its
            // issue date.
            this.Text = string.Format(LocalLanguage.FakturaZakupu.TytulFormularzaNowaKorektaFA, dtrFZ["NrDokumentu"]);
            this.teNumerOryginal.Text = DataGettingHelper.ToString(dtrFZ["NrDokumentu"]);
            this.deOryginalData.DateTime = DataGettingHelper.ToDateTime(dtrFZ["DataWystawienia"]);

            //Sprzedawca
            this.teSprzedawcaNazwa.Text = DataGettingHelper.ToString(dtrFZ["SprzedawcaNazwa"]);
            this.teSprzedawcaAdres.Text = DataGettingHelper.ToString(dtrFZ["SprzedawcaAdres"]);
            this.teSprzedawcaNip.Text = DataGettingHelper.ToString(dtrFZ["SprzedawcaNIP"]);

            //NabywcaFaktury
            this.teNabywcaNazwa.Text = DataGettingHelper.ToString(dtrFZ["NabywcaNazwa"]);
            this.teNabywcaAdres.Text = DataGettingHelper.ToString(dtrFZ["NabywcaAdres"]);
            this.teNabywcaNip.Text = DataGettingHelper.ToString(dtrFZ["NabywcaNIP"]);

            //OdbiorcaFaktury
            this.teSprzedawcaOdbiorcaNazwa.Text = DataGettingHelper.ToString(dtrFZ["OdbiorcaNazwa"]);
            this.teSprzedawcaOdbiorcaAdres.Text = DataGettingHelper.ToString(dtrFZ["OdbiorcaAdres"]);
            this.teSprzedawcaOdbiorcaNip.Text = DataGettingHelper.ToString(dtrFZ["OdbiorcaNIP"]);

            // Waluta faktury
            this.lueWalutaOryginalu.Text = DataGettingHelper.ToString(dtrFZ["WalutaSymbol"]);
            // A missing invoice rate becomes 1, rounded to six decimals.
            this.seKursOryginalu.EditValue = DataGettingHelper.ToDecimalRounded(dtrFZ["WalutaKurs"], Decimal.One, 6);
            this.teInfoWaluta.Text = DataGettingHelper.ToString(dtrFZ["WalutaInfo"]);

            // The correction currency starts equal to the invoice currency, which satisfies the
            // currency check in IsFormValid.
            this.lueWalutaKorekty.Text = this.lueWalutaOryginalu.Text;
            this.seKursKorekty.EditValue = this.seKursOryginalu.EditValue;
            this.teInfoKorekta.Text = this.teInfoWaluta.Text;

            this.ceSposobZaplaty.Text = dtrFZ["SposobZaplaty"].ToString();

            this.deDataSprzedazy.DateTime = DataGettingHelper.ToDateTime(dtrFZ["DataSprzedazy"]);
            this.teNumerKonta.Text = DataGettingHelper.ToString(dtrFZ["NumerKonta"]);
            this.teMiejsceWystawienia.Text = DataGettingHelper.ToString(dtrFZ["MiejsceWystawienia"]);

            // The invoice's paid amount is rounded to two decimals and goes to the before grid.
            this.cpOryginalPrzed.Zaplacono = DataGettingHelper.ToDecimal(dtrFZ["Zaplacono"], 0, 2);

            // The invoice's PrzeliczArkusz flag selects gross-price calculation for both grids; a
            // missing value means net.
            cpOryginalPrzed.SposobLiczenia = DataGettingHelper.ToBool(dtrFZ["PrzeliczArkusz"], false) ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto;
            cpOryginalPo.SposobLiczenia = cpOryginalPrzed.SposobLiczenia;
            // Price precision comes from the invoice's CenyPrecyzja column and applies to both
            // grids.
            Int32 Dokladnosc = (Int32)dtrFZ["CenyPrecyzja"];

            cpOryginalPrzed.DokladnoscPolCen = Dokladnosc;
            cpOryginalPo.DokladnoscPolCen = Dokladnosc;

            cpOryginalPrzed.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            cpOryginalPo.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;

            // The cash register, procedure codes and split payment are shown after the model holds
            // them.
            this.lueEwidencja.EditValue = this.Model.Dokument.IDKasy;
            this.gbpAuditInfo.EditValue = this.Model.Dokument.JpkKodyProcedur;
            this.ceSplitPayment.Checked = this.Model.Dokument.SplitPayment;
        }

        /// <summary>
        /// Procedura wczytuje nagłówek korekty na podstawie poprzedniej korekty
        /// </summary>
        /// <param name="previousKorekta">Poprzednia korekta</param>
        private void WczytajNagloweKorektyKorekty(KorektaZakupu previousKorekta)
        {
            // The previous correction's IDs are copied. IDKorektyDoKorekty points at the previous
            // correction, and IDFakturyDoKorekty keeps its invoice link.
            this.Model.Dokument.IDKasy = previousKorekta.Dokument.IDKasy;
            this.Model.Dokument.IDPodmiotu = previousKorekta.Dokument.IDPodmiotu;
            this.Model.Dokument.GuidLiniiNumeracji = previousKorekta.Dokument.GuidLiniiNumeracji;
            this.Model.Dokument.IDKontrahenta = previousKorekta.Dokument.IDKontrahenta;
            this.Model.Dokument.IDFakturyDoKorekty = previousKorekta.Dokument.IDFakturyDoKorekty;
            this.Model.Dokument.IDKorektyDoKorekty = previousKorekta.Dokument.ID;

            // The title and original fields show the corrected invoice's number and date as stored
            // in the previous correction.
            this.Text = string.Format(LocalLanguage.FakturaZakupu.TytulFormularzaNowaKorektaFK, previousKorekta.Dokument.OryginalNumer);
            this.teNumerOryginal.Text = previousKorekta.Dokument.OryginalNumer;
            this.deOryginalData.DateTime = previousKorekta.Dokument.OryginalData;

            this.teSprzedawcaNazwa.Text = previousKorekta.Dokument.SprzedawcaNazwa;
            this.teSprzedawcaAdres.Text = previousKorekta.Dokument.SprzedawcaAdres;
            this.teSprzedawcaNip.Text = previousKorekta.Dokument.SprzedawcaNIP;

            this.teNabywcaNazwa.Text = previousKorekta.Dokument.NabywcaNazwa;
            this.teNabywcaAdres.Text = previousKorekta.Dokument.NabywcaAdres;
            this.teNabywcaNip.Text = previousKorekta.Dokument.NabywcaNIP;

            // The previous correction's currency and rate become the original currency, and the
            // new correction starts with the same values.
            this.lueWalutaOryginalu.Text = previousKorekta.Dokument.WalutaSymbolKorekta;
            this.seKursOryginalu.EditValue = previousKorekta.Dokument.WalutaKursKorekta;
            this.teInfoWaluta.Text = previousKorekta.Dokument.WalutaInfoKorekta;
            this.lueWalutaKorekty.Text = this.lueWalutaOryginalu.Text;
            this.seKursKorekty.EditValue = this.seKursOryginalu.EditValue;
            this.teInfoKorekta.Text = this.teInfoWaluta.Text;

            this.ceSposobZaplaty.Text = previousKorekta.Dokument.SposobZaplaty;
            // The sale date is set through EditValue, so an empty stored value leaves the field
            // empty.
            this.deDataSprzedazy.EditValue = previousKorekta.Dokument.DataSprzedazy;
            this.teNumerKonta.Text = previousKorekta.Dokument.NumerKonta;
            this.teMiejsceWystawienia.Text = previousKorekta.Dokument.MiejsceWystawienia;

            // The before grid uses the previous correction's after-state price basis, and the
            // after grid copies it.
            this.cpOryginalPrzed.SposobLiczenia = previousKorekta.Dokument.LiczOdCenBruttoKorekta ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto;
            this.cpOryginalPo.SposobLiczenia = this.cpOryginalPrzed.SposobLiczenia;
            // Prices are shown with two decimals, as for saved corrections.
            this.cpOryginalPrzed.DokladnoscPolCen = 2;
            this.cpOryginalPo.DokladnoscPolCen = 2;
            this.cpOryginalPrzed.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            this.cpOryginalPo.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            // Only the cash register is shown here; the flag, audit codes and split payment are
            // not copied from the previous correction.
            this.lueEwidencja.EditValue = previousKorekta.Dokument.IDKasy;
        }

        /// <summary>
        /// Zapisuje położenie formularza
        /// </summary>
        private void SaveFormSize()
        {
            // Writes the position under the key that Formload and Inicjalizacja restore.
            RegistryHelper.FormPositionSave(this, "KorektaZakupu_FormPosition");
        }

        /// <summary>
        /// Wczytuje dokument księgowy po przejściu na zakładkę panelu księgowego
        /// </summary>
        private void PanelKsiegowyOnTabPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The accounting document is loaded only when its tab is opened, so it reflects the
            // model at that moment.
            if (e.Page == this.tpPanelKsiegowyZakupu)
            {
                this.panelKsiegowyZakupu.WczytajDokument();
            }
        }
        #endregion Metody

        public int IDPodmiotu {
            // Reads the entity ID from Model.Dokument, so Model must already be set.
            get { return this.Model.Dokument.IDPodmiotu; }
        }
    }
}
