namespace DatabaseLibraries.DatabaseObjectProvider.Rachunki
{
    /// <summary>
    /// Columns of a new Rachunki row (NavBDRachunki.DajNowyRachunek) that Rachunek reads back.
    /// </summary>
    public static class NavWaDok_RACH_
    {
        public const string GUID = "GUID";
        public const string IDokumentu = "IDRachunku";
    }
}
