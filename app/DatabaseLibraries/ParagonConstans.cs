namespace DatabaseLibraries
{
    /// <summary>
    /// Column names of the receipts table (Paragony), as NavBDParagony registers and fills them.
    /// </summary>
    public static class ParagonConstans
    {
        public const string IDPARAGONU = "nIDParagonu";
        public const string ID_PODMIOTU = "nIDPodmiotu";
        public const string ID_UZYTKOWNIKA = "nIDUzytkownika";
        public const string ID_MAGAZYNU = "nIDMagazynu";
        public const string OPERACJA_MAGAZYNOWA = "nOperacjaMagazynowa";
        public const string ID_OPERATORA = "nIDOperatora";
        public const string GUID = "uGuidParagonu";
        public const string NUMER_PARAGONU = "cNumerParagonu";
        public const string NUMERACJA_GMR = "nNumeracjaGMR";
        public const string NUMER_GMR = "nNumerGMR";
        public const string DATA_WYSTAWIENIA = "dDataWystawienia";
        public const string DATA_SPRZEDAZY = "dDataSprzedazy";
        public const string NUMER_RACHUNKU_LICZNIKA = "cNumerRachunkuLicznika";
        public const string SYMBOL_FISKALNY = "cSymbolFiskalny";
        public const string PUNKTY = "cPunkty";
        public const string WARTOSC_BRUTTO = "nWartoscBrutto";
        public const string WARTOSC_NETTO = "nWartoscNetto";
        public const string KWOTA_VAT = "nKwotaVAT";
        public const string KURS = "nKurs";
        public const string ID_RODZAJU_PLATNOSCI = "nIDRodzajuPlatnosci";
        public const string PLATNOSC = "cPlatnosc";
        public const string NR_REJESTRACYJNY = "cNrRejestracyjny";
        public const string RABAT_PROCENT = "nRabatProcent";
        public const string ID_TNS = "nIDTNS";
        public const string FLAGI = "nFlagi";
        public const string STATUS = "nStatus";
        public const string ZABLOKOWANY = "bZablokowany";
        public const string DODATKOWE = "bDodatkowe";
        public const string ADRES = "cAdres";
        public const string OPIS = "cOpis";
        public const string KLUCZ_REZERWACJI_MAGAZYNU = "cKluczRezerwacjiMagazynu";
        public const string LOGIN_UZYTKOWNIKA = "cLoginUzytkownika";
        public const string FLAGI_V1 = "cFlagiV1";
        public const string STAWKI_VAT = "cStawkiVAT";
        public const string LOGIN_UZYTKOWNIKA_ANULUJACEGO = "cLoginUzytkownikaAnulujacego";
        public const string ID_WAL_DOSTAWY = "cIDWalDostawy";
        public const string ID_WAL_STORNA = "cIDWalStorna";
        public const string RODZAJ_PARAGONU = "nRodzajParagonu";
        public const string ID_PRACOWNIKA_SPRZEDAJACEGO = "nIDPracownikaSprzedajacego";
        public const string OPIS_APLIKACYJNY = "cOpisAplikacyjny";
        public const string DATA_OSTATNIEGO_POBRANIA_PARAGONU = "dDataOstatniegoPobraniaParagonu";
        public const string WARTOSC_KREDYTU = "nWartoscKredytu";
        public const string LOGIN_UZYTKOWNIKA_MODYFIKUJACEGO = "cLoginUzytkownikaModyfikujacego";
        public const string DATA_OSTATNIEJ_MODYFIKACJI = "dDataOstatniejModyfikacji";
        public const string ID_FAKTURY = "nIDFaktury";
        public const string ID_PKP = "nIDPKP";
        public const string FLAGA_EKSPORTU_MAKSYMATOR = "bFlagaEksportuMaksymator";
        public const string FLAGA_EKSPORTU_ENEMAR = "bFlagaEksportuEnemar";
        public const string FLAGA_PRZETWORZONY_POBRANIE_DOKUMENTU_KSIEGOWEGO = "bFlagaPrzetworzonyPobranieDokumentuKsiegowego";
        public const string ID_TRANSAKCJI = "nIDTransakcji";
        public const string ID_RAPORTU_DOBOWEGO = "nIDRaportuDobowego";
        public const string FLAGI_POBRANIA_DOKUMENTU_KSIEGOWEGO = "cFlagiPobraniaDokumentuKsiegowego";
        public const string STATUS_ZATWIERDZENIA_DOKUMENTU_KSIEGOWEGO = "cStatusZatwierdzeniaDokumentuKsiegowego";
        public const string STATUS_POBRANIA_DOKUMENTU_KSIEGOWEGO = "cStatusPobraniaDokumentuKsiegowego";
    }

    /// <summary>
    /// Columns of the invoices table (Faktury) that other documents show beside their own.
    /// </summary>
    public static class FakturyConst
    {
        public const string NUMER_PELNY = "cNumerPelny";
    }

    /// <summary>
    /// Columns of the subject categories table (TabelaKategoriiPodmiotow).
    /// </summary>
    public static class TabelaKategoriiPodmiotu
    {
        public const string NAZWA = "cNazwa";
    }
}
