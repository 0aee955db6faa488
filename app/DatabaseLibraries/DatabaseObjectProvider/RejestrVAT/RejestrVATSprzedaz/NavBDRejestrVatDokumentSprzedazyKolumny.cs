namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz
{
    /// <summary>
    /// Positions of the columns of a sales VAT register entry row (NavBDRejestrVatDokumentSprzedazy),
    /// as DokumentSprzedazyVAT indexes them: the key, the entry's GUID and the entity come first.
    /// </summary>
    public enum NavBDRejestrVatDokumentSprzedazyKolumny
    {
        Id = 0,
        Id_2 = 1,
        IdPodmiot = 2,
        DokumentId = 3,
        DokumentGuid = 4,
        DokumentTyp = 5,
        DokumentNumer = 6,
        KontrahentNazwa = 7,
        KontrahentAdres = 8,
        KontrahentNIP = 9,
        DataWystawienia = 10,
        DataDostawy = 11,
        DataOtrzymania = 12,
        DataUjeciaWRejestrze = 13,
        WalutaSymbol = 14,
        WalutaKurs = 15,
        WalutaInfo = 16,
        Uwagi = 17,
        JPKKodyGTU = 18,
        JPKKodyProcedur = 19,
        JPKOznaczenieDowodu = 20,
        MetodaKasowa = 21,
        DataUjeciaSposob = 22,
        SposobLiczenia = 23
    }
}
