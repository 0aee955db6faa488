namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// UBL basic component AdditionalStreetName.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class AdditionalStreetNameType : NameType
    {
    }
}
