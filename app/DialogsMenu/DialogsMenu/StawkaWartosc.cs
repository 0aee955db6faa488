/*
 * Pairs a text rate with an integer value; the constructor sets both through the properties, which
 * store them unchanged.
 */
namespace DialogsMenu {
    public class StawkaWartosc {
        private string _stawka;
        private int _wartosc;

        public StawkaWartosc(string stawka, int wartosc) {
            Stawka = stawka;
            Wartosc = wartosc;
        }

        public string Stawka {
            get { return _stawka; }
            set { _stawka = value; }
        }

        public int Wartosc {
            get { return _wartosc; }
            set { _wartosc = value; }
        }
    }
}
