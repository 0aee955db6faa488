namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// Tax subtotal of the PEF correction extension.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:pl:extended:CommonAggregateComponents-2")]
    public class TaxSubtotal
    {
        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public TaxableAmountType TaxableAmount { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public TaxAmountType TaxAmount { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:pl:extended:CommonAggregateComponents-2")]
        public TaxCategory TaxCategory { get; set; }
    }
}
