namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// UBL item: the name of the goods or service and its tax category.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
    public class ItemType
    {
        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public NameType1 Name { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("ClassifiedTaxCategory", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<TaxCategoryType> ClassifiedTaxCategory { get; set; }
    }
}
