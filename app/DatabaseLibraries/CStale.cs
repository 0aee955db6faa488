namespace DatabaseLibraries
{
    /// <summary>
    /// Constants the warehouse and cash data classes put into their SQL.
    /// </summary>
    internal static class CStale
    {
        /// <summary>The edok_Typy symbol of a receipt, its short code.</summary>
        public const string SymbolDokumentuParagon = "PA";

        /// <summary>The ek_DokumentyKasowe rows of cash receipts (with the opening balances), as the cash report counts them.</summary>
        public const string SqlDokumentKasowyKP = "ek_DokumentyKasowe.Typ IN ('KP', 'SLP')";

        /// <summary>The ek_DokumentyKasowe rows of cash payments.</summary>
        public const string SqlDokumentKasowyKW = "ek_DokumentyKasowe.Typ = 'KW'";
    }
}
