namespace DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe
{
    /// <summary>
    /// Columns of a new accounting note row that NotaKsiegowa reads back (as CNotaKsiegowa reads them).
    /// </summary>
    public static class NaglowekNotyKsiegowej
    {
        public const string ID = "ID";
        public const string Guid = "Guid";
    }
}
