namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// UBL 2.1 credit note, the root element CreditNote: the correction with the original invoice and the differences in its extensions.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2")]
    [global::System.Xml.Serialization.XmlRootAttribute("CreditNote", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2", IsNullable=false)]
    public class CreditNoteType
    {
        [global::System.Xml.Serialization.XmlArrayAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2")]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("UBLExtension", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2", IsNullable=false)]
        public global::System.Collections.Generic.List<UBLExtensionType> UBLExtensions { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public IDType ID { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public IssueDateType IssueDate { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("Note", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public global::System.Collections.Generic.List<NoteType> Note { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public DocumentCurrencyCodeType DocumentCurrencyCode { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
        public BuyerReferenceType BuyerReference { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public OrderReferenceType OrderReference { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("BillingReference", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<BillingReferenceType> BillingReference { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("DespatchDocumentReference", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<DocumentReferenceType> DespatchDocumentReference { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("ReceiptDocumentReference", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<DocumentReferenceType> ReceiptDocumentReference { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("ContractDocumentReference", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<DocumentReferenceType> ContractDocumentReference { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public SupplierPartyType AccountingSupplierParty { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public CustomerPartyType AccountingCustomerParty { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("Delivery", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<DeliveryType> Delivery { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("PaymentMeans", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<PaymentMeansType> PaymentMeans { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("TaxTotal", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<TaxTotalType> TaxTotal { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public MonetaryTotalType LegalMonetaryTotal { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("CreditNoteLine", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<CreditNoteLineType> CreditNoteLine { get; set; }
    }
}
