/*
 * Holds a price as gross and net amounts, each before and after discount.
 */
namespace BaseClasses.PriceComputator
{
    public class Cena
    {
        public decimal Brutto { get; set; }

        public decimal BruttoPoRabacie { get; set; }

        public decimal Netto { get; set; }

        public decimal NettoPoRabacie { get; set; }    
    }
}
