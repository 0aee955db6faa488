/*
 * Groups three PozycjaKorektyZamowienia rows under Faktura, Korekta and Roznica; none is created
 * here, so each is null until assigned.
 */
namespace Wydruki.Projektowanie.Modele
{
    public class PozycjaKorektyZamowieniaTuple
    {
        public PozycjaKorektyZamowienia Faktura { get; set; }

        public PozycjaKorektyZamowienia Korekta { get; set; }
        
        public PozycjaKorektyZamowienia Roznica { get; set; }

        public PozycjaKorektyZamowieniaTuple()
        {
        }
    }
}
