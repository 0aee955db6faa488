namespace Dalbeno.Pef.Faktura_2_1
{
    /// <summary>
    /// UBL unqualified date, written as xsd:date.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2")]
    public class DateType
    {
        [global::System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public global::System.DateTime Value { get; set; }
    }
}
