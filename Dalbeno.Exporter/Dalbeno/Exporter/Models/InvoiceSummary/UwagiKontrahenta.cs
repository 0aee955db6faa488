/*
 * Holds up to three separate text lines, Linia1 to Linia3, each null until it is set.
 */
namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class UwagiKontrahenta
    {
        public UwagiKontrahenta()
        {
            
        }

        public string Linia1 { get; set; }
        public string Linia2 { get; set; }
        public string Linia3 { get; set; }
    }
}
