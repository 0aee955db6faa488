/*
 * Holds one purchase row as plain settable properties, laid out like the sales row: supplier data,
 * dates, a document marking, two boolean flags and nullable decimal amounts, with no computation
 * or checks.
 */
using System;

namespace Dalbeno.Jpk.V7M.Model
{
    public class JpkV7MZakupWiersz
    {
        public JpkV7MZakupWiersz()
        {
            // Starts with an empty marking whose Kod and Opis are null, so callers can assign its
            // properties without creating it first.
            OznaczenieDowoduZakupu = new OznaczenieDowoduZakupu();
        }

        public String DalbenoID { get; set; }

        public Int32 Lp { get; set; }

        public String KodKrajuNadaniaTIN { get; set; }

        public String NrDostawcy { get; set; }

        public String NazwaDostawcy { get; set; }

        public String DowodZakupu { get; set; }

        public DateTime DataZakupu { get; set; }

        public DateTime? DataWplywu { get; set; }

        public String DokumentZakupu { get; set; }

        public OznaczenieDowoduZakupu OznaczenieDowoduZakupu { get; set; }

        public Boolean MPP { get; set; }
        public Boolean IMP { get; set; }

        public Decimal? K_40 { get; set; }
        public Decimal? K_41 { get; set; }
        public Decimal? K_42 { get; set; }
        public Decimal? K_43 { get; set; }
        public Decimal? K_44 { get; set; }
        public Decimal? K_45 { get; set; }
        public Decimal? K_46 { get; set; }
        public Decimal? K_47 { get; set; }

        public Decimal? ZakupVAT_Marza { get; set; }
    }
}
