namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// UBL tax total: the tax amount and its subtotals by rate.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
    public class TaxTotalType
    {
        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public TaxAmountType TaxAmount { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("TaxSubtotal", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<TaxSubtotalType> TaxSubtotal { get; set; }
    }
}
