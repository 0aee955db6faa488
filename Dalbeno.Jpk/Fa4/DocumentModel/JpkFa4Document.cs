/*
 * Builds a JPK document model whose groups, sections and tables come from a configurator, and
 * fills its two control sections from the invoice and invoice-line tables. The parameterless
 * constructor clears whatever the base set up, adds the configurator's groups, sections and
 * tables, and runs each of its mapper actions against one shared MapperBuilder. FromJson
 * deserializes a document and copies its field values and table rows into a freshly configured
 * instance. CalculateChecksums reads the current row counts and sums, so it belongs after all rows
 * are filled.
 */
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;
using Newtonsoft.Json;
using System.Linq;
using System.Web.Script.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    public class JpkFa4Document : JpkDocument<JpkFa4, JPK>
    {
        /// <summary>
        /// Display names of the section groups; DaneOgolne is also passed to the base as this
        /// document's name by the parameterless constructor.
        /// </summary>
        public static class GroupNames
        {
            public const string DaneOgolne = "Dane ogólne";
            public const string Faktury = "Faktury";
            public const string WierszeFaktur = "Wiersze faktur";
            public const string Zamowienia = "Zamówienia";
            public const string WierszeZamowien = "Wiersze zamówień";
        }

        /// <summary>
        /// Keys for the name indexer; Faktura and FakturaWiersz are cast to JpkTable by the
        /// properties below, so those two names must resolve to tables.
        /// </summary>
        public static class SectionNames
        {
            public const string Faktura = "Faktura";
            public const string FakturaCtrl = "FakturaCtrl";
            public const string FakturaWiersz = "FakturaWiersz";
            public const string FakturaWierszCtrl = "FakturaWierszCtrl";
            public const string Zamowienie = "Zamowienie";
            public const string WierszeZamowien = "WierszeZamowien";
            public const string ZamowienieCtrl = "ZamowienieCtrl";
        }

        /// <summary>
        /// Column keys of the Faktura table; in this class only P_15 is read, as the amount summed
        /// into WartoscFaktur.
        /// </summary>
        public static class FakturaColumnNames
        {
            public const string DalbenoID = "DalbenoID/Faktura";
            public const string KodWaluty = "KodWaluty";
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
            public const string P_13_1 = "P_13_1";
            public const string P_14_1 = "P_14_1";
            public const string P_14_1W = "P_14_1W";
            public const string P_13_2 = "P_13_2";
            public const string P_14_2 = "P_14_2";
            public const string P_14_2W = "P_14_2W";
            public const string P_13_3 = "P_13_3";
            public const string P_14_3 = "P_14_3";
            public const string P_14_3W = "P_14_3W";
            public const string P_13_4 = "P_13_4";
            public const string P_14_4 = "P_14_4";
            public const string P_14_4W = "P_14_4W";
            public const string P_13_5 = "P_13_5";
            public const string P_14_5 = "P_14_5";
            public const string P_13_6 = "P_13_6";
            public const string P_13_7 = "P_13_7";
            public const string P_15 = "P_15";
            public const string P_16 = "P_16";
            public const string P_17 = "P_17";
            public const string P_18 = "P_18";
            public const string P_18A = "P_18A";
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
            public const string P_22 = "P_22";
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
            public const string NrFaZaliczkowej = "NrFaZaliczkowej";
        }

        /// <summary>
        /// Field keys of the FakturaCtrl section, written by CalculateFakturaCtrl.
        /// </summary>
        public static class FakturaCtrlFieldNames
        {
            public const string LiczbaFaktur = "LiczbaFaktur";
            public const string WartoscFaktur = "WartoscFaktur";
        }

        /// <summary>
        /// Column keys of the FakturaWiersz table; P_11 feeds the line control sum.
        /// </summary>
        public static class FakturaWierszColumnNames
        {
            public const string DalbenoID = "DalbenoID/FakturaWiersz";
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
            public const string P_12_XII = "P_12_XII";
        }

        /// <summary>
        /// Field keys of the FakturaWierszCtrl section, written by CalculateFakturaWierszCtrl.
        /// </summary>
        public static class FakturaWierszCtrlFieldNames
        {
            public const string LiczbaWierszyFaktur = "LiczbaWierszyFaktur";
            public const string WartoscWierszyFaktur = "WartoscWierszyFaktur";
        }

        /// <summary>
        /// Column keys for order rows; no checksum in this class reads them.
        /// </summary>
        public static class ZamowienieColumnNames
        {
            public const string P_2AZ = "P_2AZ";
            public const string DalbenoID = "DalbenoID/Zamowienie";
            public const string WartoscZamowienia = "WartoscZamowienia";
        }

        public static class ZamowienieCtrlFieldNames
        {
            public const string LiczbaZamowien = "LiczbaZamowien";
            public const string WartoscZamowien = "WartoscZamowien";
        }

        /// <summary>
        /// Column keys for order lines; these are not used elsewhere in this class.
        /// </summary>
        public static class ZamowienieWierszColumnNames
        {
            public const string DalbenoID = "DalbenoID/ZamowienieWiersz";
            public const string NrFakturyZaliczkowej = "Dalbeno/NrFakturyZaliczkowej";
            public const string P_7Z = "P_7Z";
            public const string P_8AZ = "P_8AZ";
            public const string P_8BZ = "P_8BZ";
            public const string P_9AZ = "P_9AZ";
            public const string P_11NettoZ = "P_11NettoZ";
            public const string P_11VatZ = "P_11VatZ";
            public const string P_12Z = "P_12Z";
            public const string P_12Z_XII = "P_12Z_XII";
        }

        /// <summary>
        /// Assigned only by the parameterless constructor, so the instance FromJson returns has it
        /// configured.
        /// </summary>
        private readonly MapperBuilder<JpkFa4, JPK> _mapper;

        /// <summary>
        /// Entry point for JSON deserialization; it sets only name and description and does not run
        /// the configurator or create the mapper builder.
        /// </summary>
        [JsonConstructor]
        internal JpkFa4Document(string name, string description) : base(name, description) { }

        public JpkFa4Document() : base(GroupNames.DaneOgolne, "Nagłówek pliku, dane z pola podmiot1, pola określające sposób i czas kodowania oraz pole Przeslanka dla celu korekty."
            )
        {
            // The configurator is handed this document, so its definitions are built against this
            // instance.
            var definition = new JpkFa4DocumentConfigurator(this);

            // Clearing first leaves exactly the configurator's groups and sections, regardless of
            // what the base constructor added.
            Groups.Clear();
            Sections.Clear();

            foreach (var group in definition.GetJpkSectionGroups())
            {
                Groups.Add(group);
            }

            foreach (var section in definition.GetJpkSections())
            {
                Sections.Add(section);
            }

            // Tables go into the same Sections collection, so the name indexer and
            // OfType<JpkTable> in FromJson both find them.
            foreach (var table in definition.GetJpkTables())
            {
                Sections.Add(table);
            }

            _mapper = new MapperBuilder<JpkFa4, JPK>();
            // Each action mutates the same builder in turn, so later actions see what earlier ones
            // registered.
            foreach (var action in definition.GetMapperConfigurators())
            {
                action(_mapper);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the Faktura section is not a JpkTable; it is
        /// hidden from both JSON serializers.
        /// </summary>
        [ScriptIgnore]
        [JsonIgnore]
        protected JpkTable Faktura
        {
            get { return (JpkTable)this[SectionNames.Faktura]; }
        }

        [JsonIgnore]
        [ScriptIgnore]
        protected JpkSection FakturaCtrl
        {
            get { return this[SectionNames.FakturaCtrl]; }
        }

        [JsonIgnore]
        [ScriptIgnore]
        protected JpkTable FakturaWiersz
        {
            get { return (JpkTable)this[SectionNames.FakturaWiersz]; }
        }

        [ScriptIgnore]
        [JsonIgnore]
        protected JpkSection FakturaWierszCtrl
        {
            get { return this[SectionNames.FakturaWierszCtrl]; }
        }

        /// <summary>
        /// Both control sections are recomputed from scratch on each call and do not depend on each
        /// other, so their order does not matter.
        /// </summary>
        public override void CalculateChecksums()
        {
            CalculateFakturaCtrl();
            CalculateFakturaWierszCtrl();
        }

        /// <summary>
        /// Copies values by section and field name into a new fully configured document, so
        /// structure always comes from the configurator and only values come from the JSON. For
        /// example, a source Faktura with three rows yields three rows appended to the
        /// destination's Faktura, each with its fields copied by name.
        /// </summary>
        public static JpkFa4Document FromJson(string json)
        {
            var source = JpkJsonConvert.Deserialize<JpkFa4Document>(json);
            var destination = new JpkFa4Document();

            foreach (var section in source.Sections)
            {
                foreach (var field in section.Fields)
                {
                    // Every section and field name in the JSON must exist in the configured
                    // destination, since lookup goes through its indexers.
                    destination[section.Name][field.Name].Value = field.Value;
                }
            }

            // Tables are also sections, so their non-row fields were already copied above; this
            // pass adds only the rows.
            foreach (var table in source.Sections.OfType<JpkTable>())
            {
                foreach (var row in table.Rows)
                {
                    // Rows are appended with AddNewRow, after any rows the configured table
                    // already holds.
                    var newRow = ((JpkTable)destination[table.Name]).AddNewRow();
                    foreach (var field in row.Fields)
                    {
                        newRow[field.Name].Value = field.Value;
                    }
                }
            }

            return destination;
        }

        /// <summary>
        /// Each read calls Build on the builder set up in the constructor.
        /// </summary>
        [ScriptIgnore]
        protected override Common.Mapping.Mapper<JpkFa4, JPK> Mapper
        {
            get { return _mapper.Build(); }
        }

        /// <summary>
        /// Schema set for validation, taken from the shared JpkSchemas instance's JpkFa4 entry.
        /// </summary>
        protected override XmlSchemaSet Schemas
        {
            get { return JpkSchemas.Instance.JpkFa4.GetXmlSchemaSet(); }
        }

        /// <summary>
        /// A new namespace set is created on each read: the JPK namespace as the default, with an
        /// empty prefix, plus a fixed namespace under the etd prefix.
        /// </summary>
        protected override XmlSerializerNamespaces XmlNamespaces
        {
            get
            {
                var namespaces = new XmlSerializerNamespaces();
                namespaces.Add("", JPK.Metadata.Namespace);
                namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                return namespaces;
            }
        }

        /// <summary>
        /// LiczbaFaktur becomes the Faktura row count and WartoscFaktur the sum of P_15, with empty
        /// values taken as zero. For example, rows with P_15 of 100.00, empty and 23.50 give 3 and
        /// 123.50.
        /// </summary>
        private void CalculateFakturaCtrl()
        {
            FakturaCtrl[FakturaCtrlFieldNames.LiczbaFaktur].Value = Faktura.Rows.Count;
            FakturaCtrl[FakturaCtrlFieldNames.WartoscFaktur].Value = Faktura.Rows.Sum(o => o[FakturaColumnNames.P_15].GetValueOrDefault<decimal>());
        }

        /// <summary>
        /// LiczbaWierszyFaktur becomes the FakturaWiersz row count. For example, two lines with
        /// P_11 of 10 and 5.5 give 2 and 15.5.
        /// </summary>
        private void CalculateFakturaWierszCtrl()
        {
            FakturaWierszCtrl[FakturaWierszCtrlFieldNames.LiczbaWierszyFaktur].Value = FakturaWiersz.Rows.Count;
            // The lines' net values (P_11); empty ones count as zero. With no rows, both control
            // fields become 0.
            FakturaWierszCtrl[FakturaWierszCtrlFieldNames.WartoscWierszyFaktur].Value = FakturaWiersz.Rows.Sum(o => o[FakturaWierszColumnNames.P_11].GetValueOrDefault<decimal>());
        }
    }
}
