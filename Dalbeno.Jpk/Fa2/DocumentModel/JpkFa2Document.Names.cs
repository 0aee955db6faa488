/*
 * Sets up how the FakturaWiersz rows and the FakturaWierszCtrl totals of the JPK schema class are
 * mapped, and holds the string constants for column headers, control field names, group names and
 * section names. ConfigureSchemaMapper registers seven row properties, each applied to every
 * element of the FakturaWiersz list, plus the two row-control values. Of these, only P_12 and
 * LiczbaWierszyFaktur get a named converter. The nested static classes hold only constants and
 * keep no state.
 */
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Descriptor;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa2.DocumentModel.Converters;
using Dalbeno.Jpk.Fa2.Schema;

namespace Dalbeno.Jpk.Fa2.DocumentModel
{
    public partial class JpkFa2Document : JpkDocument<JpkFaktury, JPK>
    {
        /// <summary>
        /// Each ForEach call selects the FakturaWiersz list and registers one property of its
        /// element type, so a row property is set up once for all rows. The control values use a
        /// direct property path instead, because FakturaWierszCtrl is a single object rather than a
        /// list.
        /// </summary>
        protected override void ConfigureSchemaMapper(Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(s => s.FakturaWiersz)
                .Property(_ => _.P_8B);
            schema.ForEach(s => s.FakturaWiersz)
                .Property(_ => _.P_9A);
            schema.ForEach(s => s.FakturaWiersz)
                .Property(_ => _.P_9B);
            schema.ForEach(s => s.FakturaWiersz)
                .Property(_ => _.P_10);
            schema.ForEach(s => s.FakturaWiersz)
                .Property(_ => _.P_11);
            // P_12 is the only row property here that goes through its own converter type,
            // P12ValueConverter; the other row properties are registered without one.
            schema.ForEach(s => s.FakturaWiersz)
                .Property(_ => _.P_12)
                .ConvertUsing<P12ValueConverter>();
            schema.ForEach(s => s.FakturaWiersz)
                .Property(_ => _.P_11A);
            // The line count is passed through StringToInt32Converter, while the line total on the
            // next line gets no converter.
            schema.Property(s => s.FakturaWierszCtrl.LiczbaWierszyFaktur).ConvertUsing<StringToInt32Converter>();
            schema.Property(s => s.FakturaWierszCtrl.WartoscWierszyFaktur);
        }

        /// <summary>
        /// Header texts for the invoice-row columns. Apart from the ID and type columns, each
        /// header is the bare schema field name, such as "P_8B".
        /// </summary>
        public static class FakturaWierszColumnNames
        {
            /// <summary>
            /// The slash-qualified header keeps this ID column apart from the invoice-level
            /// DalbenoID/Faktura column.
            /// </summary>
            public const string DalbenoID = "DalbenoID/FakturaWiersz";
            /// <summary>
            /// The parenthesised suffix keeps this type column apart from "typ (faktura)" in
            /// FakturaColumnNames, in the same way as the two ID headers.
            /// </summary>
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
        /// Header texts for the invoice-level columns. The ID and type headers are qualified, and
        /// all other headers equal the field names.
        /// </summary>
        public static class FakturaColumnNames
        {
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
            /// P_13_n and P_14_n are listed as pairs for n from 1 to 5, while P_13_6 and P_13_7
            /// stand without a P_14 partner.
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
        /// Names of the two invoice control values, a count and a value, which parallel the row
        /// control names below.
        /// </summary>
        public static class FakturaCtrlFieldNames
        {
            public const string LiczbaFaktur = "LiczbaFaktur";
            public const string WartoscFaktur = "WartoscFaktur";
        }

        public static class FakturaWierszCtrlFieldNames
        {
            public const string LiczbaWierszyFaktur = "LiczbaWierszyFaktur";
            public const string WartoscWierszyFaktur = "WartoscWierszyFaktur";
        }

        /// <summary>
        /// Five rate field names, numbered 1 to 5.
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
        /// These are display texts with spaces and Polish diacritics, so any code matching on them
        /// must use the exact strings, "Dane ogólne" included.
        /// </summary>
        public static class GroupNames
        {
            public const string DaneOgolne = "Dane ogólne";
            public const string Faktury = "Faktury";
            public const string WierszeFaktur = "Wiersze faktur";
        }

        /// <summary>
        /// Each section name is the same as a property name on the JPK schema class (Faktura,
        /// FakturaCtrl, StawkiPodatku, FakturaWiersz, FakturaWierszCtrl).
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
