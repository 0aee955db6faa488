using System.Collections.Generic;

namespace Dalbeno.Jpk.Fa3.Model
{
    /// <summary>
    /// An order paid in advance (Zamowienie) of the FA(3) model, with its lines.
    /// </summary>
    public class Zamowienie
    {
        public Zamowienie()
        {
            this.Pozycje = new List<PozycjaZamowienia>();
        }

        public string DalbenoId { get; set; }

        public string NrFakturyZaliczkowej { get; set; }

        public decimal WartoscBrutto { get; set; }

        public List<PozycjaZamowienia> Pozycje { get; set; }
    }
}
