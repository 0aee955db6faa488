namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    /// <summary>
    /// Column names of the rows that CPlatnoscZaliczkowa (BDFakZalFakturaKoncowaPlatnosci),
    /// CZaliczkaPlatnoscZaliczkowa (FakZalFakturaZaliczkowaPlatnosci) and CPoprzedniaZaliczka
    /// (FakZalPoprzednieZaliczki) read and write: the columns their navigables name where one
    /// does, else the property's name.
    /// </summary>
    public static class fdFakturyZaliczkoweObjCoreC
    {
        public const string F_GUID = "Guid";
        public const string F_NAGL_GUID = "PziIdDokFinale";
        public const string F_NAGL_ZALICZKOWA_GUID = "GuidFakturyZaliczkowej";
        public const string F_NAGL_ZALICZKOWA_GUID_POP = "GuidPoprzedniejZaliczki";
        public const string F_NUMER_KOLEJNY = "NrPlatnosci";
        public const string F_TYTUL = "OpisPlatnosci";
        public const string F_NR_DOKUMENTU = "NrDokumentu";
        public const string F_NR_KSEF = "NrKSeF";
        public const string F_DATA_WYSTAWIENIA = "DataWystawienia";
        public const string F_DATA_PLATNOSCI = "DataZaplaty";
        public const string F_DATA_ZALICZKI = "DataOperacji";
        public const string F_STAWKA_VAT = "StawkaVAT";
        public const string F_KWOTA_NETTO = "WartoscNetto";
        public const string F_KWOTA_BRUTTO = "WartoscPlatnosci";
        public const string F_KWOTA_WALUTY_SYMBOL = "WalutaSymbol";
        public const string F_KWOTA_WALUTY_KURS = "KursPlatnosci";
        public const string F_DOKUMENT_ZALICZKI_GUID_DAT_WYST = "GuidDokumentuZaliczki";
        public const string F_DOKUMENT_ZALICZKI_GUID_DAT_WYST_POP = "GuidZaliczki";
        public const string F_KOREKTY_GUID = "GuidKorekty";
        public const string F_KOREKTY_GUID_USUNIETEJ = "GuidKorektyUsunietej";
    }
}
