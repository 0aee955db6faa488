/*
 * Advance-payment amounts on an invoice; both stay null until set.
 */
namespace Dalbeno.Jpk.Fa3.Model
{
    public class FakturaOpisZaliczki
    {
        public decimal? Zaplata { get; set; }
        public decimal? Vat { get; set; }
    }
}
