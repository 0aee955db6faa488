/*
 * Turns an external document (DokumentZewnetrzny) into a saved document of this program: a sales
 * invoice, a proforma, a bill (Rachunek), an order (Zlecenie) or an advance invoice.
 * UtworzDokument picks a branch by the document kind. Each branch fills a header, copies the
 * external positions, recalculates and saves, and the result is summarized as an
 * InstancjaDokumentu. Most header builders share UtworzDaneDokumentuSprzedazy, which resolves or
 * creates the buyer through OblsugaKontrahenta and the seller through PobierzSprzedawce before
 * copying fields. A sales invoice also gets a KP when it records a payment and a WZ when it has
 * positions with a material ID. An advance invoice first saves a new order, then always gets a KP
 * and updates the order's payment state.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers.Nav;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyCykliczne;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyZewnetrzne
{
    /// <summary>
    /// Holds no fields. Every method works only on its arguments and on global settings in
    /// CCommonSettings and CDatabaseObjectProvider, so nothing carries over from one document to
    /// the next.
    /// </summary>
    public static class DokumentyZewnetrzneHelper
    {
        /// <summary>
        /// Each branch creates and saves the document and any side documents before the summary is
        /// filled, and nothing here undoes earlier saves if a later step throws. The summary takes
        /// the number, buyer name, ID and Guid from the returned document's Dokument header. The
        /// external kind Zaliczka maps to RodzajDokumentu.FakturaZaliczkowa. Any kind not listed
        /// throws ArgumentException before a contractor or document is touched.
        /// </summary>
        public static InstancjaDokumentu UtworzDokument(DokumentZewnetrzny dokument)
        {
            InstancjaDokumentu zwrot = new InstancjaDokumentu();

            if (dokument.Dokument.RodzajDokumentu == CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.FakturaSprzedazy)
            {
                Faktura faktura = UtworzFaktureSprzedazy(dokument);

                zwrot.RodzajDokumentu = RodzajDokumentu.FakturaSprzedazy;
                zwrot.Nazwa = "Faktura sprzedaży";
                zwrot.NrDokumentu = faktura.Dokument.NrDokumentu;
                zwrot.NazwaKontrahenta = faktura.Dokument.NabywcaNazwa;
                zwrot.ID = faktura.Dokument.ID;
                zwrot.Guid = faktura.Dokument.Guid;
            }
            else if (dokument.Dokument.RodzajDokumentu == CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.FakturaProforma)
            {
                FakturaProforma fProf = UtworzFaktureProforma(dokument);

                zwrot.RodzajDokumentu = RodzajDokumentu.FakturaProforma;
                zwrot.Nazwa = "Faktura proforma";
                zwrot.NrDokumentu = fProf.Dokument.NrDokumentu;
                zwrot.NazwaKontrahenta = fProf.Dokument.NabywcaNazwa;
                zwrot.ID = fProf.Dokument.ID;
                zwrot.Guid = fProf.Dokument.Guid;
            }
            else if (dokument.Dokument.RodzajDokumentu == CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.Rachunek)
            {
                Rachunek rach = UtworzRachunek(dokument);

                zwrot.RodzajDokumentu = RodzajDokumentu.Rachunek;
                zwrot.Nazwa = "Rachunek";
                zwrot.NrDokumentu = rach.Dokument.NrDokumentu;
                zwrot.NazwaKontrahenta = rach.Dokument.NabywcaNazwa;
                zwrot.ID = rach.Dokument.ID;
                zwrot.Guid = rach.Dokument.Guid;
            }
            else if (dokument.Dokument.RodzajDokumentu == CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.Zlecenie)
            {
                Zlecenie zlec = UtworzZlecenie(dokument);

                zwrot.RodzajDokumentu = RodzajDokumentu.Zlecenie;
                zwrot.Nazwa = "Zlecenie";
                zwrot.NrDokumentu = zlec.Dokument.NrDokumentu;
                zwrot.NazwaKontrahenta = zlec.Dokument.NabywcaNazwa;
                zwrot.ID = zlec.Dokument.ID;
                zwrot.Guid = zlec.Dokument.Guid;
            }
            else if (dokument.Dokument.RodzajDokumentu == CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.Zaliczka)
            {
                FakturaZaliczkowa zal = UtworzZaliczke(dokument);

                zwrot.RodzajDokumentu = RodzajDokumentu.FakturaZaliczkowa;
                zwrot.Nazwa = "Faktura zaliczkowa";
                zwrot.NrDokumentu = zal.Dokument.NrDokumentu;
                zwrot.NazwaKontrahenta = zal.Dokument.NabywcaNazwa;
                zwrot.ID = zal.Dokument.ID;
                zwrot.Guid = zal.Dokument.Guid;
            }            
            else
            {
                // The enum value is concatenated as text, so the message names the unsupported
                // kind.
                throw new ArgumentException("Nieobsługiwany rodzaj dokumentu: " + dokument.Dokument.RodzajDokumentu);
            }

            return zwrot;
        }

        /// <summary>
        /// The order of steps matters: header first (it resolves buyer and seller and sets
        /// WartoscZaplacona), then positions, then Przelicz, then the save. The KP and WZ are built
        /// from the local faktura, not from the fs returned by ZapiszFakture, and they take its
        /// Dokument.ID as their link. They therefore rely on that ID being filled by the time the
        /// save returns.
        /// </summary>
        static Faktura UtworzFaktureSprzedazy(DokumentZewnetrzny dokzewnetrzny)
        {
            Faktura faktura = new Faktura();

            // The compile-time type of faktura.Dokument chooses which UtworzDaneDokumentu overload
            // runs.
            UtworzDaneDokumentu(faktura.Dokument, dokzewnetrzny);
            UtworzPozycjeFaktury(faktura.Pozycje, dokzewnetrzny);

            // Przelicz runs only after the header and all positions are in place and before the
            // save.
            faktura.Przelicz();

            var fs = Faktura.ZapiszFakture(faktura);

            UtworzKpAutomatycznie(faktura.Dokument);

            UtworzWzdAutomatycznie(faktura);

            // Runs last, after any KP for this invoice has been saved.
            Faktura.UstawStanZaplaty(faktura.Dokument.ID);

            return fs;
        }

        /// <summary>
        /// Creates a cash receipt (KP) only when the invoice records a payment. WartoscZaplacona is
        /// the full gross sum when the external document was marked Zaplacony and 0 otherwise, so
        /// an unpaid invoice returns at once. Example: a paid invoice with SumaBruttoPoRabacie
        /// 123.00 gives a KP of 123.00, in the invoice currency, titled with the invoice number.
        /// </summary>
        static void UtworzKpAutomatycznie(CFakturaSprzedazy fakturaSprzedazy)
        {
            if (fakturaSprzedazy.WartoscZaplacona == 0)
                return;

            DokumentKP kp = DokumentKP.UtworzNowy();

            kp.Dokument.IDPodmiotu = fakturaSprzedazy.IDPodmiotu;
            kp.Dokument.GuidLiniiNumeracji = fakturaSprzedazy.GuidLiniiNumeracji;
            kp.Dokument.IDKasy = fakturaSprzedazy.IDKasy;
            kp.Dokument.DataWplaty = fakturaSprzedazy.DataWystawienia;
            kp.Dokument.DataUtworzenia = DateTime.Now;

            kp.Dokument.DoFaktury = fakturaSprzedazy.ID;

            // Only DoFaktury is set, and every other link field is cleared, so the receipt points
            // to this one invoice.
            kp.Dokument.DoKorekty = null;
            kp.Dokument.DoKorektyZakupu = null;
            kp.Dokument.DoFakturyZakupu = null;
            kp.Dokument.DoFakturyMarza = null;
            kp.Dokument.DoFakturyRR = null;
            kp.Dokument.DoKoncowej = null;
            kp.Dokument.DoZaliczki = null;
            kp.Dokument.DoRachunku = null;

            // The issuer is stored by name only, with ID 0. The payer ID is the invoice's buyer ID
            // and the payer name is the invoice's DokumentOdebral.
            kp.Dokument.KtoWystawilID = 0;
            kp.Dokument.KtoWystawil = fakturaSprzedazy.DokumentWystawil;
            kp.Dokument.KtoWplacilID = fakturaSprzedazy.IDKontrahenta;
            kp.Dokument.KtoWplacil = fakturaSprzedazy.DokumentOdebral;

            kp.Dokument.Wartosc = fakturaSprzedazy.WartoscZaplacona;
            kp.Dokument.SymbolWaluty = fakturaSprzedazy.WalutaSymbol;
            kp.Dokument.TytulWplaty = "Zapłata za Fakturę nr: " + fakturaSprzedazy.NrDokumentu;

            kp.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonKP;

            kp.Dokument.Usuniety = false;
            kp.Dokument.Wydrukowany = false;

            kp.Dokument.Typ = 0;
            kp.Dokument.DCDate = DateTime.Now;
            kp.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            // Audit user IDs come from the current profile, while the user names are fixed to
            // Admin.
            kp.Dokument.DCUserName = "Admin";
            kp.Dokument.DMDate = DateTime.Now;
            kp.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            kp.Dokument.DMUserName = "Admin";

            DokumentKP.Zapisz(kp);
        }

        /// <summary>
        /// Creates a WZ only when at least one position has a material ID above 0. External
        /// positions without a material ID carry -1 and do not count. Header totals and currency
        /// come from the invoice after Przelicz has run.
        /// </summary>
        static void UtworzWzdAutomatycznie(Faktura fakturaSprzedazy)
        {
            if (fakturaSprzedazy.Pozycje.Any(p => p.IdMaterialu != null && p.IdMaterialu > 0))
            {
                DokumentWZ wz = DokumentWZ.UtworzNowy();

                wz.Dokument.GuidLiniiNumeracji = fakturaSprzedazy.Dokument.GuidLiniiNumeracji;
                wz.Dokument.DataUtworzenia = fakturaSprzedazy.Dokument.DataWystawienia;

                wz.Dokument.DataUtworzenia = DateTime.Now;
                wz.Dokument.DoFaktury = fakturaSprzedazy.Dokument.ID;
                wz.Dokument.DokumentWystawil = fakturaSprzedazy.Dokument.DokumentWystawil;
                wz.Dokument.DokumentOdebral = fakturaSprzedazy.Dokument.DokumentOdebral;
                wz.Dokument.WartoscNetto = fakturaSprzedazy.Dokument.WartoscNetto;
                wz.Dokument.WartoscBrutto = fakturaSprzedazy.Dokument.WartoscBrutto;
                wz.Dokument.WalutaSymbol = fakturaSprzedazy.Dokument.WalutaSymbol;
                wz.Dokument.WalutaKurs = fakturaSprzedazy.Dokument.WalutaKurs;
                wz.Dokument.Tytul = "Wydanie towaru do Faktury: " + fakturaSprzedazy.Dokument.NrDokumentu;
                wz.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonWZ;
                wz.Dokument.Usuniety = false;
                wz.Dokument.Wydrukowany = false;
                wz.Dokument.Typ = 0;

                wz.Dokument.DCDate = DateTime.Now;
                wz.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                wz.Dokument.DCUserName = "Admin";
                wz.Dokument.DMDate = DateTime.Now;
                wz.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                wz.Dokument.DMUserName = "Admin";
                // First() cannot fail here, because Any above found at least one position. The
                // warehouse of the first position is used for the whole WZ.
                wz.Dokument.IDMagazynu = fakturaSprzedazy.Pozycje.First().IdMagazynu;

                // Each invoice position becomes one WZ position in the same order, with the same
                // quantity, prices, discount, VAT and values.
                foreach (PozycjaFaktury poz in fakturaSprzedazy.Pozycje)
                {
                    PozycjaWZ pozWz = new PozycjaWZ();

                    pozWz.IdMaterialu = poz.IdMaterialu;
                    pozWz.NazwaTowaru = poz.NazwaTowaru;
                    pozWz.Jednostka = poz.Jednostka;
                    pozWz.KodTowaru = poz.KodTowaru;
                    pozWz.KodGTU = poz.KodGTU;
                    pozWz.KodPKWiU = poz.KodPKWiU;
                    pozWz.KodCN = poz.KodCN;
                    pozWz.Ilosc = poz.Ilosc;
                    pozWz.CenaNetto = poz.CenaNetto;
                    pozWz.CenaBrutto = poz.CenaBrutto;
                    pozWz.CenaNettoPoRabacie = poz.CenaNettoPoRabacie;
                    pozWz.CenaBruttoPoRabacie = poz.CenaBruttoPoRabacie;
                    pozWz.LiczOdCenBrutto = poz.LiczOdCenBrutto;
                    pozWz.Rabat = poz.Rabat;
                    pozWz.VAT = poz.VAT;
                    pozWz.WartoscNetto = poz.WartoscNetto;
                    pozWz.WartoscBrutto = poz.WartoscBrutto;
                    pozWz.WartoscNettoPoRabacie = poz.WartoscNettoPoRabacie;
                    pozWz.WartoscBruttoPoRabacie = poz.WartoscBruttoPoRabacie;

                    wz.Pozycje.Add(pozWz);
                }

                DokumentWZ.Zapisz(wz);
            }
        }

        /// <summary>
        /// Resolves the buyer in three ways. If IDKontrahenta is set, it defers to
        /// PobierzKontrahenta. If only KontrahentGuid is set, it loads the contractor with that
        /// Guid or, if none exists, creates one carrying that Guid. If neither is set, it creates a
        /// new contractor with a fresh Guid. Both create paths here throw on a blank
        /// KontrahentNazwa. Every created contractor is saved before the document is built.
        /// </summary>
        static CKontrahent OblsugaKontrahenta(CDokumentZewnetrzny dokument)
        {
            if (dokument.IDKontrahenta != null)
            {                
                return PobierzKontrahenta(dokument);
            }
            else
            {
                if (dokument.KontrahentGuid != null)
                {
                    if (KontrahenciHelper.IstniejeKontrahent(dokument.KontrahentGuid.Value))
                    {
                        // Returns the stored record; the name and address sent in the external
                        // document are not applied to it.
                        return Kontrahenci.Kontrahent.WczytajKontrahenta(dokument.KontrahentGuid.Value).Dokument;
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(dokument.KontrahentNazwa))
                        {
                            throw new Exception("Nazwa kontrahenta nie może być pusta");
                        }

                        Kontrahent kontr = new Kontrahent();

                        kontr.Dokument.NazwaFirmy = dokument.KontrahentNazwa;
                        kontr.Dokument.Nip = dokument.KontrahentNip;
                        kontr.Dokument.Miejscowosc = dokument.KontrahentMiejscowosc;
                        kontr.Dokument.Kod = dokument.KontrahentKodPocztowy;
                        kontr.Dokument.Ulica = dokument.KontrahentUlica;
                        kontr.Dokument.NrDomu = dokument.KontrahentNumer;
                        kontr.Dokument.Panstwo = dokument.KontrahentPanstwo;
                        kontr.Dokument.Email1 = dokument.KontrahentEmail;
                        // Keeping the given Guid lets a later document with the same
                        // KontrahentGuid find this contractor instead of creating another.
                        kontr.Dokument.Guid = dokument.KontrahentGuid.Value;

                        kontr.Dokument.DCDate = DateTime.Now;
                        // Contractor audit fields use user ID 1, unlike the document headers,
                        // which use the current profile's ID.
                        kontr.Dokument.DCUserID = 1;
                        kontr.Dokument.DCUserName = "Admin";
                        kontr.Dokument.DMDate = DateTime.Now;
                        kontr.Dokument.DMUserID = 1;
                        kontr.Dokument.DMUserName = "Admin";

                        // The object returned by ZapiszKontrahenta replaces the local one, so the
                        // header handed back is taken from the save's result.
                        kontr = Kontrahenci.Kontrahent.ZapiszKontrahenta(kontr);

                        return kontr.Dokument;
                    }
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(dokument.KontrahentNazwa))
                    {
                        throw new Exception("Nazwa kontrahenta nie może być pusta");
                    }

                    Kontrahent kontr = new Kontrahent();

                    kontr.Dokument.NazwaFirmy = dokument.KontrahentNazwa;
                    kontr.Dokument.Nip = dokument.KontrahentNip;
                    kontr.Dokument.Miejscowosc = dokument.KontrahentMiejscowosc;
                    kontr.Dokument.Kod = dokument.KontrahentKodPocztowy;
                    kontr.Dokument.Ulica = dokument.KontrahentUlica;
                    kontr.Dokument.NrDomu = dokument.KontrahentNumer;
                    kontr.Dokument.Panstwo = dokument.KontrahentPanstwo;
                    kontr.Dokument.Email1 = dokument.KontrahentEmail;
                    kontr.Dokument.Guid = Guid.NewGuid();

                    kontr.Dokument.DCDate = DateTime.Now;
                    kontr.Dokument.DCUserID = 1;
                    kontr.Dokument.DCUserName = "Admin";
                    kontr.Dokument.DMDate = DateTime.Now;
                    kontr.Dokument.DMUserID = 1;
                    kontr.Dokument.DMUserName = "Admin";


                    kontr = Kontrahenci.Kontrahent.ZapiszKontrahenta(kontr);

                    return kontr.Dokument;
                }
            }
        }

        /// <summary>
        /// Follows the same sequence as the sales invoice (header, positions, Przelicz, save) but
        /// creates no KP or WZ and sets no payment state.
        /// </summary>
        private static FakturaProforma UtworzFaktureProforma(DokumentZewnetrzny dokzewnetrzny)
        {
            FakturaProforma fProf = new FakturaProforma();

            UtworzDaneDokumentu(fProf.Dokument, dokzewnetrzny);
            UtworzPozycjeFaktury(fProf.Pozycje, dokzewnetrzny);

            fProf.Przelicz();

            return FakturaProforma.ZapiszFakture(fProf);
        }

        /// <summary>
        /// Bill sequence: header, positions with VAT forced to the exempt rate, Przelicz, save.
        /// </summary>
        private static Rachunek UtworzRachunek(DokumentZewnetrzny dokzewnetrzny)
        {
            Rachunek rach = new Rachunek();

            UtworzDaneDokumentu(rach.Dokument, dokzewnetrzny);
            UtworzPozycjeRachunku(rach.Pozycje, dokzewnetrzny);

            rach.Przelicz();

            return Rachunek.ZapiszRachunek(rach);
        }

        /// <summary>
        /// No positions are copied onto the advance invoice itself. The header builder saves a new
        /// order that holds the positions, and the invoice links to that order. After the invoice
        /// is saved, a KP for ZaliczkaBrutto is always created with no zero check, and then the
        /// order's payment state is updated.
        /// </summary>
        private static FakturaZaliczkowa UtworzZaliczke(DokumentZewnetrzny dokzewnetrzny)
        {
            FakturaZaliczkowa zal = new FakturaZaliczkowa();

            UtworzDaneDokumentuZaliczkowego(zal.Dokument, dokzewnetrzny);
            // zal is replaced by the saved result, so the KP below reads the ID, number and cash
            // register from what the save returned.
            zal = FakturaZaliczkowa.ZapiszFakture(zal);

            // Automatycznie tworzenie KP do zaliczki
            DokumentKP kp = new DokumentKP();
            // The KP records the current moment as its creation time and today's date as its
            // payment date. It links only through DoZaliczki, and its amount and currency come
            // from the advance invoice.
            kp.Dokument.DataUtworzenia = DateTime.Now;
            kp.Dokument.DataWplaty = DateTime.Now.Date;
            kp.Dokument.DoZaliczki = zal.Dokument.ID;
            kp.Dokument.DCUserName = "TS_Fiskal";
            kp.Dokument.DMUserName = "TS_Fiskal";
            kp.Dokument.IDKasy = zal.Dokument.IDKasy;
            kp.Dokument.IDPodmiotu = zal.Dokument.IDPodmiotu;
            kp.Dokument.GuidLiniiNumeracji = zal.Dokument.GuidLiniiNumeracji;
            kp.Dokument.KtoWplacilID = zal.Dokument.IDKontrahenta;
            kp.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonKP;
            kp.Dokument.KursWaluty = zal.Dokument.WalutaKurs;
            kp.Dokument.SymbolWaluty = zal.Dokument.WalutaSymbol;
            kp.Dokument.Wartosc = zal.Dokument.ZaliczkaBrutto;
            kp.Dokument.TytulWplaty = "Zapłata za fakturę zaliczkową nr: " + zal.Dokument.NrDokumentu;
            DokumentKP.Zapisz(kp);

            // Aktualizacja zamowienia
            using (NavBDFakZalZamowienie navDB = new NavBDFakZalZamowienie())
            {
                // Uses the Guid of the order saved while the header was built. The using block
                // disposes navDB right after this single call.
                navDB.UstawStanZaplaty(zal.Dokument.Zamowienie.Guid);
            }

            return zal;
        }

        /// <summary>
        /// Order sequence: header, positions (exempt VAT, gross-based pricing), Przelicz, save.
        /// </summary>
        private static Zlecenie UtworzZlecenie(DokumentZewnetrzny dokzewnetrzny)
        {
            Zlecenie zlec = new Zlecenie();

            UtworzDaneDokumentuZlecenie(zlec.Dokument, dokzewnetrzny);
            UtworzPozycjeZlecenia(zlec.Pozycje, dokzewnetrzny);

            zlec.Przelicz();

            return Zlecenie.ZapiszZlecenie(zlec);
        }

        /// <summary>
        /// Loads the contractor by ID if one exists. Otherwise it creates one from the external
        /// fields, with no name check, and IDKontrahenta is not copied onto the new record. The new
        /// record keeps KontrahentGuid when one is given, and otherwise keeps the Guid the new
        /// Kontrahent was built with.
        /// </summary>
        private static CKontrahent PobierzKontrahenta(CDokumentZewnetrzny dokument)
        {
            if (dokument.IDKontrahenta == null)
                throw new ArgumentNullException("Nie podano ID kontrahenta");

            int ID = dokument.IDKontrahenta.Value;            

            if (KontrahenciHelper.IstniejeKontrahent(ID))
            {
                return Kontrahenci.Kontrahent.WczytajKontrahenta(ID).Dokument;
            }
            else
            {
                Kontrahent kontr = new Kontrahent();

                kontr.Dokument.NazwaFirmy = dokument.KontrahentNazwa;
                kontr.Dokument.Nip = dokument.KontrahentNip;
                kontr.Dokument.Miejscowosc = dokument.KontrahentMiejscowosc;
                kontr.Dokument.Kod = dokument.KontrahentKodPocztowy;
                kontr.Dokument.Ulica = dokument.KontrahentUlica;
                kontr.Dokument.NrDomu = dokument.KontrahentNumer;
                kontr.Dokument.Panstwo = dokument.KontrahentPanstwo;
                kontr.Dokument.Email1 = dokument.KontrahentEmail;
                // When the external Guid is null, ?? keeps the Guid the new object already holds.
                kontr.Dokument.Guid = dokument.KontrahentGuid ?? kontr.Dokument.Guid;

                kontr = Kontrahenci.Kontrahent.ZapiszKontrahenta(kontr);

                return kontr.Dokument;
            }
        }

        /// <summary>
        /// Proforma header. The shared builder runs first and sets WartoscZaplacona to 0, so the
        /// lines below must follow it for their values to win. The totals come from the external
        /// Licznik.
        /// </summary>
        private static void UtworzDaneDokumentu(CFakturaProforma fProf,
            DokumentZewnetrzny dokzewnetrzny)
        {
            UtworzDaneDokumentuSprzedazy(fProf, dokzewnetrzny.Dokument);

            // Example: ZaplataDni = 14 gives a due date 14 days after today's date, at midnight; 0
            // makes it due today.
            fProf.DataTerminZaplaty = DateTime.Now.Date.AddDays(dokzewnetrzny.Dokument.ZaplataDni);

            fProf.LiczOdCenBrutto = dokzewnetrzny.Dokument.LiczOdCenBrutto;
            fProf.StanZaplaty = 0;
            fProf.PozostaloDoZaplaty = dokzewnetrzny.Licznik.DoZaplaty;
            fProf.WartoscNetto = dokzewnetrzny.Licznik.SumaNettoPoRabacie;
            fProf.WartoscBrutto = dokzewnetrzny.Licznik.SumaBruttoPoRabacie;
            // "Paid" means the whole gross sum after discount; no partial amount is possible.
            // StanZaplaty stays 0 either way, and PozostaloDoZaplaty comes from Licznik.DoZaplaty.
            fProf.WartoscZaplacona = dokzewnetrzny.Dokument.Zaplacony ? dokzewnetrzny.Licznik.SumaBruttoPoRabacie : 0;
            fProf.DrukKodQRPlatnosc = true;
            fProf.DrukPrzeliczKwotyVAT = true;

            fProf.SzablonID = CCommonSettings.DomyslnySzablonFP;

            fProf.DrukTytul = CCommonSettings.TytulDokumentuProforma;
            fProf.DrukTytulDataDostawy = CCommonSettings.TytulDataDostawy;
        }

        /// <summary>
        /// Order header. TerminRealizacji reuses ZaplataDni as the number of days until completion,
        /// and SzablonID is fixed at 0 rather than taken from a template setting.
        /// </summary>
        private static void UtworzDaneDokumentuZlecenie(CZlecenie zlec, DokumentZewnetrzny dokzewnetrzny)
        {
            UtworzDaneDokumentuSprzedazy(zlec, dokzewnetrzny.Dokument);

            zlec.DataUtworzenia = DateTime.Now.Date;
            zlec.TerminRealizacji = DateTime.Now.Date.AddDays(dokzewnetrzny.Dokument.ZaplataDni);
            zlec.LiczOdCenBrutto = dokzewnetrzny.Dokument.LiczOdCenBrutto;
            zlec.WartoscNetto = dokzewnetrzny.Licznik.SumaNettoPoRabacie;
            zlec.WartoscBrutto = dokzewnetrzny.Licznik.SumaBruttoPoRabacie;
            zlec.WartoscZaplacona = dokzewnetrzny.Dokument.Zaplacony ? dokzewnetrzny.Licznik.SumaBruttoPoRabacie : 0;
            zlec.SzablonID = 0;
        }

        /// <summary>
        /// Bill header. Unlike the invoice headers, it sets neither LiczOdCenBrutto nor
        /// WartoscNetto; bill positions are forced to gross pricing and the exempt VAT rate
        /// instead.
        /// </summary>
        private static void UtworzDaneDokumentu(CRachunek rach, DokumentZewnetrzny dokzewnetrzny)
        {
            UtworzDaneDokumentuSprzedazy(rach, dokzewnetrzny.Dokument);

            rach.DataTerminZaplaty = DateTime.Now.Date.AddDays(dokzewnetrzny.Dokument.ZaplataDni);
            rach.StanZaplaty = 0;
            rach.PozostaloDoZaplaty = dokzewnetrzny.Licznik.DoZaplaty;
            rach.WartoscBrutto = dokzewnetrzny.Licznik.SumaBruttoPoRabacie;
            rach.WartoscZaplacona = dokzewnetrzny.Dokument.Zaplacony ? dokzewnetrzny.Licznik.SumaBruttoPoRabacie : 0;
            rach.DrukKodQRPlatnosc = true;
            rach.DrukPrzeliczKwotyVAT = true;

            rach.SzablonID = CCommonSettings.DomyslnySzablonRA;

            rach.DrukTytul = CCommonSettings.TytulDokumentuRachunek;
        }

        /// <summary>
        /// Sales invoice header. Its WartoscZaplacona decides whether UtworzKpAutomatycznie creates
        /// a KP. Example: Zaplacony true with SumaBruttoPoRabacie 246.00 gives WartoscZaplacona
        /// 246.00 and a KP of 246.00; Zaplacony false gives 0 and no KP.
        /// </summary>
        private static void UtworzDaneDokumentu(CFakturaSprzedazy kwit, DokumentZewnetrzny dokzewnetrzny)
        {
            UtworzDaneDokumentuSprzedazy(kwit, dokzewnetrzny.Dokument);

            kwit.DataTerminZaplaty = DateTime.Now.Date.AddDays(dokzewnetrzny.Dokument.ZaplataDni);
            kwit.LiczOdCenBrutto = dokzewnetrzny.Dokument.LiczOdCenBrutto;
            kwit.StanZaplaty = 0;
            kwit.PozostaloDoZaplaty = dokzewnetrzny.Licznik.DoZaplaty;
            kwit.WartoscNetto = dokzewnetrzny.Licznik.SumaNettoPoRabacie;
            kwit.WartoscBrutto = dokzewnetrzny.Licznik.SumaBruttoPoRabacie;
            kwit.WartoscZaplacona = dokzewnetrzny.Dokument.Zaplacony ? dokzewnetrzny.Licznik.SumaBruttoPoRabacie : 0;
            kwit.DrukKodQRPlatnosc = true;
            kwit.DrukPrzeliczKwotyVAT = true;

            kwit.DrukTytul = CCommonSettings.TytulDokumentuFaktura;
            kwit.DrukTytulDataDostawy = CCommonSettings.TytulDataDostawy;
            kwit.SzablonID = CCommonSettings.DomyslnySzablonFS;
        }

        /// <summary>
        /// Advance invoice header. It resolves buyer and seller, then builds and saves a new order
        /// from the external positions, and only then fills the invoice, which links to the order
        /// through Zamowienie and GuidZamowienia. Unlike the shared builder, it sets no
        /// GuidLiniiNumeracji and fixes NrKolejny at 1.
        /// </summary>
        private static void UtworzDaneDokumentuZaliczkowego(CFakturaZaliczkowa kwit, DokumentZewnetrzny dokzewnetrzny)
        {
            CKontrahent kontrahent = OblsugaKontrahenta(dokzewnetrzny.Dokument);
            IPodmiot podmiot = PobierzSprzedawce(dokzewnetrzny.Dokument);

            // ------ Obsługa zamowienia ------
            CZamowienie zam = new CZamowienie();

            zam.DCDate = DateTime.Now;
            zam.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            zam.DCUserName = "Admin";
            zam.DMDate = DateTime.Now;
            zam.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            zam.DMUserName = "Admin";

            zam.IDKontrahenta = kontrahent.Id;
            zam.IDPodmiotu = podmiot.ID;
            zam.IDOdbiorcy = null;
            // A missing cash register ID defaults to 1, the same default the document headers use.
            zam.IDKasy = dokzewnetrzny.Dokument.IDKasy ?? 1;
            zam.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
            zam.SprzedawcaAdres = podmiot.DoDrukuAdres;
            zam.SprzedawcaNIP = podmiot.DoDrukuNip;
            zam.NabywcaNazwa = kontrahent.DoDrukuNazwa;
            zam.NabywcaAdres = kontrahent.DoDrukuAdres;
            zam.NabywcaNIP = kontrahent.DoDrukuNip;
            zam.NrZamowienia = String.Empty;
            zam.DataWystawienia = DateTime.Now.Date;
            zam.TerminZaplaty = DateTime.Now.Date.AddDays(dokzewnetrzny.Dokument.ZaplataDni).Date;
            zam.ZamowienieWystawil = dokzewnetrzny.Dokument.DokumentWystawil;
            zam.ZamowienieOdebral = dokzewnetrzny.Dokument.DokumentOdebral;
            zam.SposobZaplaty = dokzewnetrzny.Dokument.ZaplataSposob;

            // If WalutaObca returns false for the sent symbol, the order is set to PLN at rate 1.0
            // whatever was sent. A foreign currency keeps the sent symbol and rate.
            if (BaseClasses.Helpers.Waluty.WalutaObca(dokzewnetrzny.Dokument.WalutaSymbol))
            {
                zam.WalutaKurs = dokzewnetrzny.Dokument.WalutaKurs;
                zam.WalutaSymbol = dokzewnetrzny.Dokument.WalutaSymbol;
            }
            else
            {
                zam.WalutaKurs = 1.0M;
                zam.WalutaSymbol = "PLN";
            }

            zam.WartoscNetto = dokzewnetrzny.Licznik.SumaNettoPoRabacie;
            zam.WartoscBrutto = dokzewnetrzny.Licznik.SumaBruttoPoRabacie;
            zam.WartoscZaplacona = 0;
            zam.LiczOdCenBrutto = dokzewnetrzny.Dokument.LiczOdCenBrutto;
            zam.LiczbaMiejscPP = 2;
            zam.RachunekNazwaBanku = dokzewnetrzny.Dokument.NazwaBanku;
            zam.RachunekNumerKonta = dokzewnetrzny.Dokument.NumerKonta;
            zam.RachunekNumerKontaVAT = string.Empty;
            zam.RachunekSWIFT = String.Empty;
            zam.SzablonID = CCommonSettings.DomyslnySzablonZALZAM;

            // The positions go onto the order, not the invoice. CzyTowar is stored as 1 or 0. A
            // null IdMaterialu compares false with 0, so it gives 0 and is then stored as -1. A
            // missing warehouse ID becomes 1.
            foreach (PozycjaDokumentuZewnetrznego poz in dokzewnetrzny.Pozycje)
            {
                CZamowieniePozycja pzam = new CZamowieniePozycja();

                UtworzPozycjeZZewnetrznego(pzam, poz);

                pzam.CzyTowar = poz.IdMaterialu > 0 ? 1 : 0;
                pzam.IdMagazynu = poz.IdMagazynu ?? 1;
                pzam.IdMaterialu = poz.IdMaterialu ?? -1;
                pzam.KodGTU = poz.KodGTU;
                pzam.KodPKWiU = poz.KodPKWiU;
                pzam.KodCN = poz.KodCN;
                pzam.LiczOdCenBrutto = poz.LiczOdCenBrutto;

                zam.Pozycje.Add(pzam);
            }

            // The order is saved here, before the invoice exists. The saved order replaces the
            // local one, so its Guid can be linked below.
            kwit.Zamowienie = Zamowienie.ZapiszZamowienie(zam);

            // ------ Obsługa dokumentu ------            

            kwit.ID = -1;           
            kwit.Guid = dokzewnetrzny.Dokument.Guid;
            kwit.GuidZamowienia = kwit.Zamowienie.Guid;
            kwit.NrKolejny = 1;
            kwit.NrDokumentu = dokzewnetrzny.Dokument.Numer;
            kwit.IDKontrahenta = kontrahent.Id;
            kwit.IDPodmiotu = podmiot.ID;
            kwit.DCDate = DateTime.Now;
            kwit.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            kwit.DCUserName = "Admin";            
            kwit.DMDate = DateTime.Now;
            kwit.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            kwit.DMUserName = "Admin";
            kwit.DataWystawienia = DateTime.Now.Date;
            kwit.DataTerminZaplaty = DateTime.Now.Date.AddDays(dokzewnetrzny.Dokument.ZaplataDni);
            kwit.DataSprzedazy = null;
            // The advance date equals the payment due date.
            kwit.DataZaliczki = kwit.DataTerminZaplaty;
            kwit.SposobZaplaty = dokzewnetrzny.Dokument.ZaplataSposob;
            kwit.StanZaplaty = 4; // 4 - Dokument zaliczkowy
            kwit.PozostaloDoZaplaty = 0;
            // The advance amount is taken as sent, separately from the order totals.
            // UtworzZaliczke later uses it as the KP amount.
            kwit.ZaliczkaBrutto = dokzewnetrzny.Dokument.ZaliczkaBrutto;

            kwit.DokumentOdebral = dokzewnetrzny.Dokument.DokumentOdebral;
            kwit.DokumentWystawil = dokzewnetrzny.Dokument.DokumentWystawil;
            kwit.IDFlagi = dokzewnetrzny.Dokument.IDFlagi;
            kwit.IDKasy = dokzewnetrzny.Dokument.IDKasy ?? 1;
            kwit.LiczbaMiejscPP = 2;
            kwit.MiejsceWystawienia = dokzewnetrzny.Dokument.MiejsceWystawienia;
            kwit.NazwaBanku = dokzewnetrzny.Dokument.NazwaBanku;
            kwit.NumerKonta = dokzewnetrzny.Dokument.NumerKonta;
            kwit.RachunekNazwaBanku = dokzewnetrzny.Dokument.NazwaBanku;
            kwit.RachunekNumerKonta = dokzewnetrzny.Dokument.NumerKonta;
            kwit.WartoscZaplacona = 0;
            kwit.Informacje = dokzewnetrzny.Dokument.Uwagi;
            // The currency is copied here, but the WalutaObca check below overrides these two
            // values.
            kwit.WalutaSymbol = dokzewnetrzny.Dokument.WalutaSymbol;
            kwit.WalutaKurs = dokzewnetrzny.Dokument.WalutaKurs;
            kwit.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
            kwit.SprzedawcaAdres = podmiot.DoDrukuAdres;
            kwit.SprzedawcaNIP = podmiot.DoDrukuNip;
            kwit.NabywcaNazwa = kontrahent.DoDrukuNazwa;
            kwit.NabywcaAdres = kontrahent.DoDrukuAdres;
            kwit.NabywcaNIP = kontrahent.DoDrukuNip;

            if (BaseClasses.Helpers.Waluty.WalutaObca(dokzewnetrzny.Dokument.WalutaSymbol))
            {
                kwit.WalutaKurs = dokzewnetrzny.Dokument.WalutaKurs;
                kwit.WalutaSymbol = dokzewnetrzny.Dokument.WalutaSymbol;
            }
            else
            {
                kwit.WalutaKurs = 1.0M;
                kwit.WalutaSymbol = "PLN";
            }

            kwit.SzablonID = CCommonSettings.DomyslnySzablonFZ;
        }

        /// <summary>
        /// Common header for the sales-type documents. It resolves buyer and seller first, which
        /// may create and save a contractor or throw, and then copies the number, Guids, bank data
        /// and printable names. The sale and issue dates are both set to today's date.
        /// WartoscZaplacona is reset to 0 here, so callers must set the paid amount after this
        /// call.
        /// </summary>
        private static void UtworzDaneDokumentuSprzedazy(DokumentKupnaSprzedazyBase kwit, CDokumentZewnetrzny dokzewnetrzny)
        {
            CKontrahent kontrahent = OblsugaKontrahenta(dokzewnetrzny);
            IPodmiot podmiot = PobierzSprzedawce(dokzewnetrzny);

            // The number is taken as sent; this code does not assign one itself.
            kwit.NrDokumentu = dokzewnetrzny.Numer;
            kwit.IDKontrahenta = kontrahent.Id;
            kwit.IDPodmiotu = podmiot.ID;
            kwit.GuidLiniiNumeracji = dokzewnetrzny.GuidLiniiNumeracji;
            kwit.Guid = dokzewnetrzny.Guid;

            kwit.DCDate = DateTime.Now;
            kwit.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            kwit.DCUserName = "Admin";
            kwit.DMDate = DateTime.Now;
            kwit.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            kwit.DMUserName = "Admin";

            kwit.DataSprzedazy = DateTime.Now.Date;
            kwit.DataWystawienia = DateTime.Now.Date;
            kwit.DokumentOdebral = dokzewnetrzny.DokumentOdebral;
            kwit.DokumentWystawil = dokzewnetrzny.DokumentWystawil;
            kwit.IDFlagi = dokzewnetrzny.IDFlagi;
            kwit.IDKasy = dokzewnetrzny.IDKasy ?? 1;
            kwit.LiczbaMiejscPP = 2;
            kwit.MiejsceWystawienia = dokzewnetrzny.MiejsceWystawienia;
            kwit.SplitPayment = dokzewnetrzny.SplitPayment;
            kwit.NazwaBanku = dokzewnetrzny.NazwaBanku;
            kwit.NumerKonta = dokzewnetrzny.NumerKonta;
            kwit.RachunekNazwaBanku = dokzewnetrzny.NazwaBanku;
            kwit.RachunekNumerKonta = dokzewnetrzny.NumerKonta;
            kwit.SposobZaplaty = dokzewnetrzny.ZaplataSposob;
            kwit.WartoscZaplacona = 0;
            kwit.Informacje = dokzewnetrzny.Uwagi;
            kwit.WalutaSymbol = dokzewnetrzny.WalutaSymbol;
            kwit.WalutaKurs = dokzewnetrzny.WalutaKurs;
            kwit.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
            kwit.SprzedawcaAdres = podmiot.DoDrukuAdres;
            kwit.SprzedawcaNIP = podmiot.DoDrukuNip;
            kwit.NabywcaNazwa = kontrahent.DoDrukuNazwa;
            kwit.NabywcaAdres = kontrahent.DoDrukuAdres;
            kwit.NabywcaNIP = kontrahent.DoDrukuNip;

            // Tests kwit.WalutaSymbol, which was copied from the external document just above.
            // Example: a non-foreign symbol ends as PLN at rate 1.0, while a foreign one keeps its
            // sent symbol and rate.
            if (BaseClasses.Helpers.Waluty.WalutaObca(kwit.WalutaSymbol))
            {
                kwit.WalutaKurs = dokzewnetrzny.WalutaKurs;
                kwit.WalutaSymbol = dokzewnetrzny.WalutaSymbol;
            }
            else
            {
                kwit.WalutaKurs = 1.0M;
                kwit.WalutaSymbol = "PLN";
            }
        }

        /// <summary>
        /// A null IDPodmiotu falls back to the main entity. A given ID must exist, or an exception
        /// carrying that ID is thrown.
        /// </summary>
        private static IPodmiot PobierzSprzedawce(CDokumentZewnetrzny dokument)
        {
            if (dokument.IDPodmiotu == null)
                return CDatabaseObjectProvider.PodmiotGlowny;

            if (PodmiotyHelper.IstniejePodmiot(dokument.IDPodmiotu.Value))
            {
                return PodmiotyHelper.DajPodmiot(dokument.IDPodmiotu.Value);
            }
            else
                throw new Exception("Podmiot o podanym ID nie istnieje: " + dokument.IDPodmiotu.Value);
        }

        /// <summary>
        /// Each external position becomes one invoice position, in the same order. The WZ, WWZ and
        /// order links are set to -1. CzyTowar is true only for a material ID above 0; null or
        /// non-positive gives false. A null warehouse ID defaults to 1.
        /// </summary>
        private static void UtworzPozycjeFaktury(List<PozycjaFaktury> pozycje, DokumentZewnetrzny dokzewnetrzny)
        {
            foreach (PozycjaDokumentuZewnetrznego poz in dokzewnetrzny.Pozycje)
            {
                PozycjaFaktury pfs = new PozycjaFaktury();

                UtworzPozycjeZZewnetrznego(pfs, poz);

                pfs.CzyTowar = poz.IdMaterialu > 0 ? true : false;
                pfs.IdMagazynu = poz.IdMagazynu ?? 1;
                pfs.IdMaterialu = poz.IdMaterialu ?? -1;
                pfs.IdWZ = -1;
                pfs.IdWWZ = -1;
                pfs.IdZlecenia = -1;
                pfs.KodGTU = poz.KodGTU;
                pfs.KodPKWiU = poz.KodPKWiU;
                pfs.KodCN = poz.KodCN;
                pfs.LiczOdCenBrutto = poz.LiczOdCenBrutto;

                pozycje.Add(pfs);
            }
        }

        /// <summary>
        /// The common copy runs first. VAT is then overwritten with the exempt rate and
        /// LiczOdCenBrutto is forced to true, so the VAT and pricing mode sent with the external
        /// position are not kept.
        /// </summary>
        private static void UtworzPozycjeRachunku(List<PozycjaRachunku> pozycje, DokumentZewnetrzny dokzewnetrzny)
        {
            foreach (PozycjaDokumentuZewnetrznego poz in dokzewnetrzny.Pozycje)
            {
                PozycjaRachunku pr = new PozycjaRachunku();

                UtworzPozycjeZZewnetrznego(pr, poz);

                pr.VAT = BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.StawkaZw);
                pr.IdMagazynu = poz.IdMagazynu ?? 1;
                pr.IdMaterialu = poz.IdMaterialu ?? -1;
                pr.IdWZ = -1;
                pr.IdWWZ = -1;
                pr.KodGTU = poz.KodGTU;
                pr.KodPKWiU = poz.KodPKWiU;
                pr.KodCN = poz.KodCN;
                pr.LiczOdCenBrutto = true;

                pozycje.Add(pr);
            }
        }

        /// <summary>
        /// Same mapping as for bill positions, producing order positions. The exempt VAT and
        /// gross-based pricing override what the external position sent.
        /// </summary>
        private static void UtworzPozycjeZlecenia(List<PozycjaZlecenia> pozycje, DokumentZewnetrzny dokzewnetrzny)
        {
            foreach (PozycjaDokumentuZewnetrznego poz in dokzewnetrzny.Pozycje)
            {
                PozycjaZlecenia pr = new PozycjaZlecenia();

                UtworzPozycjeZZewnetrznego(pr, poz);

                pr.VAT = BaseClasses.StawkiVATHelper.ToInt(BaseClasses.StawkiVAT.StawkaZw);
                pr.IdMagazynu = poz.IdMagazynu ?? 1;
                pr.IdMaterialu = poz.IdMaterialu ?? -1;
                pr.IdWZ = -1;
                pr.IdWWZ = -1;
                pr.KodGTU = poz.KodGTU;
                pr.KodPKWiU = poz.KodPKWiU;
                pr.KodCN = poz.KodCN;
                pr.LiczOdCenBrutto = true;

                pozycje.Add(pr);
            }
        }

        /// <summary>
        /// Copies the fields shared by all position types through IWierszPrzeliczalny, so one
        /// routine serves invoice, bill, order and advance order positions. Prices and values are
        /// copied as sent, both before and after discount, with no recalculation here. Codes,
        /// warehouse and pricing mode are left to the callers. A null material ID becomes -1.
        /// </summary>
        private static void UtworzPozycjeZZewnetrznego(IWierszPrzeliczalny poz, PozycjaDokumentuZewnetrznego pozzewn)
        {
            poz.IdMaterialu = pozzewn.IdMaterialu ?? -1;
            poz.NazwaTowaru = pozzewn.NazwaTowaru;
            poz.Jednostka = pozzewn.Jednostka;
            poz.KodTowaru = pozzewn.KodTowaru;
            poz.Ilosc = pozzewn.Ilosc;
            poz.VAT = pozzewn.VAT;
            poz.Rabat = pozzewn.Rabat;
            poz.CenaNetto = pozzewn.CenaNetto;
            poz.CenaNettoPoRabacie = pozzewn.CenaNettoPoRabacie;
            poz.CenaBrutto = pozzewn.CenaBrutto;
            poz.CenaBruttoPoRabacie = pozzewn.CenaBruttoPoRabacie;
            poz.WartoscNetto = pozzewn.WartoscNetto;
            poz.WartoscNettoPoRabacie = pozzewn.WartoscNettoPoRabacie;
            poz.WartoscBrutto = pozzewn.WartoscBrutto;
            poz.WartoscBruttoPoRabacie = pozzewn.WartoscBruttoPoRabacie;
        }
    }
}
