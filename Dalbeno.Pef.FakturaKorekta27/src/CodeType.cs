namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// UBL unqualified code: the code value.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2")]
    public class CodeType
    {
        [global::System.Xml.Serialization.XmlTextAttribute(DataType="normalizedString")]
        public string Value { get; set; }
    }
}
