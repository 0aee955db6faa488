namespace FormMain.Tabs.Ksiegowanie
{
    /// <summary>The Guid of the KSeF purchase documents tab.</summary>
    internal static class GuidContainer
    {
        internal const string FKSeFDokumentyZakupu = "3c1f6a2e-8d47-4b5a-9e0c-7a6b2d4f8e13";
    }

    /// <summary>
    /// The access-right keys the KSeF purchase documents tab checks, in the "Tab." family of the
    /// other lists.
    /// </summary>
    internal static class BlokadyOpcje
    {
        internal static class KSeFDokumentZakupu
        {
            internal const string BlokadaNowego = "Tab.KSeF.Zakup.New";
            internal const string BlokadaEdycji = "Tab.KSeF.Zakup.Edit";
            internal const string BlokadaUsuwania = "Tab.KSeF.Zakup.Delete";
            internal const string BlokadaEksportu = "Tab.KSeF.Zakup.Export";
            internal const string BlokadaImportu = "Tab.KSeF.Zakup.Import";
        }
    }

    /// <summary>The history name of a deleted KSeF purchase document.</summary>
    internal static class KSeFDokmentyZakupu
    {
        internal const string IdOperacji = "Dokumenty KSeF zakupu";
    }

    /// <summary>
    /// The XML versions the tab can edit: the version FEdycjaDokumentuKSeFv2 stores in WersjaXML.
    /// </summary>
    internal static class KSeFStrukturaWersje
    {
        internal const string FA2 = "FEdycjaDokumentuKSeFv2";
    }

    /// <summary>The registry names of the KSeF purchase documents tab.</summary>
    internal static class Dictionary
    {
        internal static class KSeF
        {
            internal static class DokumentZakupu
            {
                internal const string NajnowszyKatalog = "KSeF.DokumentZakupu.NajnowszyKatalog";
            }
        }
    }
}
