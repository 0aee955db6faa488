namespace DatabaseLibraries.Names
{
    /// <summary>
    /// Column names of the invoice tables that NavBDFakturySprzedazyID and NavBDFakturyZakupu read.
    /// </summary>
    public static class Columns
    {
        public const string AutoRozliczeniaID = "AutoRozliczeniaID";
        public const string DataDostawy = "DataDostawy";
        public const string DataKSeF = "DataKSeF";
        public const string DataOperacji = "DataOperacji";
        public const string DataOstatniegoWystawienia = "DataOstatniegoWystawienia";
        public const string DataOtrzymania = "DataOtrzymania";
        public const string DataPrzeliczenia = "DataPrzeliczenia";
        public const string DataWystawienia = "DataWystawienia";
        public const string DoZaplaty = "DoZaplaty";
        public const string Dokument = "Dokument";
        public const string Eksportowany = "Eksportowany";
        public const string Flagi = "Flagi";
        public const string Flagi2 = "Flagi2";
        public const string GUI = "GUI";
        public const string GeoLat = "GeoLat";
        public const string GeoLon = "GeoLon";
        public const string GuidFiskalnejFZ = "GuidFiskalnejFZ";
        public const string ID = "ID";
        public const string IDFK = "IDFK";
        public const string IDFakturaSprzedazyJPKID = "IDFakturaSprzedazyJPKID";
        public const string IDFakturaTransportowaCMR = "IDFakturaTransportowaCMR";
        public const string IDKK = "IDKK";
        public const string IDKontrahenta = "IDKontrahenta";
        public const string IDKursu = "IDKursu";
        public const string IDMagazynu = "IDMagazynu";
        public const string IDMagazynuKontrahenta = "IDMagazynuKontrahenta";
        public const string IDPodmiotu = "IDPodmiotu";
        public const string IDPracownika = "IDPracownika";
        public const string IDTryb = "IDTryb";
        public const string IDUzytkownika = "IDUzytkownika";
        public const string IDWaluty = "IDWaluty";
        public const string IDWersji = "IDWersji";
        public const string Importowany = "Importowany";
        public const string Kategoria = "Kategoria";
        public const string KursWaluty = "KursWaluty";
        public const string Kwota = "Kwota";
        public const string KwotaNiezaokr = "KwotaNiezaokr";
        public const string LBNrStartOperacji = "LBNrStartOperacji";
        public const string MechanizmPodzielonejPlatnosci = "MechanizmPodzielonejPlatnosci";
        public const string MetodaKasowa = "MetodaKasowa";
        public const string Miasto = "Miasto";
        public const string MiejsceWystawienia = "MiejsceWystawienia";
        public const string NIP = "NIP";
        public const string Nazwa = "Nazwa";
        public const string NazwaBanku = "NazwaBanku";
        public const string NrCustomsDeclaration = "NrCustomsDeclaration";
        public const string NrDokumentuZrodlowego = "NrDokumentuZrodlowego";
        public const string NrFaktury = "NrFaktury";
        public const string NrKSeF = "NrKSeF";
        public const string NrKonta = "NrKonta";
        public const string NrPaczki = "NrPaczki";
        public const string NrPolecenieGrupowe = "NrPolecenieGrupowe";
        public const string NrRejestracyjny = "NrRejestracyjny";
        public const string NrWZ = "NrWZ";
        public const string NrWewnatrzny = "NrWewnatrzny";
        public const string NrZamowienia = "NrZamowienia";
        public const string NrZlecenia = "NrZlecenia";
        public const string NumerIndeksowy = "NumerIndeksowy";
        public const string NumerInicjujacy = "NumerInicjujacy";
        public const string NumerInwoicePL = "NumerInwoicePL";
        public const string Odebral = "Odebral";
        public const string Panstwo = "Panstwo";
        public const string ParametryFormatuLiczb = "ParametryFormatuLiczb";
        public const string PolecenieGrupowe = "PolecenieGrupowe";
        public const string PozycjeWgStawekVAT = "PozycjeWgStawekVAT";
        public const string PrzekroczonoLimit = "PrzekroczonoLimit";
        public const string PrzyczynaKorekty = "PrzyczynaKorekty";
        public const string Rabat = "Rabat";
        public const string Rejestracja = "Rejestracja";
        public const string Rodzaj = "Rodzaj";
        public const string RodzajFaktury = "RodzajFaktury";
        public const string RodzajSprzedazy = "RodzajSprzedazy";
        public const string RozliczonoGotowka = "RozliczonoGotowka";
        public const string RozliczonoGotowkaSprzedacz = "RozliczonoGotowkaSprzedacz";
        public const string RozliczonoKarta = "RozliczonoKarta";
        public const string RozliczonoPrzelew = "RozliczonoPrzelew";
        public const string Rozliczony = "Rozliczony";
        public const string SposobPlatnosci = "SposobPlatnosci";
        public const string Status = "Status";
        public const string StatusDokumentu = "StatusDokumentu";
        public const string TerminPlatnosci = "TerminPlatnosci";
        public const string TrybVAT = "TrybVAT";
        public const string TrybWartosci = "TrybWartosci";
        public const string Uwagi = "Uwagi";
        public const string Uwagi2 = "Uwagi2";
        public const string Uwagi3 = "Uwagi3";
        public const string WalutaOpis = "WalutaOpis";
        public const string Wartosc = "Wartosc";
        public const string Wydrukowany = "Wydrukowany";
        public const string Wystawil = "Wystawil";
        public const string Zaksiegowany = "Zaksiegowany";
        public const string Zaplacono = "Zaplacono";
        public const string Zatwierdzony = "Zatwierdzony";
    }

    /// <summary>
    /// Table and view names of the invoice navigables.
    /// </summary>
    public static class Tables
    {
        public const string BDFakturySprzedazy = "BDFakturySprzedazy";
        public const string BDFakturySprzedazyID = "BDFakturySprzedazyID";
        public const string BDFakturyZakupu = "BDFakturyZakupu";
        public const string BDSubiektyFaktur = "BDSubiektyFaktur";
        public const string BDUstawienia = "BDUstawienia";
        public const string BDWersjeNumeracji = "BDWersjeNumeracji";
        public const string Kontrahenci = "Kontrahenci";
        public const string KsiegaHandlowa = "KsiegaHandlowa";
        public const string Magazyny = "Magazyny";
        public const string Rozliczenia = "Rozliczenia";
        public const string VFakturyZakupuWartoscCalkowita = "VFakturyZakupuWartoscCalkowita";
    }

    /// <summary>
    /// Tables the invoice navigables take lookup columns from.
    /// </summary>
    public static class RelationTables
    {
        public const string Kontrahenci = "Kontrahenci";
        public const string Miasta = "Miasta";
    }

    /// <summary>
    /// Names under which computed columns of the invoice navigables are returned.
    /// </summary>
    public static class Aliases
    {
        public const string Naleznosc = "Naleznosc";
        public const string Rozliczono = "Rozliczono";
        public const string RozliczonoZapiskiPosrednie = "RozliczonoZapiskiPosrednie";
        public const string StatusDokumentu = "StatusDokumentu";
        public const string WartoscCalkowitaMagazynowa = "WartoscCalkowitaMagazynowa";
    }

    /// <summary>
    /// Bits of the invoices' Flagi (Rozliczony, Blokada) and Flagi2 (ProceduraOSS) columns, and the
    /// values of RodzajSprzedazy (Detaliczny, Hurtowy).
    /// </summary>
    public static class Flags
    {
        public const int Blokada = 2;
        public const int Detaliczny = 1;
        public const int Hurtowy = 0;
        public const int ProceduraOSS = 1;
        public const int Rozliczony = 1;
    }

    /// <summary>
    /// Registry keys under which the dialogs keep their window positions.
    /// </summary>
    public static class AppRegistry
    {
        public const string AKWKontrahenci_Key = "AKWKontrahenci";
    }
}
