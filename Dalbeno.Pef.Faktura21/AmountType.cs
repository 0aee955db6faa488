namespace Dalbeno.Pef.Faktura_2_1
{
    /// <summary>
    /// UBL unqualified amount: the value and its currency code.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2")]
    public class AmountType
    {
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string currencyID { get; set; }

        [global::System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }
    }
}
