/*
 * Carries the same price and item pair as OpisEtykiety, together with a decimal quantity and six
 * strings: Nazwa, Jednostka and four code fields. The two classes have no type relationship, so
 * their shared members are simply duplicated here.
 */
using Wydruki.PolaDodatkowe.Providers;

namespace Wydruki.Projektowanie.Modele
{
    public class OpisEtykietyIlosciowo
    {
        private CenaKartotekowa cena;
        private OpisTowaru towar;
        /// <summary>
        /// Decimal keeps fractional quantities exact, so 2.5 stays 2.5. The value is 0 when it is
        /// never set.
        /// </summary>
        private decimal ilosc;
        /// <summary>
        /// Nazwa, Jednostka and the code strings are stored apart from Towar, and nothing copies
        /// them from it.
        /// </summary>
        private string nazwa;
        private string jednostka;
        private string kodTowaru;
        private string kodCN;
        private string kodPKWiU;
        private string kodGTU;

        /// <summary>
        /// Creating Cena here lets a template read its members without a null check. Assigning null
        /// through the setter later removes that guarantee.
        /// </summary>
        public OpisEtykietyIlosciowo()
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

        public decimal Ilosc 
        { 
            get { return ilosc; }
            set { ilosc = value; } 
        }

        public string Nazwa 
        { 
            get { return nazwa; }
            set { nazwa = value; } 
        }

        public string Jednostka 
        { 
            get { return jednostka; }
            set { jednostka = value; } 
        }

        public string KodTowaru 
        { 
            get { return kodTowaru; }
            set { kodTowaru = value; } 
        }

        public string KodCN 
        { 
            get { return kodCN; }
            set { kodCN = value; } 
        }

        public string KodPKWiU 
        { 
            get { return kodPKWiU; }
            set { kodPKWiU = value; } 
        }

        public string KodGTU 
        { 
            get { return kodGTU; }
            set { kodGTU = value; } 
        }
    }
}
