// Types of the published schema that this folder's schema classes name and the first commit
// doesn't hold: written with the values the schema gives.
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Fa.Schema
{
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03095/")]
    public enum TKodFormularza
    {
        JPK_FA,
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

    /// <summary>
    /// Country code (etd:TKodKraju); the addresses here are Polish ones, whose code the schema fixes to PL.
    /// </summary>
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public enum TKodKraju
    {
        PL,
    }

    /// <summary>
    /// Code of an EU member state (kck:MSCountryCode_Type).
    /// </summary>
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/05/23/eD/KodyCECHA/")]
    public enum MSCountryCode_Type
    {
        AT,
        BE,
        BG,
        CY,
        CZ,
        DE,
        DK,
        EE,
        EL,
        ES,
        FI,
        FR,
        GB,
        HR,
        HU,
        IE,
        IT,
        LT,
        LU,
        LV,
        MT,
        NL,
        PL,
        PT,
        RO,
        SE,
        SI,
        SK,
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03095/")]
    public enum JPKFakturaRodzajFaktury
    {
        VAT,
        KOREKTA,
        ZAL,
        POZ,
    }

    /// <summary>
    /// VAT rate of an invoice line: the rate in percent, zw (exempt), oo (reverse charge), np (not subject).
    /// </summary>
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03095/")]
    public enum JPKFakturaWierszP_12
    {
        [XmlEnum("23")]
        Item23,
        [XmlEnum("22")]
        Item22,
        [XmlEnum("8")]
        Item8,
        [XmlEnum("7")]
        Item7,
        [XmlEnum("5")]
        Item5,
        [XmlEnum("4")]
        Item4,
        [XmlEnum("3")]
        Item3,
        [XmlEnum("0")]
        Item0,
        zw,
        oo,
        np,
    }
}
