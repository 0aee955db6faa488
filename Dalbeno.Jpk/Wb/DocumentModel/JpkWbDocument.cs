/*
 * Defines a JPK document type with a fixed layout: a header, a subject, an account-number form, a
 * two-field balance form, a row table and a read-only control form, arranged into three section
 * groups. A shared mapper is built lazily once and copies values between the JpkWb model and the
 * Schema.JPK XML type, field by field, using the same p.ex keys that name the sections and
 * columns. CalculateChecksums fills the control form from the table rows. After schema mapping,
 * row numbers are rewritten as a 1-based sequence and a MarkElementsPresent step is registered.
 * Serialization uses the JpkWb schema set and four namespace prefixes.
 */
using System;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Common.Model;
using Dalbeno.Jpk.Common.Model.Wb;
using Dalbeno.Jpk.Common.Extensions;
using Newtonsoft.Json;
using System.Web.Script.Serialization;

namespace Dalbeno.Jpk.Wb.DocumentModel
{
    /// <summary>
    /// Concrete JpkDocument pairing the JpkWb model with the Schema.JPK XML root; the sections,
    /// mapper and namespaces below are all specific to that pair.
    /// </summary>
    public class JpkWbDocument : JpkDocument<JpkWb, Schema.JPK>
    {
        #region Main JPK document

        /// <summary>
        /// Section order follows the Sections.Add calls: header, subject, account number, balances,
        /// row table, control. All sections and groups exist before any AddSectionToGroup call,
        /// which names both of them by key.
        /// </summary>
        public JpkWbDocument() : base(p.ex(-1483651914), p.ex(-1483651935))
        {
            Sections.Add(JpkSection.NewNaglowek());
            Sections.Add(JpkSection.NewPodmiot());
            // Runs after the header section has been added, because it sets Naglowek.Description
            // on that section.
            SetNaglowekDescription();
            AddNumerRachunkuSection();
            AddSaldaSection();
            AddWyciagWierszTable();
            AddMainCtrlSection();

            // The second and third groups use the same key for name and title, and each shares its
            // key with a section key.
            Groups.Add(new JpkSectionGroup(p.ex(-1483499912), p.ex(-1483499921)));
            Groups.Add(new JpkSectionGroup(p.ex(-1483651898), p.ex(-1483651898)));
            Groups.Add(new JpkSectionGroup(p.ex(-1483652046), p.ex(-1483652046)));
            
            // The first group collects the header, the subject and the account-number section; the
            // third key matches the one AddNumerRachunkuSection uses.
            AddSectionToGroup(p.ex(-1483531509), p.ex(-1483499912));
            AddSectionToGroup(p.ex(-1483532697), p.ex(-1483499912));
            AddSectionToGroup(p.ex(-1483652051), p.ex(-1483499912));

            // The group holds only the balance section built by AddSaldaSection, which has the
            // same key as the group.
            AddSectionToGroup(p.ex(-1483651898), p.ex(-1483651898));

            // The row table and the control section share the last group, so the rows and their
            // totals sit together.
            AddSectionToGroup(p.ex(-1483652079), p.ex(-1483652046));
            AddSectionToGroup(p.ex(-1483652090), p.ex(-1483652046));
        }

        #endregion

        #region DI

        /// <summary>
        /// Static, so every document instance shares one mapper; Lazy defers CreateMapper until the
        /// first Mapper access and, in its default thread-safe mode, runs it once.
        /// </summary>
        [JsonIgnore]
        [ScriptIgnore]
        private static readonly Lazy<Mapper<JpkWb, Schema.JPK>> MapperInstance =
            new Lazy<Mapper<JpkWb, Schema.JPK>>(CreateMapper);

        protected override Mapper<JpkWb, Schema.JPK> Mapper
        {
            get { return MapperInstance.Value; }
        }

        protected override XmlSchemaSet Schemas
        {
            get { return JpkSchemas.Instance.JpkWb.GetXmlSchemaSet(); }
        }

        /// <summary>
        /// A new XmlSerializerNamespaces with four prefix and namespace pairs is built on each get,
        /// so callers cannot change a shared instance.
        /// </summary>
        protected override XmlSerializerNamespaces XmlNamespaces
        {
            get
            {
                var namespaces = new XmlSerializerNamespaces();
                namespaces.Add(p.ex(-1483499646), p.ex(-1483499528));
                namespaces.Add(p.ex(-1483499729), p.ex(-1483499739));
                namespaces.Add(p.ex(-1483499701), p.ex(-1483530772));
                namespaces.Add(p.ex(-1483499711), p.ex(-1483500353));
                return namespaces;
            }
        }

        #endregion

        /// <summary>
        /// Derives the three read-only control fields from the row table, so it must run after rows
        /// change; the table and control sections are found by the keys used in
        /// AddWyciagWierszTable and AddMainCtrlSection.
        /// </summary>
        public override void CalculateChecksums()
        {
            var mainSection = this[p.ex(-1483652090)];
            // The cast throws InvalidCastException if the section under this key is not a
            // JpkTable; the constructor adds a JpkTable there.
            var wyciagWiersz = (JpkTable) this[p.ex(-1483652079)];

            // Row count includes every row, including rows whose amount is zero.
            mainSection[p.ex(-1483500401)].Value = wyciagWiersz.Rows.Count;
            // Sum of positive values in the amount column (the column mapped to KwotaOperacji)
            // goes into the field that maps to SumaUznan. For amounts 100, -30, -20 and 0 this
            // gives 100.
            mainSection[p.ex(-1483651979)].Value = wyciagWiersz.Rows
                                                               .Select(r => r[p.ex(-1483651262)].GetValueOrDefault<decimal>())
                                                               .Where(v => v > decimal.Zero)
                                                               .Sum();
            // Negative amounts are summed and negated, so the field that maps to SumaObciazen
            // holds a non-negative total. For 100, -30, -20 and 0 it gives 50; zero amounts fall
            // into neither sum.
            mainSection[p.ex(-1483651995)].Value = wyciagWiersz.Rows
                                                               .Select(r => r[p.ex(-1483651262)].GetValueOrDefault<decimal>())
                                                               .Where(v => v < decimal.Zero)
                                                               .Sum() * -1;
        }

        #region JSON

        /// <summary>
        /// Goes through JpkJsonConvert so the document's own JSON handling is applied, instead of a
        /// plain Newtonsoft call.
        /// </summary>
        public static JpkWbDocument FromJson(string json)
        {
            return JpkJsonConvert.Deserialize<JpkWbDocument>(json);
        }

        #endregion

        #region Sekcje i tabele

        private void SetNaglowekDescription()
        {
            Naglowek.Description = p.ex(-1483652022);
        }

        /// <summary>
        /// Form-layout section with a single string field whose key equals the section key; the
        /// mapper links that key to NumerRachunku.
        /// </summary>
        private void AddNumerRachunkuSection()
        {
            var section = new JpkSection(p.ex(-1483652051),
                p.ex(-1483651667), JpkSectionLayout.Form);

            section.Fields.Add(new JpkField(p.ex(-1483652051), typeof (string), p.ex(-1483651667), null));

            Sections.Add(section);
        }

        private void AddSaldaSection()
        {
            var section = new JpkSection(p.ex(-1483651898),
                p.ex(-1483651640), JpkSectionLayout.Form);

            // Both balance fields are decimal and read-only in the form; their values reach the
            // model through AddSaldaMapping.
            section.Fields.Add(new JpkField(p.ex(-1483651793), typeof (decimal), p.ex(-1483651823), null) { IsReadOnly = true });
            section.Fields.Add(new JpkField(p.ex(-1483651750), typeof (decimal), p.ex(-1483651761), null) { IsReadOnly = true });

            Sections.Add(section);
        }

        /// <summary>
        /// Column keys here are the same keys AddWyciagWierszMapping uses, so a renamed column must
        /// be renamed in the mapping too.
        /// </summary>
        private void AddWyciagWierszTable()
        {
            var table = new JpkTable(p.ex(-1483652079), p.ex(-1483638114));

            // Hidden string column; its mapping writes a constant into every row's typ, so users
            // never edit it.
            table.ColumnHeaders.Add(new JpkColumnHeader(p.ex(-1483500203), typeof (string), p.ex(-1483500221)) { IsVisible = false });
            // Int in the table, while the schema holds a string, so StringToInt32Converter sits in
            // the row-number mapping.
            table.ColumnHeaders.Add(new JpkColumnHeader(p.ex(-1483638221), typeof (int), p.ex(-1483638240)));
            table.ColumnHeaders.Add(new JpkColumnHeader(p.ex(-1483638187), typeof (DateTime), p.ex(-1483637830)));
            table.ColumnHeaders.Add(new JpkColumnHeader(p.ex(-1483637842), typeof (string), p.ex(-1483637870)));
            table.ColumnHeaders.Add(new JpkColumnHeader(p.ex(-1483637819), typeof (string), p.ex(-1483637974)));
            // Decimal amount column that CalculateChecksums reads for both sums; a positive value
            // counts toward one total and a negative value toward the other.
            table.ColumnHeaders.Add(new JpkColumnHeader(p.ex(-1483651262), typeof (decimal), p.ex(-1483638005)));
            table.ColumnHeaders.Add(new JpkColumnHeader(p.ex(-1483637890), typeof (decimal), p.ex(-1483637918)));

            Sections.Add(table);
        }

        /// <summary>
        /// Three read-only fields whose values come only from CalculateChecksums: an int row count
        /// and two decimal totals.
        /// </summary>
        private void AddMainCtrlSection()
        {
            var section = new JpkSection(p.ex(-1483652090),
                p.ex(-1483637931), JpkSectionLayout.Form);

            section.Fields.Add(new JpkField(p.ex(-1483500401), typeof (int), p.ex(-1483638650), null) { IsReadOnly = true });
            section.Fields.Add(new JpkField(p.ex(-1483651995), typeof (decimal), p.ex(-1483638669), null) { IsReadOnly = true });
            section.Fields.Add(new JpkField(p.ex(-1483651979), typeof (decimal), p.ex(-1483638286), null) { IsReadOnly = true });

            Sections.Add(section);
        }

        #endregion

        #region Mappings

        /// <summary>
        /// Mapping groups are registered section by section, and the two post-map hooks are
        /// registered after all field mappings, before Build.
        /// </summary>
        private static Mapper<JpkWb, Schema.JPK> CreateMapper()
        {
            var builder = new MapperBuilder<JpkWb, Schema.JPK>();
            AddNaglowekMapping(builder);
            AddPodmiotMapping(builder);
            AddNumerRachunkuMapping(builder);
            AddSaldaMapping(builder);
            AddWyciagWierszMapping(builder);
            AddWyciagCtrlMapping(builder);

            // AssignWierszNumbers is registered ahead of MarkElementsPresent.
            builder.AfterSchemaMap(AssignWierszNumbers);
            builder.AfterSchemaMap(JpkWbSchemaMappings.MarkElementsPresent);

            return builder.Build();
        }

        /// <summary>
        /// Overwrites each mapped row's NumerWiersza with its 1-based position, so the schema
        /// numbering is always sequential whatever the model held. Three rows become "1", "2" and
        /// "3".
        /// </summary>
        private static void AssignWierszNumbers(Schema.JPK schema)
        {
            var rowCounter = 1;
            foreach (var wierszWyciag in schema.WyciagWiersz)
            {
                // Post-increment gives the current value to this row and moves the counter on for
                // the next one.
                var column = rowCounter++;
                wierszWyciag.NumerWiersza = column.ToString();
            }
        }

        /// <summary>
        /// Mixes constants with model properties: form code, schema version, variant and form value
        /// are fixed, while purpose, dates, currency and office code come from the model.
        /// </summary>
        private static void AddNaglowekMapping(MapperBuilder<JpkWb, Schema.JPK> builder)
        {
            builder.AddField(p.ex(-1483534118))
                .Model(m => m.Constant(p.ex(-1483476657)))
                .Schema(s => s.Property(x => x.Naglowek.KodFormularza.kodSystemowy));

            builder.AddField(p.ex(-1483534279))
                .Model(m => m.Constant(p.ex(-1483499803)))
                .Schema(s => s.Property(x => x.Naglowek.KodFormularza.wersjaSchemy));

            // The constant 1 is an int, and the schema variant is an sbyte, so the converter
            // narrows it.
            builder.AddField(p.ex(-1483534312))
                .Model(m => m.Constant(1))
                .Schema(s => s.Property(x => x.Naglowek.WariantFormularza).ConvertUsing<Int32ToSByteConverter>());

            // CelZlozenia is an int in the model and an sbyte in the schema, so it goes through
            // the same narrowing converter.
            builder.AddField(p.ex(-1483534336))
                .Model(m => m.Property(x => x.Naglowek.CelZlozenia))
                .Schema(s => s.Property(x => x.Naglowek.CelZlozenia).ConvertUsing<Int32ToSByteConverter>());

            // PropertyAsEnum maps the constant onto the enum-typed KodFormularza.Value in the
            // schema.
            builder.AddField(p.ex(-1483534218))
                .Model(m => m.Constant(p.ex(-1483499821)))
                .Schema(s => s.PropertyAsEnum(x => x.Naglowek.KodFormularza.Value));

            builder.AddField(p.ex(-1483534246))
                .Model(m => m.Property(x => x.Naglowek.DataWytworzeniaJpk))
                .Schema(s => s.Property(x => x.Naglowek.DataWytworzeniaJPK));

            builder.AddField(p.ex(-1483533925))
                .Model(m => m.Property(x => x.Naglowek.DataOd))
                .Schema(s => s.Property(x => x.Naglowek.DataOd));

            builder.AddField(p.ex(-1483534039))
                .Model(m => m.Property(x => x.Naglowek.DataDo))
                .Schema(s => s.Property(x => x.Naglowek.DataDo));

            builder.AddField(p.ex(-1483534011))
                .Model(m => m.Property(x => x.Naglowek.DomyslnyKodWaluty))
                .Schema(s => s.PropertyAsEnum(x => x.Naglowek.DomyslnyKodWaluty));

            // The office code is read from the nested UrzadSkarbowy.Kod and stored as an enum
            // value in the schema.
            builder.AddField(p.ex(-1483532798))
                .Model(m => m.Property(x => x.Naglowek.UrzadSkarbowy.Kod))
                .Schema(s => s.PropertyAsEnum(x => x.Naglowek.KodUrzedu));
        }

        /// <summary>
        /// Copies the subject's identifiers and address from the model into Podmiot1; the country
        /// code is the only constant in this group.
        /// </summary>
        private static void AddPodmiotMapping(MapperBuilder<JpkWb, Schema.JPK> builder)
        {
            builder.AddField(p.ex(-1483532720))
                .Model(m => m.Property(x => x.Podmiot.NIP))
                .Schema(s => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.NIP));

            builder.AddField(p.ex(-1483532394))
                .Model(m => m.Property(x => x.Podmiot.Nazwa))
                .Schema(s => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa));

            builder.AddField(p.ex(-1483532342))
                .Model(m => m.Property(x => x.Podmiot.Regon))
                .Schema(s => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.REGON));

            builder.AddField(p.ex(-1483533173))
                .Model(m => m.Property(x => x.Podmiot.Adres.Gmina))
                .Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.Gmina));

            // The country code is fixed and is not taken from the model address.
            builder.AddField(p.ex(-1483532514))
                .Model(m => m.Constant(p.ex(-1483532426)))
                .Schema(s => s.PropertyAsEnum(x => x.Podmiot1.AdresPodmiotu.KodKraju));

            builder.AddField(p.ex(-1483532905))
                .Model(m => m.Property(x => x.Podmiot.Adres.KodPocztowy))
                .Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.KodPocztowy));

            builder.AddField(p.ex(-1483533222))
                .Model(m => m.Property(x => x.Podmiot.Adres.Miejscowosc))
                .Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.Miejscowosc));

            builder.AddField(p.ex(-1483533255))
                .Model(m => m.Property(x => x.Podmiot.Adres.NrDomu))
                .Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.NrDomu));

            builder.AddField(p.ex(-1483533302))
                .Model(m => m.Property(x => x.Podmiot.Adres.NrLokalu))
                .Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.NrLokalu));

            builder.AddField(p.ex(-1483532828))
                .Model(m => m.Property(x => x.Podmiot.Adres.Poczta))
                .Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.Poczta));

            builder.AddField(p.ex(-1483533133))
                .Model(m => m.Property(x => x.Podmiot.Adres.Powiat))
                .Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.Powiat));

            builder.AddField(p.ex(-1483533075))
                .Model(m => m.Property(x => x.Podmiot.Adres.Ulica))
                .Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.Ulica));

            builder.AddField(p.ex(-1483532435))
                .Model(m => m.Property(x => x.Podmiot.Adres.Wojewodztwo))
                .Schema(s => s.Property(x => x.Podmiot1.AdresPodmiotu.Wojewodztwo));
        }

        /// <summary>
        /// One field linking the account-number section key to the model and schema properties of
        /// the same name.
        /// </summary>
        private static void AddNumerRachunkuMapping(MapperBuilder<JpkWb, Schema.JPK> builder)
        {
            builder.AddField(p.ex(-1483652051))
                .Model(m => m.Property(x => x.NumerRachunku))
                .Schema(s => s.Property(x => x.NumerRachunku));
        }

        /// <summary>
        /// The balances are top-level properties in the model but sit under Salda in the schema.
        /// </summary>
        private static void AddSaldaMapping(MapperBuilder<JpkWb, Schema.JPK> builder)
        {
            builder.AddField(p.ex(-1483651793))
                .Model(m => m.Property(x => x.SaldoPoczatkowe))
                .Schema(s => s.Property(x => x.Salda.SaldoPoczatkowe));

            builder.AddField(p.ex(-1483651750))
                .Model(m => m.Property(x => x.SaldoKoncowe))
                .Schema(s => s.Property(x => x.Salda.SaldoKoncowe));
        }

        /// <summary>
        /// Each field maps the model's Wiersze list element-wise onto the schema's WyciagWiersz
        /// collection through ForEach.
        /// </summary>
        private static void AddWyciagWierszMapping(MapperBuilder<JpkWb, Schema.JPK> builder)
        {
            // UseConstant gives every row the same typ value, which fills the hidden first column.
            builder.AddField(p.ex(-1483500203))
                .Model(m => m.ForEach(x => x.Wiersze).UseConstant(p.ex(-1483499826)))
                .Schema(s => s.ForEach(x => x.WyciagWiersz).Property(x => x.typ));

            // The schema stores row numbers as strings, so StringToInt32Converter handles the
            // conversion; AssignWierszNumbers later overwrites the schema values anyway.
            builder.AddField(p.ex(-1483638221))
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.NumerWiersza))
                .Schema(s => s.ForEach(x => x.WyciagWiersz).Property(x => x.NumerWiersza).ConvertUsing<StringToInt32Converter>());

            builder.AddField(p.ex(-1483638187))
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.DataOperacji))
                .Schema(s => s.ForEach(x => x.WyciagWiersz).Property(x => x.DataOperacji));

            builder.AddField(p.ex(-1483637842))
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.NazwaPodmiotu))
                .Schema(s => s.ForEach(x => x.WyciagWiersz).Property(x => x.NazwaPodmiotu));

            builder.AddField(p.ex(-1483637819))
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.OpisOperacji))
                .Schema(s => s.ForEach(x => x.WyciagWiersz).Property(x => x.OpisOperacji));

            builder.AddField(p.ex(-1483651262))
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.KwotaOperacji))
                .Schema(s => s.ForEach(x => x.WyciagWiersz).Property(x => x.KwotaOperacji));

            builder.AddField(p.ex(-1483637890))
                .Model(m => m.ForEach(x => x.Wiersze).Property(x => x.SaldoOperacji))
                .Schema(s => s.ForEach(x => x.WyciagWiersz).Property(x => x.SaldoOperacji));
        }

        /// <summary>
        /// Control totals go to WyciagCtrl; the count comes from the model's row list and not from
        /// a stored field.
        /// </summary>
        private static void AddWyciagCtrlMapping(MapperBuilder<JpkWb, Schema.JPK> builder)
        {
            // Wiersze.Count is an int, while LiczbaWierszy is a string in the schema, hence the
            // converter.
            builder.AddField(p.ex(-1483500401))
                .Model(m => m.Property(x => x.Wiersze.Count))
                .Schema(s => s.Property(x => x.WyciagCtrl.LiczbaWierszy).ConvertUsing<StringToInt32Converter>());

            // SumaUznan and SumaObciazen are copied as stored in the model; CalculateChecksums is
            // what derives them in the document sections.
            builder.AddField(p.ex(-1483651979))
                .Model(m => m.Property(x => x.SumaUznan))
                .Schema(s => s.Property(x => x.WyciagCtrl.SumaUznan));

            builder.AddField(p.ex(-1483651995))
                .Model(m => m.Property(x => x.SumaObciazen))
                .Schema(s => s.Property(x => x.WyciagCtrl.SumaObciazen));
        }

        #endregion

        #region Nested type: NumerRachunkuFieldNames

        /// <summary>
        /// Public string constants for field, section, group and column names, declared in the
        /// nested classes that follow.
        /// </summary>
        public class NumerRachunkuFieldNames
        {
            public const string NumerRachunku = "NumerRachunku";
        }

        #endregion

        #region Nested type: SaldaFieldNames

        /// <summary>
        /// Names for the two balance fields.
        /// </summary>
        public class SaldaFieldNames
        {
            public const string SaldoPoczatkowe = "SaldoPoczatkowe";
            public const string SaldoKoncowe = "SaldoKoncowe";
        }

        #endregion

        #region Nested type: SectionGroupNames

        /// <summary>
        /// Names for the three section groups.
        /// </summary>
        public class SectionGroupNames
        {
            public const string DaneOgolne = "DaneOgolne";
            public const string Salda = "Salda";
            public const string Wyciag = "Wyciag";
        }

        #endregion

        #region Nested type: SectionNames

        /// <summary>
        /// Names for the sections that are specific to this document type.
        /// </summary>
        public class SectionNames
        {
            public const string NumerRachunku = "NumerRachunku";
            public const string Salda = "Salda";
            public const string WyciagWiersz = "WyciagWiersz";
            public const string WyciagCtrl = "WyciagCtrl";
        }

        #endregion

        #region Nested type: WyciagCtrlFieldNames

        /// <summary>
        /// Names for the three control fields.
        /// </summary>
        public class WyciagCtrlFieldNames
        {
            public const string LiczbaWierszy = "LiczbaWierszy";
            public const string SumaObciazen = "SumaObciazen";
            public const string SumaUznan = "SumaUznan";
        }

        #endregion

        #region Nested type: WyciagWierszColumnNames

        /// <summary>
        /// Names for the row table's columns; Typ is lowercase, matching the typ property of the
        /// schema row.
        /// </summary>
        public class WyciagWierszColumnNames
        {
            public const string Typ = "typ";
            public const string DataOperacji = "DataOperacji";
            public const string NumerWiersza = "NumerWiersza";
            public const string NazwaPodmiotu = "NazwaPodmiotu";
            public const string OpisOperacji = "OpisOperacji";
            public const string KwotaOperacji = "KwotaOperacji";
            public const string SaldoOperacji = "SaldoOperacji";
        }

        #endregion
    }
}
