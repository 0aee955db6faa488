/*
 * Builds the JPK EWP document: an editable model made of a header, a subject section, a
 * revenue-record table and a control section, together with a mapping between the model type
 * JpkEwp and the XML schema type JPK. The constructor creates the sections and groups in a fixed
 * order. CalculateChecksums refreshes the control section's row count and revenue total from the
 * table. The mapping is built lazily and shared by all instances; it pairs each field or column
 * name with a model source and a schema target, and constants supply the fixed header values.
 * After schema mapping, K_1 row numbers are reassigned from 1 in row order, and XML output uses
 * the namespace prefixes and schema set given by the overriding properties.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.Model.Ewp;
using Dalbeno.Jpk.Common.Model.Common;
using Dalbeno.Jpk.Common.Model;
using Dalbeno.Jpk.Ewp.Schema;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Information;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Newtonsoft.Json;

namespace Dalbeno.Jpk.Ewp.DocumentModel {
    /// <summary>
    /// Dokument modelu JPK EWP
    /// </summary>
    public partial class JpkEwpDocument : JpkDocument<JpkEwp, JPK> {

        /// <summary>
        /// Built on the first read of the Mapper property and then shared by every instance. Lazy's
        /// default mode runs the factory once, even if several threads read it first at the same
        /// time. The attributes keep this static field out of Json.NET and JavaScriptSerializer
        /// output.
        /// </summary>
        [JsonIgnore]
        [ScriptIgnore]
        private static readonly Lazy<Mapper<JpkEwp, JPK>> map = new Lazy<Mapper<JpkEwp, JPK>>(() => {
            // Each AddField below pairs a name with two sides. The model side is a property path,
            // a constant or a per-row source. The schema side is a property path, optionally read
            // as an enum or passed through a converter. The names are the same constants that key
            // the fields and columns built in ConfigureTable and ConfigureSumy.
            var mapper = new MapperBuilder<JpkEwp, JPK>();

            // schema
            mapper.AddField(FieldNames.KodSystemowy)
                .Model(m => m.Constant("JPK_EWP"))
                .Schema(s => s
                    .Property(x => x.Naglowek.KodFormularza.kodSystemowy));
            mapper.AddField(FieldNames.WersjaSchemy)
                .Model(m => m.Constant("1-1"))
                .Schema(s => s
                    .Property(x => x.Naglowek.KodFormularza.wersjaSchemy));
                // The variant constant 1 is an Int32, so it goes through Int32ToSByteConverter on
                // the schema side, the same converter CelZlozenia uses next.
                mapper.AddField(FieldNames.WariantFormularza)
                .Model(m => m.Constant(1))
                .Schema(s => s
                    .Property(x => x.Naglowek.WariantFormularza)
                    .ConvertUsing<Int32ToSByteConverter>());
            // Submission purpose is the one numeric header value read from the model; it passes
            // through the same Int32 to sbyte conversion.
            mapper.AddField(FieldNames.CelZlozenia)
                .Model(m => m.Property(x => x.Naglowek.CelZlozenia))
                .Schema(s => s
                    .Property(x => x.Naglowek.CelZlozenia)
                    .ConvertUsing<Int32ToSByteConverter>());
            // The form code is the constant "EWP", carried into the enum-typed KodFormularza.Value
            // through PropertyAsEnum.
            mapper.AddField(FieldNames.KodFormularza)
                .Model(m => m.Constant("EWP"))
                .Schema(s => s
                    .PropertyAsEnum(x => x.Naglowek.KodFormularza.Value));
            // Creation date and the DataOd and DataDo period bounds map straight across with no
            // converter.
            mapper.AddField(FieldNames.DataWytworzeniaJpk)
                .Model(m => m.Property(x => x.Naglowek.DataWytworzeniaJpk))
                .Schema(s => s
                    .Property(x => x.Naglowek.DataWytworzeniaJPK));
            mapper.AddField(FieldNames.DataOd)
                .Model(m => m.Property(x => x.Naglowek.DataOd))
                .Schema(s => s
                    .Property(x => x.Naglowek.DataOd));
            mapper.AddField(FieldNames.DataDo)
                .Model(m => m.Property(x => x.Naglowek.DataDo))
                .Schema(s => s
                    .Property(x => x.Naglowek.DataDo));
            mapper.AddField(FieldNames.DomyslnyKodWaluty)
                .Model(m => m.Property(x => x.Naglowek.DomyslnyKodWaluty))
                .Schema(s => s
                    .PropertyAsEnum(x => x.Naglowek.DomyslnyKodWaluty));
            // The model keeps the tax office under UrzadSkarbowy.Kod, while the schema has a flat
            // enum-typed KodUrzedu on the header.
            mapper.AddField(FieldNames.UrzadSkarbowy)
                .Model(m => m.Property(x => x.Naglowek.UrzadSkarbowy.Kod))
                .Schema(s => s
                    .PropertyAsEnum(x => x.Naglowek.KodUrzedu));
            // Subject fields map from model Podmiot to schema Podmiot1. NIP, name and REGON go to
            // IdentyfikatorPodmiotu, and the address lines that follow go to AdresPodmiotu.
            mapper.AddField(FieldNames.PodmiotNip)
                .Model(m => m.Property(x => x.Podmiot.NIP))
                .Schema(s => s
                    .Property(x => x.Podmiot1.IdentyfikatorPodmiotu.NIP));
            mapper.AddField(FieldNames.PodmiotPelnaNazwa)
                .Model(m => m.Property(x => x.Podmiot.Nazwa))
                .Schema(s => s
                    .Property(x => x.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa));
            mapper.AddField(FieldNames.PodmiotRegon)
                .Model(m => m.Property(x => x.Podmiot.Regon))
                .Schema(s => s
                    .Property(x => x.Podmiot1.IdentyfikatorPodmiotu.REGON));
            mapper.AddField(FieldNames.PodmiotGmina)
                .Model(m => m.Property(x => x.Podmiot.Adres.Gmina))
                .Schema(s => s
                    .Property(x => x.Podmiot1.AdresPodmiotu.Gmina));
            // Country code is not read from the model address: it always comes from the
            // DomyslnyKodKraju constant and is carried into an enum on the schema side.
            mapper.AddField(FieldNames.PodmiotKodKraju)
                .Model(m => m.Constant(DomyslnyKodKraju))
                .Schema(s => s
                    .PropertyAsEnum(x => x.Podmiot1.AdresPodmiotu.KodKraju));
            mapper.AddField(FieldNames.PodmiotKodPocztowy)
                .Model(m => m.Property(x => x.Podmiot.Adres.KodPocztowy))
                .Schema(s => s
                    .Property(x => x.Podmiot1.AdresPodmiotu.KodPocztowy));
            mapper.AddField(FieldNames.PodmiotMiejscowosc)
                .Model(m => m.Property(x => x.Podmiot.Adres.Miejscowosc))
                .Schema(s => s
                    .Property(x => x.Podmiot1.AdresPodmiotu.Miejscowosc));
            mapper.AddField(FieldNames.PodmiotNrDomu)
                .Model(m => m.Property(x => x.Podmiot.Adres.NrDomu))
                .Schema(s => s
                    .Property(x => x.Podmiot1.AdresPodmiotu.NrDomu));
            mapper.AddField(FieldNames.PodmiotNrLokalu)
                .Model(m => m.Property(x => x.Podmiot.Adres.NrLokalu))
                .Schema(s => s
                    .Property(x => x.Podmiot1.AdresPodmiotu.NrLokalu));
            mapper.AddField(FieldNames.PodmiotPoczta)
                .Model(m => m.Property(x => x.Podmiot.Adres.Poczta))
                .Schema(s => s
                    .Property(x => x.Podmiot1.AdresPodmiotu.Poczta));
            mapper.AddField(FieldNames.PodmiotPowiat)
                .Model(m => m.Property(x => x.Podmiot.Adres.Powiat))
                .Schema(s => s
                    .Property(x => x.Podmiot1.AdresPodmiotu.Powiat));
            mapper.AddField(FieldNames.PodmiotUlica)
                .Model(m => m.Property(x => x.Podmiot.Adres.Ulica))
                .Schema(s => s
                    .Property(x => x.Podmiot1.AdresPodmiotu.Ulica));
            mapper.AddField(FieldNames.PodmiotWojewodztwo)
                .Model(m => m.Property(x => x.Podmiot.Adres.Wojewodztwo))
                .Schema(s => s
                    .Property(x => x.Podmiot1.AdresPodmiotu.Wojewodztwo));

            // Row columns use ForEach on both sides, pairing each model row in Wiersze with a
            // schema EWPWiersz element. Typ ignores the row data and writes the constant
            // "Sprzedaż" for every row.
            mapper.AddField(EwpWierszColumnNames.Typ)
                .Model(m => m.ForEach(x => x.Wiersze).UseConstant("Sprzedaż"))
                .Schema(s => s
                    .ForEach(l => l.EWPWiersz)
                    .Property(x => x.typ));
            // K_1 is an Int32 in the model but a string in the schema, hence
            // StringToInt32Converter. AfterMapping later overwrites these schema values with a
            // fresh sequence starting at 1.
            mapper.AddField(EwpWierszColumnNames.K_1)
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.NumerWiersza))
                .Schema(s => s
                    .ForEach(l => l.EWPWiersz)
                    .Property(x => x.K_1)
                    .ConvertUsing<StringToInt32Converter>());
            // K_2 and K_3, like K_12 below, pass dates straight through with no converter.
            mapper.AddField(EwpWierszColumnNames.K_2)
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.DataWpisu))
                .Schema(s => s
                    .ForEach(l => l.EWPWiersz)
                    .Property(x => x.K_2));
            mapper.AddField(EwpWierszColumnNames.K_3)
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.DataUzyskaniaPrzychodu))
                .Schema(s => s
                    .ForEach(l => l.EWPWiersz)
                    .Property(x => x.K_3));
            mapper.AddField(EwpWierszColumnNames.K_4)
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.NumerDowodu))
                .Schema(s => s
                    .ForEach(l => l.EWPWiersz)
                    .Property(x => x.K_4));
            // K_5 through K_9 and K_11 each map one model amount with no converter. K_10 carries
            // the row total, the only column that CalculateChecksums sums.
            mapper.AddField(EwpWierszColumnNames.K_5)
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.KwotaPrzychodu_20))
                .Schema(s => s
                    .ForEach(l => l.EWPWiersz)
                    .Property(x => x.K_5));
            mapper.AddField(EwpWierszColumnNames.K_6)
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.KwotaPrzychodu_17))
                .Schema(s => s
                    .ForEach(l => l.EWPWiersz)
                    .Property(x => x.K_6));
            mapper.AddField(EwpWierszColumnNames.K_7)
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.KwotaPrzychodu_8_5))
                .Schema(s => s
                    .ForEach(l => l.EWPWiersz)
                    .Property(x => x.K_7));
            mapper.AddField(EwpWierszColumnNames.K_8)
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.KwotaPrzychodu_5_5))
                .Schema(s => s
                    .ForEach(l => l.EWPWiersz)
                    .Property(x => x.K_8));
            mapper.AddField(EwpWierszColumnNames.K_9)
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.KwotaPrzychodu_3))
                .Schema(s => s
                    .ForEach(l => l.EWPWiersz)
                    .Property(x => x.K_9));
            mapper.AddField(EwpWierszColumnNames.K_10)
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.PrzychodyOgolem))
                .Schema(s => s
                    .ForEach(l => l.EWPWiersz)
                    .Property(x => x.K_10));
            mapper.AddField(EwpWierszColumnNames.K_11)
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.KwotaPrzychodu_10))
                .Schema(s => s
                    .ForEach(l => l.EWPWiersz)
                    .Property(x => x.K_11));
            mapper.AddField(EwpWierszColumnNames.K_12)
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.DataOtrzymaniaPrzychodu))
                .Schema(s => s
                    .ForEach(l => l.EWPWiersz)
                    .Property(x => x.K_12));
            // The row count comes from Wiersze.Count on the model side and is stored as a string
            // in EWPCtrl, using StringToInt32Converter. This reads the model list, whereas
            // CalculateChecksums counts the table rows.
            mapper.AddField(EwpCtrlFieldNames.LiczbaWierszy)
                .Model(m => m.Property(x => x.Wiersze.Count))
                .Schema(s => s
                    .Property(x => x.EWPCtrl.LiczbaWierszy)
                    .ConvertUsing<StringToInt32Converter>());
            // The total is taken from the model's SumaPrzychodow property as it stands; this
            // mapping does not add up K_10 itself.
            mapper.AddField(EwpCtrlFieldNames.SumaPrzychodow)
                .Model(m => m.Property(x => x.SumaPrzychodow))
                .Schema(s => s
                    .Property(x => x.EWPCtrl.SumaPrzychodow));


            // Both hooks receive the finished JPK object after schema mapping; AfterMapping is
            // registered first and MarkElementsPresent second.
            mapper.AfterSchemaMap(AfterMapping);
            mapper.AfterSchemaMap(MarkElementsPresent);

            // Build produces the Mapper that map.Value returns to every document.
            return mapper.Build();
        });

        /// <summary>
        /// Renumbers the schema rows in their current order, replacing whatever K_1 the model
        /// supplied. For example, three rows whose model numbers are 5, 9 and 2 come out as "1",
        /// "2" and "3".
        /// </summary>
        private static void AfterMapping(JPK jpk) {
            int i = 1;
            foreach (var wiersz in jpk.EWPWiersz) {
                // Post-increment: row takes the current value of i, so the first row gets 1 and i
                // moves to 2.
                var row = i++;
                wiersz.K_1 = row.ToString();
            }
        }

        /// <summary>
        /// The base class gets the shared mapper here, and the first read runs the whole AddField
        /// configuration above.
        /// </summary>
        protected override Mapper<JpkEwp, JPK> Mapper {
            get {
                return map.Value;
            }
        }

        /// <summary>
        /// The validation schema set comes from the shared JpkSchemas instance for EWP.
        /// </summary>
        protected override XmlSchemaSet Schemas {
            get {
                return JpkSchemas.Instance.JpkEwp.GetXmlSchemaSet();
            }
        }

        /// <summary>
        /// A new namespace set is built on every read. The empty default prefix and tns are bound
        /// to the same form namespace, etd covers the shared definition types, and xsi is the
        /// standard schema-instance namespace.
        /// </summary>
        protected override XmlSerializerNamespaces XmlNamespaces {
            get {
                var xmlns = new XmlSerializerNamespaces();
                xmlns.Add("", "http://crd.gov.pl/wzor/2020/02/13/9821/");
                xmlns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/02/09/eD/DefinicjeTypy/");
                xmlns.Add("tns", "http://crd.gov.pl/wzor/2020/02/13/9821/");
                xmlns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                return xmlns;
            }
        }


        /// <summary>
        /// Passes the EWP schema namespace and expected root name to the base class. Sections are
        /// added in order: header and subject, then the row table, then the control section. Only
        /// after all four sections and both groups exist are the sections assigned to groups, two
        /// per group.
        /// </summary>
        public JpkEwpDocument() : base(JpkEwpInformation.SchemaNamespace, JpkEwpInformation.SchemaExpectedRootXName) {
            Sections.Add(JpkSection.NewNaglowek());
            Sections.Add(JpkSection.NewPodmiot());

            ConfigureNaglowek();

            Groups.Add(new JpkSectionGroup(JpkEwpInformation.DaneOgolne, JpkEwpInformation.DaneOgolne_Name));
            Groups.Add(new JpkSectionGroup(JpkEwpInformation.EwidencjaPrzychodow, JpkEwpInformation.EwidencjaPrzychodow_Name));

            ConfigureTable();

            ConfigureSumy();

            AddSectionToGroup(JpkEwpInformation.SectionNaglowek, JpkEwpInformation.DaneOgolne);
            AddSectionToGroup(JpkEwpInformation.SectionPodmiot, JpkEwpInformation.DaneOgolne);
            AddSectionToGroup(JpkEwpInformation.EwpWiersz, JpkEwpInformation.EwidencjaPrzychodow);
            AddSectionToGroup(JpkEwpInformation.EwpCtrl, JpkEwpInformation.EwidencjaPrzychodow);
        }

        /// <summary>
        /// Overwrites the two read-only control fields from the table's current rows, so call it
        /// after rows change to keep the control section in step. The cast succeeds because
        /// ConfigureTable registers a JpkTable under the EwpWiersz key.
        /// </summary>
        public override void CalculateChecksums() {
            var ewpCtrlSection = this[JpkEwpInformation.EwpCtrl];
            var ewpWierszSection = (JpkTable)this[JpkEwpInformation.EwpWiersz];

            // The count includes every row, and every row's K_10 enters the sum below.
            ewpCtrlSection[EwpCtrlFieldNames.LiczbaWierszy].Value
                = ewpWierszSection.Rows.Count;

            // Every K_10 value enters the revenue total, negative correction rows included. Rows
            // 100, -20 and 50 give 130. A missing K_10 reads as 0 through GetValueOrDefault.
            ewpCtrlSection[EwpCtrlFieldNames.SumaPrzychodow].Value
                = ewpWierszSection.Rows.Select(r => r[EwpWierszColumnNames.K_10].GetValueOrDefault<Decimal>()).Sum();
        }

        /// <summary>
        /// Deserializes the whole document through JpkJsonConvert; the static mapper is not part of
        /// the JSON.
        /// </summary>
        public static JpkEwpDocument FromJson(String json) {
            return JpkJsonConvert.Deserialize<JpkEwpDocument>(json);
        }


#region Sekcja Dane Ogólne

        /// <summary>
        /// Only replaces the header section's description text; the header's fields are left as
        /// they are.
        /// </summary>
        private void ConfigureNaglowek() {
            Naglowek.Description = "- tu pozostał Podmiot1 i dodatkowe daty nieużywane dla EWP -";
        }

        /// <summary>
        /// Builds the row table with one column per mapped row field. The column types follow the
        /// model side: Int32 for K_1, DateTime for K_2, K_3 and K_12, String for Typ and K_4, and
        /// Decimal for the amounts.
        /// </summary>
        private void ConfigureTable() {
            var ewpWiersz = new JpkTable(JpkEwpInformation.EwpWiersz, JpkEwpInformation.EwpWiersz_Name);

            // Typ is hidden; the mapper writes a constant for it regardless of what the row holds.
            ewpWiersz.ColumnHeaders.Add(new JpkColumnHeader(EwpWierszColumnNames.Typ, typeof(String), TypFieldHint){
                IsVisible = false
            });
            // K_1 is read-only because AfterMapping assigns the numbers on export.
            ewpWiersz.ColumnHeaders.Add(new JpkColumnHeader(EwpWierszColumnNames.K_1, typeof(Int32), NumerWierszaFieldHint) {
                IsReadOnly = true
            });
            ewpWiersz.ColumnHeaders.Add(new JpkColumnHeader(EwpWierszColumnNames.K_2, typeof(DateTime), DataWpisuFieldHint));
            ewpWiersz.ColumnHeaders.Add(new JpkColumnHeader(EwpWierszColumnNames.K_3, typeof(DateTime), DataUzyskaniaPrzychoduFieldHint));
            ewpWiersz.ColumnHeaders.Add(new JpkColumnHeader(EwpWierszColumnNames.K_4, typeof(String), NumerDowoduFieldHint));
            ewpWiersz.ColumnHeaders.Add(new JpkColumnHeader(EwpWierszColumnNames.K_5, typeof(Decimal), KwotaPrzychodu_20FieldHint));
            ewpWiersz.ColumnHeaders.Add(new JpkColumnHeader(EwpWierszColumnNames.K_6, typeof(Decimal), KwotaPrzychodu_17FieldHint));
            ewpWiersz.ColumnHeaders.Add(new JpkColumnHeader(EwpWierszColumnNames.K_7, typeof(Decimal), KwotaPrzychodu_8_5FieldHint));
            ewpWiersz.ColumnHeaders.Add(new JpkColumnHeader(EwpWierszColumnNames.K_8, typeof(Decimal), KwotaPrzychodu_5_5FieldHint));
            ewpWiersz.ColumnHeaders.Add(new JpkColumnHeader(EwpWierszColumnNames.K_9, typeof(Decimal), KwotaPrzychodu_3FieldHint));
            // K_10 is read-only, and CalculateChecksums adds up this column's values into
            // SumaPrzychodow.
            ewpWiersz.ColumnHeaders.Add(new JpkColumnHeader(EwpWierszColumnNames.K_10, typeof(Decimal), PrzychodyOgolemFieldHint){
                IsReadOnly = true
            });
            ewpWiersz.ColumnHeaders.Add(new JpkColumnHeader(EwpWierszColumnNames.K_11, typeof(Decimal), KwotaPrzychodu_10FieldHint));
            ewpWiersz.ColumnHeaders.Add(new JpkColumnHeader(EwpWierszColumnNames.K_12, typeof(DateTime), DataOtrzymaniaPrzychoduFieldHint));

            Sections.Add(ewpWiersz);
        }

        private void ConfigureSumy() {
            // The control section uses form layout and holds two read-only fields, both filled by
            // CalculateChecksums. Each field passes null as its fourth constructor argument.
            var ewpCtrl = new JpkSection(JpkEwpInformation.EwpCtrl, JpkEwpInformation.EwpCtrl_Name, JpkSectionLayout.Form);
            ewpCtrl.Fields.Add(new JpkField(EwpCtrlFieldNames.LiczbaWierszy, typeof(Int32), LiczbaWierszyFieldHint, null) {
                IsReadOnly = true
            });
            ewpCtrl.Fields.Add(new JpkField(EwpCtrlFieldNames.SumaPrzychodow, typeof(Decimal), SumaPrzychodowFieldHint, null) {
                IsReadOnly = true
            });

            Sections.Add(ewpCtrl);
        }

#endregion

#region Field Hints


#region EwpCtrlFieldNames Enum
        /// <summary>
        /// Names of the two control-section fields; the same strings key the matching mapper
        /// fields.
        /// </summary>
        public class EwpCtrlFieldNames {
            /// <summary>
            /// Column: False
            /// </summary>
            public const string LiczbaWierszy = "LiczbaWierszy";

            /// <summary>
            /// Column: False
            /// </summary>
            public const string SumaPrzychodow = "SumaPrzychodow";

        }
#endregion

#region EwpWierszColumnNames Enum
        /// <summary>
        /// Column keys for the row table and the mapper. Typ's value is the lowercase "typ",
        /// matching the schema property it maps to.
        /// </summary>
        public class EwpWierszColumnNames {
            /// <summary>
            /// Column: True
            /// </summary>
            public const string K_1 = "K_1";

            /// <summary>
            /// Column: True
            /// </summary>
            public const string K_2 = "K_2";

            /// <summary>
            /// Column: True
            /// </summary>
            public const string K_3 = "K_3";

            /// <summary>
            /// Column: True
            /// </summary>
            public const string K_4 = "K_4";

            /// <summary>
            /// Column: True
            /// </summary>
            public const string K_5 = "K_5";

            /// <summary>
            /// Column: True
            /// </summary>
            public const string K_6 = "K_6";

            /// <summary>
            /// Column: True
            /// </summary>
            public const string K_7 = "K_7";

            /// <summary>
            /// Column: True
            /// </summary>
            public const string K_8 = "K_8";

            /// <summary>
            /// Column: True
            /// </summary>
            public const string K_9 = "K_9";

            /// <summary>
            /// Column: True
            /// </summary>
            public const string K_10 = "K_10";

            /// <summary>
            /// Column: True
            /// </summary>
            public const string K_11 = "K_11";

            /// <summary>
            /// Column: True
            /// </summary>
            public const string K_12 = "K_12";

            /// <summary>
            /// Column: True
            /// </summary>
            public const string Typ = "typ";

        }
#endregion

#region SectionNames Enum
        /// <summary>
        /// Section name strings for the row table and the control section.
        /// </summary>
        public class SectionNames {
            /// <summary>
            /// Column: True
            /// </summary>
            public const string EwpWiersz = "EWPWiersz";

            /// <summary>
            /// Column: False
            /// </summary>
            public const string EwpCtrl = "EwpCtrl";

        }
#endregion

#region SectionGroupNames Enum
        /// <summary>
        /// Group name strings, one for each of the two groups, DaneOgolne and EwidencjaPrzychodow.
        /// </summary>
        public class SectionGroupNames {
            public const string DaneOgolne = "DaneOgolne";

            public const string EwidencjaPrzychodow = "EwidencjaPrzychodow";

        }
#endregion


        #endregion
    }
}
