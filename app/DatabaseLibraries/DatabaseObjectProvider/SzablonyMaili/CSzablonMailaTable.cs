namespace DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili
{
    /// <summary>
    /// Columns of an e-mail template row that CSzablonMaila reads and writes.
    /// </summary>
    public static class CSzablonMailaTable
    {
        public const string FieldID = "ID";
        public const string FieldGuid = "Guid";
        public const string FieldNazwa = "Nazwa";
        public const string FieldTemat = "Temat";
        public const string FieldTresc = "Tresc";
    }
}
