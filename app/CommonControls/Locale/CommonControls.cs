namespace CommonControls.Locale
{
    /// <summary>
    /// The control texts that TortazoVATEdit reads under the alias loc; the same rate captions as
    /// the VAT pickers of the other dialogs.
    /// </summary>
    internal static class CommonControls
    {
        internal const string TaxBasisFree = "0%";
        internal const string TaxBasis4Percent = "5%";
        internal const string TaxBasis7Percent = "7%";
        internal const string TaxBasis8Percent = "8%";
        internal const string TaxBasis23Percent = "23%";
    }
}
