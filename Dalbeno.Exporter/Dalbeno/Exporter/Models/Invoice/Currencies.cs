namespace Dalbeno.Exporter.Models.Invoice
{
    /// <summary>Currency codes the invoice model defaults to.</summary>
    public static class Currencies
    {
        public const string CodePLN = "PLN";
    }
}
