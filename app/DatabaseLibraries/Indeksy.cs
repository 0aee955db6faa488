namespace DatabaseLibraries
{
    /// <summary>
    /// Names of the document counters (CNumeryDokumentow) that UstawNumerGMR resets.
    /// </summary>
    public static class Indeksy
    {
        public const string FAKTURA = "FAKTURA";
    }
}
