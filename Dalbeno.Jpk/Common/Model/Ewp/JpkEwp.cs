/*
 * Groups a Naglowek, a Podmiot and a list of rows, and totals the rows' amounts. The constructor
 * creates all three, so none is null until a setter assigns null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dalbeno.Jpk.Common.Model.Ewp
{
    public class JpkEwp
    {
        private Naglowek naglowek;
        private Podmiot podmiot;
        private List<EwpWiersz> wiersze;


        public JpkEwp()
        {

            this.Podmiot = new Podmiot();
            this.Naglowek = new Naglowek();
            Wiersze = new List<EwpWiersz>();
        }

        public Naglowek Naglowek
        {
            get { return naglowek; }
            set { this.naglowek = value; }
        }

        public Podmiot Podmiot
        {
            get { return podmiot; }
            set { this.podmiot = value; }
        }

        public List<EwpWiersz> Wiersze
        {
            get { return this.wiersze; }
            set { this.wiersze = value; }
        }

        public decimal SumaPrzychodow
        {
            // Recomputed on each read from every row's PrzychodyOgolem; an empty list gives 0,
            // while a null list or a null row makes it throw.
            get { return Wiersze.Sum(o => o.PrzychodyOgolem); }
        }

    }
}
