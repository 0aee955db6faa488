// The string resources of the JPK_FA(1) document (JpkFaDocument): the designer classes of .resx
// files that are not in the first commit, in their plainest form. A section, column, field or
// namespace name that the schema or the mapper must match holds that value; any other entry
// holds its own name.
namespace Dalbeno.Jpk.Common.Resources
{
    public static class FAResources
    {
        public static string Faktura => nameof(Faktura);
        public static string FakturaCtrl => nameof(FakturaCtrl);
        public static string FakturaWiersz => nameof(FakturaWiersz);
        public static string FakturaWierszCtrl => nameof(FakturaWierszCtrl);
        public static string Gridview_JPK_FA_Description => nameof(Gridview_JPK_FA_Description);
        public static string Gridview_JPK_FA_SectionFaktura => nameof(Gridview_JPK_FA_SectionFaktura);
        public static string Gridview_JPK_FA_SectionFakturaCtrl => nameof(Gridview_JPK_FA_SectionFakturaCtrl);
        public static string Gridview_JPK_FA_SectionFakturaWiersz => nameof(Gridview_JPK_FA_SectionFakturaWiersz);
        public static string Gridview_JPK_FA_SectionFakturaWierszCtrl => nameof(Gridview_JPK_FA_SectionFakturaWierszCtrl);
        public static string Gridview_JPK_FA_StawkaPodatku => nameof(Gridview_JPK_FA_StawkaPodatku);
        public static string GroupFakturyCtrlName => nameof(GroupFakturyCtrlName);
        public static string GroupFakturyName => nameof(GroupFakturyName);
        public static string GroupFakturyPolaPole13Bezwarunkowe => nameof(GroupFakturyPolaPole13Bezwarunkowe);
        public static string GroupFakturyPolaPole9Bezwarunkowe => nameof(GroupFakturyPolaPole9Bezwarunkowe);
        public static string GroupFakturyWierszName => nameof(GroupFakturyWierszName);
        public static string JPK_ElementsTypesDefinitions_1_1 => "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/";
        public static string JPK_FA_Namespace_1_0 => "http://jpk.mf.gov.pl/wzor/2016/03/09/03095/";
        public static string JPK_WZ_Namespace_1_0 => "http://www.w3.org/2001/XMLSchema";
        public static string JPK_XInstance_Namespace => "http://www.w3.org/2001/XMLSchema-instance";
        public static string Key_DataDo => "DataDo";
        public static string Key_DataOd => "DataOd";
        public static string Key_DataWytworzeniaJPK => "DataWytworzeniaJPK";
        public static string Key_IdentyfikatorPodmiotu1_NIP => nameof(Key_IdentyfikatorPodmiotu1_NIP);
        public static string Key_KodFormularza_Translationkey => "KodFormularza";
        public static string Key_KodUrzedu_Translationkey => "KodUrzedu";
        public static string Key_P_106E_2 => "P_106E_2";
        public static string Key_P_106E_2_Translationkey => nameof(Key_P_106E_2_Translationkey);
        public static string Key_P_106E_3 => "P_106E_3";
        public static string Key_P_15_ROZtag => "P_15_ROZ";
        public static string Key_P_15_ZALtag => "P_15_ZAL";
        public static string Key_P_16 => "P_16";
        public static string Key_P_17 => "P_17";
        public static string Key_P_18 => "P_18";
        public static string Key_P_19 => "P_19";
        public static string Key_P_19A => "P_19A";
        public static string Key_P_19B => "P_19B";
        public static string Key_P_20 => "P_20";
        public static string Key_P_20A => "P_20A";
        public static string Key_P_20B => "P_20B";
        public static string Key_P_21 => "P_21";
        public static string Key_P_22 => "P_22";
        public static string Key_P_22A => "P_22A";
        public static string Key_P_22A_Translationkey => nameof(Key_P_22A_Translationkey);
        public static string Key_P_22B => "P_22B";
        public static string Key_P_22C => "P_22C";
        public static string Key_P_22_Translationkey => nameof(Key_P_22_Translationkey);
        public static string Key_P_23 => "P_23";
        public static string Key_PrzyczynaKorekty => "PrzyczynaKorekty";
        public static string Key_RodzajFaktury => "RodzajFaktury";
        public static string Key_SystemInfo => nameof(Key_SystemInfo);
        public static string Key_TerminPlatnosci => "TerminPlatnosci";
        public static string Key_TerminPlatnosci_Termin => "Termin";
        public static string Key_WariantFormularza_Translationkey => "WariantFormularza";
        public static string KodWaluty => nameof(KodWaluty);
        public static string KodWalutyTranslationKey => nameof(KodWalutyTranslationKey);
        public static string LiczbaFaktur => nameof(LiczbaFaktur);
        public static string LiczbaWierszyFaktur => nameof(LiczbaWierszyFaktur);
        public static string P_1 => nameof(P_1);
        public static string P_10 => nameof(P_10);
        public static string P_11 => nameof(P_11);
        public static string P_11A => nameof(P_11A);
        public static string P_12_KEY => "P_12";
        public static string P_13_1 => nameof(P_13_1);
        public static string P_13_2 => nameof(P_13_2);
        public static string P_13_3 => nameof(P_13_3);
        public static string P_13_4 => nameof(P_13_4);
        public static string P_13_5 => nameof(P_13_5);
        public static string P_13_6_1 => nameof(P_13_6_1);
        public static string P_13_7 => nameof(P_13_7);
        public static string P_14_1 => nameof(P_14_1);
        public static string P_14_2 => nameof(P_14_2);
        public static string P_14_3 => nameof(P_14_3);
        public static string P_14_4 => nameof(P_14_4);
        public static string P_14_5 => nameof(P_14_5);
        public static string P_15 => nameof(P_15);
        public static string P_19A_Translationkey => nameof(P_19A_Translationkey);
        public static string P_2A => nameof(P_2A);
        public static string P_2B => nameof(P_2B);
        public static string P_3A => nameof(P_3A);
        public static string P_3B => nameof(P_3B);
        public static string P_3C => nameof(P_3C);
        public static string P_3D => nameof(P_3D);
        public static string P_4A => nameof(P_4A);
        public static string P_4B => nameof(P_4B);
        public static string P_5A => nameof(P_5A);
        public static string P_5B => nameof(P_5B);
        public static string P_6 => nameof(P_6);
        public static string P_7 => nameof(P_7);
        public static string P_8B => nameof(P_8B);
        public static string P_9A => nameof(P_9A);
        public static string P_9B => nameof(P_9B);
        public static string RodzajFaktury_Translation_KOREKTA => "KOREKTA";
        public static string RodzajFaktury_Translation_ROZ => "ROZ";
        public static string RodzajFaktury_Translation_VAT => "VAT";
        public static string RodzajFaktury_Translation_ZAL => "ZAL";
        public static string StawkaPodatkuValue_0EX => "0";
        public static string StawkaPodatkuValue_0KR => "0";
        public static string StawkaPodatkuValue_0WDT => "0";
        public static string StawkaPodatkuValue_22 => "22";
        public static string StawkaPodatkuValue_23 => "23";
        public static string StawkaPodatkuValue_7 => "7";
        public static string StawkaPodatkuValue_8 => "8";
        public static string StawkaPodatkuValue_zw => "zw";
        public static string StawkaPodatku_1 => nameof(StawkaPodatku_1);
        public static string StawkaPodatku_2 => nameof(StawkaPodatku_2);
        public static string StawkaPodatku_3 => nameof(StawkaPodatku_3);
        public static string StawkaPodatku_4 => nameof(StawkaPodatku_4);
        public static string StawkaPodatku_5 => nameof(StawkaPodatku_5);
        public static string StawkiPodatku => nameof(StawkiPodatku);
        public static string WartoscFaktur => nameof(WartoscFaktur);
        public static string WartoscWierszyFaktur => nameof(WartoscWierszyFaktur);
    }

    public static class SharedResources
    {
        public static string No_name => nameof(No_name);
    }

    public static class ArchetypeResources
    {
        public static string JPK_FA_DESCRIPTION => nameof(JPK_FA_DESCRIPTION);
    }
}
