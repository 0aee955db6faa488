namespace DatabaseLibraries
{
    /// <summary>
    /// The KSeF statistics view NavBDFakZalFakturaKoncowa adds a column of (the number of KSeF
    /// documents of an invoice).
    /// </summary>
    public static class CBDStatPaymentDocumentViewKSeF
    {
        public const string KSeFInvoiceCount = "KSeFInvoiceCount";
    }

    /// <summary>
    /// The booking flag of a final invoice, as its list filters on it.
    /// </summary>
    public static class Switch
    {
        public enum Flaga
        {
            WyksiegowanoFakture = 0,
            ZaksiegowanoFaktureKoncowa = 1
        }
    }

    /// <summary>
    /// The document counters UstawNumerGMR keeps per numbering key: the final invoices' table, as
    /// the advance invoices use theirs.
    /// </summary>
    public static class Dokumenty
    {
        public const string STR_FAKURAKONCOWA = "FakturaKoncowa";
    }
}
