namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// Tax category of the PEF correction extension.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:pl:extended:CommonAggregateComponents-2")]
    public class TaxCategory
    {
        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public IDType ID { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public PercentType1 Percent { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:pl:extended:CommonAggregateComponents-2")]
        public TaxScheme TaxScheme { get; set; }
    }
}
