using System;

namespace Dalbeno.Jpk.Common.Model.Vat
{
    /// <summary>
    /// One row of the purchase register: the document, the supplier and the K_43 ... K_50 amounts;
    /// an amount the document lacks stays null.
    /// </summary>
    public class ZakupWiersz
    {
        public ZakupWiersz()
        {
            Dostawca = new PodmiotNaFakturze();
        }

        public string DalbenoID { get; set; }

        public int LpZakupu { get; set; }

        public string NumerDowoduZakupu { get; set; }

        public DateTime DataZakupu { get; set; }

        public DateTime? DataWplywuDowoduZakupu { get; set; }

        public PodmiotNaFakturze Dostawca { get; set; }

        public decimal? K_43 { get; set; }

        public decimal? K_44 { get; set; }

        public decimal? K_45 { get; set; }

        public decimal? K_46 { get; set; }

        public decimal? K_47 { get; set; }

        public decimal? K_48 { get; set; }

        public decimal? K_49 { get; set; }

        public decimal? K_50 { get; set; }
    }
}
