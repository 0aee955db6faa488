namespace DatabaseLibraries
{
    /// <summary>
    /// Column names of the custom-field tables (PolaDodatkowe, bd_adm_pola_dodatkowe_zasoby,
    /// bd_adm_pola_dodatkowe_zasoby_definicja) as the schema names them.
    /// </summary>
    public static class BD
    {
        public static class PolaDodatkowe
        {
            public const string PKL_POLADODATKOWE_ID = "Id";
            public const string GUID = "Guid";
        }
    }
}
