namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz
{
    /// <summary>
    /// Key column of a sales VAT register row (RejestrSprzedazy).
    /// </summary>
    internal static class Bazy
    {
        public const string KolumnaID = "IDVatDokumentSprzedazy";
    }

    /// <summary>
    /// Column of the flag a sales VAT register row links to.
    /// </summary>
    internal static class Flaga
    {
        public const string KolumnaID = "IDFlagi";
    }

    /// <summary>
    /// Columns of a sales VAT register row (RejestrSprzedazy) that RejestrSprzedazyVAT reads and writes.
    /// </summary>
    internal static class BazyRejestrVatSprzedazy
    {
        public const string KolumnaGuidRejestru = "GUIDRejestruSprzedazy";
        public const string KolumnaPodmiotID = "IDPodmiot";
        public const string KolumnaPodmiotNazwa = "NazwaPodmiotu";
        public const string KolumnaPodmiotAdres = "AdresPodmiotu";
        public const string KolumnaPodmiotNip = "NIPPodmiotu";
        public const string KolumnaOkres = "Okres";
        public const string KolumnaDataOd = "Od";
        public const string KolumnaDataDo = "Do";
        public const string KolumnaDataRenderUserID = "DCUserID";
        public const string KolumnaDataRenderUserName = "DCUserName";
        public const string KolumnaDataRenderDate = "DCDate";
        public const string KolumnaDataModifyUserID = "DMUserID";
        public const string KolumnaDataModifyUserName = "DMUserName";
        public const string KolumnaDataModifyDate = "DMDate";
        public const string KolumnaSzablonWydruku = "SzablonWydruku";
    }
}
