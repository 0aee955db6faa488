namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// Item of an original invoice line in the PEF correction extension.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:pl:extended:CommonAggregateComponents-2")]
    public class Item
    {
        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public NameType1 Name { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("ClassifiedTaxCategory", Namespace="urn:pl:extended:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<ClassifiedTaxCategory> ClassifiedTaxCategory { get; set; }
    }
}
