namespace FormMain.Tabs.Ksiegowanie
{
    /// <summary>
    /// The JPK tab's permission keys: HasAccessTo takes a tab value plus an access value. An
    /// administrator reaches all of them (and only administrators open the tab, FMain.TabsAndTools).
    /// </summary>
    internal enum ESecurityFormTab : long
    {
        KsiegowanieDokumentyJPK = 16000,
        Zestawienia = 17000
    }

    internal enum ESecurityFormTabAccess : long
    {
        RejestrowanieJPK = 1,
        EdytowanieJPK = 2,
        UsuwanieJPK = 3,
        WysylanieJPK = 4,
        ExportDoExcel = 5
    }

    /// <summary>The JPK tab's question before a document is deleted.</summary>
    internal static class DictC
    {
        internal static class Pytania
        {
            internal const string NapDelete = "Czy usunąć zaznaczony dokument JPK?";
        }
    }

    /// <summary>The file kind the JPK tab saves an exported document as (a save dialog's filter).</summary>
    internal class PlikWidok
    {
        private PlikWidok(string description) { Description = description; }

        internal string Description { get; }

        internal static class PlikKsiegowe
        {
            internal static readonly PlikWidok PlikJPK_XML = new PlikWidok("Pliki JPK (*.xml)|*.xml");
        }
    }
}

namespace DatabaseLibraries
{
    /// <summary>
    /// The JPK tab's names: the documents' name in the change history, and the setting that
    /// turns off the warning shown after a JPK file is made (1 or missing shows it).
    /// </summary>
    internal static class ObjectName
    {
        internal const string DokumentyJPK = "DokumentyJPK";
        internal const string NieWyswietlajOstrzezeniaJPK = "NieWyswietlajOstrzezeniaJPK";
    }
}

namespace Registry
{
    /// <summary>The registry value that keeps the folder of the last JPK export.</summary>
    internal static class RegistryPath
    {
        internal const string ProjektyPath = "ProjektyPath";
    }
}
