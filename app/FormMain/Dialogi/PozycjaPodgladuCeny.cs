/*
 * Plain data holder for one item row, with an ID and name plus two sets of net price, gross price
 * and integer VAT rate, prefixed Przed and Po.
 */
namespace FormMain.Dialogi
{
    public class PozycjaPodgladuCeny
    {
        public PozycjaPodgladuCeny()
        {
        }

        public int ID { get; set; }

        public string Nazwa { get; set; }

        public decimal PrzedCenaNetto { get; set; }

        public decimal PrzedCenaBrutto { get; set; }

        public int PrzedStawkaVAT { get; set; }

        public decimal PoCenaNetto { get; set; }

        public decimal PoCenaBrutto { get; set; }

        public int PoStawkaVAT { get; set; }
    }
}
