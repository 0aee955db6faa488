namespace DatabaseLibraries.DatabaseObjectProvider
{
    /// <summary>
    /// Column names of the Materialy table that MaterialsDictionaryProvider keys its lookups on.
    /// </summary>
    public static class FieldNames
    {
        public const string IdMaterialuCeny = "IdTowaru";
        public const string NazwaMaterialuCeny = "Nazwa";
    }
}
