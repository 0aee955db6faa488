/*
 * Builds the print models for bank-account and VAT status verification reports, accounting notes
 * and the OSS, sales and purchase VAT registers. Each CreateDataSource overload creates a new
 * model on every call and copies values into it from a database object. Private helpers clean up
 * text: they flatten addresses, shorten document types, label the conversion method and describe
 * transaction codes. Issuer data always comes from BuildSubject, which looks the entity up by NIP
 * when one is given and by ID otherwise. The SubjectFrom helpers pull that ID and NIP out of
 * different document kinds and hand them to BuildSubject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using BaseClasses.Resources;
using DatabaseLibraries.DatabaseObjectProvider.FakturyMarza;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Projekty;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup;
using DatabaseLibraries.DatabaseObjectProvider.WeryfikacjeKontrahenta;
using DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;
using RejestrSprzedazyVAT = DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz.RejestrSprzedazyVAT;
using Projekt = DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt;
using Zlecenie = DatabaseLibraries.DatabaseObjectProvider.Zlecenia.Zlecenie;
using StawkiVATHelper = BaseClasses.StawkiVATHelper;

namespace Wydruki.Projektowanie
{
    public static partial class DataSourceFactory
    {
        /// <summary>
        /// Builds the bank-account verification report. Each verification in the list becomes one
        /// position, in list order, so an empty list gives a report with no positions.
        /// </summary>
        public static RaportWeryfikacjaStatusowKont CreateDataSource(List<WeryfikacjaNumeruKonta> listaWeryfikacji, CFiltrPodstawowy filtr)
        {
            var result = new RaportWeryfikacjaStatusowKont();
            // The date range is copied only when the filter marks it Status.Ok; otherwise DataOd
            // and DataDo keep the model's defaults.
            if (filtr.StatusDatyOdDo == Status.Ok)
            {
                result.DataOd = filtr.DataOd;
                result.DataDo = filtr.DataDo;
            }

            foreach (var weryfikacja in listaWeryfikacji)
            {
                result.Pozycje.Add(new PozycjaRaportuStatusKonta
                {
                    KontrahentNip = weryfikacja.KontrahentNIP,
                    KontrahentKonto = weryfikacja.KontrahentKonto,
                    DataSprawdzenia = weryfikacja.DataSprawdzenia,
                    Status = weryfikacja.StatusKonta,
                    RequestID = weryfikacja.RequestID
                });
            }

            return result;
        }

        /// <summary>
        /// Same pattern as the account report, but each position carries only the NIP, the check
        /// date and the VAT status, with no account number or request ID.
        /// </summary>
        public static RaportWeryfikacjaStatusowVAT CreateDataSource(List<WeryfikacjaStatusuVat> listaWeryfikacji, CFiltrPodstawowy filtr)
        {
            var result = new RaportWeryfikacjaStatusowVAT();
            if (filtr.StatusDatyOdDo == Status.Ok)
            {
                result.DataOd = filtr.DataOd;
                result.DataDo = filtr.DataDo;
            }

            foreach (var weryfikacja in listaWeryfikacji)
            {
                result.Pozycje.Add(new PozycjaRaportuStatusVAT
                {
                    KontrahentNip = weryfikacja.KontrahentNIP,
                    DataSprawdzenia = weryfikacja.DataSprawdzenia,
                    Status = weryfikacja.StatusVAT
                });
            }

            return result;
        }

        /// <summary>
        /// Builds an accounting note: custom fields, header, issuer, optional contractor and
        /// employee, totals in words, QR data, numbered lines and the flag.
        /// </summary>
        public static Modele.Dokumenty.NotaKsiegowa CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe.NotaKsiegowa nota)
        {
            var result = new Modele.Dokumenty.NotaKsiegowa();
            result.LoadCustomFields(nota.PolaDodatkowe);

            // The barcode text is the document ID put into the PL.DOKUMENT__KOD_PATTERN resource
            // pattern.
            result._KodKreskowy = string.Format(PL.DOKUMENT__KOD_PATTERN, nota.Dokument.ID);

            result.ID = nota.Dokument.ID;
            result.Guid = nota.Dokument.Guid;
            // A null NIP makes BuildSubject look the issuer up by document ID only.
            result.DanePodmiotu = BuildSubject(nota.Dokument.IDPodmiotu, null);
            // The contractor and employee descriptions are optional and stay null when the note
            // has none, so templates must allow for a missing value.
            result.DaneKontrahenta = nota.Kontrahent != null ? BuildContractorDescription(nota.Kontrahent) : null;
            result.DanePracownika = nota.Pracownik != null ? BuildEmployeeDescription(nota.Pracownik) : null;
            result.DataUtworzenia = nota.Dokument.DataUtworzenia;
            result.TerminPlatnosci = nota.Dokument.TerminPlatnosci;
            result.FormaPlatnosci = nota.Dokument.FormaPlatnosci;
            result.Miejscowosc = nota.Dokument.Miejscowosc;
            result.Numer = nota.Dokument.NrDokumentu;
            result.Uwagi = nota.Dokument.Uwagi;
            result.RachunekNazwaBanku = nota.Dokument.RachunekNazwaBanku;
            result.RachunekNumerKonta = nota.Dokument.RachunekNumerKonta;
            result.KontrahentNazwa = nota.Dokument.KontrahentNazwa;
            result.KontrahentAdres = nota.Dokument.KontrahentAdres;
            result.KontrahentNIP = nota.Dokument.KontrahentNIP;
            result.WystawcaNazwa = nota.Dokument.PodmiotNazwa;
            result.WystawcaAdres = nota.Dokument.PodmiotAdres;
            result.WystawcaNIP = nota.Dokument.PodmiotNIP;
            result.Wystawil = nota.Dokument.Wystawil;
            result.WartoscRazem = nota.Dokument.WartoscRazem;
            result.WartoscObciazenie = nota.Dokument.WartoscObciazenie;
            result.WartoscUznanie = nota.Dokument.WartoscUznanie;
            result.WalutaSymbol = nota.Dokument.WalutaSymbol;
            result.WalutaKurs = nota.Dokument.WalutaKurs;
            result.WalutaInfo = nota.Dokument.WalutaInfo;
            result.WartoscObciazeniePLN = nota.Dokument.WartoscObciazeniePLN;
            result.WartoscUznaniePLN = nota.Dokument.WartoscUznaniePLN;
            result.WartoscRazemPLN = nota.Dokument.WartoscRazemPLN;

            // Math.Abs drops the sign, so a total of -150.00 is spelled the same as 150.00. The
            // currency symbol follows after a space. The four PLN variants below append the
            // PL.PDF__PLN resource directly, with no space added here.
            result.RazemSlowniePL = Helpers.Liczby.Slownie(Math.Abs(nota.Dokument.WartoscRazem)) + " " + nota.Dokument.WalutaSymbol;
            result.RazemSlownieEN = Helpers.Liczby.SlownieEN(Math.Abs(nota.Dokument.WartoscRazem)) + " " + nota.Dokument.WalutaSymbol;
            result.RazemSlownieDE = Helpers.Liczby.SlownieDE(Math.Abs(nota.Dokument.WartoscRazem)) + " " + nota.Dokument.WalutaSymbol;
            result.RazemSlownieFR = Helpers.Liczby.SlownieFR(Math.Abs(nota.Dokument.WartoscRazem)) + " " + nota.Dokument.WalutaSymbol;
            result.RazemSlownieWPLN_PL = Helpers.Liczby.Slownie(Math.Abs(nota.Dokument.WartoscRazemPLN)) + PL.PDF__PLN;
            result.RazemSlownieWPLN_EN = Helpers.Liczby.SlownieEN(Math.Abs(nota.Dokument.WartoscRazemPLN)) + PL.PDF__PLN;
            result.RazemSlownieWPLN_DE = Helpers.Liczby.SlownieDE(Math.Abs(nota.Dokument.WartoscRazemPLN)) + PL.PDF__PLN;
            result.RazemSlownieWPLN_FR = Helpers.Liczby.SlownieFR(Math.Abs(nota.Dokument.WartoscRazemPLN)) + PL.PDF__PLN;
            result.KodQR = BuildAccountingNoteQrData(nota);

            // Lp comes from the list index plus one, so lines are numbered 1, 2, 3 in the order
            // the note stores them. Each line's PLN amounts are computed here as amount times
            // WalutaKurs, rounded to 2 places. For example, 12.34 at rate 4.3215 gives 53.32731,
            // which rounds to 53.33. The document-level PLN totals are instead copied from the
            // document, so the line values need not add up to them exactly.
            result.Pozycje = new List<Modele.Dokumenty.PozycjaNotyKsiegowej>();
            for (var i = 0; i < nota.Pozycje.Count; i++)
            {
                var pozycja = nota.Pozycje[i];
                result.Pozycje.Add(new Modele.Dokumenty.PozycjaNotyKsiegowej
                {
                    Lp = i + 1,
                    Nazwa = pozycja.Nazwa,
                    ObciazenieBrutto = pozycja.ObciazenieBrutto,
                    UznanieBrutto = pozycja.UznanieBrutto,
                    ObciazenieBruttoPLN = Zaokraglanie.DecimalRound(pozycja.ObciazenieBrutto * nota.Dokument.WalutaKurs, 2),
                    UznanieBruttoPLN = Zaokraglanie.DecimalRound(pozycja.UznanieBrutto * nota.Dokument.WalutaKurs, 2)
                });
            }

            // The flag description is resolved from the document's IDFlagi.
            result.Flaga = GetFlagDescription(nota.Dokument.IDFlagi);
            return result;
        }


        /// <summary>
        /// Builds the OSS sales register. The positions list is assigned by reference, so the model
        /// and the register share one list.
        /// </summary>
        public static RejestrSprzedazyVATOSS CreateDataSource(Dokumenty.CRejestrSprzedazyVATOSS rejestr)
        {
            return new RejestrSprzedazyVATOSS
            {
                DanePodmiotu = BuildSubject(rejestr.IDPodmiotu, null),
                DataOd = rejestr.DateFrom,
                DataDo = rejestr.DateTo,
                FiltrOpis = rejestr.Filtr,
                DatyOpis = rejestr.DataOpis,
                Pozycje = rejestr.PozycjeRejestruVat
            };
        }


        /// <summary>
        /// Builds the sales VAT register. Issuer data is looked up by both ID and NIP, and
        /// addresses are flattened to one line.
        /// </summary>
        public static EwidencjaSprzedazyVAT CreateDataSource(RejestrSprzedazyVAT rejestr)
        {
            var result = new EwidencjaSprzedazyVAT();
            result.DanePodmiotu = BuildSubject(rejestr.PodmiotID, rejestr.PodmiotNip);
            result.DataOd = rejestr.DataOd;
            result.DataDo = rejestr.DataDo;

            result.PodmiotNazwa = rejestr.PodmiotNazwa;
            result.PodmiotAdres = PoprawAdres(rejestr.PodmiotAdres);
            result.PodmiotNIP = rejestr.PodmiotNip;


            // Documents are ordered by LP. OrderBy is stable, so documents with equal LP keep
            // their stored order.
            foreach (var dokumentRejestru in rejestr.Pozycje.OrderBy(p => p.LP).ToList())
            {
                var dokument = new DokumentEwidencjiVAT();
                dokument.LP = dokumentRejestru.LP;
                dokument.DokumentTyp = dokumentRejestru.Dokument.DokumentTyp;
                dokument.DokumentTypSlownie = WytnijOkres(dokumentRejestru.Dokument.DokumentTyp);
                dokument.DokumentNumer = dokumentRejestru.Dokument.DokumentNumer;
                dokument.KontrahentNazwa = dokumentRejestru.Dokument.KontrahentNazwa;
                dokument.KontrahentAdres = PoprawAdres(dokumentRejestru.Dokument.KontrahentAdres);
                dokument.KontrahentNIP = dokumentRejestru.Dokument.KontrahentNIP;
                dokument.DataUjecia = dokumentRejestru.Dokument.DataUjeciaWRejestrze;
                dokument.DataDostawy = dokumentRejestru.Dokument.DataDostawy;
                dokument.DataWystawienia = dokumentRejestru.Dokument.DataWystawienia;
                // Sales documents have no receipt date, so this column is always empty in the
                // sales register.
                dokument.DataOtrzymania = null;
                dokument.JpkKodyGTU = dokumentRejestru.Dokument.JPKKodyGTU;
                dokument.JpkKodyProcedur = dokumentRejestru.Dokument.JPKKodyProcedur;
                dokument.JPKOznaczenieDowodu = dokumentRejestru.Dokument.JPKOznaczenieDowodu;
                dokument.Waluta_Symbol = dokumentRejestru.Dokument.WalutaSymbol;
                dokument.Waluta_Kurs = dokumentRejestru.Dokument.WalutaKurs;
                // ConversionMethodLabel throws on an unrecognised value, which aborts the whole
                // register build.
                dokument.SposobLiczenia = ConversionMethodLabel(dokumentRejestru.Dokument.SposobLiczenia);

                // Only positions of the Sprzedaz kind are taken. A document with no such positions
                // is still listed, with an empty position list. Both the document-currency amounts
                // and the PLN amounts are filled.
                foreach (var pozycjaDokumentu in dokumentRejestru.Dokument.Pozycje.Where(t => t.RodzajTransakcjiVAT == RodzajTransakcjiVAT.Sprzedaz))
                {
                    var pozycja = new PozycjaEwidencjiVAT();
                    pozycja.StawkaKod = pozycjaDokumentu.Stawka;
                    pozycja.Stawka = StawkiVATHelper.ToActualString(pozycjaDokumentu.Stawka);
                    pozycja.Waluta_WartoscNetto = pozycjaDokumentu.WartoscNetto;
                    pozycja.Waluta_WartoscVat = pozycjaDokumentu.WartoscVat;
                    pozycja.Waluta_WartoscBrutto = pozycjaDokumentu.WartoscBrutto;
                    pozycja.WartoscNettoPLN = pozycjaDokumentu.WartoscNettoPLN;
                    pozycja.WartoscVatPLN = pozycjaDokumentu.WartoscVatPLN;
                    pozycja.WartoscBruttoPLN = pozycjaDokumentu.WartoscBruttoPLN;
                    pozycja.TransakcjaKod = pozycjaDokumentu.TransakcjaRodzaj;
                    // Each position resolves the transaction-code provider again and queries it,
                    // so the number of lookups grows with the number of positions.
                    pozycja.TransakcjaOpis = CreateTransakcjaSprzedazOpis(pozycjaDokumentu.TransakcjaRodzaj);
                    dokument.Pozycje.Add(pozycja);
                }

                result.Dokumenty.Add(dokument);
            }

            return result;
        }

        /// <summary>
        /// Maps the three known conversion methods to their labels. Any other value throws an
        /// ArgumentException whose message includes that value.
        /// </summary>
        private static string ConversionMethodLabel(SposobPrzeliczenia sposob)
        {
            switch (sposob)
            {
                case SposobPrzeliczenia.Zaokraglenie:
                    return PL.EWIDENCJA__ZAOKRAGLAJ;
                case SposobPrzeliczenia.PrzeliczanieKaskadowe:
                    return PL.EWIDENCJA__PRZELICZ_PO_SUMIE;
                case SposobPrzeliczenia.PrzeliczanieOddzielne:
                    return PL.EWIDENCJA__PRZELICZ_KAZDY;
                default:
                    throw new ArgumentException(string.Format(PL.EWIDENCJA__BLAD_PRZELICZENIE, sposob));
            }
        }

        /// <summary>
        /// Builds the purchase VAT register. It differs from the sales one in three ways: it keeps
        /// only Zakup positions, fills only PLN amounts, and sets no currency or conversion-method
        /// fields.
        /// </summary>
        public static EwidencjaZakupuVAT CreateDataSource(RejestrZakupuVAT rejestr)
        {
            var result = new EwidencjaZakupuVAT();
            result.DanePodmiotu = BuildSubject(rejestr.PodmiotID, rejestr.PodmiotNip);
            result.DataOd = rejestr.DataOd;
            result.DataDo = rejestr.DataDo;

            result.PodmiotNazwa = rejestr.PodmiotNazwa;
            result.PodmiotAdres = PoprawAdres(rejestr.PodmiotAdres);
            result.PodmiotNIP = rejestr.PodmiotNip;

            foreach (var dokumentRejestru in rejestr.Pozycje.OrderBy(p => p.LP).ToList())
            {
                var dokument = new DokumentEwidencjiVAT();
                dokument.LP = dokumentRejestru.LP;
                dokument.DokumentTyp = dokumentRejestru.Dokument.DokumentTyp;
                dokument.DokumentTypSlownie = WytnijOkres(dokumentRejestru.Dokument.DokumentTyp);
                dokument.DokumentNumer = dokumentRejestru.Dokument.DokumentNumer;
                dokument.KontrahentNazwa = dokumentRejestru.Dokument.KontrahentNazwa;
                dokument.KontrahentAdres = PoprawAdres(dokumentRejestru.Dokument.KontrahentAdres);
                dokument.KontrahentNIP = dokumentRejestru.Dokument.KontrahentNIP;
                dokument.DataUjecia = dokumentRejestru.Dokument.DataUjeciaWRejestrze;
                dokument.DataDostawy = dokumentRejestru.Dokument.DataDostawy;
                dokument.DataWystawienia = dokumentRejestru.Dokument.DataWystawienia;
                // The receipt date is taken only when the document is a DokumentZakupuVAT; for any
                // other document type the as-cast yields null and the date stays empty.
                dokument.DataOtrzymania = (dokumentRejestru.Dokument as DokumentZakupuVAT)?.DataOtrzymania;
                dokument.JpkKodyGTU = dokumentRejestru.Dokument.JPKKodyGTU;
                dokument.JpkKodyProcedur = dokumentRejestru.Dokument.JPKKodyProcedur;
                dokument.JPKOznaczenieDowodu = dokumentRejestru.Dokument.JPKOznaczenieDowodu;


                foreach (var pozycjaDokumentu in dokumentRejestru.Dokument.Pozycje.Where(t => t.RodzajTransakcjiVAT == RodzajTransakcjiVAT.Zakup))
                {
                    var pozycja = new PozycjaEwidencjiVAT();
                    pozycja.StawkaKod = pozycjaDokumentu.Stawka;
                    pozycja.Stawka = StawkiVATHelper.ToActualString(pozycjaDokumentu.Stawka);
                    pozycja.WartoscNettoPLN = pozycjaDokumentu.WartoscNettoPLN;
                    pozycja.WartoscVatPLN = pozycjaDokumentu.WartoscVatPLN;
                    pozycja.WartoscBruttoPLN = pozycjaDokumentu.WartoscBruttoPLN;
                    pozycja.TransakcjaKod = pozycjaDokumentu.TransakcjaRodzaj;
                    pozycja.TransakcjaOpis = CreateTransakcjaZakupOpis(pozycjaDokumentu.TransakcjaRodzaj);
                    dokument.Pozycje.Add(pozycja);
                }

                result.Dokumenty.Add(dokument);
            }

            return result;
        }

        /// <summary>
        /// Returns the invoice's currency info only when WalutaObca reports the symbol as foreign
        /// and DrukUsunPrzeliczenie is not set; otherwise it returns an empty string.
        /// </summary>
        private static string InvoiceCurrencyInfo(DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura faktura)
        {
            if (!Waluty.WalutaObca(faktura.Dokument.WalutaSymbol) || faktura.Dokument.DrukUsunPrzeliczenie)
            {
                return string.Empty;
            }

            return faktura.Dokument.WalutaInfo;
        }

        /// <summary>
        /// Receipts have no DrukUsunPrzeliczenie check, so the currency info is printed whenever
        /// the currency is foreign.
        /// </summary>
        private static string ReceiptCurrencyInfo(DatabaseLibraries.DatabaseObjectProvider.Paragony.Paragon paragon)
        {
            if (!Waluty.WalutaObca(paragon.Dokument.WalutaSymbol))
            {
                return string.Empty;
            }

            return paragon.Dokument.WalutaInfo;
        }

        /// <summary>
        /// Same rule as for sales invoices: the currency info is empty for a non-foreign currency
        /// or when DrukUsunPrzeliczenie is set.
        /// </summary>
        private static string ProformaCurrencyInfo(DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.FakturaProforma proforma)
        {
            if (!Waluty.WalutaObca(proforma.Dokument.WalutaSymbol) || proforma.Dokument.DrukUsunPrzeliczenie)
            {
                return string.Empty;
            }

            return proforma.Dokument.WalutaInfo;
        }

        /// <summary>
        /// Bills, like receipts, depend only on the currency being foreign.
        /// </summary>
        private static string BillCurrencyInfo(DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek rachunek)
        {
            if (!Waluty.WalutaObca(rachunek.Dokument.WalutaSymbol))
            {
                return string.Empty;
            }

            return rachunek.Dokument.WalutaInfo;
        }


        /// <summary>
        /// A blank address gives an empty string even when a NIP is present. A blank NIP gives the
        /// address alone. Otherwise the pattern receives the NIP as its first argument and the
        /// address as its second.
        /// </summary>
        private static string JoinWithLabel(string Adres, string NIP)
        {
            if (string.IsNullOrWhiteSpace(Adres))
            {
                return string.Empty;
            }

            if (string.IsNullOrWhiteSpace(NIP))
            {
                return Adres;
            }

            return string.Format(PL.ZESTAWIENIE_KOSZTOW_ADRES, NIP, Adres);
        }

        /// <summary>
        /// Loads the contractor by ID, passing true to KontrahenciHelper.Kontrahent, and builds its
        /// printable description.
        /// </summary>
        private static OpisKontrahenta ContractorDescriptionById(int kontrahentID)
        {
            return BuildContractorDescription(KontrahenciHelper.Kontrahent(kontrahentID, true));
        }

        /// <summary>
        /// The contractor's Guid is read to load its custom fields, so callers must pass a non-null
        /// contractor, as the accounting note does by checking first.
        /// </summary>
        private static OpisKontrahenta BuildContractorDescription(CKontrahent kontrahent)
        {
            OpisKontrahenta result = new OpisKontrahenta(kontrahent);
            var PoleDodatkowe = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Kontrahent, kontrahent.Guid);
            result.LoadCustomFields(PoleDodatkowe);
            return result;
        }


        /// <summary>
        /// Same as for contractors, but with the employee field set, and the custom fields are
        /// given to AssignCustomFields rather than LoadCustomFields.
        /// </summary>
        private static OpisPracownika BuildEmployeeDescription(CPracownik kontrahent)
        {
            OpisPracownika result = new OpisPracownika(kontrahent);
            var PoleDodatkowe = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Pracownik, kontrahent.Guid);
            result.AssignCustomFields(PoleDodatkowe);
            return result;
        }

        private static Podmiot SubjectFromStatement(Dokumenty.CZestawienieRachunkow r)
        {
            return BuildSubject(r.IdPodmiotu, null);
        }

        /// <summary>
        /// Picks the lookup from the NIP. A null or empty NIP means lookup by ID alone; otherwise
        /// both NIP and ID are passed. The result copies the entity's print-ready fields into a new
        /// Podmiot.
        /// </summary>
        private static Podmiot BuildSubject(int podmiotID, string podmiotNip)
        {
            IPodmiot podmiot = string.IsNullOrEmpty(podmiotNip) ? PodmiotyHelper.DajPodmiot(podmiotID) : PodmiotyHelper.DajPodmiot(podmiotNip, podmiotID);

            // NaglowekWydruku receives the RTF header, while NaglowekWydrukuIstnieje is worked out
            // from the plain header text.
            var result = new Podmiot
            {
                Adres = podmiot.DoDrukuAdres,
                AdresPelny = podmiot.PelnyAdresFirmyDoWydruku,
                Nazwa = podmiot.DoDrukuNazwa,
                Nip = podmiot.DoDrukuNip,
                NipZagraniczny = podmiot.NipZagraniczny,
                Regon = podmiot.Regon,
                LogoIstnieje = podmiot.LogoExists,
                NaglowekWydruku = podmiot.NaglowekWydrukuRtf,
                NaglowekWydrukuIstnieje = !string.IsNullOrWhiteSpace(podmiot.NaglowekWydruku),
                Email = podmiot.Email,
                StronaWWW = podmiot.StronaWWW,
                BankNazwa = podmiot.NazwaBanku,
                BankRachunek = podmiot.NrRachunku,
                TelTel = podmiot.Telefon,
                Gmina = podmiot.Gmina,
                Powiat = podmiot.Powiat,
                Panstwo = podmiot.Panstwo,
                Poczta = podmiot.Poczta,
                KodPocztowy = podmiot.Kod,
                Wojewodztwo = podmiot.Wojewodztwo,
                Miejscowosc = podmiot.Miejscowosc,
                Ulica = podmiot.Ulica,
                NrBudynku = podmiot.NrDomu,
                NrLokalu = podmiot.NrMieszkania,
                NipKraj = podmiot.NipKraj,
                NumerBDO = podmiot.NumerBDO,
                NumerKRS = podmiot.NumerKRS
            };

            // The logo is turned into bytes and back, and the rebuilt image, not podmiot.Logo
            // itself, is stored in the model. With no logo the model's Logo stays unset.
            if (podmiot.Logo != null)
            {
                var originalImage = ImageHelper.ImageToByteArray(podmiot.Logo);
                result.Logo = ImageHelper.ByteArrayToImage(originalImage);
            }

            return result;
        }

        /// <summary>
        /// The ID is converted with DataGettingHelper.ToInt, with 1 as its second argument, and the
        /// seller NIP is passed through ExtractDigits before the lookup. The advance-invoice and
        /// final-invoice helpers below do the same.
        /// </summary>
        private static Podmiot SubjectFromOrder(CZamowienie Zam)
        {
            var PodmiotID = DataGettingHelper.ToInt(Zam.IDPodmiotu, 1);
            var PodmiotNip = ValidationHelper.ExtractDigits(Zam.SprzedawcaNIP);

            return BuildSubject(PodmiotID, PodmiotNip);
        }

        private static Podmiot SubjectFromAdvanceInvoice(CFakturaZaliczkowa fakturaZaliczkowa)
        {
            var PodmiotID = DataGettingHelper.ToInt(fakturaZaliczkowa.IDPodmiotu, 1);
            var PodmiotNip = ValidationHelper.ExtractDigits(fakturaZaliczkowa.SprzedawcaNIP);

            return BuildSubject(PodmiotID, PodmiotNip);
        }

        private static Podmiot SubjectFromFinalInvoice(CFakturaKoncowa fakturaKoncowa)
        {
            var PodmiotID = DataGettingHelper.ToInt(fakturaKoncowa.IDPodmiotu, 1);
            var PodmiotNip = ValidationHelper.ExtractDigits(fakturaKoncowa.SprzedawcaNIP);

            return BuildSubject(PodmiotID, PodmiotNip);
        }

        private static Podmiot SubjectFromCorrection(Dokumenty.CKorekta korekta)
        {
            // For corrections, the issuer ID and NIP are read from the OpisKorekty collection
            // under the DokumentConst keys, not from typed properties.
            var PodmiotID = DataGettingHelper.ToInt(korekta.OpisKorekty[Dokumenty.DokumentConst.PodmiotID], 1);
            var PodmiotNip = ValidationHelper.ExtractDigits(korekta.OpisKorekty[Dokumenty.DokumentConst.PodmiotNIP].ToString());

            return BuildSubject(PodmiotID, PodmiotNip);
        }

        /// <summary>
        /// Bills, receipts, proformas, projects, sales invoices and assignments use the document's
        /// IDPodmiotu directly, with the seller NIP reduced by ExtractDigits.
        /// </summary>
        private static Podmiot SubjectFromBill(DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek rachunek)
        {
            var PodmiotNip = ValidationHelper.ExtractDigits(rachunek.Dokument.SprzedawcaNIP);
            return BuildSubject(rachunek.Dokument.IDPodmiotu, PodmiotNip);
        }

        private static Podmiot SubjectFromReceipt(DatabaseLibraries.DatabaseObjectProvider.Paragony.Paragon paragon)
        {
            var PodmiotNip = ValidationHelper.ExtractDigits(paragon.Dokument.SprzedawcaNIP);
            return BuildSubject(paragon.Dokument.IDPodmiotu, PodmiotNip);
        }

        private static Podmiot SubjectFromProforma(DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.FakturaProforma proforma)
        {
            var PodmiotNip = ValidationHelper.ExtractDigits(proforma.Dokument.SprzedawcaNIP);
            return BuildSubject(proforma.Dokument.IDPodmiotu, PodmiotNip);
        }

        /// <summary>
        /// Margin invoices, inventories and sales registers pass no NIP, so the issuer is found by
        /// ID alone.
        /// </summary>
        private static Podmiot SubjectFromMarginInvoice(DatabaseLibraries.DatabaseObjectProvider.FakturyMarza.FakturaMarza faktura)
        {
            return BuildSubject(DataGettingHelper.ToInt(faktura.Dokument.IDPodmiotu, 1), null);
        }

        private static Podmiot SubjectFromInventory(Dokumenty.CRemanent remanent)
        {
            return BuildSubject(DataGettingHelper.ToInt(remanent.IDPodmiotu, 1), null);
        }

        private static Podmiot SubjectFromSalesRegister(Dokumenty.CRejestrSprzedazyVAT rejestr)
        {
            return BuildSubject(rejestr.IDPodmiotu, null);
        }

        private static Podmiot SubjectFromProject(Projekt projekt)
        {
            var PodmiotNip = ValidationHelper.ExtractDigits(projekt.Dokument.SprzedawcaNIP);
            return BuildSubject(projekt.Dokument.IDPodmiotu, PodmiotNip);
        }

        private static Podmiot SubjectFromInvoice(DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura faktura)
        {
            var PodmiotNip = ValidationHelper.ExtractDigits(faktura.Dokument.SprzedawcaNIP);
            return BuildSubject(faktura.Dokument.IDPodmiotu, PodmiotNip);
        }

        private static Podmiot SubjectFromAssignment(Zlecenie zlecenie)
        {
            var PodmiotNip = ValidationHelper.ExtractDigits(zlecenie.Dokument.SprzedawcaNIP);
            return BuildSubject(zlecenie.Dokument.IDPodmiotu, PodmiotNip);
        }

        /// <summary>
        /// Goods orders use the document's NabywcaNIP, where every other helper here uses
        /// SprzedawcaNIP.
        /// </summary>
        private static Podmiot SubjectFromGoodsOrder(ZamowienieTowaru zamowienie)
        {
            var PodmiotNip = ValidationHelper.ExtractDigits(zamowienie.Dokument.NabywcaNIP);
            return BuildSubject(zamowienie.Dokument.IDPodmiotu, PodmiotNip);
        }

        /// <summary>
        /// Puts a multi-line address on one line, its lines joined by commas.
        /// </summary>
        private static string PoprawAdres(string adres)
        {
            // A null, empty or whitespace-only address becomes an empty string.
            if (string.IsNullOrWhiteSpace(adres))
            {
                return string.Empty;
            }

            // Splits on CR and LF, drops empty pieces and trims each remaining line. For example,
            // "A\r\n\r\n B " becomes "A, B".
            return string.Join(", ", adres.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()));
        }

        /// <summary>
        /// The document type in words: the type text cut at its first period.
        /// </summary>
        private static string WytnijOkres(string dokumentTyp)
        {
            // A null or empty type gives an empty string.
            if (string.IsNullOrEmpty(dokumentTyp))
            {
                return string.Empty;
            }

            // With no period the whole text is kept. The kept part is trimmed either way, so "FV.
            // sprzedaż" gives "FV".
            var kropka = dokumentTyp.IndexOf('.');
            return (kropka < 0 ? dokumentTyp : dokumentTyp.Substring(0, kropka)).Trim();
        }

        /// <summary>
        /// The description of a sales transaction code from the VAT transaction codes; the code itself when unknown.
        /// </summary>
        private static string CreateTransakcjaSprzedazOpis(string kod)
        {
            // The provider is resolved for each call and disposed when the using block ends. Codes
            // are fetched for today's date, not the document's date. The first code that exactly
            // matches is used, and an unknown code falls back to the code itself.
            using (var prov = DependencyContainer.Resolve<ITransakcjeVATProvider>())
            {
                return prov.Instance.PobierzKodyTransakcjiSprzedazy(DateTime.Today).FirstOrDefault(t => t.Kod == kod)?.Opis ?? kod;
            }
        }

        /// <summary>
        /// The description of a purchase transaction code from the VAT transaction codes; the code itself when unknown.
        /// </summary>
        private static string CreateTransakcjaZakupOpis(string kod)
        {
            // Same lookup as for sales, but against the purchase transaction codes for today's
            // date.
            using (var prov = DependencyContainer.Resolve<ITransakcjeVATProvider>())
            {
                return prov.Instance.PobierzKodyTransakcjiZakupu(DateTime.Today).FirstOrDefault(t => t.Kod == kod)?.Opis ?? kod;
            }
        }
    }
}
