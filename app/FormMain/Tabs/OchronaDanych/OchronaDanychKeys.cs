namespace FormMain.Tabs.OchronaDanych
{
    /// <summary>
    /// The GDPR registers' tab identifiers, grid names and access-right keys.
    /// </summary>
    internal static class Settings
    {
        internal const string CONTENT_TAB_EWIDENCJA_RODONARUSZEN = "E4A99827-6E34-4F5B-B993-E19E42D3C04E";
        internal const string CONTENT_TAB_EWIDENCJA_RODONARUSZEN_GRID = "grdEwidencjaNaruszen";
        internal const string CONTENT_TAB_EWIDENCJA_RODONARUSZEN_INSERT = "{EDD87C09-FB8D-485B-B2B9-F91F3761A3F0}";
        internal const string CONTENT_TAB_EWIDENCJA_RODONARUSZEN_EDIT = "{17C521E8-74E4-41BF-A703-5EDDF5137E48}";
        internal const string CONTENT_TAB_EWIDENCJA_RODONARUSZEN_DELETE = "{B47EBEF9-8D52-4DF3-9A58-C72EF4B0A646}";
        internal const string CONTENT_TAB_EWIDENCJA_RODONARUSZEN_EXPORT = "{2A392140-265F-4D2A-828B-22BA50E2E430}";
        internal const string CONTENT_TAB_EWIDENCJA_RODOZADAN = "A6583AA9-641E-4F97-89E3-9A5271573932";
        internal const string CONTENT_TAB_EWIDENCJA_RODOZADAN_GRID = "grdEwidencjaZadan";
        internal const string CONTENT_TAB_EWIDENCJA_RODOZADAN_INSERT = "{1BA431A5-A4EC-4D3A-8802-C5276BCCFA71}";
        internal const string CONTENT_TAB_EWIDENCJA_RODOZADAN_EDIT = "{E87DA162-AA38-40FD-8CD0-1970009B206E}";
        internal const string CONTENT_TAB_EWIDENCJA_RODOZADAN_DELETE = "{CBA0F198-86FD-4ADA-A3A7-4B71D219203E}";
        internal const string CONTENT_TAB_EWIDENCJA_RODOZADAN_EXPORT = "{67FB0183-2375-4BC2-BAD5-D389C20AF49B}";
    }
}
