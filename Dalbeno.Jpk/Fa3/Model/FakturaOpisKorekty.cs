/*
 * Correction details of an invoice: reason, corrected invoice number and its period.
 */
namespace Dalbeno.Jpk.Fa3.Model
{
    public class FakturaOpisKorekty
    {
        public string PrzyczynaKorekty { get; set; }
        public string NrFakturyKorygowanej { get; set; }
        public string OkresFakturyKorygowanej { get; set; }
    }
}
