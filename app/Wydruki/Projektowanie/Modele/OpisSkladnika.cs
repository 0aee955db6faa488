/*
 * Plain data holder for one component line: its quantity, net and gross value, and the product it
 * refers to.
 */
namespace Wydruki.Projektowanie.Modele
{
    public class OpisSkladnika
    {
        public OpisSkladnika()
        {
        }

        public decimal Ilosc { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscBrutto { get; set; }
        public OpisTowaru Towar { get; set; }
    }
}
