namespace FormEditCommon
{
    partial class FDocRW
    {
        /// <summary>
        /// Texts and formats of the RW editor (FDocRW).
        /// </summary>
        private static class Resources
        {
            public const string MwPrzedWydrukiem = "Przed wydrukiem zapisz dokument.";
            public const string MwBrakTowarow = "Brak towarów na stanie magazynu.";
            public const string NumberRPattern = "n{0}";
            public const string GuidFormat = "D";
            public const string MagazynGuidFormatText = "N";
            public const string RwDocumentPrzyjeciaWydaniaNazwaMagazynu = "Magazyn ";
            public const string WfNiePosiadaszUprawnienMagazynu = ": nie posiadasz uprawnień do tego magazynu.";
            public const string RwDocumentPrzyjeciaNowyTytulFormularza = "Nowy dokument RW";
            public const string RwDocumentPrzyjeciaWydaniaNumerFormatText = "Dokument RW nr {0}";
            public const string nav_bd_materiałyZnajdźPoKodzieEan = "Materialy.KodPaskowy";
        }
    }

    /// <summary>
    /// Permission keys the RW editor checks.
    /// </summary>
    internal static class SecAccess
    {
        internal static class Transaction
        {
            public const string DocumentsWarehouseQuantity = "DocumentsWarehouseQuantity";
            public const string DocumentsWarehouseEditTemplates = "DocumentsWarehouseEditTemplates";
        }
    }

    /// <summary>
    /// Print-template kinds (ISzablonWydruku.Typ) the RW editor lists.
    /// </summary>
    internal static class SzablonWydruku
    {
        public const string TypSzablonuPrzyjecieWydanieRW = "RW";
        public const string TypSzablonuListaEtykiet = "ListyEtykiet";
    }

    internal static class DokumentHelper
    {
        /// <summary>The help site GlobalHelper opens.</summary>
        public const string UrlOdpowiedzFiskalna = "http://help.vendor.example/";
    }
}
