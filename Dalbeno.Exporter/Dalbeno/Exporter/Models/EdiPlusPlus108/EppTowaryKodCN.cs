/*
 * Pairs a product code with its CN code, emitted in that order at positions 1 and 2.
 */
namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
    public class EppTowaryKodCN : EppRecord
    {
        public EppTowaryKodCN()
        {
        }

        [Width(1)]
        public string KodIdentyfikacyjnyTowaru { get; set; }

        [Width(2)]
        public string KodCN { get; set; }
    }
}
