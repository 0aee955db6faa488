/*
 * Holds a single Waluta string property; the empty constructor leaves it null.
 */
namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class FakturaZakupu
    {
        public FakturaZakupu()
        {
           
        }

        public string Waluta { get; set; }
    }
}
