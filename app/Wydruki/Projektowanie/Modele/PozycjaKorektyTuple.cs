/*
 * Groups three PozycjaKorekty rows under Faktura, Korekta and Roznica; each is null until a caller
 * assigns it.
 */
namespace Wydruki.Projektowanie.Modele
{
    public class PozycjaKorektyTuple
    {
        public PozycjaKorekty Faktura { get; set; }

        public PozycjaKorekty Korekta { get; set; }
        
        public PozycjaKorekty Roznica { get; set; }

        public PozycjaKorektyTuple()
        {
        }
    }
}
