/*
 * Carries only KwotaNettoWWalucie and KwotaBruttoWWalucie, with no separate VAT amount.
 */
namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class PozycjaWKsiedzeWWalucie
    {
        public decimal KwotaNettoWWalucie { get; set; }
        public decimal KwotaBruttoWWalucie { get; set; }
    }
}
