namespace Wydruki.Dokumenty
{
    /// <summary>
    /// Column names of a correction's description row (CKorekta.OpisKorekty) that StawkiKorekty and DataSourceFactory read.
    /// </summary>
    public static class DokumentConst
    {
        public const string NumerKorekty = "NumerKorekty";
        public const string NaglowekFaktura = "NaglowekFaktura";
        public const string PrzelicznikDoPLN = "PrzelicznikDoPLN";
        public const string Trzeci_Przelicznik = "Trzeci_Przelicznik";
        public const string PodmiotID = "PodmiotID";
        public const string PodmiotNIP = "PodmiotNIP";
    }
}
