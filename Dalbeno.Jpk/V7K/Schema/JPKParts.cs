// The parts of JPK_V7K(1) that the first commit's schema files name and don't hold, written from
// the published schema (element names, order, fixed attributes) with the members the mappings use.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.V7K.Schema
{
    /// <summary>
    /// Naglowek of JPK_V7K(1): the file's form code, creation time, purpose, tax office and period.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public class JPKNaglowek
    {
        public JPKNaglowekKodFormularza KodFormularza { get; set; } = new JPKNaglowekKodFormularza();
        public sbyte WariantFormularza { get; set; } = 1;
        public DateTime DataWytworzeniaJPK { get; set; }
        public string NazwaSystemu { get; set; }
        public JPKNaglowekCelZlozenia CelZlozenia { get; set; } = new JPKNaglowekCelZlozenia();
        public string KodUrzedu { get; set; }
        [XmlElement(DataType = "gYear")] public string Rok { get; set; }
        public sbyte Miesiac { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public class JPKNaglowekKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "JPK_V7K (1)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-2E";
        [XmlText] public TKodFormularza Value { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public class JPKNaglowekCelZlozenia
    {
        [XmlAttribute] public string poz { get; set; } = "P_7";
        [XmlText] public sbyte Value { get; set; } = 1;
    }

    /// <summary>
    /// The taxpayer: OsobaFizyczna or OsobaNiefizyczna in Item.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public class JPKPodmiot1
    {
        [XmlElement("OsobaFizyczna", typeof(JPKPodmiot1OsobaFizyczna))]
        [XmlElement("OsobaNiefizyczna", typeof(JPKPodmiot1OsobaNiefizyczna))]
        public object Item { get; set; }
        [XmlIgnore] public bool ItemSpecified { get; set; }
        [XmlAttribute] public string rola { get; set; } = "Podatnik";
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public class JPKPodmiot1OsobaFizyczna
    {
        public string NIP { get; set; }
        public string ImiePierwsze { get; set; }
        public string Nazwisko { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataUrodzenia { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public class JPKPodmiot1OsobaNiefizyczna
    {
        public string NIP { get; set; }
        public string PelnaNazwa { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }
    }

    /// <summary>
    /// The VAT-7K return part of the file.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public class JPKDeklaracja
    {
        public JPKDeklaracjaNaglowek Naglowek { get; set; } = new JPKDeklaracjaNaglowek();
        public JPKDeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe { get; set; } = new JPKDeklaracjaPozycjeSzczegolowe();
        public decimal Pouczenia { get; set; } = 1;
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public class JPKDeklaracjaNaglowek
    {
        public JPKDeklaracjaNaglowekKodFormularzaDekl KodFormularzaDekl { get; set; } = new JPKDeklaracjaNaglowekKodFormularzaDekl();
        public sbyte WariantFormularzaDekl { get; set; } = 15;
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public class JPKDeklaracjaNaglowekKodFormularzaDekl
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "VAT-7K (15)";
        [XmlAttribute] public string kodPodatku { get; set; } = "VAT";
        [XmlAttribute] public string rodzajZobowiazania { get; set; } = "Z";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-2E";
        [XmlText] public string Value { get; set; } = "VAT-7K";
    }

    /// <summary>
    /// Positions P_10 to P_ORDZU of VAT-7K; one of P_55..P_58 goes in Item, named by ItemElementName.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public class JPKDeklaracjaPozycjeSzczegolowe
    {
        public decimal P_10 { get; set; }
        [XmlIgnore] public bool P_10Specified { get; set; }
        public decimal P_11 { get; set; }
        [XmlIgnore] public bool P_11Specified { get; set; }
        public decimal P_12 { get; set; }
        [XmlIgnore] public bool P_12Specified { get; set; }
        public decimal P_13 { get; set; }
        [XmlIgnore] public bool P_13Specified { get; set; }
        public decimal P_14 { get; set; }
        [XmlIgnore] public bool P_14Specified { get; set; }
        public decimal P_15 { get; set; }
        [XmlIgnore] public bool P_15Specified { get; set; }
        public decimal P_16 { get; set; }
        [XmlIgnore] public bool P_16Specified { get; set; }
        public decimal P_17 { get; set; }
        [XmlIgnore] public bool P_17Specified { get; set; }
        public decimal P_18 { get; set; }
        [XmlIgnore] public bool P_18Specified { get; set; }
        public decimal P_19 { get; set; }
        [XmlIgnore] public bool P_19Specified { get; set; }
        public decimal P_20 { get; set; }
        [XmlIgnore] public bool P_20Specified { get; set; }
        public decimal P_21 { get; set; }
        [XmlIgnore] public bool P_21Specified { get; set; }
        public decimal P_22 { get; set; }
        [XmlIgnore] public bool P_22Specified { get; set; }
        public decimal P_23 { get; set; }
        [XmlIgnore] public bool P_23Specified { get; set; }
        public decimal P_24 { get; set; }
        [XmlIgnore] public bool P_24Specified { get; set; }
        public decimal P_25 { get; set; }
        [XmlIgnore] public bool P_25Specified { get; set; }
        public decimal P_26 { get; set; }
        [XmlIgnore] public bool P_26Specified { get; set; }
        public decimal P_27 { get; set; }
        [XmlIgnore] public bool P_27Specified { get; set; }
        public decimal P_28 { get; set; }
        [XmlIgnore] public bool P_28Specified { get; set; }
        public decimal P_29 { get; set; }
        [XmlIgnore] public bool P_29Specified { get; set; }
        public decimal P_30 { get; set; }
        [XmlIgnore] public bool P_30Specified { get; set; }
        public decimal P_31 { get; set; }
        [XmlIgnore] public bool P_31Specified { get; set; }
        public decimal P_32 { get; set; }
        [XmlIgnore] public bool P_32Specified { get; set; }
        public decimal P_33 { get; set; }
        [XmlIgnore] public bool P_33Specified { get; set; }
        public decimal P_34 { get; set; }
        [XmlIgnore] public bool P_34Specified { get; set; }
        public decimal P_35 { get; set; }
        [XmlIgnore] public bool P_35Specified { get; set; }
        public decimal P_36 { get; set; }
        [XmlIgnore] public bool P_36Specified { get; set; }
        public decimal P_37 { get; set; }
        [XmlIgnore] public bool P_37Specified { get; set; }
        public decimal P_38 { get; set; }
        [XmlIgnore] public bool P_38Specified { get; set; }
        public decimal P_39 { get; set; }
        [XmlIgnore] public bool P_39Specified { get; set; }
        public decimal P_40 { get; set; }
        [XmlIgnore] public bool P_40Specified { get; set; }
        public decimal P_41 { get; set; }
        [XmlIgnore] public bool P_41Specified { get; set; }
        public decimal P_42 { get; set; }
        [XmlIgnore] public bool P_42Specified { get; set; }
        public decimal P_43 { get; set; }
        [XmlIgnore] public bool P_43Specified { get; set; }
        public decimal P_44 { get; set; }
        [XmlIgnore] public bool P_44Specified { get; set; }
        public decimal P_45 { get; set; }
        [XmlIgnore] public bool P_45Specified { get; set; }
        public decimal P_46 { get; set; }
        [XmlIgnore] public bool P_46Specified { get; set; }
        public decimal P_47 { get; set; }
        [XmlIgnore] public bool P_47Specified { get; set; }
        public decimal P_48 { get; set; }
        [XmlIgnore] public bool P_48Specified { get; set; }
        public decimal P_49 { get; set; }
        [XmlIgnore] public bool P_49Specified { get; set; }
        public decimal P_50 { get; set; }
        [XmlIgnore] public bool P_50Specified { get; set; }
        public decimal P_51 { get; set; }
        [XmlIgnore] public bool P_51Specified { get; set; }
        public decimal P_52 { get; set; }
        [XmlIgnore] public bool P_52Specified { get; set; }
        public decimal P_53 { get; set; }
        [XmlIgnore] public bool P_53Specified { get; set; }
        public decimal P_54 { get; set; }
        [XmlIgnore] public bool P_54Specified { get; set; }
        [XmlElement("P_55", typeof(sbyte))]
        [XmlElement("P_56", typeof(sbyte))]
        [XmlElement("P_57", typeof(sbyte))]
        [XmlElement("P_58", typeof(sbyte))]
        [XmlChoiceIdentifier("ItemElementName")]
        public sbyte Item { get; set; }
        [XmlIgnore] public bool ItemSpecified { get; set; }
        [XmlIgnore] public ItemChoiceType ItemElementName { get; set; }
        public sbyte P_59 { get; set; }
        [XmlIgnore] public bool P_59Specified { get; set; }
        public decimal P_60 { get; set; }
        [XmlIgnore] public bool P_60Specified { get; set; }
        public string P_61 { get; set; }
        [XmlIgnore] public bool P_61Specified { get; set; }
        public decimal P_62 { get; set; }
        [XmlIgnore] public bool P_62Specified { get; set; }
        public sbyte P_63 { get; set; }
        [XmlIgnore] public bool P_63Specified { get; set; }
        public sbyte P_64 { get; set; }
        [XmlIgnore] public bool P_64Specified { get; set; }
        public sbyte P_65 { get; set; }
        [XmlIgnore] public bool P_65Specified { get; set; }
        public sbyte P_66 { get; set; }
        [XmlIgnore] public bool P_66Specified { get; set; }
        public sbyte P_67 { get; set; }
        [XmlIgnore] public bool P_67Specified { get; set; }
        public sbyte P_68 { get; set; }
        [XmlIgnore] public bool P_68Specified { get; set; }
        public sbyte P_69 { get; set; }
        [XmlIgnore] public bool P_69Specified { get; set; }
        public string P_ORDZU { get; set; }
        [XmlIgnore] public bool P_ORDZUSpecified { get; set; }
    }

    /// <summary>
    /// The VAT register part: sale rows and purchase rows, each with their control totals.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public class JPKEwidencja
    {
        [XmlElement("SprzedazWiersz")] public List<JPKEwidencjaSprzedazWiersz> SprzedazWiersz { get; set; } = new List<JPKEwidencjaSprzedazWiersz>();
        public JPKEwidencjaSprzedazCtrl SprzedazCtrl { get; set; } = new JPKEwidencjaSprzedazCtrl();
        [XmlElement("ZakupWiersz")] public List<JPKEwidencjaZakupWiersz> ZakupWiersz { get; set; } = new List<JPKEwidencjaZakupWiersz>();
        public JPKEwidencjaZakupCtrl ZakupCtrl { get; set; } = new JPKEwidencjaZakupCtrl();
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public class JPKEwidencjaSprzedazCtrl
    {
        [XmlElement(DataType = "nonNegativeInteger")] public string LiczbaWierszySprzedazy { get; set; }
        public decimal PodatekNalezny { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public class JPKEwidencjaZakupWiersz
    {
        [XmlElement(DataType = "nonNegativeInteger")] public string LpZakupu { get; set; }
        public string KodKrajuNadaniaTIN { get; set; }
        [XmlIgnore] public bool KodKrajuNadaniaTINSpecified { get; set; }
        public string NrDostawcy { get; set; }
        public string NazwaDostawcy { get; set; }
        public string DowodZakupu { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataZakupu { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataWplywu { get; set; }
        [XmlIgnore] public bool DataWplywuSpecified { get; set; }
        public TDowoduZakupu DokumentZakupu { get; set; }
        [XmlIgnore] public bool DokumentZakupuSpecified { get; set; }
        public sbyte MPP { get; set; }
        [XmlIgnore] public bool MPPSpecified { get; set; }
        public sbyte IMP { get; set; }
        [XmlIgnore] public bool IMPSpecified { get; set; }
        public decimal K_40 { get; set; }
        [XmlIgnore] public bool K_40Specified { get; set; }
        public decimal K_41 { get; set; }
        [XmlIgnore] public bool K_41Specified { get; set; }
        public decimal K_42 { get; set; }
        [XmlIgnore] public bool K_42Specified { get; set; }
        public decimal K_43 { get; set; }
        [XmlIgnore] public bool K_43Specified { get; set; }
        public decimal K_44 { get; set; }
        [XmlIgnore] public bool K_44Specified { get; set; }
        public decimal K_45 { get; set; }
        [XmlIgnore] public bool K_45Specified { get; set; }
        public decimal K_46 { get; set; }
        [XmlIgnore] public bool K_46Specified { get; set; }
        public decimal K_47 { get; set; }
        [XmlIgnore] public bool K_47Specified { get; set; }
        public decimal ZakupVAT_Marza { get; set; }
        [XmlIgnore] public bool ZakupVAT_MarzaSpecified { get; set; }
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public enum TDowoduZakupu
    {
        MK,
        VAT_RR,
        WEW,
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public enum TKodFormularza
    {
        JPK_VAT,
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public enum TDowoduSprzedazy
    {
        RO,
        WEW,
        FP,
    }

    [XmlType(Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        P_55,
        P_56,
        P_57,
        P_58,
    }
}
