namespace Dalbeno.Pef.Faktura_2_1
{
    /// <summary>
    /// UBL unqualified identifier: the identifier and the scheme it belongs to.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2")]
    public class IdentifierType
    {
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string schemeID { get; set; }

        [global::System.Xml.Serialization.XmlTextAttribute(DataType="normalizedString")]
        public string Value { get; set; }
    }
}
