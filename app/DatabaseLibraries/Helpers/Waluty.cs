namespace BaseClasses.Helpers
{
    /// <summary>
    /// Currency checks of the documents.
    /// </summary>
    public static class Waluty
    {
        public const string SYMBOL_WALUTY_PLN = "PLN";

        /// <summary>
        /// True for a currency other than the home currency PLN; a document without a currency
        /// symbol is in PLN.
        /// </summary>
        public static bool WalutaObca(string walutaSymbol)
        {
            return !string.IsNullOrWhiteSpace(walutaSymbol) && !string.Equals(walutaSymbol.Trim(), "PLN", System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
