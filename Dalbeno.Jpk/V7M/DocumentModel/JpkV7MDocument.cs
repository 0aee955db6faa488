/*
 * Models a JPK_V7M document, which has declaration sections and sales and purchase register
 * tables. The constructor copies the groups, sections, tables and mapper options supplied by
 * JpkV7MDocumentConfigurator into the base document. The nested classes hold the string keys used
 * to look up sections, fields and columns. CalculationMode decides whether six declaration fields
 * (P_37, P_38, P_48, P_51, P_53, P_62) are read-only and whether RefreshAutoCalculatedFields
 * recomputes them. ReloadDataFromVatRecords copies register column data into the declaration and
 * then recomputes those fields once. CalculateChecksums fills the control sections: the row count
 * and tax total for each register.
 */
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Helpers;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Validation;
using Dalbeno.Jpk.V7M.DocumentModel.Extensions;
using Dalbeno.Jpk.V7K.DocumentModel.Extensions;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using Dalbeno.Jpk.Common.DocumentModel.DocumentDefinition;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    /// <summary>
    /// Binds the JpkV7M model type to the JPK schema type, through the generic base and through the
    /// mapper built here.
    /// </summary>
    public class JpkV7MDocument : JpkDocument<JpkV7M, JPK>
    {
        // the document's name and description
        private const string OBLIGATORY_TO_INCLUDE_FIELDGROUP_NAME = "JPK_V7M";
        /// <summary>
        /// Passed to the base constructor as its second argument, after the value above.
        /// </summary>
        private const string ELEMENT_NAME_GROUP_NAME = "Deklaracja i ewidencja VAT (JPK_V7M)";

        /// <summary>
        /// Configured only in the constructor, by the configurator's actions; the Mapper property
        /// calls Build on it each time it is read.
        /// </summary>
        private readonly MapperBuilder<JpkV7M, JPK> mapperBuilder;
        /// <summary>
        /// Set to true only while ReloadDataFromVatRecords is loading register data, so
        /// RefreshAutoCalculatedFields returns early in that window; the finally block there clears
        /// it and then recomputes once.
        /// </summary>
        private bool autoMacerMode = false;

        /// <summary>
        /// The base constructor takes the two constants above; everything after that replaces the
        /// base layout with the configurator's layout.
        /// </summary>
        public JpkV7MDocument()
            : base(
                OBLIGATORY_TO_INCLUDE_FIELDGROUP_NAME,
                ELEMENT_NAME_GROUP_NAME)
        {
            // The configurator receives this instance, so it is built against the partly
            // constructed document before the lists are cleared and refilled.
            var configurator = new JpkV7MDocumentConfigurator(this);

            //wyszyszczenie grup i sekcji
            Groups.Clear();
            // Groups and Sections are emptied first, so afterwards they hold only what the
            // configurator returns, whatever they held before.
            Sections.Clear();

            //ustawienie grup,sekcji,tabel
            foreach (JpkSectionGroup group in configurator.GetGroups())
                Groups.Add(group);

            // Sections are added in the order the configurator returns them.
            foreach (JpkSection section in configurator.GetSections())
                Sections.Add(section);

            // Tables go into Sections too, after the plain sections, so a table can be fetched by
            // its name through the same indexer, as CalculateLeftTableChecksums does with a cast.
            foreach (JpkTable table in configurator.GetTables())
                Sections.Add(table);

            // The builder has to exist before the loop below, because each additional action
            // receives it.
            mapperBuilder = new MapperBuilder<JpkV7M, JPK>();

            // Each action adds its own mapping setup to the shared builder; actions run in the
            // configurator's order.
            foreach (var additionOptionAction in configurator.GetMapperAdditionalAction())
                additionOptionAction(mapperBuilder);
        }

        /// <summary>
        /// Display names of the section groups; a value containing a slash joins a parent group
        /// name and a child name.
        /// </summary>
        public static class GroupNames
        {
            public const string DaneOgolne = "Dane ogólne";
            public const string Deklaracja = "Deklaracja";

            public const string Ewidencja_Sprzedaz = "Ewidencja/Sprzedaz";
            public const string Ewidencja_Zakup = "Ewidencja/Zakup";
        }

        /// <summary>
        /// Keys passed to this[...] to fetch a section; this class itself uses the
        /// Deklaracja_PozycjeSzczegolowe and four Ewidencja keys.
        /// </summary>
        public static class SectionNames
        {
            public const string Naglowek = "Naglowek";
            public const string Podmiot1 = "Podmiot1";

            public const string Deklaracja_Naglowek = "Deklaracja/Naglowek";
            public const string Deklaracja_PozycjeSzczegolowe = "Deklaracja/PozycjeSzczegolowe";
            public const string Deklaracja_Pouczenia = "Deklaracja/Pouczenia";

            public const string Ewidencja_SprzedazWiersz = "Ewidencja/SprzedazWiersz";
            public const string Ewidencja_SprzedazCtrl = "Ewidencja/SprzedazCtrl";
            public const string Ewidencja_ZakupWiersz = "Ewidencja/ZakupWiersz";
            public const string Ewidencja_ZakupCtrl = "Ewidencja/ZakupCtrl";
        }

        /// <summary>
        /// Captions of the lettered parts of the declaration, C to F.
        /// </summary>
        public static class FieldGroups
        {
            public const string RozliczeniePodatkuNaleznego =
                "C. ROZLICZENIE PODATKU NALEŻNEGO";

            public const string RozliczeniePodatkuNaliczonego =
                "D. ROZLICZENIE PODATKU NALICZONEGO";

            public const string ObliczenieWysoskosciZobowiazaniaPodatkowegoLubKwotyZwrotuWZl =
                "E. OBLICZENIE WYSOKOŚCI ZOBOWIĄZANIA PODATKOWEGO LUB KWOTY ZWROTU (w zł)";

            public const string InformacjeDOdatkowe = "F. INFORMACJE DODATKOWE";
        }

        /// <summary>
        /// Field keys inside sections; a slash-separated value names an attribute or child under
        /// the part before the slash, for example KodFormularza/kodSystemowy under KodFormularza.
        /// </summary>
        public static class FieldNames
        {
            public const string KodFormularza = "KodFormularza";
            public const string KodSystemowy = "KodFormularza/kodSystemowy";
            public const string WersjaSchemy = "KodFormularza/wersjaSchemy";

            public const string WariantFormularza = "WariantFormularza";

            public const string DataWytworzeniaJPK = "DataWytworzeniaJPK";
            public const string NazwaSystemu = "NazwaSystemu";
            public const string CelZlozenia = "CelZlozenia";

            public const string Wyswietlane_ZawartoscPliku = "Wyswietlane/ZawartoscPliku";

            public const string CelZlozeniaPoz = "CelZlozenia/poz";

            public const string KodUrzedu = "KodUrzedu";

            public const string Rok = "Rok";
            public const string Miesiac = "Miesiac";

            public const string Rola = "rola";

            public const string Wyswietlane_CzyOsobaFizyczna = "Wyswietlane/CzyOsobaFizyczna";

            public const string Wyswietlane_NIP = "Wyswietlane/NIP";
            public const string OsobaFizyczna_NIP = "OsobaFizyczna/NIP";
            public const string OsobaFizyczna_ImiePierwsze = "OsobaFizyczna/ImiePierwsze";
            public const string OsobaFizyczna_Nazwisko = "OsobaFizyczna/Nazwisko";
            public const string OsobaFizyczna_DataUrodzenia = "OsobaFizyczna/DataUrodzenia";
            public const string OsobaNiefizyczna_NIP = "OsobaNiefizyczna/NIP";
            public const string Wyswietlane_Email = "Wyswietlane/Email";

            public const string OsobaFizyczna_Email = "OsobaFizyczna/Email";
            public const string OsobaNiefizyczna_Email = "OsobaNiefizyczna/Email";
            public const string Wyswietlane_Telefon = "Wyswietlane/Telefon";
            public const string OsobaFizyczna_Telefon = "OsobaFizyczna/Telefon";
            public const string OsobaNiefizyczna_Telefon = "OsobaNiefizyczna/Telefon";
            public const string OsobaNiefizyczna_PelnaNazwa = "OsobaNiefizyczna/PelnaNazwa";

            public const string KodFormularzaDekl = "KodFormularzaDekl";
            public const string KodFormularzaDekl_kodSystemowy = "KodFormularzaDekl/kodSystemowy";
            public const string KodFormularzaDekl_kodPodatku = "KodFormularzaDekl/kodPodatku";
            public const string KodFormularzaDekl_rodzajZobowiazania = "KodFormularzaDekl/rodzajZobowiazania";
            public const string KodFormularzaDekl_wersjaSchemy = "KodFormularzaDekl/wersjaSchemy";

            public const string WariantFormularzaDekl = "WariantFormularzaDekl";

            public const string P_10 = "P_10";
            public const string P_11 = "P_11";
            public const string P_12 = "P_12";
            public const string P_13 = "P_13";
            public const string P_14 = "P_14";
            public const string P_15 = "P_15";
            public const string P_16 = "P_16";
            public const string P_17 = "P_17";
            public const string P_18 = "P_18";
            public const string P_19 = "P_19";
            public const string P_20 = "P_20";
            public const string P_21 = "P_21";
            public const string P_22 = "P_22";
            public const string P_23 = "P_23";
            public const string P_24 = "P_24";
            public const string P_25 = "P_25";
            public const string P_26 = "P_26";
            public const string P_27 = "P_27";
            public const string P_28 = "P_28";
            public const string P_29 = "P_29";
            public const string P_30 = "P_30";
            public const string P_31 = "P_31";
            public const string P_32 = "P_32";
            public const string P_33 = "P_33";
            public const string P_34 = "P_34";
            public const string P_35 = "P_35";
            public const string P_36 = "P_36";
            public const string P_37 = "P_37";
            public const string P_38 = "P_38";
            public const string P_39 = "P_39";
            public const string P_40 = "P_40";
            public const string P_41 = "P_41";
            public const string P_42 = "P_42";
            public const string P_43 = "P_43";
            public const string P_44 = "P_44";
            public const string P_45 = "P_45";
            public const string P_46 = "P_46";
            public const string P_47 = "P_47";
            public const string P_48 = "P_48";
            public const string P_49 = "P_49";
            public const string P_50 = "P_50";
            public const string P_51 = "P_51";
            public const string P_52 = "P_52";
            public const string P_53 = "P_53";
            public const string P_54 = "P_54";
            public const string P_55 = "P_55";
            public const string P_56 = "P_56";
            public const string P_57 = "P_57";
            public const string P_58 = "P_58";
            /// <summary>
            /// ItemElementName and Item sit between P_58 and P_59 and keep that position in the
            /// list.
            /// </summary>
            public const string ItemElementName = "ItemElementName";
            public const string Item = "Item";
            public const string P_59 = "P_59";
            public const string P_60 = "P_60";
            public const string P_61 = "P_61";
            public const string P_62 = "P_62";
            public const string P_63 = "P_63";
            public const string P_64 = "P_64";
            public const string P_65 = "P_65";
            public const string P_66 = "P_66";
            public const string P_67 = "P_67";
            public const string P_68 = "P_68";
            public const string P_69 = "P_69";
            public const string P_ORDZU = "P_ORDZU";
            public const string Pouczenia = "Pouczenia";

            public const string LiczbaWierszySprzedazy = "LiczbaWierszySprzedazy";
            public const string PodatekNalezny = "PodatekNalezny";
            public const string LiczbaWierszyZakupow = "LiczbaWierszyZakupow";
            public const string PodatekNaliczony = "PodatekNaliczony";
        }

        /// <summary>
        /// Column keys of the sales and purchase register tables. DalbenoID, KodKrajuNadaniaTIN and
        /// MPP occur in both tables, so their keys carry a SprzedazWiersz/ or ZakupWiersz/ prefix;
        /// the other keys are unique to one table.
        /// </summary>
        public static class ColumnNames
        {
            public const string SprzedazWiersz_DalbenoID = "SprzedazWiersz/DalbenoID";
            public const string ZakupWiersz_DalbenoID = "ZakupWiersz/DalbenoID";
            public const string LpSprzedazy = "LpSprzedazy";
            public const string SprzedazWiersz_KodKrajuNadaniaTIN = "SprzedazWiersz/KodKrajuNadaniaTIN";
            public const string ZakupWiersz_KodKrajuNadaniaTIN = "ZakupWiersz/KodKrajuNadaniaTIN";
            public const string NrKontrahenta = "NrKontrahenta";
            public const string NazwaKontrahenta = "NazwaKontrahenta";
            public const string DowodSprzedazy = "DowodSprzedazy";
            public const string DataWystawienia = "DataWystawienia";
            public const string DataSprzedazy = "DataSprzedazy";
            public const string TypDokumentu = "TypDokumentu";
            public const string GTU_01 = "GTU_01";
            public const string GTU_02 = "GTU_02";
            public const string GTU_03 = "GTU_03";
            public const string GTU_04 = "GTU_04";
            public const string GTU_05 = "GTU_05";
            public const string GTU_06 = "GTU_06";
            public const string GTU_07 = "GTU_07";
            public const string GTU_08 = "GTU_08";
            public const string GTU_09 = "GTU_09";
            public const string GTU_10 = "GTU_10";
            public const string GTU_11 = "GTU_11";
            public const string GTU_12 = "GTU_12";
            public const string GTU_13 = "GTU_13";
            public const string SW = "SW";
            public const string EE = "EE";
            public const string TP = "TP";
            public const string TT_WNT = "TT_WNT";
            public const string TT_D = "TT_D";
            public const string MR_T = "MR_T";
            public const string MR_UZ = "MR_UZ";
            public const string I_42 = "I_42";
            public const string I_63 = "I_63";
            public const string B_SPV = "B_SPV";
            public const string B_SPV_DOSTAWA = "B_SPV_DOSTAWA";
            public const string B_MPV_PROWIZJA = "B_MPV_PROWIZJA";
            public const string SprzedazWiersz_MPP = "SprzedazWiersz/MPP";
            public const string ZakupWiersz_MPP = "ZakupWiersz/MPP";
            public const string KorektaPodstawyOpodt = "KorektaPodstawyOpodt";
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
            /// <summary>
            /// Sales-side keys end here; the keys below belong to the purchase table.
            /// </summary>
            public const string SprzedazVAT_Marza = "SprzedazVAT_Marza";

            public const string LpZakupu = "LpZakupu";
            public const string NrDostawcy = "NrDostawcy";
            public const string NazwaDostawcy = "NazwaDostawcy";
            public const string DowodZakupu = "DowodZakupu";
            public const string DataZakupu = "DataZakupu";
            public const string DataWplywu = "DataWplywu";
            public const string DokumentZakupu = "DokumentZakupu";
            public const string IMP = "IMP";
            /// <summary>
            /// K_40 to K_47 are the purchase columns that ReloadDataFromVatRecords copies into the
            /// declaration; CalculateRightTableChecksums sums only some of them.
            /// </summary>
            public const string K_40 = "K_40";
            public const string K_41 = "K_41";
            public const string K_42 = "K_42";
            public const string K_43 = "K_43";
            public const string K_44 = "K_44";
            public const string K_45 = "K_45";
            public const string K_46 = "K_46";
            public const string K_47 = "K_47";
            public const string ZakupVAT_Marza = "ZakupVAT_Marza";
        }

        /// <summary>
        /// Both attributes keep the mapper out of JSON output, for Json.NET and for
        /// JavaScriptSerializer, because it is derived from the builder and is not document data.
        /// </summary>
        [ScriptIgnore]
        [JsonIgnore]
        protected override Mapper<JpkV7M, JPK> Mapper
        {
            // No caching: each read calls Build again on the same builder.
            get { return mapperBuilder.Build(); }
        }

        protected override System.Xml.Schema.XmlSchemaSet Schemas
        {
            get
            {
                // Comes from the shared JpkSchemas.Instance object, which the base class uses for
                // this document type.
                return JpkSchemas.Instance.JpkV7M.GetXmlSchemaSet();
            }
        }

        protected override System.Xml.Serialization.XmlSerializerNamespaces XmlNamespaces
        {
            get
            {
                // A new namespace set is built on each read, so callers can't change a shared one.
                var namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                // The tns and etd prefixes are registered so that serialized XML uses these
                // prefixes for the two namespaces.
                namespaces.Add("tns", "http://jpk.mf.gov.pl/wzor/2016/03/09/03094/");
                namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                return namespaces;
            }
        }

        /// <summary>
        /// Backing field for CalculationMode; until it is assigned it holds the enum's default
        /// value, and the read-only flags set in SetAutoCalculationMode have not yet been applied.
        /// </summary>
        private JPKV7MCalculationMode calculationMode;
        public JPKV7MCalculationMode CalculationMode
        {
            get
            {
                return calculationMode;
            }
            set
            {
                calculationMode = value;
                // Runs on every assignment, even when the value is unchanged; it only switches
                // read-only flags and does not recompute the field values.
                SetAutoCalculationMode();
            }
        }

        /// <summary>
        /// Deserializes through JpkJsonConvert rather than calling Json.NET directly, so any
        /// JPK-specific settings in that helper apply to this type.
        /// </summary>
        public static JpkV7MDocument FromJson(string json)
        {
            return JpkJsonConvert.Deserialize<JpkV7MDocument>(json);
        }

        /// <summary>
        /// The sales and purchase control sections are filled independently, each from its own
        /// table, so the order of these two calls does not change the result.
        /// </summary>
        public override void CalculateChecksums()
        {
            CalculateLeftTableChecksums();
            CalculateRightTableChecksums();
        }

        /// <summary>
        /// Metoda pozwala ponownie przelczyć wartości z pól automatycznych (wyliczonych) (takich jak P_37 jak i kontrolek czy obliczeń)
        /// </summary>
        public void RefreshAutoCalculatedFields()
        {
            // In Manual mode the six computed fields keep whatever the user typed.
            if (CalculationMode == JPKV7MCalculationMode.Manual)
                return;

            // Skips the work while ReloadDataFromVatRecords is running; that method runs the
            // recalculation itself when it finishes.
            if (autoMacerMode)
                return;

            AssignCalculatedFieldValues();
        }

        /// <summary>
        /// Metoda ładuje wszystkie dane z wiersze rejestru vat i dekaracji (AssignCalculatedFieldValues()) odpowiedzialnych za
        /// jej generowanie
        /// </summary>
        public void ReloadDataFromVatRecords()
        {
            // The try/finally clears the flag and recomputes even if a load throws; the exception
            // still reaches the caller after the finally block.
            try
            {
                autoMacerMode = true;

                // Sales register columns K_10 to K_36 (27 columns) are loaded one after another,
                // each paired with the JpkV7MFields entry of the same name.
                this.LoadFromVatSalesRecords(JpkV7MFields.K_10, ColumnNames.K_10);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_11, ColumnNames.K_11);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_12, ColumnNames.K_12);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_13, ColumnNames.K_13);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_14, ColumnNames.K_14);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_15, ColumnNames.K_15);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_16, ColumnNames.K_16);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_17, ColumnNames.K_17);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_18, ColumnNames.K_18);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_19, ColumnNames.K_19);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_20, ColumnNames.K_20);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_21, ColumnNames.K_21);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_22, ColumnNames.K_22);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_23, ColumnNames.K_23);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_24, ColumnNames.K_24);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_25, ColumnNames.K_25);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_26, ColumnNames.K_26);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_27, ColumnNames.K_27);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_28, ColumnNames.K_28);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_29, ColumnNames.K_29);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_30, ColumnNames.K_30);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_31, ColumnNames.K_31);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_32, ColumnNames.K_32);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_33, ColumnNames.K_33);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_34, ColumnNames.K_34);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_35, ColumnNames.K_35);
                this.LoadFromVatSalesRecords(JpkV7MFields.K_36, ColumnNames.K_36);

                // Purchase register columns K_40 to K_47 (8 columns) are loaded the same way from
                // the purchase table.
                this.LoadFromVatPurchaseRecords(JpkV7MFields.K_40, ColumnNames.K_40);
                this.LoadFromVatPurchaseRecords(JpkV7MFields.K_41, ColumnNames.K_41);
                this.LoadFromVatPurchaseRecords(JpkV7MFields.K_42, ColumnNames.K_42);
                this.LoadFromVatPurchaseRecords(JpkV7MFields.K_43, ColumnNames.K_43);
                this.LoadFromVatPurchaseRecords(JpkV7MFields.K_44, ColumnNames.K_44);
                this.LoadFromVatPurchaseRecords(JpkV7MFields.K_45, ColumnNames.K_45);
                this.LoadFromVatPurchaseRecords(JpkV7MFields.K_46, ColumnNames.K_46);
                this.LoadFromVatPurchaseRecords(JpkV7MFields.K_47, ColumnNames.K_47);
            }
            finally
            {
                // The flag is cleared before the recalculation, so RefreshAutoCalculatedFields
                // works normally again after this method returns.
                autoMacerMode = false;
                // Called directly rather than through RefreshAutoCalculatedFields, so it skips the
                // CalculationMode check and overwrites the six fields in Manual mode too.
                AssignCalculatedFieldValues();
            }
        }

        /// <summary>
        /// ustawia wartości pól automatycznie (wyliczonych) (takich jak P_37 jak i kontrolek czy obliczeń)
        /// </summary>
        private void AssignCalculatedFieldValues()
        {
            // Every computed field lives in the Deklaracja/PozycjeSzczegolowe section, and each
            // value comes from a Calculate extension method on that section.
            var declaration = this[SectionNames.Deklaracja_PozycjeSzczegolowe];

            // Each computed value replaces the field's current value whether or not the field is
            // read-only at the moment.
            declaration[JpkV7MFields.P_37].Value = declaration.CalculateP37();
            declaration[JpkV7MFields.P_38].Value = declaration.CalculateP38();
            declaration[JpkV7MFields.P_48].Value = declaration.CalculateP48();
            declaration[JpkV7MFields.P_51].Value = declaration.CalculateP51();
            declaration[JpkV7MFields.P_53].Value = declaration.CalculateP53();
            declaration[JpkV7MFields.P_62].Value = declaration.CalculateP62();
        }

        private void SetAutoCalculationMode()
        {
            var declaration = this[SectionNames.Deklaracja_PozycjeSzczegolowe];

            // Only Auto makes the fields read-only; any other CalculationMode value leaves them
            // editable.
            bool readOnly = CalculationMode == JPKV7MCalculationMode.Auto;

            // Same six fields, in the same order, as AssignCalculatedFieldValues sets; if a field
            // is added to one list it should be added to the other.
            declaration[JpkV7MFields.P_37].IsReadOnly = readOnly;
            declaration[JpkV7MFields.P_38].IsReadOnly = readOnly;
            declaration[JpkV7MFields.P_48].IsReadOnly = readOnly;
            declaration[JpkV7MFields.P_51].IsReadOnly = readOnly;
            declaration[JpkV7MFields.P_53].IsReadOnly = readOnly;
            declaration[JpkV7MFields.P_62].IsReadOnly = readOnly;
        }

        /// <summary>
        /// Oblicza wszystkie wartości kontrolne po lewej stronie wiersza rejestr vat.
        /// </summary>
        private void CalculateLeftTableChecksums()
        {
            // The cast to JpkTable gives access to Rows and fails at runtime if the section stored
            // under this key is not a table.
            var leftTable = (JpkTable)this[SectionNames.Ewidencja_SprzedazWiersz];
            // Despite the variable name, this is the SprzedazCtrl control section that receives
            // the results.
            var writer = this[SectionNames.Ewidencja_SprzedazCtrl];

            // The row count covers every sales row, including rows that the filter below leaves
            // out of the tax total.
            writer[JpkV7MFields.LiczbaWierszySprzedazy].Value = leftTable.Rows.Count;

            // Rows whose MPP column equals VatLVatReplyTypeMapping.ReverseChargeWithoutRefund are
            // left out of the tax sum; rows with any other value stay in.
            var taxRows = leftTable.Rows
                .Where(x => x[JpkV7MFields.MPP].GetValueOrDefault<string>() != VatLVatReplyTypeMapping.ReverseChargeWithoutRefund)
                .ToList();

            // Adds K_16, K_18, K_20, K_24, K_26, K_28, K_30, K_32, K_33 and K_34 and subtracts
            // K_35 and K_36 over the kept rows; the other K columns are not used. Example: one row
            // with K_16=230, K_20=80 and K_35=50 gives 230+80−50 = 260.
            writer[JpkV7MFields.PodatekNalezny].Value =
                taxRows.Sum(o => o[ColumnNames.K_16].GetValueOrDefault<decimal>()) +
                taxRows.Sum(o => o[ColumnNames.K_18].GetValueOrDefault<decimal>()) +
                taxRows.Sum(o => o[ColumnNames.K_20].GetValueOrDefault<decimal>()) +
                taxRows.Sum(o => o[ColumnNames.K_24].GetValueOrDefault<decimal>()) +
                taxRows.Sum(o => o[ColumnNames.K_26].GetValueOrDefault<decimal>()) +
                taxRows.Sum(o => o[ColumnNames.K_28].GetValueOrDefault<decimal>()) +
                taxRows.Sum(o => o[ColumnNames.K_30].GetValueOrDefault<decimal>()) +
                taxRows.Sum(o => o[ColumnNames.K_32].GetValueOrDefault<decimal>()) +
                taxRows.Sum(o => o[ColumnNames.K_33].GetValueOrDefault<decimal>()) +
                taxRows.Sum(o => o[ColumnNames.K_34].GetValueOrDefault<decimal>()) -
                taxRows.Sum(o => o[ColumnNames.K_35].GetValueOrDefault<decimal>()) -
                taxRows.Sum(o => o[ColumnNames.K_36].GetValueOrDefault<decimal>());
        }

        /// <summary>
        /// Oblicza wszystkie wartości kontrolne po prawej stronie wiersza rejestr vat.
        /// </summary>
        private void CalculateRightTableChecksums()
        {
            // Same cast as for the sales table; ZakupCtrl receives the purchase count and total.
            var rightTable = (JpkTable)this[SectionNames.Ewidencja_ZakupWiersz];
            var writer = this[SectionNames.Ewidencja_ZakupCtrl];

            // Every purchase row is counted, and unlike the sales side no row is filtered out of
            // the sum below.
            writer[JpkV7MFields.LiczbaWierszyZakupow].Value = rightTable.Rows.Count;

            // Adds K_41, K_43, K_44, K_45, K_46 and K_47; K_40 and K_42 are not used. Example:
            // K_41=100, K_43=23 and K_46=−10 give 113.
            writer[JpkV7MFields.PodatekNaliczony].Value =
                rightTable.Rows.Sum(o => o[ColumnNames.K_41].GetValueOrDefault<decimal>()) +
                rightTable.Rows.Sum(o => o[ColumnNames.K_43].GetValueOrDefault<decimal>()) +
                rightTable.Rows.Sum(o => o[ColumnNames.K_44].GetValueOrDefault<decimal>()) +
                rightTable.Rows.Sum(o => o[ColumnNames.K_45].GetValueOrDefault<decimal>()) +
                rightTable.Rows.Sum(o => o[ColumnNames.K_46].GetValueOrDefault<decimal>()) +
                rightTable.Rows.Sum(o => o[ColumnNames.K_47].GetValueOrDefault<decimal>());
        }
    }
}
