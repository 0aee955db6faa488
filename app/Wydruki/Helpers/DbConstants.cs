namespace Wydruki.Helpers
{
    /// <summary>
    /// Number formats the cash prints use; the KP print (CashReceiptReport) writes its amount as
    /// "0.00".
    /// </summary>
    public static class DbConstants
    {
        public const string FormatCenaNetto = "0.00";
    }
}
