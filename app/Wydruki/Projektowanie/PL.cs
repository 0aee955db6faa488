namespace Wydruki.Projektowanie
{
    /// <summary>
    /// Polish texts of the printouts that DataSourceFactory reads (its resource file is not in the first commit).
    /// </summary>
    internal static class PL
    {
        internal const string DOKUMENT__KOD_PATTERN = "{0}";
        internal const string PDF__PLN = " zł";
        internal const string EWIDENCJA__ZAOKRAGLAJ = "Zaokrąglanie";
        internal const string EWIDENCJA__PRZELICZ_PO_SUMIE = "Przeliczanie po sumie";
        internal const string EWIDENCJA__PRZELICZ_KAZDY = "Przeliczanie każdej pozycji";
        internal const string EWIDENCJA__BLAD_PRZELICZENIE = "Nieznany sposób przeliczenia: {0}";
        internal const string ZESTAWIENIE_KOSZTOW_ADRES = "NIP: {0}, {1}";
    }
}
