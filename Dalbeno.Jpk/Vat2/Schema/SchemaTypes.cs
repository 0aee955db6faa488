// The parts of JPK_VAT(2) that the first commit's JPK class names and doesn't hold, written from
// the published schema (element names and order, fixed attributes).
using System;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Vat2.Schema
{
    /// <summary>
    /// Naglowek of JPK_VAT(2): form code, variant, purpose, creation time, period, currency and tax office.
    /// </summary>
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/10/26/10261/")]
    public class TNaglowek
    {
        public TNaglowekKodFormularza KodFormularza { get; set; } = new TNaglowekKodFormularza();
        public sbyte WariantFormularza { get; set; } = 2;
        public sbyte CelZlozenia { get; set; } = 1;
        public DateTime DataWytworzeniaJPK { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataOd { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataDo { get; set; }
        public currCode_Type DomyslnyKodWaluty { get; set; }
        public TKodUS KodUrzedu { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/10/26/10261/")]
    public class TNaglowekKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "JPK_VAT (2)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0";
        [XmlText] public TKodFormularza Value { get; set; }
    }

    /// <summary>
    /// The taxpayer that is no natural person: NIP, full name, REGON.
    /// </summary>
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej
    {
        public string NIP { get; set; }
        public string PelnaNazwa { get; set; }
        public string REGON { get; set; }
        [XmlIgnore] public bool REGONSpecified { get; set; }
    }

    /// <summary>
    /// The taxpayer's Polish address.
    /// </summary>
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/10/26/10261/")]
    public class TAdresJPK
    {
        public TKodKraju KodKraju { get; set; }
        public string Wojewodztwo { get; set; }
        public string Powiat { get; set; }
        public string Gmina { get; set; }
        public string Ulica { get; set; }
        [XmlIgnore] public bool UlicaSpecified { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        [XmlIgnore] public bool NrLokaluSpecified { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }
    }

    /// <summary>
    /// One row of the sale register: the document, the buyer and the amounts K_10 to K_39.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/10/26/10261/")]
    public class JPKSprzedazWiersz
    {
        [XmlElement(DataType = "nonNegativeInteger")] public string LpSprzedazy { get; set; }
        public string NrKontrahenta { get; set; }
        public string NazwaKontrahenta { get; set; }
        public string AdresKontrahenta { get; set; }
        public string DowodSprzedazy { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataWystawienia { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataSprzedazy { get; set; }
        [XmlIgnore] public bool DataSprzedazySpecified { get; set; }
        public decimal K_10 { get; set; }
        [XmlIgnore] public bool K_10Specified { get; set; }
        public decimal K_11 { get; set; }
        [XmlIgnore] public bool K_11Specified { get; set; }
        public decimal K_12 { get; set; }
        [XmlIgnore] public bool K_12Specified { get; set; }
        public decimal K_13 { get; set; }
        [XmlIgnore] public bool K_13Specified { get; set; }
        public decimal K_14 { get; set; }
        [XmlIgnore] public bool K_14Specified { get; set; }
        public decimal K_15 { get; set; }
        [XmlIgnore] public bool K_15Specified { get; set; }
        public decimal K_16 { get; set; }
        [XmlIgnore] public bool K_16Specified { get; set; }
        public decimal K_17 { get; set; }
        [XmlIgnore] public bool K_17Specified { get; set; }
        public decimal K_18 { get; set; }
        [XmlIgnore] public bool K_18Specified { get; set; }
        public decimal K_19 { get; set; }
        [XmlIgnore] public bool K_19Specified { get; set; }
        public decimal K_20 { get; set; }
        [XmlIgnore] public bool K_20Specified { get; set; }
        public decimal K_21 { get; set; }
        [XmlIgnore] public bool K_21Specified { get; set; }
        public decimal K_22 { get; set; }
        [XmlIgnore] public bool K_22Specified { get; set; }
        public decimal K_23 { get; set; }
        [XmlIgnore] public bool K_23Specified { get; set; }
        public decimal K_24 { get; set; }
        [XmlIgnore] public bool K_24Specified { get; set; }
        public decimal K_25 { get; set; }
        [XmlIgnore] public bool K_25Specified { get; set; }
        public decimal K_26 { get; set; }
        [XmlIgnore] public bool K_26Specified { get; set; }
        public decimal K_27 { get; set; }
        [XmlIgnore] public bool K_27Specified { get; set; }
        public decimal K_28 { get; set; }
        [XmlIgnore] public bool K_28Specified { get; set; }
        public decimal K_29 { get; set; }
        [XmlIgnore] public bool K_29Specified { get; set; }
        public decimal K_30 { get; set; }
        [XmlIgnore] public bool K_30Specified { get; set; }
        public decimal K_31 { get; set; }
        [XmlIgnore] public bool K_31Specified { get; set; }
        public decimal K_32 { get; set; }
        [XmlIgnore] public bool K_32Specified { get; set; }
        public decimal K_33 { get; set; }
        [XmlIgnore] public bool K_33Specified { get; set; }
        public decimal K_34 { get; set; }
        [XmlIgnore] public bool K_34Specified { get; set; }
        public decimal K_35 { get; set; }
        [XmlIgnore] public bool K_35Specified { get; set; }
        public decimal K_36 { get; set; }
        [XmlIgnore] public bool K_36Specified { get; set; }
        public decimal K_37 { get; set; }
        [XmlIgnore] public bool K_37Specified { get; set; }
        public decimal K_38 { get; set; }
        [XmlIgnore] public bool K_38Specified { get; set; }
        public decimal K_39 { get; set; }
        [XmlIgnore] public bool K_39Specified { get; set; }
        [XmlAttribute] public string typ { get; set; } = "G";
    }

    /// <summary>
    /// One row of the purchase register: the document, the supplier and the amounts K_43 to K_50.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/10/26/10261/")]
    public class JPKZakupWiersz
    {
        [XmlElement(DataType = "nonNegativeInteger")] public string LpZakupu { get; set; }
        public string NrDostawcy { get; set; }
        public string NazwaDostawcy { get; set; }
        public string AdresDostawcy { get; set; }
        public string DowodZakupu { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataZakupu { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataWplywu { get; set; }
        [XmlIgnore] public bool DataWplywuSpecified { get; set; }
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
        public decimal K_48 { get; set; }
        [XmlIgnore] public bool K_48Specified { get; set; }
        public decimal K_49 { get; set; }
        [XmlIgnore] public bool K_49Specified { get; set; }
        public decimal K_50 { get; set; }
        [XmlIgnore] public bool K_50Specified { get; set; }
        [XmlAttribute] public string typ { get; set; } = "G";
    }

    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2016/10/26/10261/")]
    public class JPKZakupCtrl
    {
        [XmlElement(DataType = "nonNegativeInteger")] public string LiczbaWierszyZakupow { get; set; }
        public decimal PodatekNaliczony { get; set; }
    }

    /// <summary>
    /// Code of the tax office (etd:TKodUS), the element's text. The schema's list of codes is the one the part keeps
    /// behind p.ex (UrzadSkarbowy), so it is not repeated here; the XSD checks the code.
    /// </summary>
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TKodUS
    {
        [XmlText]
        public string Value { get; set; }
        
        public override string ToString() => Value;
    }

    /// <summary>
    /// Currency code (kck:currCode_Type, ISO 4217, e.g. PLN), the element's text.
    /// </summary>
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/05/23/eD/KodyCECHA/")]
    public class currCode_Type
    {
        [XmlText]
        public string Value { get; set; }
        
        public override string ToString() => Value;
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/10/26/10261/")]
    public enum TKodFormularza
    {
        JPK_VAT,
    }

    /// <summary>
    /// Country code (etd:TKodKraju); the address here is a Polish one, whose code the schema fixes to PL.
    /// </summary>
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public enum TKodKraju
    {
        PL,
    }
}
