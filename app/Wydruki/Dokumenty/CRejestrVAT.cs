namespace Wydruki.Dokumenty
{
    /// <summary>
    /// The columns of the VAT register rows CRejestrSprzedazyVAT reads (invoices, receipts,
    /// corrections): each constant is the column's name.
    /// </summary>
    internal static class CRejestrVAT
    {
        public const string Anulowana = "Anulowana";
        public const string DataSprzedazy = "DataSprzedazy";
        public const string DataTerminZaplaty = "DataTerminZaplaty";
        public const string DataWystawienia = "DataWystawienia";
        public const string DokumentId = "DokumentId";
        public const string FormatNumeru = "FormatNumeru";
        public const string ID = "ID";
        public const string JpkJestPrzepisReveChrg = "JpkJestPrzepisReveChrg";
        public const string JpkKodyGTU = "JpkKodyGTU";
        public const string JpkKodyProcedur = "JpkKodyProcedur";
        public const string JpkKursWalutyNumerator = "JpkKursWalutyNumerator";
        public const string JpkWspolnyTowar = "JpkWspolnyTowar";
        public const string KolektorParagonu = "KolektorParagonu";
        public const string KontrahentID = "KontrahentID";
        public const string KontrahentNazwa = "KontrahentNazwa";
        public const string KorektaNumerOryginalny = "KorektaNumerOryginalny";
        public const string KorektaPowod = "KorektaPowod";
        public const string KorektaSprzedazyID = "KorektaSprzedazyID";
        public const string KursWalutyDenominator = "KursWalutyDenominator";
        public const string KursWalutyNumerator = "KursWalutyNumerator";
        public const string NumerDokumentu = "NumerDokumentu";
        public const string SposobZaplatyOpis = "SposobZaplatyOpis";
        public const string SprzedawcaID = "SprzedawcaID";
        public const string StatusDataSprzedazy = "StatusDataSprzedazy";
        public const string WartoscPLN = "WartoscPLN";
        public const string ZaplaconaKwota = "ZaplaconaKwota";
        public const string ZaplaconaKwotaPLN = "ZaplaconaKwotaPLN";
    }
}
