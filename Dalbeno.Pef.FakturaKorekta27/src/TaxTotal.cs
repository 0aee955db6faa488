namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// Tax total of the PEF correction extension.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:pl:extended:CommonAggregateComponents-2")]
    public class TaxTotal
    {
        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public TaxAmountType TaxAmount { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("TaxSubtotal", Namespace="urn:pl:extended:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<TaxSubtotal> TaxSubtotal { get; set; }
    }
}
