namespace Dalbeno.Pef.Faktura_2_1
{
    /// <summary>
    /// UBL party: a seller, buyer or delivery party with its names, address and tax number.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
    public class PartyType
    {
        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public EndpointIDType EndpointID { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("PartyName", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<PartyNameType> PartyName { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public AddressType PostalAddress { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("PartyTaxScheme", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<PartyTaxSchemeType> PartyTaxScheme { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("PartyLegalEntity", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<PartyLegalEntityType> PartyLegalEntity { get; set; }
    }
}
