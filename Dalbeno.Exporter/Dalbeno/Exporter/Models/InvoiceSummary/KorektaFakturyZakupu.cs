/*
 * Has no state; only an empty parameterless constructor is declared.
 */
namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class KorektaFakturyZakupu
    {
        public KorektaFakturyZakupu()
        {
            
        }
    }
}
