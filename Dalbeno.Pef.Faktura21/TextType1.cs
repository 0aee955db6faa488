namespace Dalbeno.Pef.Faktura_2_1
{
    /// <summary>
    /// UBL unqualified text: the text itself and its optional language attributes; the base of
    /// the basic-component text elements.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TextType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2")]
    public class TextType1
    {
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string languageID { get; set; }

        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string languageLocaleID { get; set; }

        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
