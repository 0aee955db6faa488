/*
 * Pairs the service's send-invoice response with the Base64 invoice hash.
 */
using Dalbeno.Ksef.Client.Services.Online;

namespace Dalbeno.Ksef.Client.Online
{
    public class SendInvoiceResponseWrapper
    {
        public SendInvoiceResponse SendInvoiceResponse { get; set; }

        public string InvoiceHash { get; set; }
    }
}
