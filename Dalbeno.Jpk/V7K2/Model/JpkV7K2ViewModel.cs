/*
 * Models one sales-register row and one purchase-register row as plain settable properties:
 * identifiers, counterparty data, dates, boolean marker flags and nullable decimal amounts. Each
 * row's constructor creates its document-marking object, whose Kod and Opis values come from the
 * fixed code lists in the two lookup classes at the end. The sales row also exposes a read-only
 * pair, ItemElementName and Item, that reduces its two optional payment dates to one chosen date
 * and that date's property name. Nothing here validates values; the classes only hold and project
 * data.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalbeno.Jpk.V7K2.Model
{
    public class JpkV7K2SprzedazWiersz
    {
        /// <summary>
        /// Creates the marking object up front so a new row never starts with a null
        /// OznaczenieDowoduSprzedazy, though its Kod and Opis stay null until set and the property
        /// setter can still replace it with null.
        /// </summary>
        public JpkV7K2SprzedazWiersz()
        {
            OznaczenieDowoduSprzedazy = new OznaczenieDowoduSprzedazy();
        }

        public string DalbenoID { get; set; }

        public int Lp { get; set; }

        public string KodKrajuNadaniaTIN { get; set; }

        public string NrKontrahenta { get; set; }

        public string NazwaKontrahenta { get; set; }

        public string DowodSprzedazy { get; set; }

        public DateTime DataWystawienia { get; set; }

        public DateTime? DataSprzedazy { get; set; }

        public OznaczenieDowoduSprzedazy OznaczenieDowoduSprzedazy { get; set; }

        public bool GTU_01 { get; set; }

        public bool GTU_02 { get; set; }

        public bool GTU_03 { get; set; }

        public bool GTU_04 { get; set; }

        public bool GTU_05 { get; set; }

        public bool GTU_06 { get; set; }

        public bool GTU_07 { get; set; }

        public bool GTU_08 { get; set; }

        public bool GTU_09 { get; set; }

        public bool GTU_10 { get; set; }

        public bool GTU_11 { get; set; }

        public bool GTU_12 { get; set; }

        public bool GTU_13 { get; set; }

        public bool WSTO_EE { get; set; }

        public bool IED { get; set; }

        public bool TP { get; set; }

        public bool TT_WNT { get; set; }

        public bool TT_D { get; set; }

        public bool MR_T { get; set; }

        public bool MR_UZ { get; set; }

        public bool I_42 { get; set; }

        public bool I_63 { get; set; }

        public bool B_SPV { get; set; }

        public bool B_SPV_DOSTAWA { get; set; }

        public bool B_MPV_PROWIZJA { get; set; }

        public bool KorektaPodstawyOpodt { get; set; }

        public DateTime? TerminPlatnosci { get; set; }

        public DateTime? DataZaplaty { get; set; }

        /// <summary>
        /// Returns the name of the first set date, with TerminPlatnosci taking precedence: if both
        /// dates are set, DataZaplaty is ignored; if only DataZaplaty is set the result is
        /// "DataZaplaty"; if neither is set the result is null.
        /// </summary>
        public string ItemElementName
        {
            get
            {
                if (TerminPlatnosci.HasValue) return nameof(TerminPlatnosci);
                if (DataZaplaty.HasValue) return nameof(DataZaplaty);
                return null;
            }
        }

        /// <summary>
        /// Uses the same order of checks as ItemElementName, so the returned date always matches
        /// the returned name; changing the order in one getter without the other would pair a date
        /// with the wrong name.
        /// </summary>
        public DateTime? Item
        {
            get
            {
                if (TerminPlatnosci.HasValue) return TerminPlatnosci;
                if (DataZaplaty.HasValue) return DataZaplaty;
                return null;
            }
        }

        /// <summary>
        /// Amounts are nullable so an unset field stays distinct from a zero amount.
        /// </summary>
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

        public decimal? SprzedazVAT_Marza { get; set; }
    }

    public class JpkV7K2ZakupWiersz
    {
        /// <summary>
        /// As with the sales row, the marking object exists from construction but its Kod and Opis
        /// are unset.
        /// </summary>
        public JpkV7K2ZakupWiersz()
        {
            OznaczenieDowoduZakupu = new OznaczenieDowoduZakupu();
        }

        public string DalbenoID { get; set; }

        public int Lp { get; set; }

        public string KodKrajuNadaniaTIN { get; set; }

        public string NrDostawcy { get; set; }

        public string NazwaDostawcy { get; set; }

        public string DowodZakupu { get; set; }

        public DateTime DataZakupu { get; set; }

        public DateTime? DataWplywu { get; set; }

        public string DokumentZakupu { get; set; }

        public OznaczenieDowoduZakupu OznaczenieDowoduZakupu { get; set; }

        public bool IMP { get; set; }

        /// <summary>
        /// Nullable like the sales amounts, so null means not filled in rather than zero.
        /// </summary>
        public decimal? K_40 { get; set; }

        public decimal? K_41 { get; set; }

        public decimal? K_42 { get; set; }

        public decimal? K_43 { get; set; }

        public decimal? K_44 { get; set; }

        public decimal? K_45 { get; set; }

        public decimal? K_46 { get; set; }

        public decimal? K_47 { get; set; }

        public decimal? ZakupVAT_Marza { get; set; }
    }

    public class OznaczenieDowoduSprzedazy
    {
        public string Kod { get; set; }

        public string Opis { get; set; }

        /// <summary>
        /// Builds a fresh list of three entries on every access, so a caller that changes the list
        /// or its items does not affect later reads.
        /// </summary>
        public static List<OznaczenieDowoduSprzedazy> AllValues
        {
            get
            {
                return new List<OznaczenieDowoduSprzedazy>
                {
                    new OznaczenieDowoduSprzedazy { Kod = "0", Opis = "Dokument wewnętrzny" },
                    new OznaczenieDowoduSprzedazy { Kod = "8", Opis = "Rachunek" },
                    new OznaczenieDowoduSprzedazy { Kod = "9", Opis = "Faktura" },
                };
            }
        }

        /// <summary>
        /// Projects each Kod in AllValues order, boxed to object, giving "0", "8", "9"; every
        /// access rebuilds AllValues first.
        /// </summary>
        public static List<object> Kody
        {
            get { return AllValues.Select(o => (object)o.Kod).ToList(); }
        }
    }

    public class OznaczenieDowoduZakupu
    {
        public string Kod { get; set; }

        public string Opis { get; set; }

        /// <summary>
        /// Like the sales list, a new three-entry list is created on each access.
        /// </summary>
        public static List<OznaczenieDowoduZakupu> AllValues
        {
            get
            {
                return new List<OznaczenieDowoduZakupu>()
                {
                    new OznaczenieDowoduZakupu { Kod = "1", Opis = "Kasa" },
                    new OznaczenieDowoduZakupu { Kod = "3", Opis = "Paragon z NIPEM nabywcy" },
                    new OznaczenieDowoduZakupu { Kod = "8", Opis = "Rachunek" },
                };
            }
        }

        /// <summary>
        /// Yields "1", "3", "8" as boxed strings in AllValues order.
        /// </summary>
        public static List<object> Kody
        {
            get { return AllValues.Select(o => (object)o.Kod).ToList(); }
        }
    }
}
