/*
 * Holds one bill row for printing, with every quantity, price, discount and value stored as text,
 * so formatting must happen before assignment. The constructor sets nothing, so _OpisTowaru stays
 * null until a caller fills it.
 */
namespace Wydruki.Projektowanie.Modele
{
    public class PozycjaRachunku
    {
        public int Lp { get; set; }

        public string NazwaTowaru { get; set; }

        public string Opis { get; set; }

        public string KodTowaru { get; set; }

        public string Ilosc { get; set; }

        public string Jednostka { get; set; }

        public string KodGTU { get; set; }

        public string KodPKWiU { get; set; }

        public string KodCN { get; set; }

        public string Cena { get; set; }

        public string CenaPoRabacie { get; set; }

        public string Rabat { get; set; }

        public string Wartosc { get; set; }

        public string WartoscPoRabacie { get; set; }

        public OpisTowaru _OpisTowaru { get; set; }

        public PozycjaRachunku()
        {
        }
    }
}
