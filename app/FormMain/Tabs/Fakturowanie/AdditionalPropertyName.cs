namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// The keys the EDI export dialog keeps its extra invoice data under (Faktura.AdditionalProperties).
    /// </summary>
    internal static class AdditionalPropertyName
    {
        internal const string SplitPayment = "SplitPayment";

        /// <summary>A correction's corrected invoice: its sale date and number.</summary>
        internal const string DataFakturySprzedazy = "DataFakturySprzedazy";

        internal const string NrFakturySprzedazy = "NrFakturySprzedazy";
    }
}

namespace FormMain.Tabs.Fakturowanie.Pef
{
    /// <summary>
    /// The keys of the parties' GLN numbers in the EDI export (Faktura.AdditionalProperties).
    /// </summary>
    internal static class AdditionalPropertyName
    {
        internal const string SprzedawcaGLN = "SprzedawcaGLN";

        internal const string NabywcaGLN = "NabywcaGLN";

        internal const string OdbiorcaGLN = "OdbiorcaGLN";
    }
}
