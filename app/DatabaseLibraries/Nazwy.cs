namespace DatabaseLibraries
{
    /// <summary>
    /// Table and column names of the personal-data recipients (NavBDOdbiorcyDanych), as
    /// COdbiorcaDanychOsobowych reads them.
    /// </summary>
    public static class Nazwy
    {
        public const string TABELA_ODBIORCY_DANYCH = "OdbiorcyDanych";
        public const string ID_TABELA_NOTY_KSIEGOWE = "Id";
        public const string KOLUMNA_ID_KONTRAHENTA = "IDKontrahenta";
        public const string KOLUMNA_DATA_UDOSTEPNIENIA = "DataUdostepnienia";
        public const string KOLUMNA_NAZWA_ODBIORCA = "Odbiorca";
        public const string KOLUMNA_EMAIL = "Email";
    }

    /// <summary>
    /// Filter conditions of the navigators, with the values to fill in.
    /// </summary>
    public static class Query
    {
        public static class OdbiorcaDanych
        {
            public const string POBIERZ_WG_ID_KONTRAHENTA = Nazwy.TABELA_ODBIORCY_DANYCH + "." + Nazwy.KOLUMNA_ID_KONTRAHENTA + " = {0}";
        }
    }
}
