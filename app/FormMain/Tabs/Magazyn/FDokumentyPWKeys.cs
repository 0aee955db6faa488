namespace FormMain.Tabs.Magazyn
{
    /// <summary>
    /// The access-right keys of the internal-receipt (PW) list.
    /// </summary>
    internal static class UprGlowneIds
    {
        internal const string DODAWANIE_DOKUMENTOW = "{5FD78CD3-BE16-4FB2-8BB0-80DF5D26D4DC}";
        internal const string ZMIANA_DOKUMENTOW = "{D93C49C6-B72D-48FE-AF4A-0EE4ECE54192}";
        internal const string USUWANIE_DOKUMENTOW = "{EB536FAC-DE3E-4940-AE5E-90853F8DBBAD}";
        internal const string DRUKOWANIE_DOKUMENTOW = "{72493865-CA55-464C-B7F0-129E6430D6A6}";
        internal const string PODGLAD_WSZYSTKICH_DOKUMENTOW = "{284810B1-4126-4ECE-BAF9-3B2ACABEB7EC}";
        internal const string EKSPORT_DO_ARKUSZA = "{BFB670F5-BC8B-49A6-8534-2CD95C4501AE}";
    }

    /// <summary>
    /// The PW list's identity as a tab.
    /// </summary>
    internal static class MainFormHelper
    {
        internal const string GUID_FResourceDokumentyPW = "B5811970-427F-4368-ABD8-A4B21E856547";
    }

    /// <summary>
    /// The positions grid's filter while no document is focused: one no row matches.
    /// </summary>
    internal static class FilterHelper
    {
        internal static string GetFilterForNoDocuments() => "1 = 0";
    }
}
