/*
 * Abstraction over one KSeF online session. It sends an invoice, queries invoice headers, reads
 * session status and terminates the session, and it exposes the API address, the session reference
 * number and a failed-initialization flag.
 */
using Dalbeno.Ksef.Client.Online;
using Dalbeno.Ksef.Client.Services.Online;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BusinessServer.Service.Processing.OnlineSession
{
    public interface IKSeFSessionWrapper
    {
        bool SessionInitFailed { get; }
        string ReferenceNumber { get; }

        string GetApiAddress();
        Task<SendInvoiceResponseWrapper> SendInvoice(Faktura faktura);
        Task<List<InvoiceHeaderType>> QueryInvoice(InvoiceNumberCriteria criteria);
        Task<KSeFSessionStatus> GetSessionStatus(string sessionReferenceNumber);
        Task Terminate();
    }
}
