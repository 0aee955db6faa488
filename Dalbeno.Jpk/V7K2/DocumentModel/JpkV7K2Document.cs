namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    using System.Collections.Generic;
    using System.Linq;
    using Common;
    using Common.DocumentModel;
    using Common.Mapping;
    using Common.Mapping.Configuration;
    using DocumentModel.Extensions;
    using FieldP37Extensions = Dalbeno.Jpk.V7K.DocumentModel.Extensions.FieldP37Extensions;
    using FieldP38Extensions = Dalbeno.Jpk.V7K.DocumentModel.Extensions.FieldP38Extensions;
    using FieldP48Extensions = Dalbeno.Jpk.V7K.DocumentModel.Extensions.FieldP48Extensions;
    using FieldP51Extensions = Dalbeno.Jpk.V7K.DocumentModel.Extensions.FieldP51Extensions;
    using FieldP53Extensions = Dalbeno.Jpk.V7K.DocumentModel.Extensions.FieldP53Extensions;
    using FieldP62Extensions = Dalbeno.Jpk.V7K.DocumentModel.Extensions.FieldP62Extensions;
    using Model;
    using Newtonsoft.Json;
    using Schema;

    public class JpkV7K2Document : JpkDocument<JpkV7K2, JPK>
    {
        #region Constructors and destructors

        public JpkV7K2Document()
            : base(JpkConstants.KodSystemowyJpkV7K2, JpkConstants.WersjaSchemyJpkV7K2)
        {
            var configurator = new JpkV7K2DocumentConfigurator(this);
            this.Groups.Clear();
            this.Sections.Clear();
            foreach (var group in configurator.GetGroups())
            {
                this.Groups.Add(group);
            }

            foreach (var section in configurator.GetSections())
            {
                this.Sections.Add(section);
            }

            foreach (var table in configurator.GetTables())
            {
                this.Sections.Add(table);
            }

            this.mapperBuilder = new MapperBuilder<JpkV7K2, JPK>();

            foreach (var mapperAction in configurator.GetMapperActions())
            {
                mapperAction(this.mapperBuilder);
            }
        }

        #endregion

        #region Properties

        [JsonIgnore]
#if !NET20_COMPACT
        [System.Web.Script.Serialization.ScriptIgnore]
#endif
        protected override Mapper<JpkV7K2, JPK> Mapper
        {
            get
            {
                return this.mapperBuilder.Build();
            }
        }

        protected override System.Xml.Schema.XmlSchemaSet Schemas
        {
            get
            {
                return JpkSchemas.Instance.JpkV7K2.GetXmlSchemaSet();
            }
        }

        protected override System.Xml.Serialization.XmlSerializerNamespaces XmlNamespaces
        {
            get
            {
                var result = new System.Xml.Serialization.XmlSerializerNamespaces();
                result.Add("tns", "http://crd.gov.pl/wzor/2016/03/09/1774/");
                result.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");
                return result;
            }
        }

        public JPKV7K2CalculationMode CalculationMode
        {
            get
            {
                return this.calculationMode;
            }
            set
            {
                this.calculationMode = value;
                this.UpdateModeSpecificFieldStatuses();
            }
        }

        public int? JpkV7MMonth1Id
        {
            get { return this.jpkV7MMonth1Id; }
            set
            {
                this.jpkV7MMonth1Id = value;
            }
        }

        public int? JpkV7MMonth2Id
        {
            get { return this.jpkV7MMonth2Id; }
            set
            {
                this.jpkV7MMonth2Id = value;
            }
        }

        #endregion

        #region Methods

        public static JpkV7K2Document FromJson(string json)
        {
            return JpkJsonConvert.Deserialize<JpkV7K2Document>(json);
        }

        public override void CalculateChecksums()
        {
            this.CalculateSprzedazCtrlFields();
            this.CalculateZakupCtrlFields();
        }

        private void UpdateModeSpecificFieldStatuses()
        {
            var part_C = this[SectionNames.Deklaracja_PozycjeSzczegolowe];
            var isAuto = this.CalculationMode == JPKV7K2CalculationMode.Auto;
            part_C[FieldNames.P_37].IsReadOnly = isAuto;
            part_C[FieldNames.P_38].IsReadOnly = isAuto;
            part_C[FieldNames.P_48].IsReadOnly = isAuto;
            part_C[FieldNames.P_51].IsReadOnly = isAuto;
            part_C[FieldNames.P_53].IsReadOnly = isAuto;
            part_C[FieldNames.P_62].IsReadOnly = isAuto;
        }

        public void RefreshAutoCalculatedFields()
        {
            if (this.CalculationMode == JPKV7K2CalculationMode.Manual)
            {
                return;
            }

            if (this.isInsideReload)
            {
                return;
            }

            this.CalculateDeklaracjaPozycjeSzczegolowe();
        }

        public void ReloadDataFromVatRecords(JpkV7K2Document jpkForFirstMonthOfQuarter, JpkV7K2Document jpkForSecondMonthOfQuarter)
        {
            try
            {
                this.isInsideReload = true;

                // Sprzedaz
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_10, ColumnNames.K_10);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_11, ColumnNames.K_11);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_12, ColumnNames.K_12);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_13, ColumnNames.K_13);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_14, ColumnNames.K_14);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_15, ColumnNames.K_15);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_16, ColumnNames.K_16);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_17, ColumnNames.K_17);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_18, ColumnNames.K_18);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_19, ColumnNames.K_19);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_20, ColumnNames.K_20);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_21, ColumnNames.K_21);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_22, ColumnNames.K_22);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_23, ColumnNames.K_23);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_24, ColumnNames.K_24);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_25, ColumnNames.K_25);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_26, ColumnNames.K_26);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_27, ColumnNames.K_27);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_28, ColumnNames.K_28);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_29, ColumnNames.K_29);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_30, ColumnNames.K_30);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_31, ColumnNames.K_31);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_32, ColumnNames.K_32);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_33, ColumnNames.K_33);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_34, ColumnNames.K_34);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_35, ColumnNames.K_35);
                this.LoadFromVatSalesRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_36, ColumnNames.K_36);


                // Zakup
                this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_40, ColumnNames.K_40);
                this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_41, ColumnNames.K_41);
                this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_42, ColumnNames.K_42);
                this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_43, ColumnNames.K_43);
                this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_44, ColumnNames.K_44);
                this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_45, ColumnNames.K_45);
                this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_46, ColumnNames.K_46);
                this.LoadFromVatPurchaseRecords(new[] { jpkForFirstMonthOfQuarter, jpkForSecondMonthOfQuarter }, FieldNames.P_47, ColumnNames.K_47);
            }
            finally
            {
                this.isInsideReload = false;
                this.RefreshAutoCalculatedFields();
            }
        }

        private void CalculateDeklaracjaPozycjeSzczegolowe()
        {
            var deklaracja = this[SectionNames.Deklaracja_PozycjeSzczegolowe];
            deklaracja[FieldNames.P_37].Value = FieldP37Extensions.CalculateP37(deklaracja);
            deklaracja[FieldNames.P_38].Value = FieldP38Extensions.CalculateP38(deklaracja);
            deklaracja[FieldNames.P_48].Value = FieldP48Extensions.CalculateP48(deklaracja);
            deklaracja[FieldNames.P_51].Value = FieldP51Extensions.CalculateP51(deklaracja);
            deklaracja[FieldNames.P_53].Value = FieldP53Extensions.CalculateP53(deklaracja);
            deklaracja[FieldNames.P_62].Value = FieldP62Extensions.CalculateP62(deklaracja);
        }

        private void CalculateSprzedazCtrlFields()
        {
            var sprzedazWiersz = (JpkTable)this[SectionNames.Ewidencja_SprzedazWiersz];
            var sprzedazCtrl = this[SectionNames.Ewidencja_SprzedazCtrl];

            sprzedazCtrl[FieldNames.LiczbaWierszySprzedazy].Value = sprzedazWiersz.Rows.Count;
            var notInvoiceCorrections = sprzedazWiersz.Rows.Where(o => o[ColumnNames.TypDokumentu].GetValueOrDefault<string>() != "KOREKTA" && o[ColumnNames.TypDokumentu].GetValueOrDefault<string>() != "FP").ToList();
            sprzedazCtrl[FieldNames.PodatekNalezny].Value =
                notInvoiceCorrections.Sum(o => o[ColumnNames.K_16].GetValueOrDefault<decimal>()) +
                notInvoiceCorrections.Sum(o => o[ColumnNames.K_18].GetValueOrDefault<decimal>()) +
                notInvoiceCorrections.Sum(o => o[ColumnNames.K_20].GetValueOrDefault<decimal>()) +
                notInvoiceCorrections.Sum(o => o[ColumnNames.K_24].GetValueOrDefault<decimal>()) +
                notInvoiceCorrections.Sum(o => o[ColumnNames.K_26].GetValueOrDefault<decimal>()) +
                notInvoiceCorrections.Sum(o => o[ColumnNames.K_28].GetValueOrDefault<decimal>()) +
                notInvoiceCorrections.Sum(o => o[ColumnNames.K_30].GetValueOrDefault<decimal>()) +
                notInvoiceCorrections.Sum(o => o[ColumnNames.K_32].GetValueOrDefault<decimal>()) +
                notInvoiceCorrections.Sum(o => o[ColumnNames.K_33].GetValueOrDefault<decimal>()) +
                notInvoiceCorrections.Sum(o => o[ColumnNames.K_34].GetValueOrDefault<decimal>()) -
                notInvoiceCorrections.Sum(o => o[ColumnNames.K_35].GetValueOrDefault<decimal>()) -
                notInvoiceCorrections.Sum(o => o[ColumnNames.K_36].GetValueOrDefault<decimal>());
        }

        private void CalculateZakupCtrlFields()
        {
            var zakupWiersz = (JpkTable)this[SectionNames.Ewidencja_ZakupWiersz];
            var zakupCtrl = this[SectionNames.Ewidencja_ZakupCtrl];

            zakupCtrl[FieldNames.LiczbaWierszyZakupow].Value = zakupWiersz.Rows.Count;
            zakupCtrl[FieldNames.PodatekNaliczony].Value =
                zakupWiersz.Rows.Sum(o => o[ColumnNames.K_41].GetValueOrDefault<decimal>()) +
                zakupWiersz.Rows.Sum(o => o[ColumnNames.K_43].GetValueOrDefault<decimal>()) +
                zakupWiersz.Rows.Sum(o => o[ColumnNames.K_44].GetValueOrDefault<decimal>()) +
                zakupWiersz.Rows.Sum(o => o[ColumnNames.K_45].GetValueOrDefault<decimal>()) +
                zakupWiersz.Rows.Sum(o => o[ColumnNames.K_46].GetValueOrDefault<decimal>()) +
                zakupWiersz.Rows.Sum(o => o[ColumnNames.K_47].GetValueOrDefault<decimal>());
        }

        #endregion

        #region Fields

        private readonly MapperBuilder<JpkV7K2, JPK> mapperBuilder;
        private JPKV7K2CalculationMode calculationMode;
        private bool isInsideReload;
        private int? jpkV7MMonth1Id;
        private int? jpkV7MMonth2Id;
        #endregion

        #region Nested types

        public static class FieldGroups
        {
            #region Constants

            public const string RozliczeniePodatkuNaleznego =
                "C. ROZLICZENIE PODATKU NALEŻNEGO";
            public const string RozliczeniePodatkuNaliczonego
                = "D. ROZLICZENIE PODATKU NALICZONEGO";
            public const string ObliczenieWysoskosciZobowiazaniaPodatkowegoLubKwotyZwrotuWZl
                = "E. OBLICZENIE WYSOKOŚCI ZOBOWIĄZANIA PODATKOWEGO LUB KWOTY ZWROTU (w zł)";
            public const string InformacjeDOdatkowe
                = "F. INFORMACJE DODATKOWE";
            #endregion
        }

        public static class GroupNames
        {
            #region Constants

            public const string DaneOgolne = "Dane ogólne";
            public const string Deklaracja = "Deklaracja";
            public const string Ewidencja_Sprzedaz = "Ewidencja/Sprzedaz";
            public const string Ewidencja_Zakup = "Ewidencja/Zakup";
            #endregion
        }

        public static class SectionNames
        {
            #region Constants

            public const string Naglowek = "Naglowek";
            public const string Podmiot1 = "Podmiot1";
            public const string Deklaracja_Naglowek = "Deklaracja/Naglowek";
            public const string Deklaracja_PozycjeSzczegolowe = "Deklaracja/PozycjeSzczegolowe";
            public const string Deklaracja_Pouczenia = "Deklaracja/Pouczenia";
            public const string Ewidencja_SprzedazWiersz = "Ewidencja/SprzedazWiersz";
            public const string Ewidencja_SprzedazCtrl = "Ewidencja/SprzedazCtrl";
            public const string Ewidencja_ZakupWiersz = "Ewidencja/ZakupWiersz";
            public const string Ewidencja_ZakupCtrl = "Ewidencja/ZakupCtrl";
            #endregion
        }

        public static class FieldNames
        {
            #region Constants

            public const string KodFormularza = "KodFormularza";
            public const string KodSystemowy = KodFormularza + "/" + "kodSystemowy";
            public const string WersjaSchemy = KodFormularza + "/" + "wersjaSchemy";
            public const string WariantFormularza = "WariantFormularza";
            public const string DataWytworzeniaJPK = "DataWytworzeniaJPK";
            public const string NazwaSystemu = "NazwaSystemu";
            public const string CelZlozenia = "CelZlozenia";
            public const string Wyswietlane_ZawartoscPliku = "Wyswietlane/ZawartoscPliku";
            public const string CelZlozeniaPoz = CelZlozenia + "/poz";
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
            public const string KodFormularzaDekl_kodSystemowy = KodFormularzaDekl + "/" + "kodSystemowy";
            public const string KodFormularzaDekl_kodPodatku = KodFormularzaDekl + "/" + "kodPodatku";
            public const string KodFormularzaDekl_rodzajZobowiazania = KodFormularzaDekl + "/" + "rodzajZobowiazania";
            public const string KodFormularzaDekl_wersjaSchemy = KodFormularzaDekl + "/" + "wersjaSchemy";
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
            public const string LiczbaWierszySprzedazy = "LiczbaWierszySprzedazy";
            public const string PodatekNalezny = "PodatekNalezny";
            public const string LiczbaWierszyZakupow = "LiczbaWierszyZakupow";
            public const string PodatekNaliczony = "PodatekNaliczony";
            public const string Kwartal = "Kwartal";
            #endregion
        }

        public static class ColumnNames
        {
            #region Constants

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
            #endregion
        }

        #endregion
    }
}
