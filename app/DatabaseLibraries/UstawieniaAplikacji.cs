namespace DatabaseLibraries
{
    /// <summary>
    /// Names of the application's own entries in the field values table (WartosciWPolach), quoted
    /// as SQL text literals for the join conditions that match them.
    /// </summary>
    public static class UstawieniaAplikacji
    {
        /// <summary>
        /// The entry that records which user has a document open (and so locked).
        /// </summary>
        public const string REJESTRUJ_AKTUALNIE_OTWARTY_DOKUMENT = "'RejestrujAktualnieOtwartyDokument'";
    }
}
