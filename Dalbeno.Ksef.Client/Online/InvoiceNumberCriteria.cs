/*
 * Holds paging, an invoice number and an invoicing date range for a detailed invoice query; page
 * size defaults to 100.
 */
using System;

namespace Dalbeno.Ksef.Client.Online
{
    public class InvoiceNumberCriteria
    {
        public int PageSize { get; set; } = 100;
        public int PageOffset { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTimeOffset InvoicingDateFrom { get; set; }
        public DateTimeOffset InvoicingDateTo { get; set; }
    }
}
