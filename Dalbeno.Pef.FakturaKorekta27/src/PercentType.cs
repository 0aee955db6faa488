namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// UBL unqualified percent: the rate as a number, 23 for 23%.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2")]
    public class PercentType
    {
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }
    }
}
