namespace Wydruki.RaportyPDF.Nowe
{
    /// <summary>
    /// The constants XrKorektaFakturyZakupu reads: two OpisKorekty column names in the
    /// cnOpisKorekty_ scheme the report uses for its other columns, the value format, and the
    /// original/copy titles that the purchase-correction model (KorektaFakturyZakupu) prints.
    /// </summary>
    internal static class cStale
    {
        public const string NAGLOWEK_IDPODMIOTU = "cnOpisKorekty_IdPodmiotu";
        public const string NAGLOWEK_NIP_FIRMY = "cnOpisKorekty_NipFirmy";
        public const string FormatWartosci = "N2";
        public const string tytulOryginaliKopii = "ORYGINAŁ/KOPIA";
        public const string tytulOryginal = "ORYGINAŁ";
        public const string tytulKopii = "KOPIA";
    }
}
