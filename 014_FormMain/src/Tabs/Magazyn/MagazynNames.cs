namespace FormMain.Tabs.Magazyn
{
    /// <summary>
    /// The ids the warehouse tabs save their grid layout under: each tab's own Guid, as its designer sets it.
    /// </summary>
    internal static class Guids
    {
        internal const string FDokumentyWZ = "3bded05d-f8be-4c3c-818d-f869cec42efb";
    }

    /// <summary>
    /// The object names the warehouse tabs write to the change history.
    /// </summary>
    internal static class Modules
    {
        internal const string DocumentsW = "DOKUMENTY_MAGAZYNOWE";
    }
}
