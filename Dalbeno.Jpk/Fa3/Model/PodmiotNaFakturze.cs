/*
 * Seller or buyer as printed on an invoice, with the address kept as one free-text string.
 */
namespace Dalbeno.Jpk.Fa3.Model
{
    public class PodmiotNaFakturze
    {
        public string Nazwa { get; set; }

        public string Adres { get; set; }

        public string KodKrajuUE { get; set; }

        public string Nip { get; set; }
    }
}
