/*
 * Net, VAT and VAT-in-PLN amounts for one tax rate, each optional.
 */
namespace Dalbeno.Jpk.Fa3.Model
{
    public class OpisStawki
    {
        public decimal? KwotaNetto { get; set; }

        public decimal? KwotaVat { get; set; }

        public decimal? KwotaVatPLN { get; set; }
    }
}
