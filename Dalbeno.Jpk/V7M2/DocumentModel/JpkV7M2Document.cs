/*
 * Represents a JPK VAT document as display groups, sections, single fields and register tables,
 * all looked up by the string keys in the nested constant classes. The constructor fills groups,
 * sections and mappings from a configurator, and the mapper built from those mappings maps between
 * the JpkV7M2 model and the JPK schema type. CalculateChecksums writes row counts and sums of
 * selected columns from the sales and purchase tables into their control sections. Two pieces of
 * state steer the recalculation of six declaration fields. One is the calculation mode, whose
 * setter also locks or unlocks those fields. The other is a flag that ReloadDataFromVatRecords
 * holds while it loads register columns, before it clears the flag and refreshes once.
 */
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.V7M2.DocumentModel.Extensions;
using static Dalbeno.Jpk.V7K.DocumentModel.Extensions.FieldP37Extensions;
using static Dalbeno.Jpk.V7K.DocumentModel.Extensions.FieldP38Extensions;
using static Dalbeno.Jpk.V7K.DocumentModel.Extensions.FieldP48Extensions;
using static Dalbeno.Jpk.V7K.DocumentModel.Extensions.FieldP51Extensions;
using static Dalbeno.Jpk.V7K.DocumentModel.Extensions.FieldP53Extensions;
using static Dalbeno.Jpk.V7K.DocumentModel.Extensions.FieldP62Extensions;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    /// <summary>
    /// The indexer this[...] that returns sections, and the Groups and Sections collections, are
    /// inherited from JpkDocument, which is closed here over the JpkV7M2 model and the JPK schema
    /// type.
    /// </summary>
    public class JpkV7M2Document : JpkDocument<JpkV7M2, JPK>
    {
        /// <summary>
        /// These are display group keys, and the sections are assigned to these groups.
        /// </summary>
        public static class GroupNames
        {
            public const string DaneOgolne = "Dane ogólne";
            public const string Deklaracja = "Deklaracja";
            /// <summary>
            /// The group keys with a slash share their prefix with the register section keys below,
            /// such as Ewidencja/Sprzedaz with Ewidencja/SprzedazWiersz and Ewidencja/SprzedazCtrl.
            /// </summary>
            public const string Ewidencja_Sprzedaz = "Ewidencja/Sprzedaz";
            public const string Ewidencja_Zakup = "Ewidencja/Zakup";
        }
        /// <summary>
        /// Heading texts for the declaration field groups, lettered C to F. They are full display
        /// strings, so any change in spelling or diacritics changes the key itself.
        /// </summary>
        public static class FieldGroups
        {
            public const string RozliczeniePodatkuNaleznego = "C. ROZLICZENIE PODATKU NALEŻNEGO";
            public const string RozliczeniePodatkuNaliczonego = "D. ROZLICZENIE PODATKU NALICZONEGO";
            public const string ObliczenieWysoskosciZobowiazaniaPodatkowegoLubKwotyZwrotuWZl = "E. OBLICZENIE WYSOKOŚCI ZOBOWIĄZANIA PODATKOWEGO LUB KWOTY ZWROTU (w zł)";
            public const string InformacjeDOdatkowe = "F. INFORMACJE DODATKOWE";
        }
        /// <summary>
        /// Section keys passed to the document indexer. The Wiersz keys must resolve to JpkTable
        /// sections, because the checksum methods cast them directly. The Ctrl keys must hold the
        /// count and total fields that those methods write.
        /// </summary>
        public static class SectionNames
        {
            public const string Naglowek = "Naglowek";
            public const string Podmiot1 = "Podmiot1";

            /// <summary>
            /// The Deklaracja/ prefix keeps this key distinct from Naglowek above.
            /// </summary>
            public const string Deklaracja_Naglowek = "Deklaracja/Naglowek";

            /// <summary>
            /// This section holds P_37, P_38, P_48, P_51, P_53 and P_62, which the calculation and
            /// mode methods below read, overwrite and lock by these keys.
            /// </summary>
            public const string Deklaracja_PozycjeSzczegolowe = "Deklaracja/PozycjeSzczegolowe";
            public const string Deklaracja_Pouczenia = "Deklaracja/Pouczenia";

            public const string Ewidencja_SprzedazWiersz = "Ewidencja/SprzedazWiersz";
            public const string Ewidencja_SprzedazCtrl = "Ewidencja/SprzedazCtrl";

            public const string Ewidencja_ZakupWiersz = "Ewidencja/ZakupWiersz";
            public const string Ewidencja_ZakupCtrl = "Ewidencja/ZakupCtrl";
        }
        /// <summary>
        /// Keys look up single fields within a section. A "/" in a key marks a nested or
        /// displayed-only path.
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
            /// <summary>
            /// NIP, Email and Telefon each have a Wyswietlane key, along with one key under
            /// OsobaFizyczna and one under OsobaNiefizyczna.
            /// </summary>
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
            /// <summary>
            /// P_37 and P_38, together with P_48, P_51, P_53 and P_62 further down, are overwritten
            /// by ApplyAutoCalculatedFieldsCalculation and become read-only in Auto mode.
            /// </summary>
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
            public const string P_540 = "P_540";
            public const string P_55 = "P_55";
            public const string P_56 = "P_56";
            public const string P_560 = "P_560";
            public const string P_57 = "P_57";
            public const string P_58 = "P_58";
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
            public const string P_660 = "P_660";
            public const string P_67 = "P_67";
            public const string P_68 = "P_68";
            public const string P_69 = "P_69";
            public const string P_ORDZU = "P_ORDZU";
            public const string Pouczenia = "Pouczenia";
            /// <summary>
            /// CalculateChecksums writes these four keys. The first two go into the sales control
            /// section and the last two into the purchase control section.
            /// </summary>
            public const string LiczbaWierszySprzedazy = "LiczbaWierszySprzedazy";
            public const string PodatekNalezny = "PodatekNalezny";
            public const string LiczbaWierszyZakupow = "LiczbaWierszyZakupow";
            public const string PodatekNaliczony = "PodatekNaliczony";
        }
        /// <summary>
        /// Keys look up table columns. ItemElementName and Item here are prefixed with
        /// SprzedazWiersz, which keeps them apart from the FieldNames keys that have the same name.
        /// </summary>
        public static class ColumnNames
        {
            /// <summary>
            /// The ID and country columns exist in both tables, so their keys carry the table name
            /// to stay distinct. Most other column keys have no prefix.
            /// </summary>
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
            public const string WSTO_EE = "WSTO_EE";
            public const string IED = "IED";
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
            public const string KorektaPodstawyOpodt = "KorektaPodstawyOpodt";
            public const string TerminPlatnosci = "TerminPlatnosci";
            public const string DataZaplaty = "DataZaplaty";
            public const string ItemElementName = "SprzedazWiersz/ItemElementName";
            public const string Item = "SprzedazWiersz/Item";
            /// <summary>
            /// ApplyChecksums never reads K_10 to K_15, K_17, K_19, K_21 to K_23, K_25, K_27, K_29
            /// or K_31, so changing their values does not change the sales control total.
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
            public const string SprzedazVAT_Marza = "SprzedazVAT_Marza";
            public const string LpZakupu = "LpZakupu";
            public const string NrDostawcy = "NrDostawcy";
            public const string NazwaDostawcy = "NazwaDostawcy";
            public const string DowodZakupu = "DowodZakupu";
            public const string DataZakupu = "DataZakupu";
            public const string DataWplywu = "DataWplywu";
            public const string DokumentZakupu = "DokumentZakupu";
            public const string IMP = "IMP";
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
        /// This is assigned once in the constructor and only read afterwards. The Mapper getter
        /// calls Build on it, so every mapping has to be applied to it before Mapper is first used.
        /// </summary>
        private readonly MapperBuilder<JpkV7M2, JPK> mapperBuilder;

        /// <summary>
        /// This backing field starts at the enum's default value. Writing it directly changes what
        /// RefreshAutoCalculatedFields does but leaves the read-only flags as they are, because
        /// only the property setter updates them. The constructor never sets the mode, so until the
        /// property is assigned the flags are whatever the configured sections hold.
        /// </summary>
        private JPKV7M2CalculationMode calculationMode;
        public JPKV7M2CalculationMode CalculationMode
        {
            get { return calculationMode; }
            // Setting the mode immediately changes the read-only flags on the declaration fields.
            // It does not recalculate any values.
            set
            {
                calculationMode = value;
                // The field is assigned first because ApplyCalculationMode reads CalculationMode.
                // With the two lines swapped, the flags would follow the previous mode.
                ApplyCalculationMode();
            }
        }


        [ScriptIgnore]
        [JsonIgnore]
        protected override Mapper<JpkV7M2, JPK> Mapper
        {
            // This builds a new mapper from the builder on every access and is excluded from both
            // JSON serializers.
            get
            {
                return mapperBuilder.Build();
            }
        }
        /// <summary>
        /// The schema set is read from the static JpkSchemas.Instance on every access and is not
        /// stored in the document.
        /// </summary>
        protected override XmlSchemaSet Schemas
        {
            get
            {
                return Common.DocumentModel.JpkSchemas.Instance.JpkV7M2.GetXmlSchemaSet();
            }
        }
        /// <summary>
        /// Because each access builds a fresh set, a caller that changes the returned object does
        /// not affect later uses of this property.
        /// </summary>
        protected override XmlSerializerNamespaces XmlNamespaces
        {
            get
            {
                // A new namespace set is created on each access. The schema namespace is the
                // default one with no prefix, and the type definitions use the "etd" prefix.
                var namespaces = new XmlSerializerNamespaces();
                namespaces.Add(string.Empty, "http://jpk.mf.gov.pl/wzor/2019/03/27/03271/");
                namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                return namespaces;
            }
        }

        /// <summary>
        /// Groups and sections are cleared before the configurator fills them, so any defaults from
        /// the base constructor are replaced. Top-level sections are added before tables, which
        /// sets their order. Every mapping from the configurator is applied to the builder before
        /// the Mapper property is first used.
        /// </summary>
        public JpkV7M2Document()
            : base("JPK_VAT (7) wersja 2", "2.0.0.1")
        {
            // The configurator gets this document while mapperBuilder is still null, so reading
            // Mapper before the builder is assigned below would throw a NullReferenceException.
            var config = new JpkV7M2DocumentConfigurator(this);
            Groups.Clear();
            Sections.Clear();
            foreach (var group in config.GetGroups())
                Groups.Add(group);
            foreach (var section in config.GetTopLevelSections())
                Sections.Add(section);
            foreach (var section in config.GetTables())
                Sections.Add(section);
            mapperBuilder = new MapperBuilder<JpkV7M2, JPK>();
            // Each mapping is a delegate that receives the builder and adds its part. The
            // delegates run in the order the configurator returns them.
            foreach (var applyMapping in config.GetMappings())
                applyMapping(mapperBuilder);
        }

        public static JpkV7M2Document FromJson(string json)
        {
            // JpkJsonConvert does the deserializing. Mapper carries JsonIgnore, so it is never
            // read from the JSON input.
            return JpkJsonConvert.Deserialize<JpkV7M2Document>(json);
        }

        /// <summary>
        /// The sales control is filled first and the purchase control second. The two do not depend
        /// on each other.
        /// </summary>
        public override void CalculateChecksums()
        {
            // Neither step checks CalculationMode, so the control counts and totals are rewritten
            // in Auto and Manual mode alike. Any values already in those control fields are
            // replaced.
            ApplyChecksums();
            ApplyReportRowsCounts();
        }
        private void ApplyChecksums()
        {
            // If the configured sales section is not a JpkTable, this direct cast throws an
            // InvalidCastException instead of yielding null.
            var sprzedazTable = (JpkTable)this[SectionNames.Ewidencja_SprzedazWiersz];
            var sprzedazCtrl = this[SectionNames.Ewidencja_SprzedazCtrl];

            // Rows whose "ElementName" is "ewidencja_sprzedaz_podsumowanie__group" are left out of
            // both the tax total and the row count on the next line, so the two control values are
            // based on the same row set.
            var sprzedazRows = sprzedazTable.Rows.Where(r => r["ElementName"].GetValueOrDefault<string>() != "ewidencja_sprzedaz_podsumowanie__group").ToList();
            // The filtered rows were materialized once with ToList, so this count and the twelve
            // sums below all read the same list instead of running the filter again.
            sprzedazCtrl[FieldNames.LiczbaWierszySprzedazy].Value = sprzedazRows.Count;
            // The output tax control is K_16, K_18, K_20, K_24, K_26, K_28, K_30, K_32, K_33 and
            // K_34 added together, minus K_35 and K_36. Example: rows with K_16 = 230 and K_36 =
            // 30 give 200. Missing or empty cells count as 0 through GetValueOrDefault, and an
            // empty table gives a count of 0 and a total of 0.
            sprzedazCtrl[FieldNames.PodatekNalezny].Value =
                (
                    sprzedazRows.Sum(r => r[ColumnNames.K_16].GetValueOrDefault<decimal>()) +
                    sprzedazRows.Sum(r => r[ColumnNames.K_18].GetValueOrDefault<decimal>()) +
                    sprzedazRows.Sum(r => r[ColumnNames.K_20].GetValueOrDefault<decimal>()) +
                    sprzedazRows.Sum(r => r[ColumnNames.K_24].GetValueOrDefault<decimal>()) +
                    sprzedazRows.Sum(r => r[ColumnNames.K_26].GetValueOrDefault<decimal>()) +
                    sprzedazRows.Sum(r => r[ColumnNames.K_28].GetValueOrDefault<decimal>()) +
                    sprzedazRows.Sum(r => r[ColumnNames.K_30].GetValueOrDefault<decimal>()) +
                    sprzedazRows.Sum(r => r[ColumnNames.K_32].GetValueOrDefault<decimal>()) +
                    sprzedazRows.Sum(r => r[ColumnNames.K_33].GetValueOrDefault<decimal>()) +
                    sprzedazRows.Sum(r => r[ColumnNames.K_34].GetValueOrDefault<decimal>()) -
                    sprzedazRows.Sum(r => r[ColumnNames.K_35].GetValueOrDefault<decimal>()) -
                    sprzedazRows.Sum(r => r[ColumnNames.K_36].GetValueOrDefault<decimal>())
                );
        }
        /// <summary>
        /// This fills the purchase control, both its row count and its input tax total, even though
        /// its name mentions only counts.
        /// </summary>
        private void ApplyReportRowsCounts()
        {
            // This is the same direct cast as on the sales side. If the purchase section is not a
            // table it throws here, after the sales control has already received its new values.
            var zakupTable = (JpkTable)this[SectionNames.Ewidencja_ZakupWiersz];
            var zakupCtrl = this[SectionNames.Ewidencja_ZakupCtrl];

            // Every purchase row is counted here with no ElementName filter, so any kind of row
            // adds to both the count and the total.
            zakupCtrl[FieldNames.LiczbaWierszyZakupow].Value = zakupTable.Rows.Count;
            // The input tax control is K_41 and K_43 through K_47 added over every purchase row.
            // K_40 and K_42 are not part of it. Example: K_41 = 100 and K_43 = 23 give 123.
            zakupCtrl[FieldNames.PodatekNaliczony].Value =
                (
                    zakupTable.Rows.Sum(r => r[ColumnNames.K_41].GetValueOrDefault<decimal>()) +
                    zakupTable.Rows.Sum(r => r[ColumnNames.K_43].GetValueOrDefault<decimal>()) +
                    zakupTable.Rows.Sum(r => r[ColumnNames.K_44].GetValueOrDefault<decimal>()) +
                    zakupTable.Rows.Sum(r => r[ColumnNames.K_45].GetValueOrDefault<decimal>()) +
                    zakupTable.Rows.Sum(r => r[ColumnNames.K_46].GetValueOrDefault<decimal>()) +
                    zakupTable.Rows.Sum(r => r[ColumnNames.K_47].GetValueOrDefault<decimal>())
                );
        }
        
        /// <summary>
        /// In Manual mode this does nothing and leaves any values the user typed into the computed
        /// fields as they are.
        /// </summary>
        public void RefreshAutoCalculatedFields()
        {
            // Only the Manual value returns here. Auto and any other mode value go on to the
            // recalculation.
            if (CalculationMode == JPKV7M2CalculationMode.Manual) return;
            // This skips recalculation while ReloadDataFromVatRecords is running, so the many
            // column loads do not each trigger a recalculation. The reload runs one recalculation
            // itself once it has finished.
            if (reloadDataFromVatRecordsInProgress) return;

            // Reaching this line overwrites the six computed fields, including any value typed
            // into them while the mode was Manual.
            ApplyAutoCalculatedFieldsCalculation();
        }
        /// <summary>
        /// The flag defaults to false and is changed only in ReloadDataFromVatRecords.
        /// RefreshAutoCalculatedFields returns early while it is true.
        /// </summary>
        private bool reloadDataFromVatRecordsInProgress;
        /// <summary>
        /// This reloads the register columns from the VAT sales and purchase records, one source
        /// and target column pair per call. The calls run in the order shown. The in-progress flag
        /// stays set until all of them have returned.
        /// </summary>
        public void ReloadDataFromVatRecords()
        {
            // The finally block clears the flag and refreshes even when a load call throws, and
            // the exception still propagates to the caller afterwards. Without it, a failed load
            // would leave recalculation blocked for the life of the document.
            try
            {
                // The flag is set inside the try, so the finally block that clears it runs no
                // matter which load fails.
                reloadDataFromVatRecordsInProgress = true;
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.NrKontrahenta, ColumnNames.K_10);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.NrKontrahenta, ColumnNames.K_11);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.NazwaKontrahenta, ColumnNames.K_12);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.SprzedazWiersz_KodKrajuNadaniaTIN, ColumnNames.K_13);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.DowodSprzedazy, ColumnNames.K_14);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.DataWystawienia, ColumnNames.K_15);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.DataSprzedazy, ColumnNames.K_16);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.TypDokumentu, ColumnNames.K_17);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.GTU_01, ColumnNames.K_18);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.GTU_02, ColumnNames.K_19);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.GTU_03, ColumnNames.K_20);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.GTU_04, ColumnNames.K_21);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.GTU_05, ColumnNames.K_22);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.GTU_06, ColumnNames.K_23);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.GTU_07, ColumnNames.K_24);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.GTU_08, ColumnNames.K_25);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.GTU_09, ColumnNames.K_26);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.GTU_10, ColumnNames.K_27);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.GTU_11, ColumnNames.K_28);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.GTU_12, ColumnNames.K_29);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.GTU_13, ColumnNames.K_30);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.WSTO_EE, ColumnNames.K_31);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.IED, ColumnNames.K_32);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.TP, ColumnNames.K_33);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.TT_WNT, ColumnNames.K_34);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.TT_D, ColumnNames.K_35);
                VatRecordsLoadingExtensions.LoadFromVatSalesRecords(this, ColumnNames.MR_T, ColumnNames.K_36);
                // From here the calls use the purchase records and purchase column keys. They run
                // only after every sales column load has returned.
                VatRecordsLoadingExtensions.LoadFromVatPurchaseRecords(this, ColumnNames.NrDostawcy, ColumnNames.K_40);
                VatRecordsLoadingExtensions.LoadFromVatPurchaseRecords(this, ColumnNames.ZakupWiersz_KodKrajuNadaniaTIN, ColumnNames.K_41);
                VatRecordsLoadingExtensions.LoadFromVatPurchaseRecords(this, ColumnNames.NrDostawcy, ColumnNames.K_42);
                VatRecordsLoadingExtensions.LoadFromVatPurchaseRecords(this, ColumnNames.NazwaDostawcy, ColumnNames.K_43);
                VatRecordsLoadingExtensions.LoadFromVatPurchaseRecords(this, ColumnNames.DowodZakupu, ColumnNames.K_44);
                VatRecordsLoadingExtensions.LoadFromVatPurchaseRecords(this, ColumnNames.DataZakupu, ColumnNames.K_45);
                VatRecordsLoadingExtensions.LoadFromVatPurchaseRecords(this, ColumnNames.DataWplywu, ColumnNames.K_46);
                VatRecordsLoadingExtensions.LoadFromVatPurchaseRecords(this, ColumnNames.DokumentZakupu, ColumnNames.K_47);
            }
            finally
            {
                // The flag must be cleared before the refresh, because RefreshAutoCalculatedFields
                // returns at once while the flag is set, and the single recalculation would never
                // run.
                reloadDataFromVatRecordsInProgress = false;
                // This call goes through the mode check, so after a reload in Manual mode the six
                // computed fields keep their previous values.
                RefreshAutoCalculatedFields();
            }
        }

        /// <summary>
        /// This overwrites P_37, P_38, P_48, P_51, P_53 and P_62 with their computed values. It
        /// does not check CalculationMode. Callers that want the mode respected go through
        /// RefreshAutoCalculatedFields.
        /// </summary>
        private void ApplyAutoCalculatedFieldsCalculation()
        {
            // The section is looked up once, and each computed result is written back into that
            // same section.
            var declaration = this[SectionNames.Deklaracja_PozycjeSzczegolowe];
            // The writes happen one after another on the same section. If a later CalculateP call
            // reads an earlier field, it sees the value just written, so reordering these lines
            // could change the results.
            declaration[FieldNames.P_37].Value = declaration.CalculateP37();
            declaration[FieldNames.P_38].Value = declaration.CalculateP38();
            declaration[FieldNames.P_48].Value = declaration.CalculateP48();
            declaration[FieldNames.P_51].Value = declaration.CalculateP51();
            declaration[FieldNames.P_53].Value = declaration.CalculateP53();
            declaration[FieldNames.P_62].Value = declaration.CalculateP62();
        }
        /// <summary>
        /// In Auto mode the six computed declaration fields become read-only, and in Manual mode
        /// they become editable. This keeps the set of locked fields the same as the set
        /// ApplyAutoCalculatedFieldsCalculation writes, so a field added to one method must be
        /// added to the other.
        /// </summary>
        private void ApplyCalculationMode()
        {
            var declaration = this[SectionNames.Deklaracja_PozycjeSzczegolowe];
            // Only Auto locks the fields. Manual and any other value leave them editable.
            var isAuto = CalculationMode == JPKV7M2CalculationMode.Auto;

            // The chained assignment runs from right to left and gives all six fields the same
            // isAuto value. It changes only the read-only flags and no field values.
            declaration[FieldNames.P_37].IsReadOnly
                = declaration[FieldNames.P_38].IsReadOnly
                = declaration[FieldNames.P_48].IsReadOnly
                = declaration[FieldNames.P_51].IsReadOnly
                = declaration[FieldNames.P_53].IsReadOnly
                = declaration[FieldNames.P_62].IsReadOnly
                = isAuto;
        }
    }
}
