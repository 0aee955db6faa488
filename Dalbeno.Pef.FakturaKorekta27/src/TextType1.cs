namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// UBL unqualified text: the text itself.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TextType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2")]
    public class TextType1
    {
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
