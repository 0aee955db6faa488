namespace Dalbeno.Pef.Faktura_2_1
{
    /// <summary>
    /// UBL unqualified name: the name text.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2")]
    public class NameType
    {
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
