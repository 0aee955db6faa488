/*
 * Holds paging and an invoicing date range for an invoice range query; page size defaults to 100.
 */
using System;

namespace Dalbeno.Ksef.Client.Online
{
    public class InvoicingDatesCriteria
    {
        public int PageSize { get; set; } = 100;
        public int PageOffset { get; set; } = 0;
        public DateTimeOffset InvoicingDateFrom { get; set; }
        public DateTimeOffset InvoicingDateTo { get; set; }
    }
}
