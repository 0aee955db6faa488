/*
 * Builds a JpkDocument over the JpkFa3 model and the JPK schema type. The parameterless
 * constructor asks JpkFa3DocumentConfigurator for groups, sections, tables and mapper actions, and
 * installs them. Sections and tables are then reached by name through the base indexer, with the
 * nested constant classes as keys. CalculateChecksums fills the two control sections from the
 * invoice and invoice-line rows. The overrides hand the base class its mapper, schema set and XML
 * prefixes, and FromJson restores a saved document by copying values into a freshly configured
 * instance.
 */
namespace Dalbeno.Jpk.Fa3.DocumentModel
{
    #region Using

    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Linq;
    using Dalbeno.Jpk.Common;
    using Dalbeno.Jpk.Common.DocumentModel;
    using Dalbeno.Jpk.Common.Mapping;
    using Dalbeno.Jpk.Common.Mapping.Configuration;
    using Dalbeno.Jpk.Fa3.Schema;
    using Dalbeno.Jpk.Fa3.Model;

    using Newtonsoft.Json;

    #endregion

    public class JpkFa3Document : JpkDocument<JpkFa3, JPK>
    {
        /// <summary>
        /// Set only in the parameterless constructor, where the configurator's actions configure it
        /// once. The JSON constructor leaves it null.
        /// </summary>
        private readonly MapperBuilder<JpkFa3, JPK> _mapper;

        /// <summary>
        /// Used by the JSON deserializer. It skips the configurator, so the instance it makes has
        /// no mapper and only what the deserializer fills in. That is why FromJson uses such an
        /// instance just as a data source.
        /// </summary>
        [JsonConstructor]
        internal JpkFa3Document(string name, string description) : base(name, description)
        {
        }

        public JpkFa3Document() : base("JPK_VAT", "JPK_VAT")
        {
            // The configurator receives this document, and all four lists below come from it.
            var configurator = new JpkFa3DocumentConfigurator(this);

            // Clearing first makes the configurator's lists the whole content, whatever the
            // collections held after the base constructor.
            Groups.Clear();
            Sections.Clear();

            foreach (var jpkGroup in configurator.CreateGroups())
            {
                Groups.Add(jpkGroup);
            }

            foreach (var jpkSection in configurator.CreateSections())
            {
                Sections.Add(jpkSection);
            }

            // Tables go into the same Sections collection as plain sections. This lets the name
            // indexer find them and lets FromJson pick them out with OfType<JpkTable>.
            foreach (var jpkTable in configurator.CreateTables())
            {
                Sections.Add(jpkTable);
            }

            _mapper = new MapperBuilder<JpkFa3, JPK>();

            // Every action works on the same builder, in the order the configurator yields them.
            // Later actions therefore see what earlier ones set up.
            foreach (var mapperAction in configurator.CreateMapperActions())
            {
                mapperAction(_mapper);
            }
        }

        #region Protected Fields

        /// <summary>
        /// These four properties are name lookups over Sections, repeated on every read, so they
        /// hold no state of their own. They are left out of JSON because the same data is already
        /// serialized through Sections.
        /// </summary>
        [JsonIgnore]
        [System.Web.Script.Serialization.ScriptIgnore]
        protected JpkTable Faktura
        {
            get
            {
                // The cast throws InvalidCastException if the section registered under this name
                // is not a JpkTable.
                return (JpkTable) this[SectionNames.Faktura];
            }
        }

        [JsonIgnore]
        [System.Web.Script.Serialization.ScriptIgnore]
        protected JpkSection FakturaCtrl
        {
            get
            {
                return this[SectionNames.FakturaCtrl];
            }
        }

        [JsonIgnore]
        [System.Web.Script.Serialization.ScriptIgnore]
        protected JpkTable FakturaWiersz
        {
            get
            {
                // The cast has the same requirement as Faktura: the line section must have been
                // added as a table.
                return (JpkTable) this[SectionNames.FakturaWiersz];
            }
        }

        [JsonIgnore]
        [System.Web.Script.Serialization.ScriptIgnore]
        protected JpkSection FakturaWierszCtrl
        {
            get
            {
                return this[SectionNames.FakturaWierszCtrl];
            }
        }

        #endregion

        /// <summary>
        /// Both control sections get fixed values computed from the rows present at call time. Rows
        /// added or edited afterwards are not reflected until this runs again.
        /// </summary>
        public override void CalculateChecksums()
        {
            CalculateFakturaCtrl();
            CalculateFakturaWierszCtrl();
        }

        /// <summary>
        /// Этот метод считывает обратно json в документ с сохранением всех данных.
        /// </summary>
        /// <param name="json">
        /// JSON-строка, полученная при сохранении документа
        /// </param>
        public static JpkFa3Document FromJson(string json)
        {
            // The deserialized instance carries only data. Values and rows are copied into a new
            // instance below, so the result has the configurator's structure and a built mapper.
            var input = JpkJsonConvert.Deserialize<JpkFa3Document>(json);

            var output = new JpkFa3Document();

            // The first pass copies section-level fields, tables included, matching sections and
            // fields by name.
            foreach (var jpkSection in input.Sections)
            {
                foreach (var jpkField in jpkSection.Fields)
                {
                    output[jpkSection.Name][jpkField.Name].Value = jpkField.Value;
                }
            }

            // The second pass rebuilds each table's rows. Every saved row becomes a new row
            // appended to the output table of the same name, and its fields are copied by name.
            foreach (var jpkTable in input.Sections.OfType<JpkTable>())
            {
                foreach (var jpkTableRow in jpkTable.Rows)
                {
                    // The output table is looked up again for every row. Its rows come from
                    // AddNewRow, not from the saved row objects.
                    var jpkFa3DocumentModelTable = ((JpkTable)output[jpkTable.Name]);
                    var newRow = jpkFa3DocumentModelTable.AddNewRow();

                    foreach (var jpkField in jpkTableRow.Fields)
                    {
                        newRow[jpkField.Name].Value = jpkField.Value;
                    }
                }
            }

            return output;
        }

        #region Overrides

        [System.Web.Script.Serialization.ScriptIgnore]
        protected override Mapper<JpkFa3, JPK> Mapper
        {
            get
            {
                // Build is called on every read, so mapper actions added in the constructor are
                // the only configuration it sees.
                return _mapper.Build();
            }
        }

        protected override XmlSchemaSet Schemas
        {
            get
            {
                // The schema set comes from the shared JpkSchemas instance on each read.
                return JpkSchemas.Instance.JpkFa3.GetXmlSchemaSet();
            }
        }

        protected override XmlSerializerNamespaces XmlNamespaces
        {
            get
            {
                // A new namespace set is created per read, so callers may change it without
                // affecting other reads.
                var xmlNamespaces = new XmlSerializerNamespaces();

                // The empty prefix and "tns" both map to the JPK namespace. The two lines after
                // add the "etd" and "kck" prefixes for the other schema namespaces in use.
                xmlNamespaces.Add("", JPK.Metadata.Namespace);
                xmlNamespaces.Add("tns", JPK.Metadata.Namespace);
                xmlNamespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/");
                xmlNamespaces.Add("kck", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/05/23/eD/KodyCECHA/");

                return xmlNamespaces;
            }
        }

        #endregion

        /// <summary>
        /// The count of invoice rows becomes LiczbaFaktur and the sum of P_15 becomes
        /// WartoscFaktur. A missing P_15 adds the decimal default of zero. For example, two rows
        /// with P_15 of 100.50 and empty give 2 and 100.50, and no rows gives 0 and 0.
        /// </summary>
        private void CalculateFakturaCtrl()
        {
            FakturaCtrl[FakturaCtrlFieldNames.LiczbaFaktur].Value 
                = Faktura.Rows.Count;
            FakturaCtrl[FakturaCtrlFieldNames.WartoscFaktur].Value 
                = Faktura.Rows.Sum(o => o[FakturaColumnNames.P_15].GetValueOrDefault<decimal>());
        }

        /// <summary>
        /// Writes the line count and the sum of P_11 (net value) over all invoice-line rows, with missing
        /// values counted as zero; no rows gives 0 and 0.
        /// </summary>
        private void CalculateFakturaWierszCtrl()
        {
            FakturaWierszCtrl[FakturaWierszCtrlFieldNames.LiczbaWierszyFaktur].Value 
                = FakturaWiersz.Rows.Count;
            FakturaWierszCtrl[FakturaWierszCtrlFieldNames.WartoscWierszyFaktur].Value 
                = FakturaWiersz.Rows.Sum(o => o[FakturaWierszColumnNames.P_11].GetValueOrDefault<decimal>());
        }
        
        #region FakturaColumnNames

        /// <summary>
        /// Column names for the invoice table. The rows read in CalculateFakturaCtrl and copied in
        /// FromJson are keyed by these strings.
        /// </summary>
        public static class FakturaColumnNames
        {
            /// <summary>
            /// Unlike the other columns, this name has a path-like form with a slash, so it does
            /// not collide with the line table's DalbenoID column.
            /// </summary>
            public const string DalbenoID           = "DalbenoID/Faktura";
            public const string KodWaluty           = "KodWaluty";
            public const string P_1                 = "P_1";
            public const string P_2A                = "P_2A";
            public const string P_3A                = "P_3A";
            public const string P_3B                = "P_3B";
            public const string P_3C                = "P_3C";
            public const string P_3D                = "P_3D";
            public const string P_4A                = "P_4A";
            public const string P_4B                = "P_4B";
            public const string P_5A                = "P_5A";
            public const string P_5B                = "P_5B";
            public const string P_6                 = "P_6";
            public const string P_13_1              = "P_13_1";
            public const string P_14_1              = "P_14_1";
            public const string P_14_1W             = "P_14_1W";
            public const string P_13_2              = "P_13_2";
            public const string P_14_2              = "P_14_2";
            public const string P_14_2W             = "P_14_2W";
            public const string P_13_3              = "P_13_3";
            public const string P_14_3              = "P_14_3";
            public const string P_14_3W             = "P_14_3W";
            public const string P_13_4              = "P_13_4";
            public const string P_14_4              = "P_14_4";
            public const string P_14_4W             = "P_14_4W";
            public const string P_13_5              = "P_13_5";
            public const string P_13_6              = "P_13_6";
            public const string P_13_7              = "P_13_7";
            /// <summary>
            /// CalculateFakturaCtrl sums this column into WartoscFaktur.
            /// </summary>
            public const string P_15                = "P_15";
            public const string P_16                = "P_16";
            public const string P_17                = "P_17";
            public const string P_18                = "P_18";
            public const string P_18A               = "P_18A";
            public const string P_19                = "P_19";
            public const string P_19A               = "P_19A";
            public const string P_19B               = "P_19B";
            public const string P_19C               = "P_19C";
            public const string P_20                = "P_20";
            public const string P_20A               = "P_20A";
            public const string P_20B               = "P_20B";
            public const string P_21                = "P_21";
            public const string P_21A               = "P_21A";
            public const string P_21B               = "P_21B";
            public const string P_21C               = "P_21C";
            public const string P_22                = "P_22";
            public const string P_22A               = "P_22A";
            public const string P_22B               = "P_22B";
            public const string P_22C               = "P_22C";
            public const string P_23                = "P_23";
            public const string P_106E_2            = "P_106E_2";
            public const string P_106E_3            = "P_106E_3";
            public const string P_106E_3A           = "P_106E_3A";

            /// <summary>
            /// These five names follow the P_ columns and do not share the P_ pattern.
            /// </summary>
            public const string RodzajFaktury       = "RodzajFaktury";
            public const string PrzyczynaKorekty    = "PrzyczynaKorekty";
            public const string NrFaKorygowanej     = "NrFaKorygowanej";
            public const string OkresFaKorygowanej  = "OkresFaKorygowanej";
            public const string NrFaZaliczkowej     = "NrFaZaliczkowej";
            
        }

        #endregion

        #region FakturaCtrlFieldNames

        /// <summary>
        /// Field names of the FakturaCtrl section, written by CalculateFakturaCtrl.
        /// </summary>
        public static class FakturaCtrlFieldNames
        {
            public const string LiczbaFaktur    = "LiczbaFaktur";
            public const string WartoscFaktur   = "WartoscFaktur";
        }

        #endregion

        #region FakturaWierszColumnNames

        /// <summary>
        /// Column names for the invoice-line table, used as row keys in the same way as
        /// FakturaColumnNames.
        /// </summary>
        public static class FakturaWierszColumnNames
        {
            /// <summary>
            /// Distinct from the invoice DalbenoID column name, so both tables can carry their own
            /// identifier.
            /// </summary>
            public const string DalbenoID   = "DalbenoID/FakturaWiersz";
            public const string P_2B        = "P_2B";
            public const string P_7         = "P_7";
            public const string P_8A        = "P_8A";
            public const string P_8B        = "P_8B";
            public const string P_9A        = "P_9A";
            public const string P_9B        = "P_9B";
            public const string P_10        = "P_10";
            /// <summary>
            /// CalculateFakturaWierszCtrl sums this column into WartoscWierszyFaktur.
            /// </summary>
            public const string P_11        = "P_11";
            public const string P_11A       = "P_11A";
            public const string P_12        = "P_12";
        }

        #endregion

        #region FakturaWierszCtrlFieldNames

        /// <summary>
        /// Field names of the FakturaWierszCtrl section, written by CalculateFakturaWierszCtrl.
        /// </summary>
        public static class FakturaWierszCtrlFieldNames
        {
            public const string LiczbaWierszyFaktur     = "LiczbaWierszyFaktur";
            public const string WartoscWierszyFaktur    = "WartoscWierszyFaktur";
        }

        #endregion

        #region SectionNames

        /// <summary>
        /// The protected properties pass these keys to the indexer. Each value must equal the name
        /// under which the configurator registers the matching section, or those lookups fail.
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

        #endregion

        #region GroupNames

        /// <summary>
        /// Group names, including spaces and Polish letters. They are compared as exact strings, so
        /// the spelling here must match wherever groups are looked up.
        /// </summary>
        public static class GroupNames
        {
            public const string DaneOgolne = "Dane ogólne";
            public const string Faktury = "Faktury";
            public const string WierszeFaktur = "Wiersze faktur";
            public const string Zamowienia = "Zamówienia";
            public const string WierszeZamowien = "Wiersze zamówień";
        }

        #endregion

        #region ZamowienieColumnNames

        /// <summary>
        /// Column names for the order table. Its DalbenoID uses the same "DalbenoID/" plus
        /// table-name form as the invoice tables.
        /// </summary>
        public static class ZamowienieColumnNames
        {
            public const string P_2AZ                   = "P_2AZ";
            public const string DalbenoID               = "DalbenoID/Zamowienie";
            public const string WartoscZamowienia       = "WartoscZamowienia";
        }

        #endregion

        #region ZamowienieCtrlFieldNames

        /// <summary>
        /// Field names of the order control section, which pairs a count with a value sum like the
        /// invoice control sections.
        /// </summary>
        public static class ZamowienieCtrlFieldNames
        {
            public const string LiczbaZamowien  = "LiczbaZamowien";
            public const string WartoscZamowien = "WartoscZamowien";
        }

        #endregion

        #region ZamowienieWierszColumnNames

        /// <summary>
        /// Column names for the order-line table.
        /// </summary>
        public static class ZamowienieWierszColumnNames
        {
            public const string DalbenoID                = "DalbenoID/ZamowienieWiersz";
            /// <summary>
            /// This name takes a "Dalbeno/" prefix rather than the P_ form of its neighbours.
            /// </summary>
            public const string NrFakturyZaliczkowej     = "Dalbeno/NrFakturyZaliczkowej";
            public const string P_7Z                     = "P_7Z";
            public const string P_8AZ                    = "P_8AZ";
            public const string P_8BZ                    = "P_8BZ";
            public const string P_9AZ                    = "P_9AZ";
            public const string P_11NettoZ              = "P_11NettoZ";
            public const string P_11VatZ                 = "P_11VatZ";
            public const string P_12Z                    = "P_12Z";
        }

        #endregion

    }
}
