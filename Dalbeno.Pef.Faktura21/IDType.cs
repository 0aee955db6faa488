namespace Dalbeno.Pef.Faktura_2_1
{
    /// <summary>
    /// UBL basic component ID.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class IDType : IdentifierType
    {
    }
}
