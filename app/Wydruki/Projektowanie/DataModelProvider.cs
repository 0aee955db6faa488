/*
 * Builds sample data models for print layout preview and live printing. GetExampleData takes the
 * model Type a layout is bound to and compares it with a fixed list of document model types. On a
 * match it calls a private Provide method, which creates a new object and fills it with hard-coded
 * values. Most providers also read the main entity from CDatabaseObjectProvider.PodmiotGlowny and
 * copy its print fields through ConvertToDaneSprzedawcy, so a preview shows the user's own header,
 * logo and bank data beside fixed counterparties and lines. ProvideDrukWszystkichDanychOsobowych
 * instead loads counterparty and data-recipient rows from the database. The class holds no fields,
 * so each call builds a fresh object graph and nothing carries over between calls.
 */
using BaseClasses;
using BaseClasses.Database;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.Projektowanie
{
    /// <summary>
    /// Dostarcza modelu przykładowych danych dla walidacji podglądu projektu oraz wydruku na żywo
    /// </summary>
    public static class DataModelProvider
    {
        #region Metody eksportowane na zewnątrz - wykrywanie typu danych

        /// <summary>
        /// Zwraca obiekt zawierający przykładowe dane
        /// </summary>
        /// <param name="modelType">Typ danych przekazany do podglądu</param>
        /// <returns>Przykładowe dane, najwyżej obiekt pustych klas szablonu danych funkcji plus <see cref="BaseDataModel"/> jako klasa umożliwiająca przekazanie obiektu bez podawania informacji do jakiej klasy ma być on zrzutowany.</returns>
        public static BaseDataModel GetExampleData(Type modelType)
        {
            #region Deklaracje if'owe

            // Each check compares Type objects with ==, so only an exact match is taken. A class
            // derived from one of these models matches none of the checks and falls through to the
            // BaseDataModel fallback at the end. A null modelType also matches nothing, because
            // Type equality with null is false and does not throw. Every branch returns at once,
            // so the order of the checks would only matter if a type appeared twice; then the
            // first occurrence would win.
            if (modelType == typeof(RejestrSprzedazyVATOSS))
                return ProvideRejestrSprzedazyVATOSS();
            if (modelType == typeof(EwidencjaSprzedazyVAT))
                return ProvideEwidencjaSprzedazyVAT();
            if (modelType == typeof(EwidencjaZakupuVAT))
                return ProvideEwidencjaZakupuVAT();
            // Providers return concrete model types, which are upcast to BaseDataModel here. A
            // caller that needs the document fields has to cast the result back to the type it
            // passed in.
            if (modelType == typeof(NotaOdsetkowa))
                return ProvideNotaOdsetkowa();
            if (modelType == typeof(NotaKsiegowa))
                return ProvideNotaKsiegowa();
            if (modelType == typeof(Wezwanie))
                return ProvideWezwanie();
            if (modelType == typeof(Towar))
                return ProvideTowar();
            // The standalone order model. The same Zamowienie type also appears nested inside the
            // final-invoice and advance-invoice samples built further down.
            if (modelType == typeof(Zamowienie))
                return ProvideZamowienie();
            if (modelType == typeof(ZamowienieTowarow))
                return ProvideZamowienieTowarow();
            // The sales, margin, advance, final and proforma invoices each have their own
            // provider. Adding a new invoice model needs both a check here and a matching
            // provider, or it previews as a bare BaseDataModel.
            if (modelType == typeof(FakturaSprzedazy))
                return ProvideFakturaSprzedazy();
            if (modelType == typeof(FakturaMarza))
                return ProvideFakturaMarza();
            if (modelType == typeof(FakturaZaliczkowa))
                return ProvideFakturaZaliczkowa();
            if (modelType == typeof(FakturaKoncowa))
                return ProvideFakturaKoncowa();
            if (modelType == typeof(FakturaProforma))
                return ProvideFakturaProforma();
            if (modelType == typeof(Paragon))
                return ProvideParagon();
            if (modelType == typeof(Rachunek))
                return ProvideRachunek();
            if (modelType == typeof(Zlecenie))
                return ProvideZlecenie();
            if (modelType == typeof(RejestrSprzedazyVAT))
                return ProvideRejestrSprzedazyVAT();
            if (modelType == typeof(Remanent))
                return ProvideRemanent();
            if (modelType == typeof(ZestawienieRachunkow))
                return ProvideZestawienieRachunkow();
            if (modelType == typeof(DokumentWZ))
                return ProvideDokumentWZ();
            if (modelType == typeof(DokumentPZ))
                return ProvideDokumentPZ();
            if (modelType == typeof(DokumentRW))
                return ProvideDokumentRW();
            if (modelType == typeof(DokumentPW))
                return ProvideDokumentPW();
            if (modelType == typeof(DokumentMM))
                return ProvideDokumentMM();
            if (modelType == typeof(DokumentKP))
                return ProvideDokumentKP();
            if (modelType == typeof(DokumentKW))
                return ProvideDokumentKW();
            if (modelType == typeof(KorektaFakturySprzedazy))
                return ProvideKorektaFakturySprzedazy();
            if (modelType == typeof(KorektaFakturyZakupu))
                return ProvideKorektaFakturyZakupu();
            if (modelType == typeof(Oferta))
                return ProvideOferta();
            if (modelType == typeof(ListaEtykiet))
                return ProvideListaEtykiet();
            if (modelType == typeof(AdresKontrahenta))
                return ProvideAdresKontrahenta();
            // The one branch whose data is not hard-coded: it returns real counterparties from the
            // database with their data recipients attached. The preview therefore shows live
            // records, and its cost grows with the size of those tables.
            if (modelType == typeof(DaneOsobowe))
                return ProvideDrukWszystkichDanychOsobowych();
            // These four types are returned as new, unfilled instances. A layout bound to them
            // previews with whatever its constructor sets and no sample values.
            if (modelType == typeof(CzynnosciNaDanychOsobowychKontrahenta))
                return new CzynnosciNaDanychOsobowychKontrahenta();
            if (modelType == typeof(CzynnosciNaDanychOsobowychPracownika))
                return new CzynnosciNaDanychOsobowychPracownika();
            if (modelType == typeof(RaportWeryfikacjaStatusowVAT))
                return new RaportWeryfikacjaStatusowVAT();
            if (modelType == typeof(RaportWeryfikacjaStatusowKont))
                return new RaportWeryfikacjaStatusowKont();

            #endregion

            // Fallback for any type not listed above, including null. The caller gets a plain
            // BaseDataModel with none of the document fields, not an instance of modelType, so a
            // cast to modelType would fail.
            return new BaseDataModel();
        }

        #endregion

        #region Metody prywatne - praca nad danymi

        /// <summary>
        /// Builds the OSS sales register for the current calendar month, with the main entity as
        /// header. No entries are added.
        /// </summary>
        private static RejestrSprzedazyVATOSS ProvideRejestrSprzedazyVATOSS()
        {
            var exampleDoc = new RejestrSprzedazyVATOSS();
            // Today's year and month with the day forced to 1, so DataOd is always the first day
            // of the current month at midnight.
            exampleDoc.DataOd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Starts from the 1st rather than from today, then adds a month and steps back a day,
            // which gives the last day of the current month. In a 30-day month: 1st + 1 month is
            // the 1st of next month, minus 1 day is the 30th. Starting from the 1st keeps
            // AddMonths from clamping, as it would when adding a month to the 31st.
            exampleDoc.DataDo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
            // Parameterless overload: it reads CDatabaseObjectProvider.PodmiotGlowny when called
            // and converts it into a new Podmiot.
            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy();
            return exampleDoc;
        }

        /// <summary>
        /// Sales register sample built the same way as the OSS register: the current calendar month
        /// as the range and the entity header, with no entries.
        /// </summary>
        private static EwidencjaSprzedazyVAT ProvideEwidencjaSprzedazyVAT()
        {
            var exampleDoc = new EwidencjaSprzedazyVAT();
            // Same first-of-month and last-of-month rule as the OSS register. Changing it in one
            // register and not the others would make their sample periods differ.
            exampleDoc.DataOd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            exampleDoc.DataDo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy();
            return exampleDoc;
        }

        /// <summary>
        /// Purchase register counterpart of the two sales registers above. It gets the same month
        /// range and entity header and no entries.
        /// </summary>
        private static EwidencjaZakupuVAT ProvideEwidencjaZakupuVAT()
        {
            var exampleDoc = new EwidencjaZakupuVAT();
            exampleDoc.DataOd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            exampleDoc.DataDo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy();
            return exampleDoc;
        }

        /// <summary>
        /// Cash receipt sample. The entity record is fetched once into thisCompanyData and reused,
        /// so DanePodmiotu and the own-company NIP come from the same read. Everything else is
        /// fixed text and a fixed amount.
        /// </summary>
        private static DokumentKP ProvideDokumentKP()
        {
            var exampleDoc = new DokumentKP();
            // Dated today, at midnight, because DateTime.Today carries no time part.
            exampleDoc.DataWplaty = DateTime.Today;
            exampleDoc.DokumentWystawil = "Imię pracownika";
            exampleDoc.DokumentOdebral = "Imię odbierającego";
            // Read once and reused. The own-company fields at the end of the method come partly
            // from this object and partly from the converted DanePodmiotu.
            var thisCompanyData = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny;
            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);
            // Only the current year is appended to the fixed prefix, so in year Y the number reads
            // as the prefix followed by Y. The title below follows the same pattern.
            exampleDoc.NumerDokumentu = "KP/" + DateTime.Now.Year.ToString();
            exampleDoc.Tytul = "Wpłata gotówki na konto sprzedawcy " + DateTime.Now.Year.ToString();
            exampleDoc.Uwagi = "Dodatkowe uwagi o wpłacie";
            exampleDoc.Wartosc = 1410M;
            exampleDoc.WalutaSymbol = "zł";
            // This must run after Wartosc and WalutaSymbol are set. Slownie converts 1410 to words
            // at this point and the symbol is appended after a space. Any later change to Wartosc
            // leaves this text as it was.
            exampleDoc.WartoscSlownie = Helpers.Liczby.Slownie(exampleDoc.Wartosc) + " " + exampleDoc.WalutaSymbol;
            string exampleAlphaString = "ALFA Sp. z o.o.";
            exampleDoc.KontrahentNazwa = exampleAlphaString;
            exampleDoc.KontrahentAdres = "00-000 Warszawa Filutka 0";
            exampleDoc.KontrahentNip = "0000000000";
            // These read from DanePodmiotu, so they depend on it having been assigned above. Adres
            // and Nazwa hold the DoDrukuAdres and DoDrukuNazwa values copied by
            // ConvertToDaneSprzedawcy.
            exampleDoc.FirmaWlasnaAdres = exampleDoc.DanePodmiotu.Adres;
            exampleDoc.FirmaWlasnaNazwa = exampleDoc.DanePodmiotu.Nazwa;
            // Unlike the name and address, the NIP comes from the entity's Nip property and not
            // from DoDrukuNip, the value held in DanePodmiotu.Nip. The two NIP fields on this
            // model can therefore show different text.
            exampleDoc.FirmaWlasnaNip = thisCompanyData.Nip;

            return exampleDoc;
        }

        /// <summary>
        /// Cash payout sample, built like the receipt above but with DataWyplaty and an amount of
        /// 1945. The same ordering rules apply: the amount in words after the amount, and the
        /// own-company fields after DanePodmiotu.
        /// </summary>
        private static DokumentKW ProvideDokumentKW()
        {
            var exampleDoc = new DokumentKW();
            exampleDoc.DataWyplaty = DateTime.Today;

            exampleDoc.DokumentWystawil = "Imię pracownika";
            exampleDoc.DokumentOdebral = "Imię odbierającego";
            // As in the receipt, a single read of the main entity feeds both DanePodmiotu and the
            // NIP at the end.
            var thisCompanyData = DatabaseLibraries.DatabaseObjectProvider.CDatabaseObjectProvider.PodmiotGlowny;
            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);
            exampleDoc.NumerDokumentu = "KP/" + DateTime.Now.Year.ToString();
            exampleDoc.Tytul = "Wypłata gotówki z kasy sprzedawcy nr 1/" + DateTime.Now.Year.ToString();
            exampleDoc.Uwagi = "Dodatkowe uwagi o wypłacie gotówki";
            exampleDoc.Wartosc = 1945M;
            exampleDoc.WalutaSymbol = "zł";
            // string.Format gives the same shape as the concatenation in the receipt: the amount
            // in words, a space, then the symbol, here for 1945.
            exampleDoc.WartoscSlownie = string.Format("{0} {1}", Helpers.Liczby.Slownie(exampleDoc.Wartosc), exampleDoc.WalutaSymbol);
            string exampleAlphaString = "ALFA Sp. z o.o.";
            exampleDoc.KontrahentNazwa = exampleAlphaString;
            exampleDoc.KontrahentAdres = "00-000 Warszawa Filutka 0";
            exampleDoc.KontrahentNip = "0000000000";
            // Name and address come through DanePodmiotu, so this block has to stay after the
            // assignment of DanePodmiotu.
            exampleDoc.FirmaWlasnaAdres = exampleDoc.DanePodmiotu.Adres;
            exampleDoc.FirmaWlasnaNazwa = exampleDoc.DanePodmiotu.Nazwa;
            // As in the receipt, the own NIP is taken from the entity's Nip property, not from the
            // DoDrukuNip value used in DanePodmiotu.
            exampleDoc.FirmaWlasnaNip = thisCompanyData.Nip;

            return exampleDoc;
        }

        /// <summary>
        /// Final invoice sample. The seller data sits on a nested Zamowienie rather than on the
        /// invoice itself, and the three KSeF fields hold fixed values. No other invoice fields are
        /// filled.
        /// </summary>
        private static FakturaKoncowa ProvideFakturaKoncowa()
        {
            var exampleDoc = new FakturaKoncowa();
            // Unqualified here, and in every provider below, thanks to the DatabaseObjectProvider
            // using directive. The object is the same one the receipt samples read with a fully
            // qualified name.
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;

            // The order has to exist before its DanePodmiotu can be set. On this model, the nested
            // order is where the entity header is carried.
            exampleDoc.Zamowienie = new Zamowienie();
            exampleDoc.Zamowienie.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);

            exampleDoc.KSeFNumerDokumentu = "KS.1234.23.111x";
            // A fixed date, unlike most dates in this class, which follow DateTime.Today. The
            // preview shows the same KSeF date whenever it is generated.
            exampleDoc.KSeFDataWystawienia = new DateTime(2024, 1, 2);
            // Built from string literals only, so the compiler joins them into one constant. The
            // trailing empty literal adds nothing to the value.
            exampleDoc.KSeFLinkWeryfikacyjny = "000000" +
                "%000000" + 
                "";

            return exampleDoc;
        }

        /// <summary>
        /// Proforma invoice sample with two lines, a single 23% rate summary and totals. All
        /// amounts are preformatted strings with a comma decimal separator and nothing here is
        /// calculated. Changing a line therefore means updating the summary and totals by hand.
        /// </summary>
        private static FakturaProforma ProvideFakturaProforma()
        {
            var exampleDoc = new FakturaProforma();
            // One read of the main entity feeds DanePodmiotu, the place of issue and the three
            // seller fields, so they all describe the same record.
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;

            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);

            // Dates are relative to today: the sale five days earlier, issue today, and payment
            // due seven days after issue.
            exampleDoc.DataSprzedazy = DateTime.Today.AddDays(-5);
            exampleDoc.DataWystawienia = DateTime.Today;
            exampleDoc.TerminZaplaty = DateTime.Today.AddDays(7);
            exampleDoc.DataDuplikatu = DateTime.Today;
            exampleDoc.EtykietaDatySprzedazy = "DATA SPRZEDAŻY";
            exampleDoc.FaktureOdebral = "Imię odbiorcy";
            exampleDoc.FaktureWystawil = "Imię wystawcy";
            exampleDoc.FormaPlatnosci = "Przelew";
            exampleDoc.Informacje = "Dane dodatkowe do informacji";
            // The place of issue is the entity's Miejscowosc, so the preview shows the user's own
            // town.
            exampleDoc.MiejsceWystawienia = thisCompanyData.Miejscowosc;
            exampleDoc.NabywcaNazwa = "ALFA Sp. z o.o.";
            exampleDoc.NabywcaAdres = "00-000 Warszawa Filutka 0";
            exampleDoc.NabywcaNip = "0000000000";
            // The seller fields use DoDrukuNazwa, DoDrukuAdres and DoDrukuNip, the same properties
            // that ConvertToDaneSprzedawcy copies into DanePodmiotu.
            exampleDoc.SprzedawcaNazwa = thisCompanyData.DoDrukuNazwa;
            exampleDoc.SprzedawcaAdres = thisCompanyData.DoDrukuAdres;
            exampleDoc.SprzedawcaNip = thisCompanyData.DoDrukuNip;
            exampleDoc.NumerFaktury = "1/";
            exampleDoc.TytulFaktury = "Faktura Proforma";
            // A second assignment of these two fields within this method. These later values
            // replace the ones set near the top.
            exampleDoc.FaktureOdebral = "Imię osoby odbierającej";
            exampleDoc.FaktureWystawil = "Imię wystawcy";
            exampleDoc.PozycjeFaktury = new PozycjeFaktury();
            exampleDoc.PozycjeFaktury.Add(new PozycjaFaktury { Lp = 1, NazwaTowaru = "Rekord bazy", Jednostka = "szt", Ilosc = "1,00", CenaNetto = "14,25", CenaNettoPoRabacie = "14,25", CenaBrutto = "17,53", CenaBruttoPoRabacie = "17,53", Vat = "23%", WartoscVAT = "3,28", WartoscNetto = "14,25", WartoscNettoPoRabacie = "14,25", WartoscBrutto = "17,53", WartoscBruttoPoRabacie = "17,53", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.PozycjeFaktury.Add(new PozycjaFaktury { Lp = 2, NazwaTowaru = "Eksport do formatu PDF", Jednostka = "usł", Ilosc = "1,00", CenaNetto = "1,08", CenaNettoPoRabacie = "1,08", CenaBrutto = "1,33", CenaBruttoPoRabacie = "1,33", Vat = "23%", WartoscVAT = "0,25", WartoscNetto = "1,08", WartoscNettoPoRabacie = "1,08", WartoscBrutto = "1,33", WartoscBruttoPoRabacie = "1,33", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.WartoscRabatuNetto = "1,00";
            exampleDoc.Zaplacono = "1,00";
            exampleDoc.DoZaplaty = "1,00";
            // The rate summary is the sum of the two lines: netto 14.25 + 1.08 = 15.33, VAT 3.28 +
            // 0.25 = 3.53, brutto 17.53 + 1.33 = 18.86. RazemNetto and RazemBrutto below repeat
            // the same totals.
            exampleDoc.Stawki = new Stawki();
            exampleDoc.Stawki.RazemNetto = "15,33";
            exampleDoc.Stawki.RazemBrutto = "18,86";
            exampleDoc.Stawki.RazemPodatek = "3,53";
            // Only one rate entry is added because both lines use 23%. A line at another rate
            // would need its own PozycjaStawki and updated totals.
            exampleDoc.Stawki.Pozycje.Add(new PozycjaStawki { Stawka = "23%", Netto = "15,33", Brutto = "18,86", Podatek = "3,53" });
            exampleDoc.RazemNetto = "15,33";
            exampleDoc.RazemBrutto = "18,86";
            exampleDoc.RazemEtykieta = "Razem do zapłaty:";
            exampleDoc.RazemSlownie = "słownie: dwadzieścia pięć złotych 00/100";
            exampleDoc.Waluta = "zł";
            exampleDoc.WalutaKurs = "1,00";
            // KodQR is set to an empty string, while the account number below is filled.
            exampleDoc.KodQR = string.Empty;
            exampleDoc.NumerKonta = "11 2222 3333 4444 5555 6666 7777";
            return exampleDoc;
        }

        /// <summary>
        /// Margin invoice sample. It has the same header as the sales invoice, but its lines use
        /// PozycjeBezPodatku with a single price and value per line and no VAT columns, and its
        /// totals are decimals rather than strings.
        /// </summary>
        private static FakturaMarza ProvideFakturaMarza()
        {
            var exampleDoc = new FakturaMarza();
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;

            // Entity header copied the same way as on the other invoices, from the record read
            // just above.
            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);

            exampleDoc.DataSprzedazy = DateTime.Today.AddDays(-5);
            exampleDoc.DataWystawienia = DateTime.Today;
            exampleDoc.TerminZaplaty = DateTime.Today.AddDays(7);
            exampleDoc.DataDuplikatu = DateTime.Today;
            exampleDoc.EtykietaDatySprzedazy = "DATA SPRZEDAŻY";
            exampleDoc.FaktureOdebral = "Imię odbiorcy";
            exampleDoc.FaktureWystawil = "Imię wystawcy";
            exampleDoc.FormaPlatnosci = "Przelew";
            exampleDoc.Informacje = "Dane dodatkowe do informacji";
            exampleDoc.MiejsceWystawienia = thisCompanyData.Miejscowosc;
            exampleDoc.NabywcaNazwa = "ALFA Sp. z o.o.";
            exampleDoc.NabywcaAdres = "00-000 Warszawa Filutka 0";
            exampleDoc.NabywcaNip = "0000000000";
            exampleDoc.SprzedawcaNazwa = thisCompanyData.DoDrukuNazwa;
            exampleDoc.SprzedawcaAdres = thisCompanyData.DoDrukuAdres;
            exampleDoc.SprzedawcaNip = thisCompanyData.DoDrukuNip;
            exampleDoc.NumerFaktury = "1/";
            exampleDoc.TytulFaktury = "Faktura Marza";
            exampleDoc.FaktureOdebral = "Imię osoby odbierającej";
            exampleDoc.FaktureWystawil = "Imię wystawcy";
            // The lines carry no VAT split, so no Stawki summary is built for this model.
            exampleDoc.PozycjeFaktury = new PozycjeBezPodatku();
            // Price and value are equal on each line because both quantities are 1,00, and the
            // PoRabacie values repeat them.
            exampleDoc.PozycjeFaktury.Add(new PozycjaWycenyBezPodatku { Lp = 1, NazwaTowaru = "Rekord bazy", Jednostka = "szt", Ilosc = "1,00", Cena = "14,25", CenaPoRabacie = "14,25", Wartosc = "14,25", WartoscPoRabacie = "14,25", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.PozycjeFaktury.Add(new PozycjaWycenyBezPodatku { Lp = 2, NazwaTowaru = "Eksport do formatu PDF", Jednostka = "usł", Ilosc = "1,00", Cena = "1,08", CenaPoRabacie = "1,08", Wartosc = "1,08", WartoscPoRabacie = "1,08", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.Rabat = 0;
            // The three decimal totals agree with each other: Zaplacono 138.30 + DoZaplaty 300.00
            // = Razem 438.30.
            exampleDoc.Zaplacono = 138.30M;
            exampleDoc.DoZaplaty = 300.00M;
            exampleDoc.Razem = 438.30M;
            exampleDoc.RazemEtykieta = "Razem do zapłaty:";
            exampleDoc.RazemSlownie = "słownie: dwadzieścia pięć złotych 00/100";
            exampleDoc.Waluta = "zł";
            exampleDoc.WalutaKurs = "1,00";
            exampleDoc.KodQR = string.Empty;
            exampleDoc.NumerKonta = "11 2222 3333 4444 5555 6666 7777";
            // Same fixed KSeF number, date and link as the other KSeF samples, so all layouts show
            // identical KSeF text.
            exampleDoc.KSeFNumerDokumentu = "KS.1234.23.111x";
            exampleDoc.KSeFDataWystawienia = new DateTime(2024, 1, 2);
            exampleDoc.KSeFLinkWeryfikacyjny = "000000"+
                "%000000";

            return exampleDoc;
        }

        /// <summary>
        /// Sales invoice sample. Field for field it matches the proforma, apart from the title and
        /// the added KSeF fields.
        /// </summary>
        private static FakturaSprzedazy ProvideFakturaSprzedazy()
        {
            var exampleDoc = new FakturaSprzedazy();
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;

            // DanePodmiotu and the Sprzedawca fields below come from the same thisCompanyData, so
            // the header and the seller block match.
            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);

            exampleDoc.DataSprzedazy = DateTime.Today.AddDays(-5);
            exampleDoc.DataWystawienia = DateTime.Today;
            exampleDoc.TerminZaplaty = DateTime.Today.AddDays(7);
            exampleDoc.DataDuplikatu = DateTime.Today;
            exampleDoc.EtykietaDatySprzedazy = "DATA SPRZEDAŻY";
            exampleDoc.FaktureOdebral = "Imię odbiorcy";
            exampleDoc.FaktureWystawil = "Imię wystawcy";
            exampleDoc.FormaPlatnosci = "Przelew";
            exampleDoc.Informacje = "Dane dodatkowe do informacji";
            exampleDoc.MiejsceWystawienia = thisCompanyData.Miejscowosc;
            exampleDoc.NabywcaNazwa = "ALFA Sp. z o.o.";
            exampleDoc.NabywcaAdres = "00-000 Warszawa Filutka 0";
            exampleDoc.NabywcaNip = "0000000000";
            exampleDoc.SprzedawcaNazwa = thisCompanyData.DoDrukuNazwa;
            exampleDoc.SprzedawcaAdres = thisCompanyData.DoDrukuAdres;
            exampleDoc.SprzedawcaNip = thisCompanyData.DoDrukuNip;
            exampleDoc.NumerFaktury = "1/";
            exampleDoc.TytulFaktury = "Faktura Sprzedaży";
            exampleDoc.FaktureOdebral = "Imię osoby odbierającej";
            exampleDoc.FaktureWystawil = "Imię wystawcy";
            // The same two lines as the proforma: 14.25 and 1.08 netto, rounded to 17.53 and 1.33
            // brutto at 23%.
            exampleDoc.PozycjeFaktury = new PozycjeFaktury();
            exampleDoc.PozycjeFaktury.Add(new PozycjaFaktury { Lp = 1, NazwaTowaru = "Rekord bazy", Jednostka = "szt", Ilosc = "1,00", CenaNetto = "14,25", CenaNettoPoRabacie = "14,25", CenaBrutto = "17,53", CenaBruttoPoRabacie = "17,53", Vat = "23%", WartoscVAT = "3,28", WartoscNetto = "14,25", WartoscNettoPoRabacie = "14,25", WartoscBrutto = "17,53", WartoscBruttoPoRabacie = "17,53", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.PozycjeFaktury.Add(new PozycjaFaktury { Lp = 2, NazwaTowaru = "Eksport do formatu PDF", Jednostka = "usł", Ilosc = "1,00", CenaNetto = "1,08", CenaNettoPoRabacie = "1,08", CenaBrutto = "1,33", CenaBruttoPoRabacie = "1,33", Vat = "23%", WartoscVAT = "0,25", WartoscNetto = "1,08", WartoscNettoPoRabacie = "1,08", WartoscBrutto = "1,33", WartoscBruttoPoRabacie = "1,33", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.WartoscRabatuNetto = "1,00";
            exampleDoc.Zaplacono = "1,00";
            exampleDoc.DoZaplaty = "1,00";
            exampleDoc.Stawki = new Stawki();
            exampleDoc.Stawki.RazemNetto = "15,33";
            exampleDoc.Stawki.RazemBrutto = "18,86";
            exampleDoc.Stawki.RazemPodatek = "3,53";
            // A single 23% entry whose values equal the invoice totals: 15.33 netto, 3.53 VAT,
            // 18.86 brutto.
            exampleDoc.Stawki.Pozycje.Add(new PozycjaStawki { Stawka = "23%", Netto = "15,33", Brutto = "18,86", Podatek = "3,53" });
            exampleDoc.RazemNetto = "15,33";
            exampleDoc.RazemBrutto = "18,86";
            exampleDoc.RazemEtykieta = "Razem do zapłaty:";
            exampleDoc.RazemSlownie = "słownie: dwadzieścia pięć złotych 00/100";
            exampleDoc.Waluta = "zł";
            exampleDoc.WalutaKurs = "1,00";
            exampleDoc.KodQR = string.Empty;
            exampleDoc.NumerKonta = "11 2222 3333 4444 5555 6666 7777";
            exampleDoc.KSeFNumerDokumentu = "KS.1234.23.111x";
            // Unlike the other KSeF samples, this date is relative to today, so it always falls
            // one day before DataWystawienia.
            exampleDoc.KSeFDataWystawienia = DateTime.Today.AddDays(-1);
            exampleDoc.KSeFLinkWeryfikacyjny = "000000" +
                "%000000";
            return exampleDoc;
        }

        /// <summary>
        /// Advance invoice sample built from three nested parts: an order with seller data and an
        /// account number, an advance with its own copy of the seller data, and an empty list of
        /// earlier advances.
        /// </summary>
        private static FakturaZaliczkowa ProvideFakturaZaliczkowa()
        {
            var exampleDoc = new FakturaZaliczkowa();
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;

            exampleDoc.Zamowienie = new Zamowienie();
            // ConvertToDaneSprzedawcy returns a new Podmiot on each call, so the order and the
            // advance hold two separate objects with the same values. Changing one does not touch
            // the other.
            exampleDoc.Zamowienie.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);
            // The account number is set on the nested order, not on the advance invoice object
            // itself.
            exampleDoc.Zamowienie.NumerKonta = "22 8888 9999 0000 1111 2222 3333";

            exampleDoc.Zaliczka = new Zaliczka();
            exampleDoc.Zaliczka.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData); // jako sprzedawca

            exampleDoc.KSeFNumerDokumentu = "KS.1234.23.111x";
            exampleDoc.KSeFDataWystawienia = new DateTime(2024, 1, 2);
            exampleDoc.KSeFLinkWeryfikacyjny = "000000" +
                "%000000";

            // An empty but non-null list, so a layout that iterates over earlier advances finds
            // zero rows instead of null.
            exampleDoc.PoprzednieZaliczki = new List<Zaliczka>();

            return exampleDoc;
        }

        /// <summary>
        /// Receipt sample. It has the seller and a buyer NIP but no buyer name or address, no due
        /// date and no KSeF fields, and its lines and totals repeat the sales invoice figures.
        /// </summary>
        private static Paragon ProvideParagon()
        {
            var exampleDoc = new Paragon();
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;

            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);

            exampleDoc.DataSprzedazy = DateTime.Today.AddDays(-5);
            exampleDoc.DataWystawienia = DateTime.Today;
            exampleDoc.FormaPlatnosci = "Przelew";
            exampleDoc.Informacje = "Podanie nr NIP nabywcy";
            exampleDoc.MiejsceWystawienia = thisCompanyData.Miejscowosc;
            // Only the buyer's NIP is set on this model, matching the Informacje text set above.
            exampleDoc.NabywcaNip = "0000000000";
            exampleDoc.SprzedawcaNazwa = thisCompanyData.DoDrukuNazwa;
            exampleDoc.SprzedawcaAdres = thisCompanyData.DoDrukuAdres;
            exampleDoc.SprzedawcaNip = thisCompanyData.DoDrukuNip;
            exampleDoc.PozycjeParagonu = new PozycjeParagonu();
            // The same two lines and 23% rate as the invoices, giving 17.53 + 1.33 = 18.86 brutto
            // in total.
            exampleDoc.PozycjeParagonu.Add(new PozycjaParagonu { Lp = 1, NazwaTowaru = "Rekord bazy", Jednostka = "szt", Ilosc = "1,00", CenaNetto = "14,25", CenaNettoPoRabacie = "14,25", CenaBrutto = "17,53", CenaBruttoPoRabacie = "17,53", Vat = "23%", WartoscVAT = "3,28", WartoscNetto = "14,25", WartoscNettoPoRabacie = "14,25", WartoscBrutto = "17,53", WartoscBruttoPoRabacie = "17,53", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.PozycjeParagonu.Add(new PozycjaParagonu { Lp = 2, NazwaTowaru = "Eksport do formatu PDF", Jednostka = "usł", Ilosc = "1,00", CenaNetto = "1,08", CenaNettoPoRabacie = "1,08", CenaBrutto = "1,33", CenaBruttoPoRabacie = "1,33", Vat = "23%", WartoscVAT = "0,25", WartoscNetto = "1,08", WartoscNettoPoRabacie = "1,08", WartoscBrutto = "1,33", WartoscBruttoPoRabacie = "1,33", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.WartoscRabatuNetto = "1,00";
            exampleDoc.Zaplacono = "1,00";
            exampleDoc.DoZaplaty = "1,00";
            // The summary repeats the invoice summary: 15.33 netto, 3.53 VAT, 18.86 brutto in one
            // 23% entry.
            exampleDoc.Stawki = new Stawki();
            exampleDoc.Stawki.RazemNetto = "15,33";
            exampleDoc.Stawki.RazemBrutto = "18,86";
            exampleDoc.Stawki.RazemPodatek = "3,53";
            exampleDoc.Stawki.Pozycje.Add(new PozycjaStawki { Stawka = "23%", Netto = "15,33", Brutto = "18,86", Podatek = "3,53" });
            exampleDoc.RazemNetto = "15,33";
            exampleDoc.RazemBrutto = "18,86";
            exampleDoc.RazemEtykieta = "Razem do zapłaty:";
            exampleDoc.RazemSlownie = "słownie: dwadzieścia pięć złotych 00/100";
            exampleDoc.Waluta = "zł";
            exampleDoc.WalutaKurs = "1,00";
            return exampleDoc;
        }

        /// <summary>
        /// Bill sample. Its lines carry one price per item and no VAT columns, and those prices are
        /// the brutto figures used on the invoices.
        /// </summary>
        private static Rachunek ProvideRachunek()
        {
            var exampleDoc = new Rachunek();
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;

            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);

            exampleDoc.DataSprzedazy = DateTime.Today.AddDays(-5);
            exampleDoc.DataWystawienia = DateTime.Today;
            exampleDoc.TerminZaplaty = DateTime.Today.AddDays(7);
            exampleDoc.DataDuplikatu = DateTime.Today;
            exampleDoc.FormaPlatnosci = "Przelew";
            exampleDoc.Informacje = "Dane do informacji";
            exampleDoc.MiejsceWystawienia = thisCompanyData.Miejscowosc;
            exampleDoc.NabywcaNazwa = "ALFA Sp. z o.o.";
            exampleDoc.NabywcaAdres = "00-000 Warszawa Filutka 0";
            exampleDoc.NabywcaNip = "0000000000";
            exampleDoc.SprzedawcaNazwa = thisCompanyData.DoDrukuNazwa;
            exampleDoc.SprzedawcaAdres = thisCompanyData.DoDrukuAdres;
            exampleDoc.SprzedawcaNip = thisCompanyData.DoDrukuNip;
            // The number and the title are fixed strings, with no year appended as on the stock
            // and cash documents.
            exampleDoc.NumerRachunku = "2/";
            exampleDoc.TytulRachunku = "Rachunek nr 2/";
            exampleDoc.RachunekOdebral = "Imię osoby odbierającej";
            exampleDoc.RachunekWystawil = "Imię wystawcy";
            exampleDoc.PozycjeRachunku = new PozycjeRachunku();
            // Razem below is the sum of these line values: 17.53 + 1.33 = 18.86.
            exampleDoc.PozycjeRachunku.Add(new PozycjaRachunku { Lp = 1, NazwaTowaru = "Rekord bazy", Jednostka = "szt", Ilosc = "1,00", Cena = "17,53", CenaPoRabacie = "17,53", Wartosc = "17,53", WartoscPoRabacie = "17,53", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.PozycjeRachunku.Add(new PozycjaRachunku { Lp = 2, NazwaTowaru = "Eksport do formatu PDF", Jednostka = "usł", Ilosc = "1,00", Cena = "1,33", CenaPoRabacie = "1,33", Wartosc = "1,33", WartoscPoRabacie = "1,33", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.WartoscRabatu = "1,00";
            // The discount, paid and due amounts are all "1,00" and are not derived from Razem.
            exampleDoc.Zaplacono = "1,00";
            exampleDoc.DoZaplaty = "1,00";
            exampleDoc.Razem = "18,86";
            exampleDoc.RazemEtykieta = "Razem do zapłaty:";
            exampleDoc.RazemSlownie = "słownie: dwadzieścia pięć złotych 00/100";
            exampleDoc.Waluta = "zł";
            exampleDoc.WalutaKurs = "1,00";
            exampleDoc.KodQR = string.Empty;
            exampleDoc.NumerKonta = "11 2222 3333 4444 5555 6666 7777";
            exampleDoc.KSeFNumerDokumentu = "KS.1234.23.111x";
            exampleDoc.KSeFDataWystawienia = new DateTime(2024, 1, 2);
            exampleDoc.KSeFLinkWeryfikacyjny = "000000" +
                "%000000";
            return exampleDoc;
        }

        /// <summary>
        /// Sales VAT register sample with three entries spread across several rate buckets,
        /// including a negative correction, plus a Suma computed from the entries. Unlike the other
        /// registers, its range is one month back up to today instead of the calendar month.
        /// </summary>
        private static RejestrSprzedazyVAT ProvideRejestrSprzedazyVAT()
        {
            var exampleDoc = new RejestrSprzedazyVAT();
            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy();
            // AddMonths clamps to the end of a shorter month. On the 31st of a month whose
            // previous month has 30 days, DataOd becomes the 30th of that previous month.
            exampleDoc.DataOd = DateTime.Today.AddMonths(-1);
            exampleDoc.DataDo = DateTime.Today;
            exampleDoc.Pozycje = new List<PozycjaRejestruVAT>();
            // First entry. Each bucket holds netto and PTU, with PTU = netto × the bucket's rate:
            // 84.00 × 5% = 4.20, 92.00 × 8% = 7.36, 265.00 × 23% = 60.95. StawkaNP gets netto
            // only.
            exampleDoc.Pozycje.Add(new PozycjaRejestruVAT
            {
                Dane = new DanePozycjiRejestru
                {
                    DataWystawienia = DateTime.Today.AddDays(-1),
                    DataSprzedazy = DateTime.Today.AddDays(-1),
                    KontrahentNazwa = "Amarant Sp. z o.o.",
                    KontrahentAdres = "ul. Barchanka 34a/10 00-541 Warszawa",
                    KontrahentNIP = "415-000-48-01",
                    NrPozycji = 1,
                    NumerDokumentu = "00/" + DateTime.Today.Year,
                    Rodzaj = "sprzedaż"
                },
                Wartosci = new WartosciPozycjiRejestru
                {
                    Stawka0 = new StawkaPozycjiRejestru { Netto = 170.00M, PTU = 0.00M },
                    Stawka5 = new StawkaPozycjiRejestru { Netto = 84.00M, PTU = 4.20M },
                    Stawka8 = new StawkaPozycjiRejestru { Netto = 92.00M, PTU = 7.36M },
                    Stawka23 = new StawkaPozycjiRejestru { Netto = 265.00M, PTU = 60.95M },
                    StawkaNP = new StawkaPozycjiRejestru { Netto = 448.00M }
                }
            });
            // Second entry, which adds StawkaOO and StawkaZW with zero PTU. Again PTU = netto ×
            // rate: 308 × 5% = 15.40, 318 × 8% = 25.44, 215 × 23% = 49.45.
            exampleDoc.Pozycje.Add(new PozycjaRejestruVAT
            {
                Dane = new DanePozycjiRejestru
                {
                    DataWystawienia = DateTime.Today,
                    DataSprzedazy = DateTime.Today,
                    KontrahentNazwa = "Feniks Sp. z o.o.",
                    KontrahentAdres = "ul. Kolejowa 92/94 000-71 Warszawa",
                    KontrahentNIP = "415-000-48-01",
                    NrPozycji = 2,
                    NumerDokumentu = "00/" + DateTime.Today.Year,
                    Rodzaj = "sprzedaż"
                },
                Wartosci = new WartosciPozycjiRejestru
                {
                    StawkaOO = new StawkaPozycjiRejestru { Netto = 176.00M, PTU = 0.00M },
                    StawkaNP = new StawkaPozycjiRejestru { Netto = 528.00M, PTU = 0.00M },
                    StawkaZW = new StawkaPozycjiRejestru { Netto = 385.00M, PTU = 0.00M },
                    Stawka5 = new StawkaPozycjiRejestru { Netto = 308.00M, PTU = 15.40M },
                    Stawka8 = new StawkaPozycjiRejestru { Netto = 318.00M, PTU = 25.44M },
                    Stawka23 = new StawkaPozycjiRejestru { Netto = 215.00M, PTU = 49.45M }
                }
            });
            // A correction entry with negative values in the 23% bucket: −440.00 × 23% = −101.20.
            // It lowers the 23% sums in Suma.
            exampleDoc.Pozycje.Add(new PozycjaRejestruVAT
            {
                Dane = new DanePozycjiRejestru
                {
                    DataWystawienia = DateTime.Today,
                    DataSprzedazy = DateTime.Today,
                    KontrahentNazwa = "Druga Alfa Sp. z o.o.",
                    KontrahentAdres = "ul. Kolejowa 92/94 000-71 Warszawa",
                    KontrahentNIP = "415-000-48-01",
                    NrPozycji = 3,
                    NumerDokumentu = "00/" + DateTime.Today.Year,
                    Rodzaj = "korekta"
                },
                Wartosci = new WartosciPozycjiRejestru
                {
                    Stawka23 = new StawkaPozycjiRejestru { Netto = -440.00M, PTU = -101.20M }
                }
            });
            // The totals are calculated, not typed in, so editing an entry keeps Suma consistent
            // for the buckets summed here. Each Sum reads that bucket from every entry, including
            // entries whose initializer left it unset. For the 23% bucket, set in all three
            // entries: netto 265 + 215 − 440 = 40.00, PTU 60.95 + 49.45 − 101.20 = 9.20.
            exampleDoc.Suma = new WartosciPozycjiRejestru();
            // These lines write Netto and PTU into Suma's bucket objects as they come from the
            // WartosciPozycjiRejestru constructor. No bucket objects are created here.
            exampleDoc.Suma.Stawka0.Netto = exampleDoc.Pozycje.Sum(p => p.Wartosci.Stawka0.Netto);
            exampleDoc.Suma.Stawka0.PTU = exampleDoc.Pozycje.Sum(p => p.Wartosci.Stawka0.PTU);
            exampleDoc.Suma.Stawka5.Netto = exampleDoc.Pozycje.Sum(p => p.Wartosci.Stawka5.Netto);
            exampleDoc.Suma.Stawka5.PTU = exampleDoc.Pozycje.Sum(p => p.Wartosci.Stawka5.PTU);
            exampleDoc.Suma.Stawka8.Netto = exampleDoc.Pozycje.Sum(p => p.Wartosci.Stawka8.Netto);
            exampleDoc.Suma.Stawka8.PTU = exampleDoc.Pozycje.Sum(p => p.Wartosci.Stawka8.PTU);
            exampleDoc.Suma.Stawka23.Netto = exampleDoc.Pozycje.Sum(p => p.Wartosci.Stawka23.Netto);
            exampleDoc.Suma.Stawka23.PTU = exampleDoc.Pozycje.Sum(p => p.Wartosci.Stawka23.PTU);
            exampleDoc.Suma.StawkaZW.Netto = exampleDoc.Pozycje.Sum(p => p.Wartosci.StawkaZW.Netto);
            exampleDoc.Suma.StawkaZW.PTU = exampleDoc.Pozycje.Sum(p => p.Wartosci.StawkaZW.PTU);

            return exampleDoc;
        }

        /// <summary>
        /// Inventory sample. Its name embeds today's date through ToShortDateString, whose format
        /// follows the current culture, so the text differs between locale settings.
        /// </summary>
        private static Remanent ProvideRemanent()
        {
            return new Remanent
            {
                DanePodmiotu = ConvertToDaneSprzedawcy(),
                DataWykonania = DateTime.Today,
                Nazwa = "Remanent magazynow " + DateTime.Today.ToShortDateString(),
                Uwagi = "Uwagi dotyczące remanentu",
                Wystawil = "Imię odbierającego",
                Odebral = "Imię odbierającego"
            };
        }

        /// <summary>
        /// Order sample that fills only the entity header. Every other field keeps the value its
        /// constructor gives it.
        /// </summary>
        private static Zamowienie ProvideZamowienie()
        {
            return new Zamowienie
            {
                DanePodmiotu = ConvertToDaneSprzedawcy()
            };
        }

        /// <summary>
        /// Goods order sample, built the same way: entity header only.
        /// </summary>
        private static ZamowienieTowarow ProvideZamowienieTowarow()
        {
            return new ZamowienieTowarow
            {
                DanePodmiotu = ConvertToDaneSprzedawcy()
            };
        }

        /// <summary>
        /// Statement of bills with three entries. All of them take their seller fields from the
        /// same entity read, and their amounts are decimals, so any formatting is left to the
        /// layout.
        /// </summary>
        private static ZestawienieRachunkow ProvideZestawienieRachunkow()
        {
            var exampleDoc = new ZestawienieRachunkow();
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;
            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);
            // A fresh list is assigned before entries are added, so the method does not depend on
            // what the ZestawienieRachunkow constructor sets.
            exampleDoc.Pozycje = new List<PozycjaZestawieniaRachunkow>();
            // First entry, partly paid: value 540.00, with 120.50 in PozostaloDoZaplaty.
            exampleDoc.Pozycje.Add(new PozycjaZestawieniaRachunkow
            {
                NumerRachunku = "00/2009",
                NabywcaAdres = "Warszawa ul. Filutka 38",
                NabywcaNazwa = "ADAMO Company",
                NabywcaNip = "415-000-48-01",
                SprzedawcaAdres = thisCompanyData.DoDrukuAdres,
                SprzedawcaNazwa = thisCompanyData.DoDrukuNazwa,
                SprzedawcaNip = thisCompanyData.DoDrukuNip,
                Waluta = "zł",
                WalutaKurs = 1.0M,
                Wartosc = 540.0M,
                PozostaloDoZaplaty = 120.50M
            });
            // Second entry, in the base currency at rate 1.0: value 1650.00, with 1000.00 in
            // PozostaloDoZaplaty.
            exampleDoc.Pozycje.Add(new PozycjaZestawieniaRachunkow
            {
                NumerRachunku = "01/2222",
                NabywcaAdres = "ul. Walecznych 1/2 Stworki",
                NabywcaNazwa = "ALFA Sp. z o.o.",
                NabywcaNip = "415-000-48-01",
                SprzedawcaAdres = thisCompanyData.DoDrukuAdres,
                SprzedawcaNazwa = thisCompanyData.DoDrukuNazwa,
                SprzedawcaNip = thisCompanyData.DoDrukuNip,
                Waluta = "zł",
                WalutaKurs = 1.0M,
                Wartosc = 1650.0M,
                PozostaloDoZaplaty = 1000.00M
            });
            // The third entry is the only one in a foreign currency with a rate other than 1.0. At
            // that rate, 160.00 corresponds to 160 × 4.1945 = 671.12, and PozostaloDoZaplaty is 0.
            exampleDoc.Pozycje.Add(new PozycjaZestawieniaRachunkow
            {
                NumerRachunku = "99/1999",
                NabywcaAdres = "ul. Walecznych 1/2 Stworki",
                NabywcaNazwa = "ALFA Sp. z o.o.",
                NabywcaNip = "415-000-48-01",
                SprzedawcaAdres = thisCompanyData.DoDrukuAdres,
                SprzedawcaNazwa = thisCompanyData.DoDrukuNazwa,
                SprzedawcaNip = thisCompanyData.DoDrukuNip,
                Waluta = "EUR",
                WalutaKurs = 4.1945M,
                Wartosc = 160.0M,
                PozostaloDoZaplaty = 0.0M
            });
            return exampleDoc;
        }

        /// <summary>
        /// Work order sample with two priced lines. It is created five days before today and due
        /// for completion five days after today.
        /// </summary>
        private static Zlecenie ProvideZlecenie()
        {
            var exampleDoc = new Zlecenie();
            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy();
            exampleDoc.DataUtworzenia = DateTime.Today.AddDays(-5);
            exampleDoc.DataRealizacji = DateTime.Today.AddDays(5);
            exampleDoc.Numer = "1/2009";
            exampleDoc.Nazwa = "Zlecenie nr 1/2009";
            exampleDoc.Uwagi = "Uwagi do zlecenia !!! Proszę o potwierdzenie terminu realizacji !!!";
            exampleDoc.KontrahentAdres = "00-000 Warszawa Filutka 0";
            exampleDoc.KontrahentNazwa = "ALFA Sp. z o.o.";
            exampleDoc.KontrahentNip = "0000000000";
            // WycenaZlecenia holds PozycjaWyceny lines, the same line type the offer sample uses.
            exampleDoc.PozycjeWyceny = new WycenaZlecenia();
            // The line totals add up to the order totals set below: netto 14.25 + 12.50 = 26.75
            // and brutto 17.53 + 15.38 = 32.91.
            exampleDoc.PozycjeWyceny.Add(new PozycjaWyceny { Lp = 1, NazwaTowaru = "Rekord Bazy", KodTowaru = "105", Jednostka = "", Ilosc = "1,31", CenaNetto = "14,25", CenaNettoPoRabacie = "14,25", CenaBrutto = "17,53", CenaBruttoPoRabacie = "17,53", Vat = "23%", WartoscVAT = "3,28", WartoscNetto = "14,25", WartoscNettoPoRabacie = "14,25", WartoscBrutto = "17,53", WartoscBruttoPoRabacie = "17,53", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.PozycjeWyceny.Add(new PozycjaWyceny { Lp = 2, NazwaTowaru = "Eksport do formatu PDF", KodTowaru = "100", Jednostka = "", Ilosc = "2,00", CenaNetto = "12,50", CenaNettoPoRabacie = "12,50", CenaBrutto = "15,38", CenaBruttoPoRabacie = "15,38", Vat = "23%", WartoscVAT = "0,88", WartoscNetto = "12,50", WartoscNettoPoRabacie = "12,50", WartoscBrutto = "15,38", WartoscBruttoPoRabacie = "15,38", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.RazemNetto = "26,75";
            exampleDoc.RazemBrutto = "32,91";
            exampleDoc.RazemEtykieta = "Razem do zapłaty:";
            exampleDoc.RazemSlownie = "słownie: trzydzieści sześć złotych 00/100";
            exampleDoc.Waluta = "zł";
            return exampleDoc;
        }

        /// <summary>
        /// Offer sample with the same two lines as the work order, a validity date 14 days ahead,
        /// and decimal totals.
        /// </summary>
        private static Oferta ProvideOferta()
        {
            var exampleDoc = new Oferta();
            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy();
            exampleDoc.DataUtworzenia = DateTime.Today.AddDays(-5);
            exampleDoc.DataWaznosci = DateTime.Today.AddDays(14);
            exampleDoc.Numer = "1/2009";
            exampleDoc.Nazwa = "Oferta nr 1/2009";
            exampleDoc.Uwagi = "Uwagi do oferty - Niniejsza oferta nie jest zamówieniem";
            exampleDoc.KontrahentAdres = "00-000 Warszawa Filutka 0";
            exampleDoc.KontrahentNazwa = "ALFA Sp. z o.o.";
            exampleDoc.KontrahentNip = "0000000000";
            // WycenaOferty is filled with PozycjaWyceny lines identical to the work order's, so
            // both layouts preview the same items.
            exampleDoc.PozycjeWyceny = new WycenaOferty();
            exampleDoc.PozycjeWyceny.Add(new PozycjaWyceny { Lp = 1, NazwaTowaru = "Rekord Bazy", KodTowaru = "105", Jednostka = "", Ilosc = "1,31", CenaNetto = "14,25", CenaNettoPoRabacie = "14,25", CenaBrutto = "17,53", CenaBruttoPoRabacie = "17,53", Vat = "23%", WartoscVAT = "3,28", WartoscNetto = "14,25", WartoscNettoPoRabacie = "14,25", WartoscBrutto = "17,53", WartoscBruttoPoRabacie = "17,53", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.PozycjeWyceny.Add(new PozycjaWyceny { Lp = 2, NazwaTowaru = "Eksport do formatu PDF", KodTowaru = "100", Jednostka = "", Ilosc = "2,00", CenaNetto = "12,50", CenaNettoPoRabacie = "12,50", CenaBrutto = "15,38", CenaBruttoPoRabacie = "15,38", Vat = "23%", WartoscVAT = "0,88", WartoscNetto = "12,50", WartoscNettoPoRabacie = "12,50", WartoscBrutto = "15,38", WartoscBruttoPoRabacie = "15,38", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.WartoscNetto = 229.25M;
            // Brutto equals netto × 1.23: 229.25 × 1.23 = 281.9775, which rounds to 281.98.
            exampleDoc.WartoscBrutto = 281.98M;
            exampleDoc.RazemSlownie = "słownie: trzydzieści sześć złotych 00/100";
            exampleDoc.WalutaSymbol = "zł";
            return exampleDoc;
        }

        /// <summary>
        /// Payment demand sample. The creditor fields are copied from the entity header, two
        /// overdue invoices make up the list, and the total is written out in words in four
        /// languages from WartoscBrutto.
        /// </summary>
        private static Wezwanie ProvideWezwanie()
        {
            var exampleDoc = new Wezwanie();
            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy();
            exampleDoc.DataUtworzenia = DateTime.Today.AddDays(-5);
            exampleDoc.TerminPlatnosci = DateTime.Today.AddDays(14);
            exampleDoc.Numer = "Słupek Numer...";
            exampleDoc.Uwagi = "Słupek Uwagi...";
            exampleDoc.NazwaBanku = "Słupek NazwaBanku...";
            exampleDoc.NumerKonta = "Słupek NumerKonta...";
            exampleDoc.DluznikAdres = "Słupek DluznikAdres...";
            exampleDoc.DluznikNazwa = "Słupek DluznikNazwa...";
            exampleDoc.DluznikNIP = "0000000000";
            // Copied after DanePodmiotu is assigned, so the creditor shows the entity's print
            // name, address and NIP.
            exampleDoc.WierzycielAdres = exampleDoc.DanePodmiotu.Adres;
            exampleDoc.WierzycielNazwa = exampleDoc.DanePodmiotu.Nazwa;
            exampleDoc.WierzycielNIP = exampleDoc.DanePodmiotu.Nip;
            // 1400 is the sum of the two documents' remaining amounts: 800 + 600.
            exampleDoc.WartoscBrutto = 1400M;
            exampleDoc.WalutaSymbol = "zł";
            // All four words fields must come after WartoscBrutto and WalutaSymbol, since each is
            // a snapshot taken here. For example, Slownie(1400) is followed by a space and the
            // symbol. Changing the amount later leaves all four texts stale.
            exampleDoc.RazemSlownie = string.Format("{0} {1}", Helpers.Liczby.Slownie(exampleDoc.WartoscBrutto), exampleDoc.WalutaSymbol);
            exampleDoc.RazemSlownieEN = string.Format("{0} {1}", Helpers.Liczby.SlownieEN(exampleDoc.WartoscBrutto), exampleDoc.WalutaSymbol);
            exampleDoc.RazemSlownieDE = string.Format("{0} {1}", Helpers.Liczby.SlownieDE(exampleDoc.WartoscBrutto), exampleDoc.WalutaSymbol);
            exampleDoc.RazemSlownieFR = string.Format("{0} {1}", Helpers.Liczby.SlownieFR(exampleDoc.WartoscBrutto), exampleDoc.WalutaSymbol);
            // A fresh list, filled with two rows, each carrying its own currency symbol.
            exampleDoc.Dokumenty = new List<PozycjaWezwania>();
            // Due 20 days ago, matching DniPoTerminie 20. Nothing has been paid, so all 800
            // remain.
            exampleDoc.Dokumenty.Add(new PozycjaWezwania
            {
                Lp = 1,
                DataWystawienia = DateTime.Today.AddDays(-45),
                TerminZaplaty = DateTime.Today.AddDays(-20),
                DniPoTerminie = 20,
                NumerDokumentu = "FV/1/",
                WartoscBrutto = 800M,
                WartoscZaplacona = 0M,
                PozostaloDoZaplaty = 800M,
                TypDokumentu = "Faktura Sprzedaży",
                WalutaSymbol = "zł"
            });
            // 670 gross with 70 paid leaves 600. It was due 14 days ago, matching DniPoTerminie
            // 14.
            exampleDoc.Dokumenty.Add(new PozycjaWezwania
            {
                Lp = 2,
                DataWystawienia = DateTime.Today.AddDays(-30),
                TerminZaplaty = DateTime.Today.AddDays(-14),
                DniPoTerminie = 14,
                NumerDokumentu = "FV/2/",
                WartoscBrutto = 670M,
                WartoscZaplacona = 70M,
                PozostaloDoZaplaty = 600M,
                TypDokumentu = "Faktura Sprzedaży",
                WalutaSymbol = "zł"
            });
            return exampleDoc;
        }

        /// <summary>
        /// Interest note sample with two overdue documents. The header totals are sums of the rows,
        /// and each row's interest agrees with simple daily interest over a 365-day year.
        /// </summary>
        private static NotaOdsetkowa ProvideNotaOdsetkowa()
        {
            var exampleDoc = new NotaOdsetkowa();
            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy();
            exampleDoc.DataUtworzenia = DateTime.Today;
            exampleDoc.TerminPlatnosci = DateTime.Today.AddDays(14);
            // The number ends with the current year, as do the document numbers in the rows.
            exampleDoc.Numer = "ND/1/" + DateTime.Today.Year;
            exampleDoc.Uwagi = "Nota obciążeniowa wystawiona z uwagi na nieuregulowanie zaległości na kwotę którą wskazano w zestawieniu.";
            exampleDoc.NazwaBanku = "Słupek NazwaBanku...";
            exampleDoc.NumerKonta = "Słupek NumerKonta...";
            exampleDoc.DluznikAdres = "Słupek DluznikAdres...";
            exampleDoc.DluznikNazwa = "Słupek DluznikNazwa...";
            exampleDoc.DluznikNIP = "0000000000";
            exampleDoc.WierzycielAdres = exampleDoc.DanePodmiotu.Adres;
            exampleDoc.WierzycielNazwa = exampleDoc.DanePodmiotu.Nazwa;
            exampleDoc.WierzycielNIP = exampleDoc.DanePodmiotu.Nip;
            // 4500 is the sum of the rows' overdue amounts, 3000 + 1500. SumaBrutto adds the
            // interest: 4500 + 20.14 = 4520.14.
            exampleDoc.WartoscDokumentow = 4500M;
            // 20.14 = 17.26 + 2.88, the KwotaOdsetek of the two rows.
            exampleDoc.WartoscOdsetek = 20.14M;
            exampleDoc.SumaBrutto = 4520.14M;
            exampleDoc.WalutaSymbol = "zł";
            exampleDoc.WalutaKurs = 1.0M;
            // Like the demand sample, the four words fields are taken from SumaBrutto at this
            // point, so they must follow its assignment.
            exampleDoc.RazemSlownie = string.Format("{0} {1}", Helpers.Liczby.Slownie(exampleDoc.SumaBrutto), exampleDoc.WalutaSymbol);
            exampleDoc.RazemSlownieEN = string.Format("{0} {1}", Helpers.Liczby.SlownieEN(exampleDoc.SumaBrutto), exampleDoc.WalutaSymbol);
            exampleDoc.RazemSlownieDE = string.Format("{0} {1}", Helpers.Liczby.SlownieDE(exampleDoc.SumaBrutto), exampleDoc.WalutaSymbol);
            exampleDoc.RazemSlownieFR = string.Format("{0} {1}", Helpers.Liczby.SlownieFR(exampleDoc.SumaBrutto), exampleDoc.WalutaSymbol);
            exampleDoc.Dokumenty = new List<PozycjaNoty>();
            // The overdue period runs from the due date 30 days ago to today, hence
            // LiczbaDniZaleglosci 30. The interest agrees with 3000 × 7% × 30 / 365 = 17.26.
            exampleDoc.Dokumenty.Add(new PozycjaNoty
            {
                Lp = 1,
                TypDokumentu = "Faktura Sprzedaży",
                NumerDokumentu = "FV/1/" + DateTime.Today.Year,
                DataWystawienia = DateTime.Today.AddDays(-45),
                TerminPlatnosci = DateTime.Today.AddDays(-30),
                DataZaleglosciOd = DateTime.Today.AddDays(-30),
                DataZaleglosciDo = DateTime.Today,
                LiczbaDniZaleglosci = 30,
                StopaOdsetek = 7.00M,
                WartoscDokumentu = 3200.00M,
                KwotaZaleglosciBrutto = 3000.00M,
                KwotaPozostalaBrutto = 3000.00M,
                KwotaOdsetek = 17.26M
            });
            // The overdue period is 10 days, from the due date to today, and 1500 × 7% × 10 / 365
            // ≈ 2.88.
            exampleDoc.Dokumenty.Add(new PozycjaNoty
            {
                Lp = 1,
                TypDokumentu = "Faktura Sprzedaży",
                NumerDokumentu = "FV/2/" + DateTime.Today.Year,
                DataWystawienia = DateTime.Today.AddDays(-30),
                TerminPlatnosci = DateTime.Today.AddDays(-10),
                DataZaleglosciOd = DateTime.Today.AddDays(-10),
                DataZaleglosciDo = DateTime.Today,
                LiczbaDniZaleglosci = 10,
                StopaOdsetek = 7.00M,
                WartoscDokumentu = 1500.00M,
                KwotaZaleglosciBrutto = 1500.00M,
                KwotaPozostalaBrutto = 1500.00M,
                KwotaOdsetek = 2.88M
            });
            return exampleDoc;
        }

        /// <summary>
        /// Accounting note sample. The issuer fields are copied from the entity header, the
        /// counterparty is fixed, there are two charge lines, and the total is written out in words
        /// in four languages.
        /// </summary>
        private static NotaKsiegowa ProvideNotaKsiegowa()
        {
            var exampleDoc = new NotaKsiegowa();
            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy();
            exampleDoc.DataUtworzenia = DateTime.Today;
            exampleDoc.TerminPlatnosci = DateTime.Today.AddDays(14);
            exampleDoc.Numer = "NBO/1/" + DateTime.Today.Year;
            exampleDoc.Uwagi = "Nota obciążeniowa wystawiona z uwagi na nieuregulowanie zaległości na kwotę którą wskazano w zestawieniu.";
            exampleDoc.RachunekNazwaBanku = "Słupek NazwaBanku...";
            exampleDoc.RachunekNumerKonta = "Słupek NumerKonta...";
            exampleDoc.KontrahentAdres = "Słupek DluznikAdres...";
            exampleDoc.KontrahentNazwa = "Słupek DluznikNazwa...";
            exampleDoc.KontrahentNIP = "0000000000";
            // These must follow the DanePodmiotu assignment, because they read its Adres, Nazwa
            // and Nip.
            exampleDoc.WystawcaAdres = exampleDoc.DanePodmiotu.Adres;
            exampleDoc.WystawcaNazwa = exampleDoc.DanePodmiotu.Nazwa;
            exampleDoc.WystawcaNIP = exampleDoc.DanePodmiotu.Nip;
            exampleDoc.Wystawil = "Imie i nazwisko wystawcy";
            // 1230 is the sum of the two charge lines, 1000 + 230.
            exampleDoc.WartoscObciazenie = 1230.00M;
            exampleDoc.WalutaSymbol = "zł";
            exampleDoc.WalutaKurs = 1M;
            // Taken from WartoscObciazenie, so it must stay after that assignment. The result is
            // the amount in words, a space and the symbol.
            exampleDoc.RazemSlowniePL = string.Format("{0} {1}", Helpers.Liczby.Slownie(exampleDoc.WartoscObciazenie), exampleDoc.WalutaSymbol);
            exampleDoc.RazemSlownieEN = string.Format("{0} {1}", Helpers.Liczby.SlownieEN(exampleDoc.WartoscObciazenie), exampleDoc.WalutaSymbol);
            exampleDoc.RazemSlownieDE = string.Format("{0} {1}", Helpers.Liczby.SlownieDE(exampleDoc.WartoscObciazenie), exampleDoc.WalutaSymbol);
            exampleDoc.RazemSlownieFR = string.Format("{0} {1}", Helpers.Liczby.SlownieFR(exampleDoc.WartoscObciazenie), exampleDoc.WalutaSymbol);
            // A fresh list of PozycjaNotyKsiegowej rows whose ObciazenieBrutto values add up to
            // WartoscObciazenie.
            exampleDoc.Pozycje = new List<PozycjaNotyKsiegowej>();
            exampleDoc.Pozycje.Add(new PozycjaNotyKsiegowej
            {
                Lp = 1,
                Nazwa = "Pozycje notatki....",
                ObciazenieBrutto = 1000M
            });
            exampleDoc.Pozycje.Add(new PozycjaNotyKsiegowej
            {
                Lp = 1,
                Nazwa = "Drugie pozycja notatki....",
                ObciazenieBrutto = 230M
            });

            return exampleDoc;
        }

        /// <summary>
        /// Address label sample. It pairs the main entity as the sender with an in-memory
        /// CKontrahent that is only used to build OpisKontrahenta.
        /// </summary>
        private static AdresKontrahenta ProvideAdresKontrahenta()
        {
            var exampleDoc = new AdresKontrahenta();
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;
            // A new CKontrahent is built on each call, and only the fields set here reach
            // OpisKontrahenta. Any other property of the description keeps the value CKontrahent
            // gives it by default.
            var kontrahent = new CKontrahent
            {
                NazwaFirmy = "ALFA Sp. z o.o.",
                Miejscowosc = "Warszawa",
                Kod = "00-000",
                Ulica = "Filutka",
                NrDomu = "0",
                Nip = "0000000000"
            };

            // Stored in Podmiot, not DanePodmiotu as on most other models, but built by the same
            // conversion.
            exampleDoc.Podmiot = ConvertToDaneSprzedawcy(thisCompanyData);
            exampleDoc.Kontrahent = new OpisKontrahenta(kontrahent);

            return exampleDoc;
        }

        private static ListaEtykiet ProvideListaEtykiet()
        {
            // Label list sample with nine goods, each with a name, an EAN string and a price at
            // 23%.
            var exampleDoc = new ListaEtykiet();

            exampleDoc.EtykietyTowarow = new List<OpisEtykiety>();
            // Each Brutto is Netto × 1.23, for example 60.00 × 1.23 = 73.80 and 59.00 × 1.23 =
            // 72.57. Editing a price means keeping this relation by hand.
            exampleDoc.EtykietyTowarow.Add(new OpisEtykiety
            {
                Towar = new OpisTowaru { Nazwa = "Towar1", KodEAN = "1234567891012" },
                Cena = new CenaKartotekowa { Netto = 60.00M, Brutto = 73.80M, StawkaVAT = "23%" }
            });
            exampleDoc.EtykietyTowarow.Add(new OpisEtykiety
            {
                Towar = new OpisTowaru { Nazwa = "Towar2", KodEAN = "9876543210123" },
                Cena = new CenaKartotekowa { Netto = 45.00M, Brutto = 55.35M, StawkaVAT = "23%" }
            });
            exampleDoc.EtykietyTowarow.Add(new OpisEtykiety
            {
                Towar = new OpisTowaru { Nazwa = "Towar3", KodEAN = "3469787453127" },
                Cena = new CenaKartotekowa { Netto = 80.00M, Brutto = 98.40M, StawkaVAT = "23%" }
            });
            exampleDoc.EtykietyTowarow.Add(new OpisEtykiety
            {
                Towar = new OpisTowaru { Nazwa = "Towar4", KodEAN = "3216549873082" },
                Cena = new CenaKartotekowa { Netto = 36.00M, Brutto = 44.28M, StawkaVAT = "23%" }
            });
            exampleDoc.EtykietyTowarow.Add(new OpisEtykiety
            {
                Towar = new OpisTowaru { Nazwa = "Towar5", KodEAN = "2346598723453" },
                Cena = new CenaKartotekowa { Netto = 59.00M, Brutto = 72.57M, StawkaVAT = "23%" }
            });
            exampleDoc.EtykietyTowarow.Add(new OpisEtykiety
            {
                Towar = new OpisTowaru { Nazwa = "Towar6", KodEAN = "9283746598466" },
                Cena = new CenaKartotekowa { Netto = 95.00M, Brutto = 116.85M, StawkaVAT = "23%" }
            });
            exampleDoc.EtykietyTowarow.Add(new OpisEtykiety
            {
                Towar = new OpisTowaru { Nazwa = "Towar7", KodEAN = "5498273645592" },
                Cena = new CenaKartotekowa { Netto = 120.00M, Brutto = 147.60M, StawkaVAT = "23%" }
            });
            exampleDoc.EtykietyTowarow.Add(new OpisEtykiety
            {
                Towar = new OpisTowaru { Nazwa = "Towar8", KodEAN = "4857393847592" },
                Cena = new CenaKartotekowa { Netto = 100.00M, Brutto = 123.00M, StawkaVAT = "23%" }
            });
            exampleDoc.EtykietyTowarow.Add(new OpisEtykiety
            {
                Towar = new OpisTowaru { Nazwa = "Towar9", KodEAN = "9082738465994" },
                Cena = new CenaKartotekowa { Netto = 250.00M, Brutto = 307.50M, StawkaVAT = "23%" }
            });

            return exampleDoc;
        }

        /// <summary>
        /// External issue sample. It has two priced lines in PozycjeWZSprzedaz and five
        /// PozycjaSprzedazy rows in PozycjeWZZakup that carry purchase and sale prices, dates and
        /// document numbers.
        /// </summary>
        private static DokumentWZ ProvideDokumentWZ()
        {
            var exampleDoc = new DokumentWZ();
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;

            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);

            exampleDoc.DataWydania = DateTime.Today.AddDays(-5);
            // Set before the PozycjeWZZakup rows, since each row copies it into
            // NrDokumentuSprzedazy.
            exampleDoc.NumerDokumentu = "WZ/" + DateTime.Now.Year.ToString();
            exampleDoc.Tytul = "Wydanie Zewnętrzne towarów nr 1/" + DateTime.Now.Year.ToString();
            exampleDoc.Uwagi = "Dodatkowe uwagi o wydaniu";
            exampleDoc.NabywcaNazwa = "ALFA Sp. z o.o.";
            exampleDoc.NabywcaAdres = "00-000 Warszawa Filutka 0";
            exampleDoc.NabywcaNip = "0000000000";
            exampleDoc.SprzedawcaNazwa = thisCompanyData.DoDrukuNazwa;
            exampleDoc.SprzedawcaAdres = thisCompanyData.DoDrukuAdres;
            exampleDoc.SprzedawcaNip = thisCompanyData.DoDrukuNip;
            // The entity's first name and surname joined by a space and trimmed. If one part is
            // empty no stray space remains, and if both are empty the result is an empty string.
            exampleDoc.DokumentWystawil = string.Format("{0} {1}", thisCompanyData.Imie, thisCompanyData.Nazwisko).Trim();
            exampleDoc.DokumentOdebral = "Imię odbierającego";

            exampleDoc.PozycjeWZSprzedaz = new PozycjeWZ();
            // Amounts are preformatted strings. The second line's gross value uses a space as the
            // thousands separator, "1 076,25", in the same style as the other amounts.
            exampleDoc.PozycjeWZSprzedaz.Add(new PozycjaWycenyWZ { Lp = 1, IdentyfikatorTowaru = "52", NazwaTowaru = "Towar 1", KodTowaru = "105", Jednostka = "szt", Ilosc = "4,00", CenaNetto = "14,25", CenaNettoPoRabacie = "14,25", CenaBrutto = "17,53", CenaBruttoPoRabacie = "17,53", Vat = "23%", WartoscVAT = "156,68", WartoscNetto = "677,00", WartoscNettoPoRabacie = "677,00", WartoscBrutto = "832,68", WartoscBruttoPoRabacie = "832,68", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.PozycjeWZSprzedaz.Add(new PozycjaWycenyWZ { Lp = 2, IdentyfikatorTowaru = "54", NazwaTowaru = "Towar 2", KodTowaru = "100", Jednostka = "szt", Ilosc = "5,00", CenaNetto = "12,50", CenaNettoPoRabacie = "12,50", CenaBrutto = "15,38", CenaBruttoPoRabacie = "15,38", Vat = "23%", WartoscVAT = "203,75", WartoscNetto = "875,00", WartoscNettoPoRabacie = "875,00", WartoscBrutto = "1 076,25", WartoscBruttoPoRabacie = "1 076,25", KodPKWiU = "62.01.11-80.30" });

            // WartoscBrutto is WartoscNetto × 1.23: 1842.50 × 1.23 = 2266.275, which rounds to
            // 2266.28.
            exampleDoc.WartoscNetto = 1842.50M;
            exampleDoc.WartoscBrutto = 2266.28M;
            exampleDoc.WalutaSymbol = "zł";

            exampleDoc.PozycjeWZZakup = new List<PozycjaSprzedazy>();

            // All rows share IDDokumentu 82. The rows with IDWiersza 1 and IDMaterialu 250 hold 4
            // + 5 + 1 = 10 units, bought at 99.25, 109.50 and 115.00 and all sold at 169.25, with
            // purchase dates 10, 8 and 6 days back.
            exampleDoc.PozycjeWZZakup.Add(new PozycjaSprzedazy
            {
                CenaZakupuNetto = 99.25M,
                CenaSprzedazyNetto = 169.25M,
                DataSprzedazy = DateTime.Today.AddDays(-4),
                DataZakupu = DateTime.Today.AddDays(-10),
                IDDokumentu = 82,
                IDKontrahenta = 15,
                IDMaterialu = 250,
                IDWiersza = 1,
                Ilosc = 4,
                Material = new CMaterial { },
                NazwaKontrahenta = "ALFA Sp. z o.o.",
                NrDokumentuSprzedazy = exampleDoc.NumerDokumentu,
                NrDokumentuZakupu = "FZ/2/" + DateTime.Now.Year.ToString(),
                TypSprzedaz = "Faktura VAT",
                TypZakup = "Faktura VAT ZAKUP"
            });
            exampleDoc.PozycjeWZZakup.Add(new PozycjaSprzedazy
            {
                CenaZakupuNetto = 109.50M,
                CenaSprzedazyNetto = 169.25M,
                DataSprzedazy = DateTime.Today.AddDays(-4),
                DataZakupu = DateTime.Today.AddDays(-8),
                IDDokumentu = 82,
                IDKontrahenta = 15,
                IDMaterialu = 250,
                IDWiersza = 1,
                Ilosc = 5,
                Material = new CMaterial { },
                NazwaKontrahenta = "ALFA Sp. z o.o.",
                NrDokumentuSprzedazy = exampleDoc.NumerDokumentu,
                NrDokumentuZakupu = "FZ/3/" + DateTime.Now.Year.ToString(),
                TypSprzedaz = "Faktura VAT",
                TypZakup = "Faktura VAT ZAKUP"
            });
            exampleDoc.PozycjeWZZakup.Add(new PozycjaSprzedazy
            {
                CenaZakupuNetto = 115.00M,
                CenaSprzedazyNetto = 169.25M,
                DataSprzedazy = DateTime.Today.AddDays(-4),
                DataZakupu = DateTime.Today.AddDays(-6),
                IDDokumentu = 82,
                IDKontrahenta = 15,
                IDMaterialu = 250,
                IDWiersza = 1,
                Ilosc = 1,
                Material = new CMaterial { },
                NazwaKontrahenta = "ALFA Sp. z o.o.",
                NrDokumentuSprzedazy = exampleDoc.NumerDokumentu,
                NrDokumentuZakupu = "FZ/4/" + DateTime.Now.Year.ToString(),
                TypSprzedaz = "Faktura VAT",
                TypZakup = "Faktura VAT ZAKUP"
            });
            // The rows with IDWiersza 2 and IDMaterialu 818 hold 2 + 3 = 5 units, bought at 19.00
            // and 21.00 and sold at 30.00. Their sale date is a day earlier than that of the first
            // group.
            exampleDoc.PozycjeWZZakup.Add(new PozycjaSprzedazy
            {
                CenaZakupuNetto = 19.00M,
                CenaSprzedazyNetto = 30.00M,
                DataSprzedazy = DateTime.Today.AddDays(-5),
                DataZakupu = DateTime.Today.AddDays(-9),
                IDDokumentu = 82,
                IDKontrahenta = 15,
                IDMaterialu = 818,
                IDWiersza = 2,
                Ilosc = 2,
                Material = new CMaterial { },
                NazwaKontrahenta = "ALFA Sp. z o.o.",
                NrDokumentuSprzedazy = exampleDoc.NumerDokumentu,
                NrDokumentuZakupu = "FZ/0/" + DateTime.Now.Year.ToString(),
                TypSprzedaz = "Faktura VAT",
                TypZakup = "Faktura VAT ZAKUP"
            });
            exampleDoc.PozycjeWZZakup.Add(new PozycjaSprzedazy
            {
                CenaZakupuNetto = 21.00M,
                CenaSprzedazyNetto = 30.00M,
                DataSprzedazy = DateTime.Today.AddDays(-5),
                DataZakupu = DateTime.Today.AddDays(-8),
                IDDokumentu = 82,
                IDKontrahenta = 15,
                IDMaterialu = 818,
                IDWiersza = 2,
                Ilosc = 3,
                Material = new CMaterial { },
                NazwaKontrahenta = "ALFA Sp. z o.o.",
                NrDokumentuSprzedazy = exampleDoc.NumerDokumentu,
                NrDokumentuZakupu = "FZ/66/" + DateTime.Now.Year.ToString(),
                TypSprzedaz = "Faktura VAT",
                TypZakup = "Faktura VAT ZAKUP"
            });

            return exampleDoc;
        }

        /// <summary>
        /// Goods receipt sample. The entity fills the Dostawca fields and the fixed counterparty
        /// fills the Odbiorca fields. Its two lines and totals match the external issue sample, but
        /// it has no purchase rows.
        /// </summary>
        private static DokumentPZ ProvideDokumentPZ()
        {
            var exampleDoc = new DokumentPZ();
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;

            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);

            exampleDoc.DataPrzyjecia = DateTime.Today.AddDays(-5);
            // The current year is appended to the prefix, as on the external issue.
            exampleDoc.NumerDokumentu = "PZ/" + DateTime.Now.Year.ToString();
            exampleDoc.Tytul = "Przyjęcie wewnętrzne towarów nr 1/" + DateTime.Now.Year.ToString();
            exampleDoc.Uwagi = "Przyjęcie towaru z:       (NUMER)";
            exampleDoc.OdbiorcaNazwa = "ALFA Sp. z o.o.";
            exampleDoc.OdbiorcaAdres = "00-000 Warszawa Filutka 0";
            exampleDoc.OdbiorcaNip = "0000000000";
            exampleDoc.DostawcaNazwa = thisCompanyData.DoDrukuNazwa;
            exampleDoc.DostawcaAdres = thisCompanyData.DoDrukuAdres;
            exampleDoc.DostawcaNip = thisCompanyData.DoDrukuNip;
            // Same first name and surname join as on the external issue, trimmed so that an empty
            // part leaves no extra space.
            exampleDoc.DokumentWystawil = string.Format("{0} {1}", thisCompanyData.Imie, thisCompanyData.Nazwisko).Trim();
            exampleDoc.DokumentOdebral = "Imię odbierającego";

            exampleDoc.PozycjePZ = new PozycjePZ();
            exampleDoc.PozycjePZ.Add(new PozycjaWycenyPZ { Lp = 1, IdentyfikatorTowaru = "52", NazwaTowaru = "Towar 1", KodTowaru = "105", Jednostka = "szt", Ilosc = "4,00", CenaNetto = "14,25", CenaNettoPoRabacie = "14,25", CenaBrutto = "17,53", CenaBruttoPoRabacie = "17,53", Vat = "23%", WartoscVAT = "156,68", WartoscNetto = "677,00", WartoscNettoPoRabacie = "677,00", WartoscBrutto = "832,68", WartoscBruttoPoRabacie = "832,68", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.PozycjePZ.Add(new PozycjaWycenyPZ { Lp = 2, IdentyfikatorTowaru = "54", NazwaTowaru = "Towar 2", KodTowaru = "100", Jednostka = "szt", Ilosc = "5,00", CenaNetto = "12,50", CenaNettoPoRabacie = "12,50", CenaBrutto = "15,38", CenaBruttoPoRabacie = "15,38", Vat = "23%", WartoscVAT = "203,75", WartoscNetto = "875,00", WartoscNettoPoRabacie = "875,00", WartoscBrutto = "1 076,25", WartoscBruttoPoRabacie = "1 076,25", KodPKWiU = "62.01.11-80.30" });

            // Same totals as the external issue: 1842.50 × 1.23 rounds to 2266.28.
            exampleDoc.WartoscNetto = 1842.50M;
            exampleDoc.WartoscBrutto = 2266.28M;
            exampleDoc.WalutaSymbol = "zł";

            return exampleDoc;
        }

        /// <summary>
        /// Built with the same fields, lines, totals and five PozycjaSprzedazy rows as the external
        /// issue sample, but on the DokumentRW model.
        /// </summary>
        private static DokumentRW ProvideDokumentRW()
        {
            var exampleDoc = new DokumentRW();
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;

            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);

            exampleDoc.DataWydania = DateTime.Today.AddDays(-5);
            exampleDoc.NumerDokumentu = "WZ/" + DateTime.Now.Year.ToString();
            exampleDoc.Tytul = "Wydanie Zewnętrzne towarów nr 1/" + DateTime.Now.Year.ToString();
            exampleDoc.Uwagi = "Dodatkowe uwagi o wydaniu";
            exampleDoc.NabywcaNazwa = "ALFA Sp. z o.o.";
            exampleDoc.NabywcaAdres = "00-000 Warszawa Filutka 0";
            exampleDoc.NabywcaNip = "0000000000";
            exampleDoc.SprzedawcaNazwa = thisCompanyData.DoDrukuNazwa;
            exampleDoc.SprzedawcaAdres = thisCompanyData.DoDrukuAdres;
            exampleDoc.SprzedawcaNip = thisCompanyData.DoDrukuNip;
            exampleDoc.DokumentWystawil = string.Format("{0} {1}", thisCompanyData.Imie, thisCompanyData.Nazwisko).Trim();
            exampleDoc.DokumentOdebral = "Imię odbierającego";

            // The same two preformatted lines as in the external issue sample.
            exampleDoc.PozycjeWZSprzedaz = new PozycjeWZ();
            exampleDoc.PozycjeWZSprzedaz.Add(new PozycjaWycenyWZ { Lp = 1, IdentyfikatorTowaru = "52", NazwaTowaru = "Towar 1", KodTowaru = "105", Jednostka = "szt", Ilosc = "4,00", CenaNetto = "14,25", CenaNettoPoRabacie = "14,25", CenaBrutto = "17,53", CenaBruttoPoRabacie = "17,53", Vat = "23%", WartoscVAT = "156,68", WartoscNetto = "677,00", WartoscNettoPoRabacie = "677,00", WartoscBrutto = "832,68", WartoscBruttoPoRabacie = "832,68", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.PozycjeWZSprzedaz.Add(new PozycjaWycenyWZ { Lp = 2, IdentyfikatorTowaru = "54", NazwaTowaru = "Towar 2", KodTowaru = "100", Jednostka = "szt", Ilosc = "5,00", CenaNetto = "12,50", CenaNettoPoRabacie = "12,50", CenaBrutto = "15,38", CenaBruttoPoRabacie = "15,38", Vat = "23%", WartoscVAT = "203,75", WartoscNetto = "875,00", WartoscNettoPoRabacie = "875,00", WartoscBrutto = "1 076,25", WartoscBruttoPoRabacie = "1 076,25", KodPKWiU = "62.01.11-80.30" });

            exampleDoc.WartoscNetto = 1842.50M;
            exampleDoc.WartoscBrutto = 2266.28M;
            exampleDoc.WalutaSymbol = "zł";

            exampleDoc.PozycjeWZZakup = new List<PozycjaSprzedazy>();

            // The same rows as in the external issue sample: 4 + 5 + 1 units for IDWiersza 1 and 2
            // + 3 for IDWiersza 2. Each row copies the NumerDokumentu set above.
            exampleDoc.PozycjeWZZakup.Add(new PozycjaSprzedazy
            {
                CenaZakupuNetto = 99.25M,
                CenaSprzedazyNetto = 169.25M,
                DataSprzedazy = DateTime.Today.AddDays(-4),
                DataZakupu = DateTime.Today.AddDays(-10),
                IDDokumentu = 82,
                IDKontrahenta = 15,
                IDMaterialu = 250,
                IDWiersza = 1,
                Ilosc = 4,
                Material = new CMaterial { },
                NazwaKontrahenta = "ALFA Sp. z o.o.",
                NrDokumentuSprzedazy = exampleDoc.NumerDokumentu,
                NrDokumentuZakupu = "FZ/2/" + DateTime.Now.Year.ToString(),
                TypSprzedaz = "Faktura VAT",
                TypZakup = "Faktura VAT ZAKUP"
            });
            exampleDoc.PozycjeWZZakup.Add(new PozycjaSprzedazy
            {
                CenaZakupuNetto = 109.50M,
                CenaSprzedazyNetto = 169.25M,
                DataSprzedazy = DateTime.Today.AddDays(-4),
                DataZakupu = DateTime.Today.AddDays(-8),
                IDDokumentu = 82,
                IDKontrahenta = 15,
                IDMaterialu = 250,
                IDWiersza = 1,
                Ilosc = 5,
                Material = new CMaterial { },
                NazwaKontrahenta = "ALFA Sp. z o.o.",
                NrDokumentuSprzedazy = exampleDoc.NumerDokumentu,
                NrDokumentuZakupu = "FZ/3/" + DateTime.Now.Year.ToString(),
                TypSprzedaz = "Faktura VAT",
                TypZakup = "Faktura VAT ZAKUP"
            });
            exampleDoc.PozycjeWZZakup.Add(new PozycjaSprzedazy
            {
                CenaZakupuNetto = 115.00M,
                CenaSprzedazyNetto = 169.25M,
                DataSprzedazy = DateTime.Today.AddDays(-4),
                DataZakupu = DateTime.Today.AddDays(-6),
                IDDokumentu = 82,
                IDKontrahenta = 15,
                IDMaterialu = 250,
                IDWiersza = 1,
                Ilosc = 1,
                Material = new CMaterial { },
                NazwaKontrahenta = "ALFA Sp. z o.o.",
                NrDokumentuSprzedazy = exampleDoc.NumerDokumentu,
                NrDokumentuZakupu = "FZ/4/" + DateTime.Now.Year.ToString(),
                TypSprzedaz = "Faktura VAT",
                TypZakup = "Faktura VAT ZAKUP"
            });
            exampleDoc.PozycjeWZZakup.Add(new PozycjaSprzedazy
            {
                CenaZakupuNetto = 19.00M,
                CenaSprzedazyNetto = 30.00M,
                DataSprzedazy = DateTime.Today.AddDays(-5),
                DataZakupu = DateTime.Today.AddDays(-9),
                IDDokumentu = 82,
                IDKontrahenta = 15,
                IDMaterialu = 818,
                IDWiersza = 2,
                Ilosc = 2,
                Material = new CMaterial { },
                NazwaKontrahenta = "ALFA Sp. z o.o.",
                NrDokumentuSprzedazy = exampleDoc.NumerDokumentu,
                NrDokumentuZakupu = "FZ/0/" + DateTime.Now.Year.ToString(),
                TypSprzedaz = "Faktura VAT",
                TypZakup = "Faktura VAT ZAKUP"
            });
            exampleDoc.PozycjeWZZakup.Add(new PozycjaSprzedazy
            {
                CenaZakupuNetto = 21.00M,
                CenaSprzedazyNetto = 30.00M,
                DataSprzedazy = DateTime.Today.AddDays(-5),
                DataZakupu = DateTime.Today.AddDays(-8),
                IDDokumentu = 82,
                IDKontrahenta = 15,
                IDMaterialu = 818,
                IDWiersza = 2,
                Ilosc = 3,
                Material = new CMaterial { },
                NazwaKontrahenta = "ALFA Sp. z o.o.",
                NrDokumentuSprzedazy = exampleDoc.NumerDokumentu,
                NrDokumentuZakupu = "FZ/66/" + DateTime.Now.Year.ToString(),
                TypSprzedaz = "Faktura VAT",
                TypZakup = "Faktura VAT ZAKUP"
            });

            return exampleDoc;
        }

        /// <summary>
        /// Built with the same values as the goods receipt sample, but on the DokumentPW model.
        /// </summary>
        private static DokumentPW ProvideDokumentPW()
        {
            var exampleDoc = new DokumentPW();
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;

            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);

            exampleDoc.DataPrzyjecia = DateTime.Today.AddDays(-5);
            exampleDoc.NumerDokumentu = "PZ/" + DateTime.Now.Year.ToString();
            exampleDoc.Tytul = "Przyjęcie wewnętrzne towarów nr 1/" + DateTime.Now.Year.ToString();
            exampleDoc.Uwagi = "Przyjęcie towaru z:       (NUMER)";
            exampleDoc.OdbiorcaNazwa = "ALFA Sp. z o.o.";
            exampleDoc.OdbiorcaAdres = "00-000 Warszawa Filutka 0";
            exampleDoc.OdbiorcaNip = "0000000000";
            exampleDoc.DostawcaNazwa = thisCompanyData.DoDrukuNazwa;
            exampleDoc.DostawcaAdres = thisCompanyData.DoDrukuAdres;
            exampleDoc.DostawcaNip = thisCompanyData.DoDrukuNip;
            // The entity's name parts are joined and trimmed the same way as on the other stock
            // documents.
            exampleDoc.DokumentWystawil = string.Format("{0} {1}", thisCompanyData.Imie, thisCompanyData.Nazwisko).Trim();
            exampleDoc.DokumentOdebral = "Imię odbierającego";

            exampleDoc.PozycjePZ = new PozycjePZ();
            exampleDoc.PozycjePZ.Add(new PozycjaWycenyPZ { Lp = 1, IdentyfikatorTowaru = "52", NazwaTowaru = "Towar 1", KodTowaru = "105", Jednostka = "szt", Ilosc = "4,00", CenaNetto = "14,25", CenaNettoPoRabacie = "14,25", CenaBrutto = "17,53", CenaBruttoPoRabacie = "17,53", Vat = "23%", WartoscVAT = "156,68", WartoscNetto = "677,00", WartoscNettoPoRabacie = "677,00", WartoscBrutto = "832,68", WartoscBruttoPoRabacie = "832,68", KodPKWiU = "62.01.11-80.30" });
            exampleDoc.PozycjePZ.Add(new PozycjaWycenyPZ { Lp = 2, IdentyfikatorTowaru = "54", NazwaTowaru = "Towar 2", KodTowaru = "100", Jednostka = "szt", Ilosc = "5,00", CenaNetto = "12,50", CenaNettoPoRabacie = "12,50", CenaBrutto = "15,38", CenaBruttoPoRabacie = "15,38", Vat = "23%", WartoscVAT = "203,75", WartoscNetto = "875,00", WartoscNettoPoRabacie = "875,00", WartoscBrutto = "1 076,25", WartoscBruttoPoRabacie = "1 076,25", KodPKWiU = "62.01.11-80.30" });

            exampleDoc.WartoscNetto = 1842.50M;
            exampleDoc.WartoscBrutto = 2266.28M;
            exampleDoc.WalutaSymbol = "zł";

            return exampleDoc;
        }

        /// <summary>
        /// Inter-warehouse transfer sample with two in-memory CMagazyn objects as source and
        /// target, two lines, and decimal totals.
        /// </summary>
        private static DokumentMM ProvideDokumentMM()
        {
            var exampleDoc = new DokumentMM();
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;

            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);

            // Unlike the other stock samples, the document is dated today rather than five days
            // back.
            exampleDoc.Data = DateTime.Today;
            exampleDoc.NumerDokumentu = "MM/" + DateTime.Now.Year.ToString();
            exampleDoc.Tytul = "Przemieszczenie towarów nr 1/";
            exampleDoc.Uwagi = "Przemieszczenie towaru z głównego magazynu do magazynu usługowego";
            exampleDoc.DokumentWystawil = string.Format("{0} {1}", thisCompanyData.Imie, thisCompanyData.Nazwisko).Trim();
            exampleDoc.DokumentOdebral = "Imię odbierającego";

            // The warehouses get IDs 1 and 2 and creation dates relative to today: six months back
            // for the source, and five months back plus five days for the target.
            exampleDoc.MagazynZrodlowy = new CMagazyn { ID = 1, DataUtworzenia = DateTime.Today.AddMonths(-6), Nazwa = "Magazyn Główny", AdresKod = "00-999", AdresMiejscowosc = "Warszawa", AdresUlica = "Filutka", AdresNr = "0" };
            exampleDoc.MagazynDocelowy = new CMagazyn { ID = 2, DataUtworzenia = DateTime.Today.AddMonths(-5).AddDays(5), Nazwa = "Magazyn Usługowy", AdresKod = "00-001", AdresMiejscowosc = "Warszawa", AdresUlica = "Filutka", AdresNr = "2a" };

            exampleDoc.PozycjeMM = new PozycjeMM();
            // These lines carry no KodPKWiU, unlike the lines on the other stock documents.
            exampleDoc.PozycjeMM.Add(new PozycjaWycenyMM { Lp = 1, IdentyfikatorTowaru = "52", NazwaTowaru = "Rekord bazy", KodTowaru = "105", Jednostka = "Szt.", Ilosc = "4,00", CenaNetto = "150,00", CenaNettoPoRabacie = "150,00", CenaBrutto = "184,50", CenaBruttoPoRabacie = "184,50", Vat = "23%", WartoscVAT = "112,00", WartoscNetto = "600,00", WartoscNettoPoRabacie = "600,00", WartoscBrutto = "712,00", WartoscBruttoPoRabacie = "712,00" });
            exampleDoc.PozycjeMM.Add(new PozycjaWycenyMM { Lp = 2, IdentyfikatorTowaru = "54", NazwaTowaru = "Eksport do formatu XLS", KodTowaru = "216", Jednostka = "Szt.", Ilosc = "6,00", CenaNetto = "2,00", CenaNettoPoRabacie = "2,00", CenaBrutto = "71,75", CenaBruttoPoRabacie = "71,75", Vat = "23%", WartoscVAT = "76,00", WartoscNetto = "350,00", WartoscNettoPoRabacie = "350,00", WartoscBrutto = "426,00", WartoscBruttoPoRabacie = "426,00" });

            // WartoscBrutto = 300 × 1.23 = 369.
            exampleDoc.WartoscNetto = 300M;
            exampleDoc.WartoscBrutto = 369M;

            return exampleDoc;
        }

        /// <summary>
        /// Sales invoice correction sample. Its number and the corrected document's number end with
        /// the current year, the corrected document is dated ten days back, and the KSeF fields
        /// hold fixed values.
        /// </summary>
        private static KorektaFakturySprzedazy ProvideKorektaFakturySprzedazy()
        {
            var exampleDoc = new KorektaFakturySprzedazy();
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;

            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);

            exampleDoc.DataSprzedazy = DateTime.Today.AddDays(-5);
            exampleDoc.DataWystawienia = DateTime.Today;
            exampleDoc.NumerKorekty = "KFV/10/" + DateTime.Now.Year.ToString();
            exampleDoc.TytulKorekty = "Korekta Faktury Sprzedaży";
            // The corrected invoice is dated ten days back, before this correction's sale date
            // five days back.
            exampleDoc.DokumentKorygowanyNumer = "1/" + DateTime.Now.Year.ToString();
            exampleDoc.DokumentKorygowanyData = DateTime.Today.AddDays(-10);
            exampleDoc.Uwagi = "Uwagi do korekty faktury";
            exampleDoc.NabywcaNazwa = "ALFA Sp. z o.o.";
            exampleDoc.NabywcaAdres = "00-000 Warszawa Filutka 0";
            exampleDoc.NabywcaNip = "0000000000";
            exampleDoc.SprzedawcaNazwa = thisCompanyData.DoDrukuNazwa;
            exampleDoc.SprzedawcaAdres = thisCompanyData.DoDrukuAdres;
            exampleDoc.SprzedawcaNip = thisCompanyData.DoDrukuNip;
            exampleDoc.DokumentWystawil = string.Format("{0} {1}", thisCompanyData.Imie, thisCompanyData.Nazwisko).Trim();
            exampleDoc.DokumentOdebral = "Imię odbiorcy";
            // Same fixed KSeF values as the invoice samples.
            exampleDoc.KSeFNumerDokumentu = "KS.1234.23.111x";
            exampleDoc.KSeFDataWystawienia = new DateTime(2024, 1, 2);
            exampleDoc.KSeFLinkWeryfikacyjny = "000000" +
                "%000000";
            return exampleDoc;
        }

        /// <summary>
        /// Purchase invoice correction sample, filled with the same header values as the sales
        /// correction and no KSeF fields.
        /// </summary>
        private static KorektaFakturyZakupu ProvideKorektaFakturyZakupu()
        {
            var exampleDoc = new KorektaFakturyZakupu();
            var thisCompanyData = CDatabaseObjectProvider.PodmiotGlowny;

            exampleDoc.DanePodmiotu = ConvertToDaneSprzedawcy(thisCompanyData);

            exampleDoc.DataSprzedazy = DateTime.Today.AddDays(-5);
            exampleDoc.DataWystawienia = DateTime.Today;
            exampleDoc.NumerKorekty = "KFV/10/" + DateTime.Now.Year.ToString();
            exampleDoc.TytulKorekty = "Korekta Faktury Sprzedaży";
            exampleDoc.DokumentKorygowanyNumer = "1/" + DateTime.Now.Year.ToString();
            exampleDoc.DokumentKorygowanyData = DateTime.Today.AddDays(-10);
            exampleDoc.Uwagi = "Uwagi do korekty faktury";
            exampleDoc.NabywcaNazwa = "ALFA Sp. z o.o.";
            exampleDoc.NabywcaAdres = "00-000 Warszawa Filutka 0";
            exampleDoc.NabywcaNip = "0000000000";
            exampleDoc.SprzedawcaNazwa = thisCompanyData.DoDrukuNazwa;
            exampleDoc.SprzedawcaAdres = thisCompanyData.DoDrukuAdres;
            exampleDoc.SprzedawcaNip = thisCompanyData.DoDrukuNip;
            exampleDoc.DokumentWystawil = string.Format("{0} {1}", thisCompanyData.Imie, thisCompanyData.Nazwisko).Trim();
            exampleDoc.DokumentOdebral = "Imię odbiorcy";

            return exampleDoc;
        }

        /// <summary>
        /// Personal data printout built from live database rows. All counterparties are loaded into
        /// a list, each data recipient is attached to the counterparty whose Id equals its
        /// IDKontrahenta, and the list is wrapped in DaneOsobowe.
        /// </summary>
        private static DaneOsobowe ProvideDrukWszystkichDanychOsobowych()
        {
            // ToList materialises the counterparties, so the loop below adds recipients to the
            // same objects that DaneOsobowe receives.
            var kontrahenci = new NavBDKontrahenci(string.Empty).AllDataRows().Select(CKontrahent.UtworzDokument).ToList();
            // odbiorcy is a deferred LINQ query. AllDataRows runs once here, but Select and
            // UtworzDokument run again each time Where enumerates it, once per counterparty. Each
            // counterparty therefore receives freshly created recipient objects.
            var odbiorcy = new NavBDOdbiorcyDanych().AllDataRows().Select(COdbiorcaDanychOsobowych.UtworzDokument);

            // A recipient whose IDKontrahenta matches no counterparty is attached nowhere, and a
            // counterparty with no matching recipients keeps its list as it was. With no
            // counterparties the loop does nothing and DaneOsobowe gets an empty list.
            foreach (var kontrahent in kontrahenci)
                kontrahent.OdbiorcyDanychOsobowych.AddRange(odbiorcy.Where(o => o.IDKontrahenta == kontrahent.Id));

            // The same list object whose items were just extended is passed in, so the attached
            // recipients are part of the result.
            return new DaneOsobowe(kontrahenci);
        }

        /// <summary>
        /// Shortcut for providers that need no other entity fields. It reads
        /// CDatabaseObjectProvider.PodmiotGlowny at call time and converts it.
        /// </summary>
        private static Podmiot ConvertToDaneSprzedawcy()
        {
            return ConvertToDaneSprzedawcy(CDatabaseObjectProvider.PodmiotGlowny);
        }

        /// <summary>
        /// Maps an IPodmiot to the print-side Podmiot by copying properties one to one. Name,
        /// address and NIP come from the DoDruku properties. Each call returns a new object, so a
        /// caller can change it without affecting other samples. podmiot must not be null, because
        /// every property is read directly.
        /// </summary>
        private static Podmiot ConvertToDaneSprzedawcy(BaseClasses.Interfaces.Entities.IPodmiot podmiot)
        {
            // The header content is copied from NaglowekWydrukuRtf, while NaglowekWydrukuIstnieje
            // tests NaglowekWydruku. A header that is null, empty or only whitespace counts as
            // absent. LogoIstnieje copies LogoExists rather than checking Logo.
            return new Podmiot
            {
                Adres = podmiot.DoDrukuAdres,
                AdresPelny = podmiot.PelnyAdresFirmyDoWydruku,
                Nazwa = podmiot.DoDrukuNazwa,
                Nip = podmiot.DoDrukuNip,
                NipZagraniczny = podmiot.NipZagraniczny,
                Regon = podmiot.Regon,
                Logo = podmiot.Logo,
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
                Poczta = podmiot.Poczta
            };
        }

        /// <summary>
        /// Single goods record sample with purchase and sale prices at 23%: 800 × 1.23 = 984 and
        /// 950 × 1.23 = 1168.50. The other fields are fixed description values.
        /// </summary>
        private static Towar ProvideTowar()
        {
            // OpisTowaru is built inside the initializer. With Dostepny true, IloscAktualna 4 and
            // IloscMinimalna 0, the record has stock above its minimum.
            return new Towar()
            {
                OpisTowaru = new OpisTowaru()
                {
                    CenyZakupu = new CenaKartotekowa()
                    {
                        Netto = 800,
                        Brutto = 984,
                        StawkaVAT = "23%" 
                    },
                    Dostepny = true,
                    Format = "",
                    Grupa = "Przykładowa grupa towarów",
                    ID = 20,
                    IloscAktualna = 4,
                    IloscMinimalna = 0,
                    Jednostka = "szt",
                    KodEAN = "1234567890123",
                    Kolor = "Biały",
                    Nazwa = "Nazwa towaru",
                    ProducentNazwa = "Nazwa producenta",
                    WagaJednostki = 17,
                    CenySprzedazy = new CenaKartotekowa
                    {
                        Netto = 950,
                        Brutto = 1168.50M,
                        StawkaVAT = "23%"
                    }
                }
            };
        }

        #endregion
    }
}
