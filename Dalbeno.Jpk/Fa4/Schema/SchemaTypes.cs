// The simple types of the JPK_FA(4) schema that its element classes (JPKFaktura.cs, the
// element classes beside it) and the FA(4) P_12 converter name; no file of the first commit held them.
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Fa4.Schema
{
    /// <summary>
    /// Code of an EU member state (and XI, Northern Ireland).
    /// </summary>
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public enum TKodyKrajowUE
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
        XI,
    }

    /// <summary>
    /// Currency code (ISO 4217).
    /// </summary>
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public enum TKodWaluty
    {
        AED,
        AFN,
        ALL,
        AMD,
        ANG,
        AOA,
        ARS,
        AUD,
        AWG,
        AZN,
        BAM,
        BBD,
        BDT,
        BGN,
        BHD,
        BIF,
        BMD,
        BND,
        BOB,
        BOV,
        BRL,
        BSD,
        BTN,
        BWP,
        BYN,
        BZD,
        CAD,
        CDF,
        CHE,
        CHF,
        CHW,
        CLF,
        CLP,
        CNY,
        COP,
        COU,
        CRC,
        CUC,
        CUP,
        CVE,
        CZK,
        DJF,
        DKK,
        DOP,
        DZD,
        EGP,
        ERN,
        ETB,
        EUR,
        FJD,
        FKP,
        GBP,
        GEL,
        GHS,
        GIP,
        GMD,
        GNF,
        GTQ,
        GYD,
        HKD,
        HNL,
        HRK,
        HTG,
        HUF,
        IDR,
        ILS,
        INR,
        IQD,
        IRR,
        ISK,
        JMD,
        JOD,
        JPY,
        KES,
        KGS,
        KHR,
        KMF,
        KPW,
        KRW,
        KWD,
        KYD,
        KZT,
        LAK,
        LBP,
        LKR,
        LRD,
        LSL,
        LYD,
        MAD,
        MDL,
        MGA,
        MKD,
        MMK,
        MNT,
        MOP,
        MRU,
        MUR,
        MVR,
        MWK,
        MXN,
        MXV,
        MYR,
        MZN,
        NAD,
        NGN,
        NIO,
        NOK,
        NPR,
        NZD,
        OMR,
        PAB,
        PEN,
        PGK,
        PHP,
        PKR,
        PLN,
        PYG,
        QAR,
        RON,
        RSD,
        RUB,
        RWF,
        SAR,
        SBD,
        SCR,
        SDG,
        SEK,
        SGD,
        SHP,
        SLE,
        SLL,
        SOS,
        SRD,
        SSP,
        STN,
        SVC,
        SYP,
        SZL,
        THB,
        TJS,
        TMT,
        TND,
        TOP,
        TRY,
        TTD,
        TWD,
        TZS,
        UAH,
        UGX,
        USD,
        USN,
        UYI,
        UYU,
        UYW,
        UZS,
        VES,
        VND,
        VUV,
        WST,
        XAF,
        XAG,
        XAU,
        XBA,
        XBB,
        XBC,
        XBD,
        XCD,
        XDR,
        XOF,
        XPD,
        XPF,
        XPT,
        XSU,
        XUA,
        YER,
        ZAR,
        ZMW,
        ZWL,
    }

    /// <summary>
    /// Kind of invoice: ordinary, correction, advance.
    /// </summary>
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public enum JPKFakturaRodzajFaktury
    {
        VAT,
        KOREKTA,
        ZAL,
    }

    /// <summary>
    /// VAT rate of an invoice line: the rate in percent, zw (exempt), oo (reverse charge), np (not subject).
    /// </summary>
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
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

    /// <summary>
    /// VAT rate of an order line, as P_12 of an invoice line.
    /// </summary>
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public enum JPKZamowienieZamowienieWierszP_12Z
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
