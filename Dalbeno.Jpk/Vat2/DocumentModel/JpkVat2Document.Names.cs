/*
 * Holds, as nested static classes of string constants, the names that JpkVat2Document uses for the
 * schema's field groups, its sections and the columns of each section's table. Most values equal
 * their own constant names and match element or property names on the JPK schema classes, such as
 * the SprzedazWiersz list and the SprzedazCtrl properties. The DalbenoID and Typ columns instead
 * carry a table-specific suffix, so the sales and purchase tables never share those two names.
 * Because the values are const, C# copies them into every assembly that references them, so
 * changing one means rebuilding those assemblies too.
 */
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Generic;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Model.Vat.JpkVatMappers;
using Dalbeno.Jpk.Vat2.Schema;


namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    public partial class JpkVat2Document : JpkDocument<JpkVat, JPK>
    {
        #region Schema names

        /// <summary>
        /// Contains names of groups of fields in JPK schema.
        /// </summary>
        public static class GroupNames
        {
            /// <summary>
            /// Group names are plain schema names with no suffix, each spelled exactly as its
            /// constant.
            /// </summary>
            public const string DaneOgolne = "DaneOgolne";
            public const string Sprzedaz = "Sprzedaz";
            public const string Zakup = "Zakup";
        }

        /// <summary>
        /// Contains names of sections in JPK schema.
        /// </summary>
        public static class SectionNames
        {
            /// <summary>
            /// These match the XmlElement names on JPK's SprzedazWiersz and ZakupWiersz lists and
            /// the names of its SprzedazCtrl and ZakupCtrl properties, so renaming one here would
            /// break that match.
            /// </summary>
            public const string SprzedazWiersz = "SprzedazWiersz";
            public const string SprzedazCtrl = "SprzedazCtrl";
            public const string ZakupWiersz = "ZakupWiersz";
            public const string ZakupCtrl = "ZakupCtrl";
        }

        /// <summary>
        /// Contains names of columns in SprzedazWiersz table in the JPK schema.
        /// </summary>
        public static class SprzedazWierszColumnNames
        {
            /// <summary>
            /// The slash suffix makes this value differ from ZakupWierszColumnNames.DalbenoID
            /// ("DalbenoID/ZakupWiersz"), even though both constants share the name DalbenoID.
            /// </summary>
            public const string DalbenoID = "DalbenoID/SprzedazWiersz";
            /// <summary>
            /// The parenthesised suffix keeps this value distinct from the purchase table's Typ
            /// value, "typ (zakup)".
            /// </summary>
            public const string Typ = "typ (sprzedaz)";

            /// <summary>
            /// From here on, each value is spelled exactly as its constant, with no suffix.
            /// </summary>
            public const string LpSprzedazy = "LpSprzedazy";
            public const string NrKontrahenta = "NrKontrahenta";
            public const string NazwaKontrahenta = "NazwaKontrahenta";
            public const string AdresKontrahenta = "AdresKontrahenta";
            public const string DowodSprzedazy = "DowodSprzedazy";
            public const string DataWystawienia = "DataWystawienia";
            public const string DataSprzedazy = "DataSprzedazy";
            /// <summary>
            /// K_10 through K_39 form an unbroken run of 30 column names, each value identical to
            /// its constant.
            /// </summary>
            public const string K_10 = "K_10";
            public const string K_11 = "K_11";
            public const string K_12 = "K_12";
            public const string K_13 = "K_13";
            public const string K_14 = "K_14";
            public const string K_15 = "K_15";
            public const string K_16 = "K_16";
            public const string K_17 = "K_17";
            public const string K_18 = "K_18";
            public const string K_19 = "K_19";
            public const string K_20 = "K_20";
            public const string K_21 = "K_21";
            public const string K_22 = "K_22";
            public const string K_23 = "K_23";
            public const string K_24 = "K_24";
            public const string K_25 = "K_25";
            public const string K_26 = "K_26";
            public const string K_27 = "K_27";
            public const string K_28 = "K_28";
            public const string K_29 = "K_29";
            public const string K_30 = "K_30";
            public const string K_31 = "K_31";
            public const string K_32 = "K_32";
            public const string K_33 = "K_33";
            public const string K_34 = "K_34";
            public const string K_35 = "K_35";
            public const string K_36 = "K_36";
            public const string K_37 = "K_37";
            public const string K_38 = "K_38";
            public const string K_39 = "K_39";
        }

        /// <summary>
        /// Contains names of columns in SprzedazCtrl table in the JPK schema.
        /// </summary>
        public static class SprzedazCtrlColumnNames
        {
            /// <summary>
            /// Both names match property names on JPKSprzedazCtrl, where LiczbaWierszySprzedazy is
            /// a string serialized with the nonNegativeInteger data type and PodatekNalezny is a
            /// decimal.
            /// </summary>
            public const string LiczbaWierszySprzedazy = "LiczbaWierszySprzedazy";
            public const string PodatekNalezny = "PodatekNalezny";
        }

        /// <summary>
        /// Contains names of columns in ZakupWiersz table in the JPK schema.
        /// </summary>
        public static class ZakupWierszColumnNames
        {
            /// <summary>
            /// The suffix keeps this name different from the sales table's DalbenoID column name.
            /// </summary>
            public const string DalbenoID = "DalbenoID/ZakupWiersz";
            /// <summary>
            /// Pairs with SprzedazWierszColumnNames.Typ; the two values differ only in their
            /// parenthesised suffix.
            /// </summary>
            public const string Typ = "typ (zakup)";

            /// <summary>
            /// As in the sales table, each value from here on is spelled exactly as its constant.
            /// </summary>
            public const string LpZakupu = "LpZakupu";
            public const string NrDostawcy = "NrDostawcy";
            public const string NazwaDostawcy = "NazwaDostawcy";
            public const string AdresDostawcy = "AdresDostawcy";
            public const string DowodZakupu = "DowodZakupu";
            public const string DataZakupu = "DataZakupu";
            public const string DataWplywu = "DataWplywu";
            /// <summary>
            /// K_43 through K_50 form an unbroken run of eight purchase column names.
            /// </summary>
            public const string K_43 = "K_43";
            public const string K_44 = "K_44";
            public const string K_45 = "K_45";
            public const string K_46 = "K_46";
            public const string K_47 = "K_47";
            public const string K_48 = "K_48";
            public const string K_49 = "K_49";
            public const string K_50 = "K_50";
        }

        /// <summary>
        /// Contains names of columns in ZakupCtrl table in the JPK schema.
        /// </summary>
        public static class ZakupCtrlColumnNames
        {
            /// <summary>
            /// These two names follow the same pattern as SprzedazCtrlColumnNames, with no suffix.
            /// </summary>
            public const string LiczbaWierszyZakupow = "LiczbaWierszyZakupow";
            public const string PodatekNaliczony = "PodatekNaliczony";
        }

        #endregion Schema names
    }
}
