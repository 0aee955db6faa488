/*
 * Pairs a CenaKartotekowa with an OpisTowaru. The constructor creates Cena so it starts non-null,
 * while Towar stays null until it is assigned.
 */
using Wydruki.PolaDodatkowe.Providers;

namespace Wydruki.Projektowanie.Modele
{
    public class OpisEtykiety
    {
        private CenaKartotekowa cena;
        private OpisTowaru towar;

        public OpisEtykiety()
        {
            Cena = new CenaKartotekowa();
        }

        public CenaKartotekowa Cena 
        { 
            get { return cena; }
            set { cena = value; } 
        }

        public OpisTowaru Towar 
        { 
            get { return towar; }
            set { towar = value; } 
        }
    }
}
