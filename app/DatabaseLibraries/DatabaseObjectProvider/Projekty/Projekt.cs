/*
 * Keeps one project document and the revenue items, cost items, tasks and linked-document records
 * tied to it, and loads and saves them through the project database adapters. Each child list
 * stays unloaded until its property is first read, and is then filled from the database by the
 * current project ID. The static Powiaz methods load a source document and the project, append a
 * link record, add a revenue or cost item for invoices, recompute the PLN totals and save.
 * ZapiszProjekt writes the header row first, because the child rows need its ID. It then writes
 * the child tables and the extra fields keyed by the project Guid, reloads the project and records
 * an audit entry.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Projekty
{
    /// <summary>
    /// Project wrapper that pairs the CProjekt header with its lazily loaded child collections and
    /// extra fields.
    /// </summary>
    public class Projekt : IDokumentPolaDodatkowe<CProjekt>, IAuditableDocument
    {
        /// <summary>
        /// Cached customer; stays null until Kontrahent finds one for a positive IDKontrahenta.
        /// </summary>
        private CKontrahent _kontrahent;
        /// <summary>
        /// Backing lists stay null until their property is first read, which is what marks them as
        /// not yet loaded.
        /// </summary>
        private List<CPozycjaPrzychoduKosztu> _pozycjePrzychodow;
        private List<CPozycjaPrzychoduKosztu> _pozycjeKosztow;
        private List<CProjektZadanie> _zadania;
        private List<CProjektDokumentPowiazany> _dokumentyPowiazane;


        /// <summary>
        /// Gives a new project a fresh header, a new Guid and an empty extra-field list;
        /// WczytajProjekt later replaces the header with the loaded one.
        /// </summary>
        public Projekt()
        {
            UtworzDokument(new CProjekt());
            Dokument.Guid = Guid.NewGuid();
            UstawPolaDodatkowe(new List<CPoleDodatkowe>());
        }


        public CProjekt Dokument { get; private set; }

        public CKontrahent Kontrahent
        {
            get
            {
                // A customer ID of zero or less never triggers a lookup, so the property returns
                // null. A lookup that returns null is not cached and is tried again on the next
                // read. The cached value is kept even if IDKontrahenta changes later.
                if (_kontrahent == null && Dokument.IDKontrahenta > 0)
                {
                    _kontrahent = KontrahenciHelper.Kontrahent(Dokument.IDKontrahenta, false);
                }

                return _kontrahent;
            }
        }
        public List<CPozycjaPrzychoduKosztu> PozycjePrzychodow
        {
            get
            {
                // The empty list is assigned before PobierzPozycjePrzychodow runs because that
                // method appends to the field; the rows are loaded once, using Dokument.ID as it
                // is at first access.
                if (_pozycjePrzychodow == null)
                {
                    _pozycjePrzychodow = new List<CPozycjaPrzychoduKosztu>();

                    PobierzPozycjePrzychodow();
                }
                return _pozycjePrzychodow;
            }
        }
        public List<CPozycjaPrzychoduKosztu> PozycjeKosztow
        {
            get
            {
                // Same lazy pattern as the revenue list, reading from the cost-item table instead.
                if (_pozycjeKosztow == null)
                {
                    _pozycjeKosztow = new List<CPozycjaPrzychoduKosztu>();

                    PobierzPozycjeKosztow();
                }
                return _pozycjeKosztow;
            }
        }
        public List<CProjektZadanie> Zadania
        {
            get
            {
                // Tasks load on first access only; code that never reads Zadania still triggers
                // the load when ZapiszZadania reads it during a save.
                if (_zadania == null)
                {
                    _zadania = new List<CProjektZadanie>();

                    PobierzZadania();
                }
                return _zadania;
            }
        }
        public List<CProjektDokumentPowiazany> DokumentyPowiazane
        {
            get
            {
                // Linked-document records load on first access, and DodajPowiazanie relies on this
                // to append to rows already stored.
                if (_dokumentyPowiazane == null)
                {
                    _dokumentyPowiazane = new List<CProjektDokumentPowiazany>();

                    PobierzDokumentyPowiazane();
                }
                return _dokumentyPowiazane;
            }
        }
        public List<CPoleDodatkowe> PolaDodatkowe { get; private set; }

        private void UtworzDokument(CProjekt value)
        {
            Dokument = value;
        }
        private void UstawPolaDodatkowe(List<CPoleDodatkowe> value)
        {
            PolaDodatkowe = value;
        }


        /// <summary>
        /// Builds a Projekt, swaps its default header for one made from the stored row, then fills
        /// PolaDodatkowe, so the Guid from the constructor is replaced by the loaded header's
        /// values.
        /// </summary>
        public static Projekt WczytajProjekt(int idProjektu)
        {
            Projekt projekt = new Projekt();

            using (NavBDProjekty dbProjekty = new NavBDProjekty())
            {
                DataRow rowProjekt = dbProjekty.DajProjekt(idProjektu);

                projekt.UtworzDokument(CProjekt.UtworzDokument(rowProjekt));
            }

            PolaDodatkoweHelper.WczytajPolaDodatkowe(projekt);
            return projekt;
        }
        /// <summary>
        /// Saves the header and all child data, then returns a newly loaded instance rather than
        /// the object passed in. Callers that go on working should use the returned object, whose
        /// lists are read again from the database.
        /// </summary>
        public static Projekt ZapiszProjekt(Projekt projekt)
        {
            Projekt projektZaZapisu;

            // A positive ID means the project already has a row, so the existing row is
            // overwritten. Otherwise a row is created and numbered first.
            if (projekt.Dokument.ID > 0)
            {
                using (NavBDProjekty dbProjekty = new NavBDProjekty())
                {
                    DataRow rowProjekt = dbProjekty.DajProjekt(projekt.Dokument.ID);

                    CProjekt.WriteRow(projekt.Dokument, rowProjekt);
                    dbProjekty.UpdateData();
                }

                // Child tables are written after the header update; each write method sets
                // IDProjektu on its items from Dokument.ID.
                ZapiszPozycjePrzychodow(projekt);
                ZapiszPowiazaniaDokumentow(projekt);
                ZapiszZadania(projekt);
                PolaDodatkoweHelper.ZapiszPolaDodatkowe(projekt.PolaDodatkowe, projekt.Dokument.Guid);

                // Reloading gives the audit entry the stored state instead of the in-memory
                // object.
                projektZaZapisu = WczytajProjekt(projekt.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(projektZaZapisu, HistoryOfChangesOperation.Update);
            }
            else
            {
                using (NavBDProjekty dbProjekty = new NavBDProjekty())
                {
                    // The number set is taken before the row exists. Its format and last-number
                    // value are always stored, but its formatted number is used only when
                    // NrDokumentu is blank.
                    KompletNumerowDokumentu komplet = CBDBase.DajNowyKompletNumerow(projekt.Dokument);
                    DataRow row = dbProjekty.UtworzNowyProjekt(projekt.Dokument.IDPodmiotu);
                    // ID and Guid come from the newly created row; the Guid is the key for the
                    // extra fields saved below, so it must be set before ZapiszPolaDodatkowe.
                    projekt.Dokument.ID = BaseClasses.Helpers.DataGettingHelper.ToInt(row["ID"]);
                    projekt.Dokument.Guid = BaseClasses.Helpers.DataGettingHelper.ToGuid(row["Guid"], null);
                    projekt.Dokument.FormatNumeru = komplet.Format;
                    projekt.Dokument.NrOstatniGMR = komplet.OstatniGMR;

                    // A number the user already entered, such as one typed by hand, is kept; only
                    // a null, empty or whitespace number receives the generated one.
                    if (string.IsNullOrWhiteSpace(projekt.Dokument.NrDokumentu))
                    {
                        projekt.Dokument.NrDokumentu = komplet.NumerSformatowany;
                    }

                    CProjekt.WriteRow(projekt.Dokument, row);
                    dbProjekty.UpdateData();
                }

                // This runs only after the header row is written and the ID assigned, so every
                // child row gets the new project's ID.
                ZapiszPozycjePrzychodow(projekt);
                ZapiszPowiazaniaDokumentow(projekt);
                ZapiszZadania(projekt);
                PolaDodatkoweHelper.ZapiszPolaDodatkowe(projekt.PolaDodatkowe, projekt.Dokument.Guid);

                projektZaZapisu = WczytajProjekt(projekt.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(projektZaZapisu, HistoryOfChangesOperation.Create);
            }

            return projektZaZapisu;
        }

        /// <summary>
        /// Loads the sales invoice before the project, adds both a link and a revenue item,
        /// recomputes totals and saves. Nothing checks for an existing link, so linking the same
        /// invoice twice adds a second link and a second revenue item.
        /// </summary>
        public static void PowiazFaktureSprzedazy(int idProjektu, int idFaktury)
        {
            Faktura faktura = Faktura.WczytajFakture(idFaktury);

            Projekt projekt = WczytajProjekt(idProjektu);

            DodajPowiazanie(projekt, new WiazanieDokumentu() { DokumentTyp = RodzajDokumentu.FakturaSprzedazy, DokumentId = idFaktury, DokumentNumer = faktura.Dokument.NrDokumentu, DokumentData = faktura.Dokument.DataWystawienia });
            DodajPrzychod(projekt, new WiazanieKosztu() { SumyDokumentu = faktura.Licznik, DokumentTyp = RodzajDokumentu.FakturaSprzedazy, DokumentId = faktura.Dokument.ID, DokumentNumer = faktura.Dokument.NrDokumentu });

            PrzeliczSumy(projekt);
            ZapiszProjekt(projekt);
        }
        /// <summary>
        /// Mirrors the sales-invoice case but records the purchase invoice as a cost item, which
        /// lowers ZyskNetto and ZyskBrutto after the recompute.
        /// </summary>
        public static void PowiazFaktureZakupu(int idProjektu, int idFaktury)
        {
            FakturaZakupu faktura = FakturaZakupu.WczytajFakture(idFaktury);

            Projekt projekt = WczytajProjekt(idProjektu);

            DodajPowiazanie(projekt, new WiazanieDokumentu() { DokumentTyp = RodzajDokumentu.FakturaZakupu, DokumentId = idFaktury, DokumentNumer = faktura.Dokument.NrDokumentu, DokumentData = faktura.Dokument.DataWystawienia });
            DodajKoszt(projekt, new WiazanieKosztu() { SumyDokumentu = faktura.Licznik, DokumentTyp = RodzajDokumentu.FakturaZakupu, DokumentId = faktura.Dokument.ID, DokumentNumer = faktura.Dokument.NrDokumentu });

            PrzeliczSumy(projekt);
            ZapiszProjekt(projekt);
        }
        /// <summary>
        /// Offers add only a link record; no revenue or cost item is added, so totals are not
        /// recomputed.
        /// </summary>
        public static void PowiazOferte(int idProjektu, int idOferty)
        {
            DatabaseLibraries.DatabaseObjectProvider.Oferty.Oferta oferta = DatabaseLibraries.DatabaseObjectProvider.Oferty.Oferta.WczytajOferte(idOferty);

            Projekt projekt = WczytajProjekt(idProjektu);

            DodajPowiazanie(projekt, new WiazanieDokumentu() { DokumentTyp = RodzajDokumentu.Oferta, DokumentId = idOferty, DokumentNumer = oferta.Dokument.NrDokumentu, DokumentData = oferta.Dokument.DataUtworzenia });

            ZapiszProjekt(projekt);
        }
        /// <summary>
        /// A proforma invoice is added as a revenue item, the same way as a sales invoice, so it
        /// also changes the project totals.
        /// </summary>
        public static void PowiazProforme(int idProjektu, int idProformy)
        {
            FakturaProforma proforma = FakturaProforma.WczytajFakture(idProformy);

            Projekt projekt = WczytajProjekt(idProjektu);

            DodajPowiazanie(projekt, new WiazanieDokumentu() { DokumentTyp = RodzajDokumentu.FakturaProforma, DokumentId = idProformy, DokumentNumer = proforma.Dokument.NrDokumentu, DokumentData = proforma.Dokument.DataWystawienia });
            DodajPrzychod(projekt, new WiazanieKosztu() { SumyDokumentu = proforma.Licznik, DokumentTyp = RodzajDokumentu.FakturaProforma, DokumentId = proforma.Dokument.ID, DokumentNumer = proforma.Dokument.NrDokumentu });

            PrzeliczSumy(projekt);
            ZapiszProjekt(projekt);
        }
        /// <summary>
        /// Goods orders add only a link record, with DataUtworzenia as the link date.
        /// </summary>
        public static void PowiazZamowienie(int idProjektu, int idZamowienia)
        {
            DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow.ZamowienieTowaru zamowienie = DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow.ZamowienieTowaru.WczytajZamowienie(idZamowienia);

            Projekt projekt = WczytajProjekt(idProjektu);

            DodajPowiazanie(projekt, new WiazanieDokumentu() { DokumentTyp = RodzajDokumentu.ZamowienieTowaru, DokumentId = idZamowienia, DokumentNumer = zamowienie.Dokument.NrDokumentu, DokumentData = zamowienie.Dokument.DataUtworzenia });

            ZapiszProjekt(projekt);
        }
        /// <summary>
        /// Orders of this kind add only a link record, with no change to totals.
        /// </summary>
        public static void PowiazZlecenie(int idProjektu, int idZlecenia)
        {
            Zlecenie zlecenie = Zlecenie.WczytajZlecenie(idZlecenia);

            Projekt projekt = WczytajProjekt(idProjektu);

            DodajPowiazanie(projekt, new WiazanieDokumentu() { DokumentTyp = RodzajDokumentu.Zlecenie, DokumentId = idZlecenia, DokumentNumer = zlecenie.Dokument.NrDokumentu, DokumentData = zlecenie.Dokument.DataUtworzenia });

            ZapiszProjekt(projekt);
        }


        /// <summary>
        /// Appends to the lazily loaded list, so existing links are read first and the new one is
        /// saved after them. Creation user and time come from the current profile and clock.
        /// </summary>
        public static void DodajPowiazanie(Projekt projekt, WiazanieDokumentu wiazanie)
        {
            projekt.DokumentyPowiazane.Add(new CProjektDokumentPowiazany()
            {
                DokumentId = wiazanie.DokumentId,
                DokumentTyp = RodzajDokumentuHelper.RodzajToString(wiazanie.DokumentTyp),
                DokumentNumer = wiazanie.DokumentNumer,
                DokumentData = wiazanie.DokumentData,
                DCUserID = CCommonSettings.CurrentUserProfile.Id,
                DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                DCDate = DateTime.Now
            });
        }
        /// <summary>
        /// Turns a document summary into a revenue item. VAT is derived as gross minus net, for
        /// example gross 123.00 and net 100.00 give VAT 23.00, and the same is done for the PLN
        /// values. DokumentData is the current time, not the source document's date. StawkaVat and
        /// SposobLiczenia are fixed values for every item added here.
        /// </summary>
        public static void DodajPrzychod(Projekt projekt, WiazanieKosztu wiazanie)
        {
            projekt.PozycjePrzychodow.Add(new CPozycjaPrzychoduKosztu()
            {
                DCDate = DateTime.Now,
                DCUserID = CCommonSettings.CurrentUserProfile.Id,
                DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                DokumentData = DateTime.Now,
                DokumentTyp = RodzajDokumentuHelper.RodzajToString(wiazanie.DokumentTyp),
                StawkaVat = -1,
                SposobLiczenia = 2,
                WalutaSymbol = wiazanie.SumyDokumentu.WalutaSymbol,
                WalutaKurs = wiazanie.SumyDokumentu.WalutaKurs,
                DokumentId = wiazanie.DokumentId,
                DokumentNumer = wiazanie.DokumentNumer,
                KwotaNetto = wiazanie.SumyDokumentu.WartoscKoncowaNetto,
                KwotaVat = (wiazanie.SumyDokumentu.WartoscKoncowaBrutto - wiazanie.SumyDokumentu.WartoscKoncowaNetto),
                KwotaBrutto = wiazanie.SumyDokumentu.WartoscKoncowaBrutto,
                KwotaNettoPLN = wiazanie.SumyDokumentu.WartoscKoncowaNettoPLN,
                KwotaVatPLN = (wiazanie.SumyDokumentu.WartoscKoncowaBruttoPLN - wiazanie.SumyDokumentu.WartoscKoncowaNettoPLN),
                KwotaBruttoPLN = wiazanie.SumyDokumentu.WartoscKoncowaBruttoPLN
            });
        }
        /// <summary>
        /// Same mapping as DodajPrzychod but into the cost list; the two methods must stay in step,
        /// because PrzeliczSumy treats both lists alike.
        /// </summary>
        public static void DodajKoszt(Projekt projekt, WiazanieKosztu wiazanie)
        {
            projekt.PozycjeKosztow.Add(new CPozycjaPrzychoduKosztu()
            {
                DCDate = DateTime.Now,
                DCUserID = CCommonSettings.CurrentUserProfile.Id,
                DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                DokumentData = DateTime.Now,
                DokumentTyp = RodzajDokumentuHelper.RodzajToString(wiazanie.DokumentTyp),
                StawkaVat = -1,
                SposobLiczenia = 2,
                WalutaSymbol = wiazanie.SumyDokumentu.WalutaSymbol,
                WalutaKurs = wiazanie.SumyDokumentu.WalutaKurs,
                DokumentId = wiazanie.DokumentId,
                DokumentNumer = wiazanie.DokumentNumer,
                KwotaNetto = wiazanie.SumyDokumentu.WartoscKoncowaNetto,
                KwotaVat = (wiazanie.SumyDokumentu.WartoscKoncowaBrutto - wiazanie.SumyDokumentu.WartoscKoncowaNetto),
                KwotaBrutto = wiazanie.SumyDokumentu.WartoscKoncowaBrutto,
                KwotaNettoPLN = wiazanie.SumyDokumentu.WartoscKoncowaNettoPLN,
                KwotaVatPLN = (wiazanie.SumyDokumentu.WartoscKoncowaBruttoPLN - wiazanie.SumyDokumentu.WartoscKoncowaNettoPLN),
                KwotaBruttoPLN = wiazanie.SumyDokumentu.WartoscKoncowaBruttoPLN
            });
        }

        /// <summary>
        /// Totals use only PLN amounts, so items in other currencies count at their converted
        /// value. Profit is the revenue sum minus the cost sum, rounded to two places, while the
        /// sums themselves are not rounded. Example: revenue 1000.50 and costs 400.25 give
        /// ZyskNetto 600.25.
        /// </summary>
        private static void PrzeliczSumy(Projekt projekt)
        {
            projekt.Dokument.SumaPrzychodowNetto = projekt.PozycjePrzychodow.Sum(x => x.KwotaNettoPLN);
            projekt.Dokument.SumaKosztowNetto = projekt.PozycjeKosztow.Sum(x => x.KwotaNettoPLN);
            projekt.Dokument.ZyskNetto = Zaokraglanie.DecimalRound(projekt.Dokument.SumaPrzychodowNetto - projekt.Dokument.SumaKosztowNetto, 2);

            projekt.Dokument.SumaPrzychodowBrutto = projekt.PozycjePrzychodow.Sum(x => x.KwotaBruttoPLN);
            projekt.Dokument.SumaKosztowBrutto = projekt.PozycjeKosztow.Sum(x => x.KwotaBruttoPLN);
            projekt.Dokument.ZyskBrutto = Zaokraglanie.DecimalRound(projekt.Dokument.SumaPrzychodowBrutto - projekt.Dokument.SumaKosztowBrutto, 2);
        }


        /// <summary>
        /// Writes the link list over the stored rows by position, not by matching IDs, so item i
        /// always lands in row i.
        /// </summary>
        private static void ZapiszPowiazaniaDokumentow(Projekt projekt)
        {
            using (NavBDProjektyDokumentyPowiazane dbPowiazania = new NavBDProjektyDokumentyPowiazane())
            {
                DataTable tabela = dbPowiazania.DajTabelePozycji(projekt.Dokument.ID);

                // The loop below indexes tabela.Rows[i] for every list item, so this step must
                // leave at least as many rows as the list has items.
                DataTableHelper.WyrownajLiczbeWierszy(tabela, projekt.DokumentyPowiazane.Count);

                for (int i = 0; i < projekt.DokumentyPowiazane.Count; i++)
                {
                    // Setting IDProjektu here lets items added before the project had an ID be
                    // saved under the right project.
                    projekt.DokumentyPowiazane[i].IDProjektu = projekt.Dokument.ID;
                    CProjektDokumentPowiazany.SaveToRow(projekt.DokumentyPowiazane[i], tabela.Rows[i]);
                }

                dbPowiazania.UpdateData();
            }
        }
        /// <summary>
        /// Writes revenue items and then cost items, each through its own adapter and table, using
        /// the same positional row matching as the link records.
        /// </summary>
        private static void ZapiszPozycjePrzychodow(Projekt projekt)
        {
            using (NavBDProjektyPozycjePrzychodow dbPozycje = new NavBDProjektyPozycjePrzychodow())
            {
                DataTable tabela = dbPozycje.DajTabelePozycji(projekt.Dokument.ID);

                DataTableHelper.WyrownajLiczbeWierszy(tabela, projekt.PozycjePrzychodow.Count);

                for (int i = 0; i < projekt.PozycjePrzychodow.Count; i++)
                {
                    projekt.PozycjePrzychodow[i].IDProjektu = projekt.Dokument.ID;
                    CPozycjaPrzychoduKosztu.SaveToRow(projekt.PozycjePrzychodow[i], tabela.Rows[i]);
                }

                dbPozycje.UpdateData();
            }

            // Cost items are written in a separate adapter scope, so the revenue update above is
            // already sent even if this part fails.
            using (NavBDProjektyPozycjeKosztow dbPozycje = new NavBDProjektyPozycjeKosztow())
            {
                DataTable tabela = dbPozycje.DajTabelePozycji(projekt.Dokument.ID);

                DataTableHelper.WyrownajLiczbeWierszy(tabela, projekt.PozycjeKosztow.Count);

                for (int i = 0; i < projekt.PozycjeKosztow.Count; i++)
                {
                    projekt.PozycjeKosztow[i].IDProjektu = projekt.Dokument.ID;
                    CPozycjaPrzychoduKosztu.SaveToRow(projekt.PozycjeKosztow[i], tabela.Rows[i]);
                }

                dbPozycje.UpdateData();
            }
        }
        /// <summary>
        /// Tasks are written by position like the other child lists; reading Zadania here loads
        /// stored tasks if they were never read.
        /// </summary>
        private static void ZapiszZadania(Projekt projekt)
        {
            using (NavBDProjektyZadania dbPozycje = new NavBDProjektyZadania())
            {
                DataTable tabela = dbPozycje.DajTabelePozycji(projekt.Dokument.ID);

                DataTableHelper.WyrownajLiczbeWierszy(tabela, projekt.Zadania.Count);

                for (int i = 0; i < projekt.Zadania.Count; i++)
                {
                    projekt.Zadania[i].IDProjektu = projekt.Dokument.ID;
                    CProjektZadanie.SaveToRow(projekt.Zadania[i], tabela.Rows[i]);
                }

                dbPozycje.UpdateData();
            }
        }



        /// <summary>
        /// Fills the already created list with stored rows ordered by ID, the same order the
        /// positional save writes them back in.
        /// </summary>
        private void PobierzPozycjePrzychodow()
        {
            using (NavBDProjektyPozycjePrzychodow dbPozycje = new NavBDProjektyPozycjePrzychodow())
            {
                List<DataRow> rowPozycje = dbPozycje.DajPozycje(Dokument.ID);

                _pozycjePrzychodow.AddRange(rowPozycje.Select(CPozycjaPrzychoduKosztu.UtworzDokument).OrderBy(x => x.ID));
            }
        }
        /// <summary>
        /// Same loading as the revenue items, from the cost-item table.
        /// </summary>
        private void PobierzPozycjeKosztow()
        {
            using (NavBDProjektyPozycjeKosztow dbPozycje = new NavBDProjektyPozycjeKosztow())
            {
                List<DataRow> rowPozycje = dbPozycje.DajPozycje(Dokument.ID);

                _pozycjeKosztow.AddRange(rowPozycje.Select(CPozycjaPrzychoduKosztu.UtworzDokument).OrderBy(x => x.ID));
            }
        }
        /// <summary>
        /// Loads stored link records ordered by ID, so newly appended links follow them.
        /// </summary>
        private void PobierzDokumentyPowiazane()
        {
            using (NavBDProjektyDokumentyPowiazane dbPowiazania = new NavBDProjektyDokumentyPowiazane())
            {
                List<DataRow> rowPozycje = dbPowiazania.DajPozycje(Dokument.ID);

                _dokumentyPowiazane.AddRange(rowPozycje.Select(CProjektDokumentPowiazany.UtworzDokument).OrderBy(x => x.ID));
            }
        }
        /// <summary>
        /// Loads stored tasks for the current Dokument.ID, ordered by ID.
        /// </summary>
        private void PobierzZadania()
        {
            using (NavBDProjektyZadania dbZadania = new NavBDProjektyZadania())
            {
                List<DataRow> rowZadania = dbZadania.DajPozycje(Dokument.ID);

                _zadania.AddRange(rowZadania.Select(CProjektZadanie.UtworzDokument).OrderBy(x => x.ID));
            }
        }


        #region Audyt

        /// <summary>
        /// The audit entry is identified by the header ID and a fixed document name.
        /// </summary>
        public int AuditDocumentId => Dokument.ID;
        public string AuditDocumentName => "Projekt";

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        /// <summary>
        /// Only the header is serialized; the child lists and extra fields are not part of this
        /// preview.
        /// </summary>
        public string ToModelPreviewXml()
        {
            UniversalXmlSerializer xmlSerializer = new UniversalXmlSerializer();

            return xmlSerializer.Serialize(Dokument);
        }

        #endregion

        /// <summary>
        /// Carries what DodajPowiazanie needs to describe a linked document: its kind, ID, number
        /// and date.
        /// </summary>
        public class WiazanieDokumentu
        {
            public RodzajDokumentu DokumentTyp { get; set; }
            public int DokumentId { get; set; }
            public string DokumentNumer { get; set; }
            public DateTime DokumentData { get; set; }
        }
        /// <summary>
        /// Carries a document's summary, whose final net and gross values, in the document currency
        /// and in PLN, become the amounts of a revenue or cost item.
        /// </summary>
        public class WiazanieKosztu
        {
            public IDocumentSummary SumyDokumentu { get; set; }
            public RodzajDokumentu DokumentTyp { get; set; }
            public int DokumentId { get; set; }
            public string DokumentNumer { get; set; }
        }
    }
}
