namespace DatabaseLibraries.DatabaseObjectProvider.SzablonWydruku
{
    /// <summary>
    /// Columns of a print template row that CSzablonWydruku.FromRow reads.
    /// </summary>
    public static class CSzablonWydrukuTable
    {
        public const string FieldID = "ID";
        public const string FieldGuid = "Guid";
        public const string FieldNazwa = "Nazwa";
        public const string FieldTyp = "Typ";
        public const string FieldPredefiniowany = "Predefiniowany";
        public const string FieldUkryty = "Ukryty";
        public const string FieldModel = "Model";
    }
}
