namespace Dalbeno.Pef.FakturaKorekta_2_7
{
    /// <summary>
    /// PEF extension element OriginalInvoiceData: the corrected invoice's tax totals, lines and totals.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:pl:extended:CommonAggregateComponents-2")]
    [global::System.Xml.Serialization.XmlRootAttribute("OriginalInvoiceData", Namespace="urn:pl:extended:CommonAggregateComponents-2", IsNullable=false)]
    public class OriginalInvoiceData
    {
        [global::System.Xml.Serialization.XmlElementAttribute("TaxTotal", Namespace="urn:pl:extended:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<TaxTotal> TaxTotal { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute(Namespace="urn:pl:extended:CommonAggregateComponents-2")]
        public MonetaryTotalType LegalMonetaryTotal { get; set; }

        [global::System.Xml.Serialization.XmlElementAttribute("InvoiceLine", Namespace="urn:pl:extended:CommonAggregateComponents-2")]
        public global::System.Collections.Generic.List<InvoiceLine> InvoiceLine { get; set; }
    }
}
