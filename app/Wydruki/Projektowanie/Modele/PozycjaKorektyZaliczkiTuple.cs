/*
 * Groups three PozycjaKorektyZaliczki rows under Faktura, Korekta and Roznica; each stays null
 * until a caller sets it.
 */
namespace Wydruki.Projektowanie.Modele
{
    public class PozycjaKorektyZaliczkiTuple
    {
        public PozycjaKorektyZaliczki Faktura { get; set; }

        public PozycjaKorektyZaliczki Korekta { get; set; }
        
        public PozycjaKorektyZaliczki Roznica { get; set; }

        public PozycjaKorektyZaliczkiTuple()
        {
        }
    }
}
