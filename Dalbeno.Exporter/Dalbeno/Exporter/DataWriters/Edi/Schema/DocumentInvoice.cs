using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dalbeno.Exporter.DataWriters.Edi.Schema
{
    /// <summary>
    /// Root of the EDI invoice XML, with only the elements EdiFakturaXmlWriter fills: the header,
    /// the parties, the lines and the summary. Element names follow the hyphenated form of
    /// Tax-Summary-Line.
    /// </summary>
    [Serializable]
    [XmlRoot("Document-Invoice")]
    public class DocumentInvoice
    {
        [XmlElement("Invoice-Header")]
        public InvoiceHeader InvoiceHeader { get; set; }

        [XmlElement("Document-Parties")]
        public DocumentParties DocumentParties { get; set; }

        [XmlElement("Invoice-Parties")]
        public InvoiceParties InvoiceParties { get; set; }

        [XmlArray("Invoice-Lines")]
        [XmlArrayItem("Line")]
        public List<InvoiceLine> InvoiceLines { get; set; }

        [XmlElement("Invoice-Summary")]
        public InvoiceSummary InvoiceSummary { get; set; }
    }

    [Serializable]
    public class InvoiceHeader
    {
        public string InvoiceNumber { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime InvoiceDate { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime SalesDate { get; set; }

        public string InvoiceCurrency { get; set; }

        /// <summary>Written only for an invoice in another currency than PLN.</summary>
        public decimal? ExchangeRate { get; set; }

        public bool ExchangeRateSpecified
        {
            get { return ExchangeRate != null; }
        }

        [XmlElement(DataType = "date")]
        public DateTime InvoicePaymentDueDate { get; set; }

        public string PaymentMethod { get; set; }

        public bool SplitPayment { get; set; }

        /// <summary>380 for an invoice, 384 for a correction (UN/EDIFACT 1001).</summary>
        public string DocumentFunctionCode { get; set; }

        /// <summary>The corrected invoice's number, date and the reason; corrections only.</summary>
        public string OriginalInvoiceNumber { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime? OriginalInvoiceDate { get; set; }

        public bool OriginalInvoiceDateSpecified
        {
            get { return OriginalInvoiceDate != null; }
        }

        public string CorrectionReason { get; set; }

        public string Remarks { get; set; }
    }

    /// <summary>Sender is the seller and Receiver the buyer, each named by its ILN (GLN).</summary>
    [Serializable]
    public class DocumentParties
    {
        public SenderOrReceiver Sender { get; set; }

        public SenderOrReceiver Receiver { get; set; }
    }

    [Serializable]
    public class InvoiceParties
    {
        public SenderOrReceiver Buyer { get; set; }

        public Seller Seller { get; set; }

        /// <summary>The recipient, when the invoice has one.</summary>
        public SenderOrReceiver DeliveryPoint { get; set; }
    }

    [Serializable]
    public class InvoiceLine
    {
        [XmlElement("Line-Item")]
        public InvoiceLineItem LineItem { get; set; }
    }

    [Serializable]
    public class InvoiceLineItem
    {
        public int LineNumber { get; set; }

        public string EAN { get; set; }

        public string BuyerItemCode { get; set; }

        public string SupplierItemCode { get; set; }

        public string ItemDescription { get; set; }

        public string PKWiU { get; set; }

        public string CN { get; set; }

        public decimal InvoiceQuantity { get; set; }

        public string UnitOfMeasure { get; set; }

        public decimal InvoiceUnitNetPrice { get; set; }

        public decimal? TaxRate { get; set; }

        public bool TaxRateSpecified
        {
            get { return TaxRate != null; }
        }

        public string TaxCategoryCode { get; set; }

        public decimal? TaxAmount { get; set; }

        public bool TaxAmountSpecified
        {
            get { return TaxAmount != null; }
        }

        public decimal? NetAmount { get; set; }

        public bool NetAmountSpecified
        {
            get { return NetAmount != null; }
        }

        public decimal? GrossAmount { get; set; }

        public bool GrossAmountSpecified
        {
            get { return GrossAmount != null; }
        }
    }

    /// <summary>
    /// The Previous and Correction totals are written only for a correction.
    /// </summary>
    [Serializable]
    public class InvoiceSummary
    {
        public int TotalLines { get; set; }

        public decimal TotalNetAmount { get; set; }

        public decimal? TotalTaxAmount { get; set; }

        public bool TotalTaxAmountSpecified
        {
            get { return TotalTaxAmount != null; }
        }

        public decimal TotalGrossAmount { get; set; }

        public decimal? PreviousTotalNetAmount { get; set; }

        public bool PreviousTotalNetAmountSpecified
        {
            get { return PreviousTotalNetAmount != null; }
        }

        public decimal? PreviousTotalTaxAmount { get; set; }

        public bool PreviousTotalTaxAmountSpecified
        {
            get { return PreviousTotalTaxAmount != null; }
        }

        public decimal? PreviousTotalGrossAmount { get; set; }

        public bool PreviousTotalGrossAmountSpecified
        {
            get { return PreviousTotalGrossAmount != null; }
        }

        public decimal? CorrectionTotalNetAmount { get; set; }

        public bool CorrectionTotalNetAmountSpecified
        {
            get { return CorrectionTotalNetAmount != null; }
        }

        public decimal? CorrectionTotalTaxAmount { get; set; }

        public bool CorrectionTotalTaxAmountSpecified
        {
            get { return CorrectionTotalTaxAmount != null; }
        }

        public decimal? CorrectionTotalGrossAmount { get; set; }

        public bool CorrectionTotalGrossAmountSpecified
        {
            get { return CorrectionTotalGrossAmount != null; }
        }

        [XmlElement("Tax-Summary")]
        public TaxSummary TaxSummary { get; set; }
    }
}
