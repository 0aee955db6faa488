namespace Dalbeno.Jpk.Common
{
    /// <summary>
    /// How a VAT rate of an invoice line is shown: the rate's number ("23"), "zw" for exempt,
    /// "0" (or "0%") for the zero rate. TaxRatePrefix is the prefix of the schema enum's members
    /// for numeric rates (Item23).
    /// </summary>
    public static class Constants
    {
        public const string TaxRatePrefix = "Item";
        public const string TaxRateExempt = "zw";
        public const string TaxRateFree = "0";
        public const string TaxRateFree2 = "0%";
    }
}
