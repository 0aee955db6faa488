namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// Tax scheme of the PEF correction extension.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:pl:extended:CommonAggregateComponents-2")]
    public class TaxScheme
    {
        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public IDType ID { get; set; }
    }
}
