/*
 * Holds one sales row as plain settable properties: identifiers, counterparty data, dates, a
 * document marking, a block of boolean flags and nullable decimal amounts. Nothing here is
 * computed or checked, so the class only carries values between the code that fills a row and the
 * code that reads it.
 */
using System;

namespace Dalbeno.Jpk.V7M.Model
{
    public class JpkV7MSprzedazWiersz
    {
        /// <summary>
        /// Creates the marking up front so callers can set its Kod and Opis directly without a null
        /// check. Until they do, both strings are null, so a new row carries an empty marking
        /// rather than one of the listed values.
        /// </summary>
        public JpkV7MSprzedazWiersz()
        {
            OznaczenieDowoduSprzedazy = new OznaczenieDowoduSprzedazy();
        }

        public String DalbenoID { get; set; }

        public Int32 Lp { get; set; }

        public String KodKrajuNadaniaTIN { get; set; }

        public String NrKontrahenta { get; set; }

        public String NazwaKontrahenta { get; set; }

        public String DowodSprzedazy { get; set; }

        /// <summary>
        /// An unset DateTime reads as DateTime.MinValue, whereas DataSprzedazy below can stay null
        /// to mean no value.
        /// </summary>
        public DateTime DataWystawienia { get; set; }

        public DateTime? DataSprzedazy { get; set; }

        public OznaczenieDowoduSprzedazy OznaczenieDowoduSprzedazy { get; set; }

        /// <summary>
        /// Booleans default to false, so a new row starts with every flag cleared and only the
        /// flags a caller sets become true.
        /// </summary>
        public Boolean GTU_01 { get; set; }
        public Boolean GTU_02 { get; set; }
        public Boolean GTU_03 { get; set; }
        public Boolean GTU_04 { get; set; }
        public Boolean GTU_05 { get; set; }
        public Boolean GTU_06 { get; set; }
        public Boolean GTU_07 { get; set; }
        public Boolean GTU_08 { get; set; }
        public Boolean GTU_09 { get; set; }
        public Boolean GTU_10 { get; set; }
        public Boolean GTU_11 { get; set; }
        public Boolean GTU_12 { get; set; }
        public Boolean GTU_13 { get; set; }

        public Boolean SW { get; set; }
        public Boolean EE { get; set; }
        public Boolean TP { get; set; }
        public Boolean TT_WNT { get; set; }
        public Boolean TT_D { get; set; }
        public Boolean MR_T { get; set; }
        public Boolean MR_UZ { get; set; }
        public Boolean I_42 { get; set; }
        public Boolean I_63 { get; set; }
        public Boolean B_SPV { get; set; }
        public Boolean B_SPV_DOSTAWA { get; set; }
        public Boolean B_MPV_PROWIZJA { get; set; }
        public Boolean MPP { get; set; }
        public Boolean KorektaPodstawyOpodt { get; set; }

        /// <summary>
        /// Amounts are nullable, so null means no value was given, which a reader can tell apart
        /// from an explicit 0.
        /// </summary>
        public Decimal? K_10 { get; set; }
        public Decimal? K_11 { get; set; }
        public Decimal? K_12 { get; set; }
        public Decimal? K_13 { get; set; }
        public Decimal? K_14 { get; set; }
        public Decimal? K_15 { get; set; }
        public Decimal? K_16 { get; set; }
        public Decimal? K_17 { get; set; }
        public Decimal? K_18 { get; set; }
        public Decimal? K_19 { get; set; }
        public Decimal? K_20 { get; set; }
        public Decimal? K_21 { get; set; }
        public Decimal? K_22 { get; set; }
        public Decimal? K_23 { get; set; }
        public Decimal? K_24 { get; set; }
        public Decimal? K_25 { get; set; }
        public Decimal? K_26 { get; set; }
        public Decimal? K_27 { get; set; }
        public Decimal? K_28 { get; set; }
        public Decimal? K_29 { get; set; }
        public Decimal? K_30 { get; set; }
        public Decimal? K_31 { get; set; }
        public Decimal? K_32 { get; set; }
        public Decimal? K_33 { get; set; }
        public Decimal? K_34 { get; set; }
        public Decimal? K_35 { get; set; }
        public Decimal? K_36 { get; set; }

        public Decimal? SprzedazVAT_Marza { get; set; }
    }
}
