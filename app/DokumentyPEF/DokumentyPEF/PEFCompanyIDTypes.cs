namespace DokumentyPEF
{
    /// <summary>
    /// Tax scheme codes of a party's tax number and of tax categories.
    /// </summary>
    public static class PEFCompanyIDTypes
    {
        public const string VAT = "VAT";
    }
}
