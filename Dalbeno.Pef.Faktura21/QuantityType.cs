namespace Dalbeno.Pef.Faktura_2_1
{
    /// <summary>
    /// UBL unqualified quantity: the value and its unit of measure code.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2")]
    public class QuantityType
    {
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string unitCode { get; set; }

        [global::System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }
    }
}
