namespace FormMain.Dialogi
{
    public partial class FRodzajeCen
    {
        /// <summary>
        /// The price-kind groups (RodzajCeny.Grupa) this dialog edits, beside the purchase group
        /// "Zakup" that the price update reads.
        /// </summary>
        private static class Grupy
        {
            /// <summary>A discount kind.</summary>
            internal const string Rabat = "Rabat";

            /// <summary>An absolute price kind.</summary>
            internal const string CenaAbsolutnie = "CenaAbsolutna";

            /// <summary>The standard discount kind's name, which cannot be deleted.</summary>
            internal const string RabatGrupaStandardowa = "Standardowa";
        }

        private static class Komunikaty
        {
            internal const string IstniejaElementyDoUsunieciaLubZmiany = "Lista zawiera rodzaje cen bez nazwy lub o powtórzonej nazwie w tej samej grupie. Popraw je lub usuń.";

            internal const string NieMoznaUsunacDomyslnejGrupyRabatow = "Nie można usunąć domyślnej grupy rabatów.";

            internal const string NieMoznaUsunacKategoriiCenowejGdyJestUzywanaWSprzedazyLubCennikach = "Usuwany rodzaj ceny jest używany w sprzedaży lub cennikach: po zapisaniu te odwołania zostaną usunięte.";
        }

        /// <summary>The site-link code (GlobalHelper.OpenSite) of the price lists page.</summary>
        private static new class Site
        {
            internal const string CennikiProgramuDalbeno = "CENNIKI";
        }
    }
}
