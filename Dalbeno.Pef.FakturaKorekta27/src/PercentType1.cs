namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// UBL basic component Percent.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="PercentType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
    public class PercentType1 : PercentType
    {
    }
}
