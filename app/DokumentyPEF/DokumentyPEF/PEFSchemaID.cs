namespace DokumentyPEF
{
    /// <summary>
    /// Names of the UBL extensions a PEF correction carries, under which CreditNoteTypeExtensions
    /// writes and finds them again.
    /// </summary>
    public static class PEFSchemaID
    {
        public const string ORYGINAL = "OriginalInvoiceData";
        public const string ROZNICE = "InvoiceCorrection";
    }
}
