// The element classes of the JPK_FA(4) schema that its root JPK.cs names (header, taxpayer,
// invoice lines, orders and their control sections); no file of the first commit held them.
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Fa4.Schema
{
    /// <summary>
    /// The header: form code, variant, purpose, creation time, period and tax office.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKNaglowek
    {
        public JPKNaglowek()
        {
            this.KodFormularza = new JPKNaglowekKodFormularza();
        }

        public JPKNaglowekKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public sbyte CelZlozenia { get; set; }

        public System.DateTime DataWytworzeniaJPK { get; set; }

        [XmlElement(DataType = "date")]
        public System.DateTime DataOd { get; set; }

        [XmlElement(DataType = "date")]
        public System.DateTime DataDo { get; set; }

        public string KodUrzedu { get; set; }
    }

    /// <summary>
    /// The taxpayer: its identity and its address.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKPodmiot1
    {
        public JPKPodmiot1()
        {
            this.IdentyfikatorPodmiotu = new JPKPodmiot1IdentyfikatorPodmiotu();
            this.AdresPodmiotu = new JPKPodmiot1AdresPodmiotu();
        }

        public JPKPodmiot1IdentyfikatorPodmiotu IdentyfikatorPodmiotu { get; set; }

        public JPKPodmiot1AdresPodmiotu AdresPodmiotu { get; set; }
    }

    /// <summary>
    /// Tax number, full name and REGON of the taxpayer.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKPodmiot1IdentyfikatorPodmiotu
    {
        public string NIP { get; set; }

        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }

    /// <summary>
    /// Address of the taxpayer.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKPodmiot1AdresPodmiotu
    {
        public string KodKraju { get; set; }

        public string Wojewodztwo { get; set; }

        public string Powiat { get; set; }

        public string Gmina { get; set; }

        public string Ulica { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }

        public string Miejscowosc { get; set; }

        public string KodPocztowy { get; set; }

        public string Poczta { get; set; }
    }

    /// <summary>
    /// An invoice line.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKFakturaWiersz
    {
        public string P_2B { get; set; }

        public string P_7 { get; set; }

        public string P_8A { get; set; }

        public decimal P_8B { get; set; }

        [XmlIgnore]
        public bool P_8BSpecified { get; set; }

        public decimal P_9A { get; set; }

        [XmlIgnore]
        public bool P_9ASpecified { get; set; }

        public decimal P_9B { get; set; }

        [XmlIgnore]
        public bool P_9BSpecified { get; set; }

        public decimal P_10 { get; set; }

        [XmlIgnore]
        public bool P_10Specified { get; set; }

        public decimal P_11 { get; set; }

        [XmlIgnore]
        public bool P_11Specified { get; set; }

        public decimal P_11A { get; set; }

        [XmlIgnore]
        public bool P_11ASpecified { get; set; }

        public JPKFakturaWierszP_12 P_12 { get; set; }

        [XmlIgnore]
        public bool P_12Specified { get; set; }

        public decimal P_12_XII { get; set; }

        [XmlIgnore]
        public bool P_12_XIISpecified { get; set; }
    }

    /// <summary>
    /// Control totals of the invoice lines.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKFakturaWierszCtrl
    {
        [XmlElement(DataType = "nonNegativeInteger")]
        public string LiczbaWierszyFaktur { get; set; }

        public decimal WartoscWierszyFaktur { get; set; }
    }

    /// <summary>
    /// An order paid in advance, with its lines.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKZamowienie
    {
        public JPKZamowienie()
        {
            this.ZamowienieWiersz = new System.Collections.Generic.List<JPKZamowienieZamowienieWiersz>();
        }

        public string P_2AZ { get; set; }

        public decimal WartoscZamowienia { get; set; }

        [XmlElement("ZamowienieWiersz")]
        public System.Collections.Generic.List<JPKZamowienieZamowienieWiersz> ZamowienieWiersz { get; set; }
    }

    /// <summary>
    /// An order line.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKZamowienieZamowienieWiersz
    {
        /// <summary>
        /// The advance invoice whose order holds the line (JPK.WierszeZamowien is collected flat).
        /// </summary>
        [XmlIgnore]
        internal string NrFakturyZaliczkowej { get; set; }

        public string P_7Z { get; set; }

        public string P_8AZ { get; set; }

        public decimal P_8BZ { get; set; }

        [XmlIgnore]
        public bool P_8BZSpecified { get; set; }

        public decimal P_9AZ { get; set; }

        [XmlIgnore]
        public bool P_9AZSpecified { get; set; }

        public decimal P_11NettoZ { get; set; }

        [XmlIgnore]
        public bool P_11NettoZSpecified { get; set; }

        public decimal P_11VatZ { get; set; }

        [XmlIgnore]
        public bool P_11VatZSpecified { get; set; }

        public JPKZamowienieZamowienieWierszP_12Z P_12Z { get; set; }

        [XmlIgnore]
        public bool P_12ZSpecified { get; set; }

        public decimal P_12Z_XII { get; set; }

        [XmlIgnore]
        public bool P_12Z_XIISpecified { get; set; }
    }

    /// <summary>
    /// Control totals of the orders.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKZamowienieCtrl
    {
        [XmlElement(DataType = "nonNegativeInteger")]
        public string LiczbaZamowien { get; set; }

        public decimal WartoscZamowien { get; set; }
    }

    /// <summary>
    /// The form code with its system code and schema version.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKNaglowekKodFormularza
    {
        public JPKNaglowekKodFormularza()
        {
            this.kodSystemowy = "JPK_FA (4)";
            this.wersjaSchemy = "1-0";
            this.Value = "JPK_FA";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
}
