namespace DatabaseLibraries
{
    /// <summary>
    /// Table and column names, grouped by area.
    /// </summary>
    public static partial class DatabaseMap
    {
        public static class Zalaczniki
        {
            /// <summary>
            /// The attachments table: one row per attachment, the file itself kept apart
            /// (NavBDZalacznikiPliki).
            /// </summary>
            public static class T_Zalaczniki
            {
                public const string TableName = "Zalaczniki";
                public const string F_ID_Załącznika = "ID";
                public const string F_GUID = "Guid";
                public const string F_ParentDocGuid = "ParentDocGuid";
                public const string F_DataUtworzenia = "DataUtworzenia";
                public const string F_ID_Flagi = "IdFlagi";
                public const string F_Nazwa = "Nazwa";
                public const string F_Opis = "Opis";
                public const string F_PlikNazwa = "PlikNazwa";
                public const string F_PlikTyp = "PlikTyp";
                public const string F_FlagaNazwa = "FlagaNazwa";
                public const string F_FlagaKolor = "FlagaKolor";
                public const string F_FlagaWartosc = "FlagaWartosc";
                public const string F_PoleDodatkoweNazwa = "PoleDodatkoweNazwa";
            }
        }
    }
}
