namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// UBL extension: a named block of other XML, here the PEF comment, original invoice and differences.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2")]
    public class UBLExtensionType
    {
        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public NameType1 Name { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2")]
        public global::System.Xml.XmlElement ExtensionContent { get; set; }
    }
}
