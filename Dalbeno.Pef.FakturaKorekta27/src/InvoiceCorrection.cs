namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// PEF extension element InvoiceCorrection: the tax differences the correction makes.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:pl:extended:CommonAggregateComponents-2")]
    [global::System.Xml.Serialization.XmlRootAttribute("InvoiceCorrection", Namespace="urn:pl:extended:CommonAggregateComponents-2", IsNullable=false)]
    public class InvoiceCorrection
    {
        [global::System.Xml.Serialization.XmlElementAttribute("TaxTotal", Namespace="urn:pl:extended:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<TaxTotal> TaxTotal { get; set; }
    }
}
