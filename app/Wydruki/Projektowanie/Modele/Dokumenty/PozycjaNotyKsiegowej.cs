
/*
 * Holds one line of an accounting note with a credit and a debit amount, each kept twice: once as
 * given and once in the PLN-suffixed pair. The two pairs are independent fields, so no conversion
 * between them happens here.
 */
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Pozycja noty księgowej
    /// </summary>
    public class PozycjaNotyKsiegowej
    {
        private int lp;
        private string nazwa;
        private decimal uznanie_brutto;
        private decimal obciazenie_brutto;
        private decimal uznanie_brutto_pln;
        private decimal obciazenie_brutto_pln;
        public PozycjaNotyKsiegowej() { }

        public int Lp { get => lp; set => lp = value; }
        public string Nazwa { get => nazwa; set => nazwa = value; }
        public decimal UznanieBrutto { get => uznanie_brutto; set => uznanie_brutto = value; }
        public decimal ObciazenieBrutto { get => obciazenie_brutto; set => obciazenie_brutto = value; }
        public decimal UznanieBruttoPLN { get => uznanie_brutto_pln; set => uznanie_brutto_pln = value; }
        public decimal ObciazenieBruttoPLN { get => obciazenie_brutto_pln; set => obciazenie_brutto_pln = value; }
    }
}
