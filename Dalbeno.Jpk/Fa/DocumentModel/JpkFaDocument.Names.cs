/*
 * Defines, as constant strings on the partial JpkFaDocument class, the names of the invoice
 * document's columns, control fields, tax-rate fields, groups and sections. The constants are
 * grouped into nested static classes by section, and nothing here reads them. The section names
 * equal the element property names of the JPK schema class: Faktura, FakturaCtrl, StawkiPodatku,
 * FakturaWiersz and FakturaWierszCtrl. Because every value is a const, it is copied into each
 * compiled caller, so callers in other assemblies keep the old text until they are rebuilt.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa.DocumentModel.Converters;
using Dalbeno.Jpk.Fa.Schema;
using JPK = Dalbeno.Jpk.Fa.Schema.JPK;
using Dalbeno.Jpk.Common.Mapping.Converters;

namespace Dalbeno.Jpk.Fa.DocumentModel
{
    public partial class JpkFaDocument : JpkDocument<JpkFaktury, JPK>
    {
        public static class FakturaColumnNames
        {
            /// <summary>
            /// The identifier and type columns carry a level suffix in their text, so their values
            /// differ from the same-named members in FakturaWierszColumnNames.
            /// </summary>
            public const string DalbenoID = "DalbenoID/Faktura";
            public const string Typ = "typ (faktura)";
            public const string P_1 = "P_1";
            public const string P_2A = "P_2A";
            public const string P_3A = "P_3A";
            public const string P_3B = "P_3B";
            public const string P_3C = "P_3C";
            public const string P_3D = "P_3D";
            public const string P_4A = "P_4A";
            public const string P_4B = "P_4B";
            public const string P_5A = "P_5A";
            public const string P_5B = "P_5B";
            public const string P_6 = "P_6";
            /// <summary>
            /// The P_13 and P_14 columns alternate in pairs from 1 to 5, and P_13_6 and P_13_7 have
            /// no P_14 partner.
            /// </summary>
            public const string P_13_1 = "P_13_1";
            public const string P_14_1 = "P_14_1";
            public const string P_13_2 = "P_13_2";
            public const string P_14_2 = "P_14_2";
            public const string P_13_3 = "P_13_3";
            public const string P_14_3 = "P_14_3";
            public const string P_13_4 = "P_13_4";
            public const string P_14_4 = "P_14_4";
            public const string P_13_5 = "P_13_5";
            public const string P_14_5 = "P_14_5";
            public const string P_13_6 = "P_13_6";
            public const string P_13_7 = "P_13_7";
            public const string P_15 = "P_15";
            public const string P_16 = "P_16";
            public const string P_17 = "P_17";
            public const string P_18 = "P_18";
            public const string P_19 = "P_19";
            public const string P_19A = "P_19A";
            public const string P_19B = "P_19B";
            public const string P_19C = "P_19C";
            public const string P_20 = "P_20";
            public const string P_20A = "P_20A";
            public const string P_20B = "P_20B";
            public const string P_21 = "P_21";
            public const string P_21A = "P_21A";
            public const string P_21B = "P_21B";
            public const string P_21C = "P_21C";
            public const string P_22A = "P_22A";
            public const string P_22B = "P_22B";
            public const string P_22C = "P_22C";
            public const string P_23 = "P_23";
            public const string P_106E_2 = "P_106E_2";
            public const string P_106E_3 = "P_106E_3";
            public const string P_106E_3A = "P_106E_3A";
            public const string RodzajFaktury = "RodzajFaktury";
            public const string PrzyczynaKorekty = "PrzyczynaKorekty";
            public const string NrFaKorygowanej = "NrFaKorygowanej";
            public const string OkresFaKorygowanej = "OkresFaKorygowanej";
            public const string ZALZaplata = "ZALZaplata";
            public const string ZALPodatek = "ZALPodatek";
        }

        /// <summary>
        /// Line-level columns: none of these values equals a value in FakturaColumnNames.
        /// </summary>
        public static class FakturaWierszColumnNames
        {
            public const string DalbenoID = "DalbenoID/FakturaWiersz";
            public const string Typ = "typ (wiersz)";
            public const string P_2B = "P_2B";
            public const string P_7 = "P_7";
            public const string P_8A = "P_8A";
            public const string P_8B = "P_8B";
            public const string P_9A = "P_9A";
            public const string P_9B = "P_9B";
            public const string P_10 = "P_10";
            public const string P_11 = "P_11";
            public const string P_11A = "P_11A";
            public const string P_12 = "P_12";
        }

        /// <summary>
        /// Holds the field names for the section named SectionNames.FakturaCtrl.
        /// </summary>
        public static class FakturaCtrlFieldNames
        {
            public const string LiczbaFaktur = "LiczbaFaktur";
            public const string WartoscFaktur = "WartoscFaktur";
        }

        /// <summary>
        /// Holds the field names for the section named SectionNames.FakturaWierszCtrl.
        /// </summary>
        public static class FakturaWierszCtrlFieldNames
        {
            public const string LiczbaWierszyFaktur = "LiczbaWierszyFaktur";
            public const string WartoscWierszyFaktur = "WartoscWierszyFaktur";
        }

        /// <summary>
        /// Five numbered rate slots, Stawka1 through Stawka5, with no field for a sixth.
        /// </summary>
        public static class StawkiPodatkuFieldNames
        {
            public const string Stawka1 = "Stawka1";
            public const string Stawka2 = "Stawka2";
            public const string Stawka3 = "Stawka3";
            public const string Stawka4 = "Stawka4";
            public const string Stawka5 = "Stawka5";
        }

        /// <summary>
        /// These values are display text with spaces and an accented character, unlike the section
        /// identifiers, so ordinal string comparisons against them depend on those exact
        /// characters.
        /// </summary>
        public static class GroupNames
        {
            public const string DaneOgolne = "Dane ogólne";
            public const string Faktury = "Faktury";
            public const string WierszeFaktur = "Wiersze faktur";
        }

        /// <summary>
        /// Each value matches a property name on the JPK schema class, so the two must be kept in
        /// step when either is renamed.
        /// </summary>
        public static class SectionNames
        {
            public const string Faktura = "Faktura";
            public const string FakturaCtrl = "FakturaCtrl";
            public const string StawkiPodatku = "StawkiPodatku";
            public const string FakturaWiersz = "FakturaWiersz";
            public const string FakturaWierszCtrl = "FakturaWierszCtrl";
        }
    }
}
