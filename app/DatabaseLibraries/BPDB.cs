namespace DatabaseLibraries
{
    /// <summary>
    /// Table and column names of the warehouse document lists. PW, PZ and RW documents share one
    /// table and differ in MagzSysDokumentRodzaj_Typ.
    /// </summary>
    public static class BPDB
    {
        public static class DokumentyPWID
        {
            public const string TableName = "DokumentyMagazynowe";
            public const string IdColumn = "Id";
            public const string NumerOdwolujacy = "NumerOdwolujacy";
        }

        public static class DokumentyPZID
        {
            public const string TableName = "DokumentyMagazynowe";
            public const string IdColumn = "Id";
            public const string NumerOdwolujacy = "NumerOdwolujacy";
        }

        public static class DokumentyRWID
        {
            public const string TableName = "DokumentyMagazynowe";
            public const string IdColumn = "Id";
            public const string NumerOdwolujacy = "NumerOdwolujacy";
        }
    }
}
