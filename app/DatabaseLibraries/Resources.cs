namespace DatabaseLibraries
{
    /// <summary>
    /// Texts of the document classes: short names and payment titles.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Short name of the farmer's invoice (VAT RR).
        /// </summary>
        internal const string JPK_FakturaSprzedawcy_Symbol = "FV-RR";

        internal static class DatabaseLibrariesStrings
        {
            internal const string Skrot_Rachunek = "RA";
        }

        internal static class Teksty
        {
            internal const string txtDokumentNaTowaryUslugiNrDok = "Płatność za fakturę proforma nr ";
        }
    }
}
