/*
 * Groups three PozycjaKorektyPoprzedniejZaliczki rows under Faktura, Korekta and Roznica. Nothing
 * here creates or computes them, so each stays null until a caller assigns it.
 */
namespace Wydruki.Projektowanie.Modele
{
    public class PozycjaKorektyPoprzedniejZaliczkiTuple
    {
        public PozycjaKorektyPoprzedniejZaliczki Faktura { get; set; }

        public PozycjaKorektyPoprzedniejZaliczki Korekta { get; set; }
        
        public PozycjaKorektyPoprzedniejZaliczki Roznica { get; set; }

        public PozycjaKorektyPoprzedniejZaliczkiTuple()
        {
        }
    }
}
