namespace FormMain.Tabs.Kontrahenci
{
    /// <summary>
    /// The invoice table and currency column the partner statement narrows its lists by.
    /// </summary>
    internal static class DocumentyNagloweDBNames
    {
        internal static class BazaFaktur
        {
            internal const string Table = "BDFakturySprzedazyID";
            internal const string WalutaSymbol = "WalutaSymbol";
        }
    }
}
