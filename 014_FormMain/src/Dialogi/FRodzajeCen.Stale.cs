namespace FormMain.Dialogi
{
    public partial class FRodzajeCen
    {
        /// <summary>
        /// Stand-in for the price-group constants the dialog reads (the values stored in RodzajeCen.Grupa).
        /// The class and its values are not in the first commit and one name is obfuscated, so each
        /// constant holds its own name.
        /// </summary>
        private static class G
        {
            internal const string cd = nameof(cd);
            internal const string CenaAbsolutnie = nameof(CenaAbsolutnie);
            internal const string RabatGrupaStandardowa = nameof(RabatGrupaStandardowa);
        }

        /// <summary>
        /// The dialog's messages (their class is not in the first commit), worded from their names.
        /// </summary>
        private static class L
        {
            internal const string IstniejaElementyDoUsunieciaLubZmiany = "Istnieją elementy do usunięcia lub zmiany.";
            internal const string NieMoznaUsunacDomyslnejGrupyRabatow = "Nie można usunąć domyślnej grupy rabatów.";
            internal const string NieMoznaUsunacKategoriiCenowejGdyJestUzywanaWSprzedazyLubCennikach = "Nie można usunąć kategorii cenowej, gdy jest używana w sprzedaży lub cennikach.";
        }
    }
}
