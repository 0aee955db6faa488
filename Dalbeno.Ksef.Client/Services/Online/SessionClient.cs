using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Dalbeno.Ksef.Client.Services.Online
{
    /// <summary>
    /// The session part of the KSeF online API (online/Session/...).
    /// </summary>
    public class SessionClient : ClientBase
    {
        public SessionClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public Task<AuthorisationChallengeResponse> AuthorisationChallengeAsync(AuthorisationChallengeRequest body, CancellationToken cancellationToken = default)
        {
            return SendJsonAsync<AuthorisationChallengeResponse>(HttpMethod.Post, "online/Session/AuthorisationChallenge", body, cancellationToken);
        }

        /// <summary>
        /// Opens the session with the signed-in context: the body is the XML InitSessionTokenRequest.
        /// </summary>
        public Task<InitSessionResponse> InitTokenAsync(Stream body, CancellationToken cancellationToken = default)
        {
            return SendStreamAsync<InitSessionResponse>(HttpMethod.Post, "online/Session/InitToken", body, cancellationToken);
        }

        public Task<SessionStatusResponse> StatusGetAsync(int? pageSize, int? pageOffset, bool? includeDetails, CancellationToken cancellationToken = default)
        {
            var url = Query("online/Session/Status", ("PageSize", pageSize), ("PageOffset", pageOffset), ("IncludeDetails", includeDetails));
            return SendAsync<SessionStatusResponse>(HttpMethod.Get, url, null, cancellationToken);
        }

        public Task<SessionStatusResponse> StatusGetAsync(string referenceNumber, int? pageSize, int? pageOffset, bool? includeDetails, CancellationToken cancellationToken = default)
        {
            if (referenceNumber == null)
                throw new ArgumentNullException(nameof(referenceNumber));
            var url = Query("online/Session/Status/" + Uri.EscapeDataString(referenceNumber), ("PageSize", pageSize), ("PageOffset", pageOffset), ("IncludeDetails", includeDetails));
            return SendAsync<SessionStatusResponse>(HttpMethod.Get, url, null, cancellationToken);
        }

        public Task<SessionTerminateResponse> TerminateAsync(CancellationToken cancellationToken = default)
        {
            return SendAsync<SessionTerminateResponse>(HttpMethod.Get, "online/Session/Terminate", null, cancellationToken);
        }
    }

    /// <summary>
    /// The invoice and query part of the KSeF online API (online/Invoice/..., online/Query/...).
    /// </summary>
    public class InvoiceClient : ClientBase
    {
        public InvoiceClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public Task<SendInvoiceResponse> SendAsync(SendInvoiceRequest body, CancellationToken cancellationToken = default)
        {
            return SendJsonAsync<SendInvoiceResponse>(HttpMethod.Put, "online/Invoice/Send", body, cancellationToken);
        }

        public Task<Common.FileResponse> GetAsync(string ksefReferenceNumber, CancellationToken cancellationToken = default)
        {
            return SendForFileAsync(HttpMethod.Get, "online/Invoice/Get/" + Uri.EscapeDataString(ksefReferenceNumber), null, cancellationToken);
        }

        public Task<StatusInvoiceResponse> StatusAsync(string invoiceElementReferenceNumber, CancellationToken cancellationToken = default)
        {
            return SendAsync<StatusInvoiceResponse>(HttpMethod.Get, "online/Invoice/Status/" + Uri.EscapeDataString(invoiceElementReferenceNumber), null, cancellationToken);
        }

        public Task<QueryInvoiceSyncResponse> SyncAsync(int pageSize, int pageOffset, QueryInvoiceRequest body, CancellationToken cancellationToken = default)
        {
            var url = Query("online/Query/Invoice/Sync", ("PageSize", pageSize), ("PageOffset", pageOffset));
            return SendJsonAsync<QueryInvoiceSyncResponse>(HttpMethod.Post, url, body, cancellationToken);
        }
    }
}
