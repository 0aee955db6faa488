/*
 * Models a JPK_MAG warehouse report as a JpkDocument whose sections and groups are set up in the
 * constructor and whose typed accessors look sections up by resource key. CalculateChecksums fills
 * four control sections (MM, PZ, WZ, RW), each with the row count and the value total of its
 * matching "Wartosc" table, so it should run after those tables hold their rows. The Mapper
 * property assembles field mappings between the JpkMag model and the JPK schema type, and the
 * schema set and namespace prefixes shape the XML output.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Mag;
using Dalbeno.Jpk.Mag.Schema;
using Newtonsoft.Json;
using System.Linq;
using System.Web.Script.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Mag.DocumentModel
{
    public partial class JpkMagDocument : JpkDocument<JpkMag, JPK>
    {
        /// <summary>
        /// Json.NET builds deserialized documents through this constructor, which hands the raw
        /// json and parent node to the base and skips the section and group setup done by the
        /// parameterless constructor.
        /// </summary>
        [JsonConstructor]
        internal JpkMagDocument(string json, string parentNode)
            : base(json, parentNode)
        {
        }

        /// <summary>
        /// Fills Sections first, then Groups, then assigns sections to groups by resource key, so
        /// each group already exists when AddSectionToGroup names it.
        /// </summary>
        public JpkMagDocument()
            : base(
                "http://crd.gov.pl/wzor/2017/11/13/5962/",
                "http://crd.gov.pl/wzor/2017/11/13/5962/ "
            )
        {
            // NAGLOWEK  
            Sections.Add(JpkSection.NewNaglowek());

            // PODMIOT
            Sections.Add(JpkSection.NewPodmiot());

            #region OPIS
            // These calls, from other parts of this partial class, add further sections after the
            // header and subject sections, so the order of Sections follows the order of the
            // calls.
            PZCtrlBody();
            WZCtrlBody();
            Section3();
            Section4();
            Section5();
            Section6();
            Section7();
            Section8();
            Section9();
            Section10();
            Section11();
            Section12();
            this.Section13();
            this.Section14();
            #endregion

            #region Naglowek
            // Each group takes two strings; for most of these groups they match, while OPIS is
            // paired with ZawartoscOpisu.
            Groups.Add(new JpkSectionGroup("Naglowek", "Naglowek"));
            #endregion

            #region OPIS
            Groups.Add(new JpkSectionGroup("OPIS", "ZawartoscOpisu"));
            #endregion

            #region PZCtrl
            Groups.Add(new JpkSectionGroup("PZCtrl", "PZCtrl"));
            #endregion

            #region PZWiersz
            Groups.Add(new JpkSectionGroup("PZWiersz", "PZWiersz"));
            #endregion

            #region WZCtrl
            Groups.Add(new JpkSectionGroup("WZCtrl", "WZCtrl"));
            #endregion

            #region Sekcje
            // Sections are placed under groups by key: the header group gets three sections, and
            // each of the other four groups gets a value table, a row table and a control section.
            AddSectionToGroup(Resources.PZCtrlTabContent, "Naglowek");

            AddSectionToGroup(Resources.Podmiot1, "Naglowek");
            
            AddSectionToGroup(Resources.Magazyn, "Naglowek");
            AddSectionToGroup(Resources.PZWartosc, "OPIS");
            AddSectionToGroup(Resources.PZWiersz, "OPIS");
            AddSectionToGroup(Resources.PZCtrlBlank, "OPIS");

            AddSectionToGroup(Resources.WZWartosc, "PZCtrl");
            AddSectionToGroup(Resources.WZWiersz, "PZCtrl");
            AddSectionToGroup(Resources.WZCtrlBlank, "PZCtrl");

            AddSectionToGroup(Resources.RWWartosc, "PZWiersz");
            AddSectionToGroup(Resources.RWWiersz, "PZWiersz");
            AddSectionToGroup(Resources.RWCtrl, "PZWiersz");

            AddSectionToGroup(Resources.MMWartosc, "WZCtrl");
            AddSectionToGroup(Resources.MMWiersz, "WZCtrl");
            AddSectionToGroup(Resources.MMCtrl, "WZCtrl");
            #endregion
        }

        /// <summary>
        /// Accessors marked JsonIgnore and ScriptIgnore are left out by Json.NET and
        /// JavaScriptSerializer, so they read from Sections and never add their own copy of the
        /// data to the JSON.
        /// </summary>
        [JsonIgnore, ScriptIgnore]
        public JpkSection Magazyn => this[Resources.Magazyn];

        #region PZ

        /// <summary>
        /// The cast throws InvalidCastException if the section stored under this key is not a
        /// JpkTable.
        /// </summary>
        [JsonIgnore, ScriptIgnore]
        public JpkTable PZWartosc => (JpkTable) this[Resources.PZWartosc];

        [JsonIgnore, ScriptIgnore]
        public JpkTable PZWiersz => (JpkTable) this[Resources.PZWiersz];

        /// <summary>
        /// Reads the section stored under PZCtrlBlank, which is the section CalculatePZCtrl writes
        /// into.
        /// </summary>
        [JsonIgnore, ScriptIgnore]
        public JpkSection PZCtrl => this[Resources.PZCtrlBlank];

        #endregion

        #region WZ

        [JsonIgnore, ScriptIgnore]
        public JpkTable WZWartosc => (JpkTable) this[Resources.WZWartosc];

        [JsonIgnore, ScriptIgnore]
        public JpkTable WZWiersz => (JpkTable) this[Resources.WZWiersz];

        [JsonIgnore, ScriptIgnore]
        public JpkSection WZCtrl => this[Resources.WZCtrlBlank];

        #endregion

        #region RW

        [JsonIgnore, ScriptIgnore]
        public JpkTable RWWartosc => (JpkTable) this[Resources.RWWartosc];

        [JsonIgnore, ScriptIgnore]
        public JpkTable RWWiersz => (JpkTable) this[Resources.RWWiersz];

        [JsonIgnore, ScriptIgnore]
        public JpkSection RWCtrl => this[Resources.RWCtrl];

        #endregion

        #region MM

        [JsonIgnore, ScriptIgnore]
        public JpkTable MMWartosc => (JpkTable) this[Resources.MMWartosc];

        [JsonIgnore, ScriptIgnore]
        public JpkTable MMWiersz => (JpkTable) this[Resources.MMWiersz];

        [JsonIgnore, ScriptIgnore]
        public JpkSection MMCtrl => this[Resources.MMCtrl];

        #endregion

        /// <summary>
        /// Writes two control values: the number of PZWartosc rows and the total of each row's
        /// SumValue for the wpz column. For example, three rows with 10, 20.5 and 0 give 3 and
        /// 30.5; an empty table gives 0 and 0, because Enumerable.Sum returns zero for no elements.
        /// </summary>
        public void CalculatePZCtrl()
        {
            this.PZCtrl[Resources.PZ_ctrl_pzctrl].Value = this.PZWartosc.Rows.Count;
            this.PZCtrl[Resources.PZ_ctrl_lw].Value = this.PZWartosc.Rows.Sum(x => x.SumValue(Resources.PZ_wartosc_wpz));
        }

        /// <summary>
        /// Same scheme as CalculatePZCtrl, using WZWartosc rows and the wwz column, with the
        /// results written into the WZCtrl section.
        /// </summary>
        public void CalculateWZCtrl()
        {
            this.WZCtrl[Resources.WZ_ctrl_lwctrl].Value = this.WZWartosc.Rows.Count;
            this.WZCtrl[Resources.WZ_ctrl_lw].Value = this.WZWartosc.Rows.Sum(x => x.SumValue(Resources.WZ_wartosc_wwz));
        }

        /// <summary>
        /// Same scheme for RW: counts RWWartosc rows and totals the wrw column into RWCtrl.
        /// </summary>
        public void CalculateRWCtrl()
        {
            this.RWCtrl[Resources.RW_ctrl_lwctrl].Value = this.RWWartosc.Rows.Count;
            this.RWCtrl[Resources.RW_ctrl_lw].Value = this.RWWartosc.Rows.Sum(x => x.SumValue(Resources.RW_wartosc_wrw));
        }

        /// <summary>
        /// Same scheme for MM, but the total is taken over the MM_wartosc_wmmk_ewid192 column;
        /// these two fields are the ones MapSchemaMMWierszCtrl maps to model and schema.
        /// </summary>
        public void CalculateMMCtrl()
        {
            this.MMCtrl[Resources.MM_ctrl_ctrl].Value = this.MMWartosc.Rows.Count;
            this.MMCtrl[Resources.MM_ctrl_lw].Value = MMWartosc.Rows.Sum(x => x.SumValue(Resources.MM_wartosc_wmmk_ewid192));
        }

        /// <summary>
        /// Each of the four steps reads only its own table and writes only its own control section,
        /// so the calls do not depend on each other's order.
        /// </summary>
        public override void CalculateChecksums()
        {
            CalculateMMCtrl();
            CalculatePZCtrl();
            CalculateWZCtrl();
            CalculateRWCtrl();
        }

        /// <summary>
        /// Static entry point for rebuilding a document from JSON that was written for this type.
        /// </summary>
        public static JpkMagDocument FromJson(string json) => JpkJsonConvert.Deserialize<JpkMagDocument>(json);
        
        #region Mapping

        /// <summary>
        /// Each get creates a new builder and a new mapper from it; the order of the Map calls is
        /// the order in which field mappings are added.
        /// </summary>
        protected override Mapper<JpkMag, JPK> Mapper
        {
            get
            {
                var builder = new MapperBuilder<JpkMag, JPK>();

                MapSchemaNaglowek(builder);
                MapSchemaPodmiot(builder);
                MapSchemaPZ(builder);
                MapSchemaPZWierszCtrl(builder);
                MapSchemaWZ(builder);
                MapSchemaWZWierszCtrl(builder);
                MapModelPZ(builder);
                MapModelPZWierszCtrl(builder);
                MapModelWZ(builder);
                MapModelWZWierszCtrl(builder);
                MapSchemaRW(builder);
                MapSchemaRWWiersz(builder);
                MapSchemaRWWierszCtrl(builder);
                MapSchemaMM(builder);
                this.MapSchemaMMWierszCtrl(builder);
                // Registers this instance's MapSchemaChecksums to run after schema mapping, which
                // is one reason the property is an instance member rather than static.
                builder.AfterSchemaMap(this.MapSchemaChecksums);

                return builder.Build();
            }
        }

        /// <summary>
        /// Supplies the JPK_MAG schema set taken from the shared JpkSchemas.Instance.
        /// </summary>
        protected override XmlSchemaSet Schemas => JpkSchemas.Instance.JpkMag.GetXmlSchemaSet();

        /// <summary>
        /// Returns a new set on every get, binding the prefixes tns, etd, kck and xsi to their
        /// resource URLs, so the serialized XML uses these prefixes for those namespaces.
        /// </summary>
        protected override XmlSerializerNamespaces XmlNamespaces
        {
            get
            {
                var namespaces = new XmlSerializerNamespaces();
                namespaces.Add("tns", Resources.Url);
                namespaces.Add("etd", Resources.ETD_url);
                namespaces.Add("kck", Resources.KCK_url);
                namespaces.Add("xsi", Resources.xsi_url);
                return namespaces;
            }
        }

        /// <summary>
        /// Each AddField links a document field key to a getter on the JpkMag model and one on the
        /// JPK schema type, so that value can move between the document and both types.
        /// </summary>
        private static void MapSchemaNaglowek(MapperBuilder<JpkMag, JPK> builder)
        {
            builder.AddField(Resources.KodFormularza)
                .Model(m => m.HeaderKodFormularza())
                .Schema(s => s.HeaderKodFormularza());
            builder.AddField(Resources.WariantFormularza)
                .Model(m => m.HeaderWariantFormularza())
                .Schema(s => s.HeaderWariantFormularza());
            builder.AddField(Resources.CelZlozenia)
                .Model(m => m.HeaderCelZlozenia())
                .Schema(s => s.HeaderCelZlozenia());
            builder.AddField(Resources.DataWytworzeniaJPK)
                .Model(m => m.HeaderDataWytworzeniaJpk())
                .Schema(s => s.HeaderDataWytworzeniaJpk());
            builder.AddField(Resources.NazwaSystemuInformatycznego)
                .Model(m => m.HeaderNazwaSystemuInformatycznego())
                .Schema(s => s.HeaderNazwaSystemuInformatycznego());
            builder.AddField(Resources.KodUrzedu)
                .Model(m => m.HeaderKodUrzedu())
                .Schema(s => s.HeaderKodUrzedu());
            builder.AddField(Resources.PrzeslaneDokumenty)
                .Model(m => m.HeaderPrzeslaneDokumenty())
                .Schema(s => s.HeaderPrzeslaneDokumenty());
            builder.AddField(Resources.DataOd)
                .Model(m => m.HeaderDataOd())
                .Schema(s => s.HeaderDataOd());
            builder.AddField(Resources.DataDo)
                .Model(m => m.HeaderDataDo())
                .Schema(s => s.HeaderDataDo());
            builder.AddField(Resources.DomyslnyKodWaluty)
                .Model(m => m.HeaderDomyslnyKodWaluty())
                .Schema(s => s.HeaderDomyslnyKodWaluty());
            // Resources.Magazyn is also the key of the Magazyn section read by the Magazyn
            // property, so this header field and that section share one key.
            builder.AddField(Resources.Magazyn)
                .Model(m => m.HeaderMagazyn())
                .Schema(s => s.HeaderMagazyn());
        }

        /// <summary>
        /// Maps the subject's identity fields (NIP and full name) and postal address fields; on the
        /// model and schema side the address fields go through the PodmiotAdresPodmiotuPH
        /// accessors.
        /// </summary>
        private static void MapSchemaPodmiot(MapperBuilder<JpkMag, JPK> builder)
        {
            builder.AddField(Resources.Podmiot1IdentyfikatorPodmiotuNIP)
                .Model(m => m.PodmiotIdentyfikatorPodmiotuNIP())
                .Schema(s => s.PodmiotIdentyfikatorPodmiotuNIP());
            builder.AddField(Resources.Podmiot1IdentyfikatorPodmiotuNazwaPelna)
                .Model(m => m.PodmiotIdentyfikatorPodmiotuPelnaNazwa())
                .Schema(s => s.PodmiotIdentyfikatorPodmiotuPelnaNazwa());
            builder.AddField(Resources.Podmiot1AdresPodmiotuKodKraju)
                .Model(m => m.PodmiotAdresPodmiotuPHKodKraju())
                .Schema(s => s.PodmiotAdresPodmiotuPHKodKraju());
            builder.AddField(Resources.Podmiot1AdresPodmiotuWojewodztwo)
                .Model(m => m.PodmiotAdresPodmiotuPHWojewodztwo())
                .Schema(s => s.PodmiotAdresPodmiotuPHWojewodztwo());
            builder.AddField(Resources.Podmiot1AdresPodmiotuPowiat)
                .Model(m => m.PodmiotAdresPodmiotuPHPowiat())
                .Schema(s => s.PodmiotAdresPodmiotuPHPowiat());
            builder.AddField(Resources.Podmiot1AdresPodmiotuGmina)
                .Model(m => m.PodmiotAdresPodmiotuPHGmina())
                .Schema(s => s.PodmiotAdresPodmiotuPHGmina());
            builder.AddField(Resources.Podmiot1AdresPodmiotuUlica)
                .Model(m => m.PodmiotAdresPodmiotuPHUlica())
                .Schema(s => s.PodmiotAdresPodmiotuPHUlica());
            builder.AddField(Resources.Podmiot1AdresPodmiotuNrDomu)
                .Model(m => m.PodmiotAdresPodmiotuPHNrDomu())
                .Schema(s => s.PodmiotAdresPodmiotuPHNrDomu());
            builder.AddField(Resources.Podmiot1AdresPodmiotuNrLokalu)
                .Model(m => m.PodmiotAdresPodmiotuPHNrLokalu())
                .Schema(s => s.PodmiotAdresPodmiotuPHNrLokalu());
            builder.AddField(Resources.Podmiot1AdresPodmiotuMiejscowosc)
                .Model(m => m.PodmiotAdresPodmiotuPHMiejscowosc())
                .Schema(s => s.PodmiotAdresPodmiotuPHMiejscowosc());
            builder.AddField(Resources.Podmiot1AdresPodmiotuKodPocztowy)
                .Model(m => m.PodmiotAdresPodmiotuPHKodPocztowy())
                .Schema(s => s.PodmiotAdresPodmiotuPHKodPocztowy());
            builder.AddField(Resources.Podmiot1AdresPodmiotuPoczta)
                .Model(m => m.PodmiotAdresPodmiotuPHPoczta())
                .Schema(s => s.PodmiotAdresPodmiotuPHPoczta());
        }

        /// <summary>
        /// Maps the MM control count and sum that CalculateMMCtrl writes, so those values reach the
        /// model and schema when the mapper runs.
        /// </summary>
        private void MapSchemaMMWierszCtrl(MapperBuilder<JpkMag, JPK> builder)
        {
            builder.AddField(Resources.MM_ctrl_ctrl)
                .Model(m => m.MMCtrlRows())
                .Schema(s => s.MMCtrlRows());
            builder.AddField(Resources.MM_ctrl_lw)
                .Model(m => m.MMCtrlSum())
                .Schema(s => s.MMCtrlSum());
        }
        #endregion
    }
}
