/*
 * An optional filter: GetInvoice copies InvoiceNumber into the request's invoice details.
 */
namespace Dalbeno.Ksef.Client.Common
{
    public class InvoiceCriteria
    {
        public string InvoiceNumber { get; set; }
    }
}
