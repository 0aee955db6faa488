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

    /// <summary>
    /// The services tab's identity and the access-right keys of its links.
    /// </summary>
    internal static class TabGUID
    {
        internal const string Uslugi = "E838EABC-34C5-49E5-8C66-1FD861CAF2EF";
    }

    internal static class AccessRightsCodes
    {
        internal const string UsDodaj = "Uslugi_Dodaj";
        internal const string UsEdytuj = "Uslugi_Edytuj";
        internal const string UsUsun = "Uslugi_Usun";
    }

    /// <summary>
    /// The object name a deleted service is written to the change history under.
    /// </summary>
    internal static class TableClassType
    {
        internal const string Produkt = "Usluga";
    }

    /// <summary>
    /// Where the warehouse tab keeps its selected sub-tab.
    /// </summary>
    internal static class RegPaths
    {
        internal const string currDocumentPages = "FMagazyn.currDocumentPages";
    }
}

namespace FormMain
{
    /// <summary>
    /// The warehouse tab's icon: a blank placeholder.
    /// </summary>
    internal static class WysylanieEmaili
    {
        internal static System.Drawing.Bitmap Resources => new System.Drawing.Bitmap(16, 16);
    }
}
