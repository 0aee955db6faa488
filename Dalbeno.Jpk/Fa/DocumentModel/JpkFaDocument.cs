/*
 * Defines the invoice-register document. It lays out a header and a subject, two tables (invoices
 * and invoice lines), a tax-rate form and two control forms, and sorts them into named groups.
 * Conversion between the model and the XML schema goes through one mapper shared by every
 * instance. The public constructor builds the whole layout, while the JSON constructor leaves the
 * layout to the deserialized data. Control fields are not typed in: CalculateChecksums fills them
 * from the rows, so they reflect the tables only as of the last call.
 */
namespace Dalbeno.Jpk.Fa.DocumentModel
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Script.Serialization;
    using Dalbeno.Jpk.Common;
    using Dalbeno.Jpk.Common.DocumentModel;
    using Dalbeno.Jpk.Common.Mapping;
    using Dalbeno.Jpk.Common.Mapping.Configuration;
    using Dalbeno.Jpk.Common.Model.Fa;
    using Dalbeno.Jpk.Common.Translations;
    using Dalbeno.Jpk.Fa.Schema;
    using Newtonsoft.Json;
    using Dalbeno.Jpk.Common.Resources;
    using System.Xml.Serialization;

    public partial class JpkFaDocument : JpkDocument<JpkFaktury, JPK>
    {
        /// <summary>
        /// Json.NET picks this constructor because of the attribute. It passes only the name and
        /// description to the base and adds no sections or groups, so a document built this way
        /// gets its whole layout from the serialized data.
        /// </summary>
        [JsonConstructor]
        internal JpkFaDocument(string name, string description) : base(name, description)
        {
        }

        /// <summary>
        /// Builds a new, unnamed document with the full layout. Sections are appended in display
        /// order, starting with the header and subject. Groups are created before any section is
        /// assigned to them, and the group assignments come last.
        /// </summary>
        public JpkFaDocument() : base(SharedResources.No_name, ArchetypeResources.JPK_FA_DESCRIPTION)
        {
            this.Sections.Add(JpkSection.NewNaglowek());
            this.Sections.Add(JpkSection.NewPodmiot());
            // Sets the description of the header section added just above, so this call stays
            // after that Add.
            this.SetNaglowek();

            // These groups start empty and are filled by the AddSectionToGroup calls below, which
            // name them by the same resource strings.
            this.Groups.Add(new JpkSectionGroup(FAResources.GroupFakturyName));
            this.Groups.Add(new JpkSectionGroup(FAResources.GroupFakturyCtrlName));
            this.Groups.Add(new JpkSectionGroup(FAResources.GroupFakturyWierszName));

            // The order of these five calls is the order the sections are appended to Sections,
            // after the header and subject.
            this.Sections.Add(this.CreateSectionFaktura());
            this.Sections.Add(this.CreateSectionFakturaCtrl());
            this.Sections.Add(this.CreateSectionStawkiPodatku());
            this.Sections.Add(this.CreateSectionFakturaWiersz());
            this.Sections.Add(this.CreateSectionFakturaWierszCtrl());

            // Invoices and their control form share the control group, and invoice lines share the
            // line group with their control form. The last three names go into the invoice group.
            this.AddSectionToGroup(FAResources.Faktura, FAResources.GroupFakturyCtrlName);
            this.AddSectionToGroup(FAResources.FakturaCtrl, FAResources.GroupFakturyCtrlName);
            this.AddSectionToGroup(FAResources.FakturaWiersz, FAResources.GroupFakturyWierszName);
            this.AddSectionToGroup(FAResources.FakturaWierszCtrl, FAResources.GroupFakturyWierszName);
            this.AddSectionToGroup(FAResources.GroupFakturyPolaPole13Bezwarunkowe, FAResources.GroupFakturyName);
            this.AddSectionToGroup(FAResources.GroupFakturyPolaPole9Bezwarunkowe, FAResources.GroupFakturyName);
            this.AddSectionToGroup(FAResources.StawkiPodatku, FAResources.GroupFakturyName);
        }

        /// <summary>
        /// Built on first use through BuildMapper and then shared by every instance. The default
        /// Lazy mode lets one thread run BuildMapper while other threads wait for its result, so
        /// the mapper is built at most once.
        /// </summary>
        [ScriptIgnore]
        private static readonly System.Lazy<Mapper<JpkFaktury, JPK>> _lazyMapper = new System.Lazy<Mapper<JpkFaktury, JPK>>(JpkFaDocument.BuildMapper);

        /// <summary>
        /// Typed view over the sections list, looked up by resource name. The cast throws
        /// InvalidCastException if the section under that name is not a JpkTable. The ignore
        /// attributes keep these views out of JSON and script serialization.
        /// </summary>
        [ScriptIgnore, JsonIgnore]
        public JpkTable Faktura
        {
            get { return (JpkTable)this[FAResources.Faktura]; }
        }

        [ScriptIgnore, JsonIgnore]
        public JpkSection FakturaCtrl
        {
            get
            {
                return this[FAResources.FakturaCtrl];
            }
        }

        [ScriptIgnore, JsonIgnore]
        public JpkTable FakturaWiersz
        {
            get
            {
                // Cast as for Faktura, so the section under this name has to be a table.
                return (JpkTable)this[FAResources.FakturaWiersz];
            }
        }

        [ScriptIgnore, JsonIgnore]
        public JpkSection FakturaWierszCtrl
        {
            get
            {
                return this[FAResources.FakturaWierszCtrl];
            }
        }

        [ScriptIgnore, JsonIgnore]
        public JpkSection StawkiPodatku
        {
            get
            {
                return this[FAResources.StawkiPodatku];
            }
        }

        /// <summary>
        /// Recomputes both control forms from the current rows. The two calls read different tables
        /// and write different fields, so their order does not matter.
        /// </summary>
        public override void CalculateChecksums()
        {
            this.CalculateFakturaCtrl();
            this.CalculateFakturaWierszCtrl();
        }

        public void CalculateFakturaCtrl()
        {
            // LiczbaFaktur is declared as an int, matching the Rows.Count it receives.
            this.FakturaCtrl[FAResources.LiczbaFaktur].Value = this.Faktura.Rows.Count;
            // Each row's P_15 cell is cast directly to decimal; P_15 is declared as a decimal
            // column and is not marked optional. For example, two invoices with P_15 of 123.00 and
            // 77.00 give a count of 2 and a value of 200.00, and an empty table gives 0 and 0.
            this.FakturaCtrl[FAResources.WartoscFaktur].Value = this.Faktura.Rows.Sum(row => (decimal)row[FAResources.P_15]);
        }

        public void CalculateFakturaWierszCtrl()
        {
            this.FakturaWierszCtrl[FAResources.LiczbaWierszyFaktur].Value = this.FakturaWiersz.Rows.Count;
            // P_11A is declared optional, so an empty cell counts as 0 in this sum. For
            // example, lines of 50.00, 30.00 and 20.00 give a count of 3 and a value of 100.00.
            this.FakturaWierszCtrl[FAResources.WartoscWierszyFaktur].Value = this.FakturaWiersz.Rows.Sum(row => (row[FAResources.P_11A].Value as decimal?) ?? 0m);
        }

        /// <summary>
        /// Delegates to the shared JpkJsonConvert helper. This method does not call
        /// CalculateChecksums itself, so control fields hold whatever deserialization left in them.
        /// </summary>
        public static JpkFaDocument FromJson(string json)
        {
            return JpkJsonConvert.Deserialize<JpkFaDocument>(json);
        }

        #region JpkDocument<JpkFaktury, JPK>

        /// <summary>
        /// Returns the lazily built mapper, so every document of this type maps through the same
        /// instance.
        /// </summary>
        [ScriptIgnore]
        protected override Mapper<JpkFaktury, JPK> Mapper
        {
            get { return JpkFaDocument._lazyMapper.Value; }
        }

        protected override System.Xml.Schema.XmlSchemaSet Schemas
        {
            get
            {
                // The schema set is fetched from the JpkSchemas singleton's FA entry on every
                // access.
                return JpkSchemas.Instance.JpkFa.GetXmlSchemaSet();
            }
        }

        protected override XmlSerializerNamespaces XmlNamespaces
        {
            get
            {
                // A new namespace set is built on every access. The FA namespace takes the empty
                // prefix, which makes it the default namespace of the serialized output, and the
                // other three get the prefixes etd, xsd and xsi.
                var result = new XmlSerializerNamespaces();
                result.Add(string.Empty, FAResources.JPK_FA_Namespace_1_0);
                result.Add("etd", FAResources.JPK_ElementsTypesDefinitions_1_1);
                result.Add("xsd", FAResources.JPK_WZ_Namespace_1_0);
                result.Add("xsi", FAResources.JPK_XInstance_Namespace);
                return result;
            }
        }

        #endregion JpkDocument<JpkFaktury, JPK>

        #region Section initialization

        private void SetNaglowek()
        {
            // Replaces the header section's description with the FA-specific text.
            this.Naglowek.Description = FAResources.Gridview_JPK_FA_Description;
        }

        /// <summary>
        /// Builds the invoice table's columns. Each header takes a resource key and a value type,
        /// and most also take a third argument: either a literal name such as "P_1" or a value from
        /// XsdTranslationsMapper. IsRequired = false marks a column optional, and columns without
        /// it keep the header's default.
        /// </summary>
        private JpkTable CreateSectionFaktura()
        {
            // Several fields appear twice, once with a literal name and once with an
            // XsdTranslationsMapper value: KodWaluty, P_19A, P_22, P_22A and P_106E_2.
            // RodzajFaktury is an enumeration limited to four resource values.
            var section = new JpkTable(FAResources.Faktura, FAResources.Gridview_JPK_FA_SectionFaktura)
            {
                ColumnHeaders = 
				{
					new JpkColumnHeader(FAResources.KodWaluty, typeof(string))
					{
						// This currency column has no third argument, unlike the rest, and is
						// hidden and optional. The translation-key column after it is hidden too,
						// but it keeps the default required setting.
						IsVisible = false,
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.KodWalutyTranslationKey, typeof (string), XsdTranslationsMapper.KodWaluty)
					{
						IsVisible = false
					},
					new JpkColumnHeader(FAResources.P_1, typeof (System.DateTime), "P_1"),
					new JpkColumnHeader(FAResources.P_2A, typeof (string), "P_2A"),
					new JpkColumnHeader(FAResources.P_3A, typeof (string), "P_3A")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_3B, typeof (string), "P_3B")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_3C, typeof (string), "P_3C"),
					new JpkColumnHeader(FAResources.P_3D, typeof (string), "P_3D"),
					new JpkColumnHeader(FAResources.P_4A, typeof (string), "P_4A")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_4B, typeof (string), "P_4B")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_5A, typeof (string), "P_5A")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_5B, typeof (string), "P_5B")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_6, typeof (System.DateTime), "P_6")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_13_1, typeof (decimal), "P_13_1")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_14_1, typeof (decimal), "P_14_1")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_13_2, typeof (decimal), "P_13_2")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_14_2, typeof (decimal), "P_14_2")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_13_3, typeof (decimal), "P_13_3")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_14_3, typeof (decimal), "P_14_3")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_13_4, typeof (decimal), "P_13_4")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_14_4, typeof (decimal), "P_14_4")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_13_5, typeof (decimal), "P_13_5")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_14_5, typeof (decimal), "P_14_5")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_13_6_1, typeof (decimal), "P_13_6_1")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_13_7, typeof (decimal), "P_13_7")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_15,typeof (decimal),"P_15"),
					new JpkColumnHeader(FAResources.Key_P_16,typeof (bool),"P_16"),
					new JpkColumnHeader(FAResources.Key_P_17,typeof (bool),"P_17"),
					new JpkColumnHeader(FAResources.Key_P_18,typeof (bool),"P_18"),
					new JpkColumnHeader(FAResources.Key_P_19,typeof (bool),"P_19"),
					new JpkColumnHeader(FAResources.Key_P_19A,typeof (string),"P_19A")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_19A_Translationkey,typeof (string),XsdTranslationsMapper.P_19A)
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.Key_P_19B,typeof (string),"P_19B")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.Key_P_20,typeof (bool),	"P_20"),
					new JpkColumnHeader(FAResources.Key_P_20A,typeof (string),"P_20A")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.Key_P_20B,typeof (string),"P_20B")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.Key_P_21,typeof (bool),"P_21"),
					new JpkColumnHeader(FAResources.Key_P_22,typeof (string),"P_22")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.Key_P_22_Translationkey, typeof (string), XsdTranslationsMapper.P_22)
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.Key_P_22A, typeof (string), "P_22A")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.Key_P_22B, typeof (System.DateTime), "P_22B")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.Key_P_22A_Translationkey, typeof (string), XsdTranslationsMapper.P_22A)
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.Key_P_22C, typeof (string), "P_22C")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.Key_P_23, typeof (bool), "P_23"),
					new JpkColumnHeader(FAResources.Key_P_106E_2, typeof (bool), "P_106E_2"),
					new JpkColumnHeader(FAResources.Key_P_106E_3, typeof (bool), "P_106E_3"),
					new JpkColumnHeader(FAResources.Key_P_106E_2_Translationkey, typeof (string), XsdTranslationsMapper.P_106E_2)
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.Key_RodzajFaktury, typeof (string), "RodzajFaktury")
					{
						IsEnumeration = true,
						AllowedValues = new List<object>
						{
							FAResources.RodzajFaktury_Translation_VAT,
							FAResources.RodzajFaktury_Translation_KOREKTA,
							FAResources.RodzajFaktury_Translation_ZAL,
							FAResources.RodzajFaktury_Translation_ROZ
						}
					},
					new JpkColumnHeader(FAResources.Key_PrzyczynaKorekty, typeof (string), "PrzyczynaKorekty")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.Key_TerminPlatnosci, typeof (string), "TerminPlatnosci")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.Key_TerminPlatnosci_Termin, typeof (string), "Termin")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.Key_P_15_ZALtag, typeof (decimal), "P_15_ZAL")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.Key_P_15_ROZtag, typeof (decimal), "P_15_ROZ")
					{
						IsRequired = false
					}
				}
            };
            return section;
        }

        /// <summary>
        /// Control form for invoices. Both fields are read-only because CalculateFakturaCtrl writes
        /// them.
        /// </summary>
        private JpkSection CreateSectionFakturaCtrl()
        {
            var section = new JpkSection(FAResources.FakturaCtrl, FAResources.Gridview_JPK_FA_SectionFakturaCtrl, JpkSectionLayout.Form)
            {
                Fields =
				{
					new JpkField(FAResources.LiczbaFaktur, typeof(int), "LiczbaFaktur")
					{
						IsReadOnly = true
					},
					new JpkField(FAResources.WartoscFaktur, typeof(decimal), "WartoscFaktur")
					{
						IsReadOnly = true
					}
				}
            };
            return section;
        }

        /// <summary>
        /// Form of tax rates with editable default values, not read-only like the control forms.
        /// The first three rates default to 0.23, 0.08 and 0.05, and the last two default to 0.
        /// </summary>
        private JpkSection CreateSectionStawkiPodatku()
        {
            var section = new JpkSection(FAResources.StawkiPodatku, FAResources.Gridview_JPK_FA_StawkaPodatku, JpkSectionLayout.Form)
            {
                Fields =
				{
					new JpkField(FAResources.StawkaPodatku_1, typeof(decimal), "StawkaPodatku_1")
					{
						// Rates are stored as fractions, so 23 percent is held as 0.23 rather than
						// 23.
						Value = 0.23m
					},
					new JpkField(FAResources.StawkaPodatku_2, typeof(decimal), "StawkaPodatku_2")
					{
						Value = 0.08m
					},
					new JpkField(FAResources.StawkaPodatku_3, typeof(decimal), "StawkaPodatku_3")
					{
						Value = 0.05m
					},
					new JpkField(FAResources.StawkaPodatku_4, typeof(decimal), "StawkaPodatku_4")
					{
						Value = 0m
					},
					new JpkField(FAResources.StawkaPodatku_5, typeof(decimal), "StawkaPodatku_5")
					{
						Value = 0m
					}
				}
            };
            return section;
        }

        /// <summary>
        /// Builds the invoice-line table. Apart from the hidden currency translation column, only
        /// P_2A leaves IsRequired at its default; every other column is marked optional. P_12 is an
        /// optional enumeration limited to eight rate values from resources.
        /// </summary>
        private JpkTable CreateSectionFakturaWiersz()
        {
            var section = new JpkTable(FAResources.FakturaWiersz, FAResources.Gridview_JPK_FA_SectionFakturaWiersz)
            {
                ColumnHeaders =
				{
					new JpkColumnHeader(FAResources.KodWaluty, typeof(string))
					{
						// The same hidden currency pair as in the invoice table.
						IsVisible = false,
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.KodWalutyTranslationKey, typeof (string), XsdTranslationsMapper.KodWaluty)
					{
						IsVisible = false
					},
					new JpkColumnHeader(FAResources.P_2A, typeof (string), "P_2A"),
					new JpkColumnHeader(FAResources.P_2B, typeof (string), "P_2B")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_7, typeof (string), "P_7")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_8B, typeof (decimal), "P_8B")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_9A, typeof (decimal), "P_9A")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_9B, typeof (decimal), "P_9B")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_10, typeof (decimal), "P_10")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_11, typeof	(decimal), "P_11")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_11A, typeof (decimal), "P_11A")
					{
						IsRequired = false
					},
					new JpkColumnHeader(FAResources.P_12_KEY, typeof (string), "P_12")
					{
						IsRequired = false,
						IsEnumeration = true,
						AllowedValues = new List<object>
						{
							FAResources.StawkaPodatkuValue_23,
							FAResources.StawkaPodatkuValue_22,
							FAResources.StawkaPodatkuValue_0KR,
							FAResources.StawkaPodatkuValue_0WDT,
							FAResources.StawkaPodatkuValue_0EX,
							FAResources.StawkaPodatkuValue_8,
							FAResources.StawkaPodatkuValue_7,
							FAResources.StawkaPodatkuValue_zw
						}
					}
				}
            };
            return section;
        }

        /// <summary>
        /// Control form for lines, read-only for the same reason as FakturaCtrl.
        /// CalculateFakturaWierszCtrl writes both fields, taking the count from the line rows and
        /// the value from their P_11A cells.
        /// </summary>
        private JpkSection CreateSectionFakturaWierszCtrl()
        {
            var section = new JpkSection(FAResources.FakturaWierszCtrl, FAResources.Gridview_JPK_FA_SectionFakturaWierszCtrl, JpkSectionLayout.Form)
            {
                Fields =
				{
					new JpkField(FAResources.LiczbaWierszyFaktur, typeof(int), "LiczbaWierszyFaktur")
					{
						// LiczbaWierszyFaktur is declared as an int, matching the Rows.Count it
						// receives.
						IsReadOnly = true
					},
					new JpkField(FAResources.WartoscWierszyFaktur, typeof(decimal), "WartoscWierszyFaktur")
					{
						IsReadOnly = true
					}
				}
            };
            return section;
        }
        #endregion Section initialization

        #region Mapping

        private static Mapper<JpkFaktury, JPK> BuildMapper()
        {
            // Every Build step registers its fields on this one builder, in section order from
            // header to line controls, before Build turns the collected fields into the finished
            // mapper.
            var builder = new MapperBuilder<JpkFaktury, JPK>();
            JpkFaDocument.BuildNaglowek(builder);
            JpkFaDocument.BuildPodmiot1(builder);
            JpkFaDocument.BuildFaktury(builder);
            JpkFaDocument.BuildFakturaCtrl(builder);
            JpkFaDocument.BuildStawkiPodatku(builder);
            JpkFaDocument.BuildFakturaWiersz(builder);
            JpkFaDocument.BuildFakturaWierszCtrl(builder);
            builder.AfterSchemaMap(jpk =>
            {
            });
            // Runs once per process, on the first access to the lazy field, and the result is
            // reused for every document after that.
            return builder.Build();
        }

        /// <summary>
        /// Registers eight header fields, each named by its resource key. Every one maps the
        /// model's Naglowek to the schema's Naglowek, so both sides of each field resolve within
        /// that one object on each side.
        /// </summary>
        private static void BuildNaglowek(MapperBuilder<JpkFaktury, JPK> builder)
        {
            builder
                .AddField(FAResources.Key_KodFormularza_Translationkey)
                .Model(m => m.Naglowek)
                .Schema(s => s.Naglowek);

            builder
                .AddField(FAResources.Key_WariantFormularza_Translationkey)
                .Model(m => m.Naglowek)
                .Schema(s => s.Naglowek);

            builder
                .AddField(FAResources.Key_DataWytworzeniaJPK)
                .Model(m => m.Naglowek)
                .Schema(s => s.Naglowek);

            builder
                .AddField(FAResources.Key_SystemInfo)
                .Model(m => m.Naglowek)
                .Schema(s => s.Naglowek);

            builder
                .AddField(FAResources.Key_DataOd)
                .Model(m => m.Naglowek)
                .Schema(s => s.Naglowek);

            builder
                .AddField(FAResources.Key_DataDo)
                .Model(m => m.Naglowek)
                .Schema(s => s.Naglowek);

            builder
                .AddField(FAResources.Key_KodUrzedu_Translationkey)
                .Model(m => m.Naglowek)
                .Schema(s => s.Naglowek);

            // The subject's NIP identifier is mapped through the header object, the same as the
            // other seven fields in this method.
            builder
                .AddField(FAResources.Key_IdentyfikatorPodmiotu1_NIP)
                .Model(m => m.Naglowek)
                .Schema(s => s.Naglowek);
        }
        #endregion Mapping
    }
}
