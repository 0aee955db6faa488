namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// Original invoice line of the PEF correction extension.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:pl:extended:CommonAggregateComponents-2")]
    public class InvoiceLine
    {
        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public IDType ID { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public InvoicedQuantityType InvoicedQuantity { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public LineExtensionAmountType LineExtensionAmount { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:pl:extended:CommonAggregateComponents-2")]
        public Item Item { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:pl:extended:CommonAggregateComponents-2")]
        public Price Price { get; set; }
    }
}
