namespace Dalbeno.Pef.Faktura_2_1
{
    /// <summary>
    /// UBL basic component Name.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="NameType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class NameType1 : NameType
    {
    }
}
