using System;

namespace Dalbeno.Jpk.Common.Model.Vat
{
    /// <summary>
    /// One row of the sales register: the document, the buyer and the K_10 ... K_39 amounts; an
    /// amount the document lacks stays null.
    /// </summary>
    public class SprzedazWiersz
    {
        public SprzedazWiersz()
        {
            Kontrahent = new PodmiotNaFakturze();
        }

        public string DalbenoID { get; set; }

        public int LpSprzedazy { get; set; }

        public string NumerDowoduSprzedazy { get; set; }

        public DateTime DataWystawieniaDowoduSprzedazy { get; set; }

        public DateTime? DataSprzedazy { get; set; }

        public PodmiotNaFakturze Kontrahent { get; set; }

        public decimal? K_10 { get; set; }

        public decimal? K_11 { get; set; }

        public decimal? K_12 { get; set; }

        public decimal? K_13 { get; set; }

        public decimal? K_14 { get; set; }

        public decimal? K_15 { get; set; }

        public decimal? K_16 { get; set; }

        public decimal? K_17 { get; set; }

        public decimal? K_18 { get; set; }

        public decimal? K_19 { get; set; }

        public decimal? K_20 { get; set; }

        public decimal? K_21 { get; set; }

        public decimal? K_22 { get; set; }

        public decimal? K_23 { get; set; }

        public decimal? K_24 { get; set; }

        public decimal? K_25 { get; set; }

        public decimal? K_26 { get; set; }

        public decimal? K_27 { get; set; }

        public decimal? K_28 { get; set; }

        public decimal? K_29 { get; set; }

        public decimal? K_30 { get; set; }

        public decimal? K_31 { get; set; }

        public decimal? K_32 { get; set; }

        public decimal? K_33 { get; set; }

        public decimal? K_34 { get; set; }

        public decimal? K_35 { get; set; }

        public decimal? K_36 { get; set; }

        public decimal? K_37 { get; set; }

        public decimal? K_38 { get; set; }

        public decimal? K_39 { get; set; }
    }
}
