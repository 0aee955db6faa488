/*
 * Groups the endpoints of one open online session around the response that started it. All three
 * endpoints share the given invoice and session clients.
 */
using Dalbeno.Ksef.Client.Services;
using Dalbeno.Ksef.Client.Services.Online;
using Dalbeno.Ksef.Client.Signing;
using System;
using System.Threading.Tasks;

namespace Dalbeno.Ksef.Client.Online
{
    public class OnlineSession : IOnlineSession
    {
        private readonly SessionClient _sessionClient;
        /// <summary>
        /// Invoices gets its own Serializer and Hasher, plus the session key, which may be null.
        /// </summary>
        internal OnlineSession(InitSessionResponse response, KsefEncryptionKey ksefEncryptionKey, KsefEncryptor ksefEncryptor, InvoiceClient invoiceClient, SessionClient sessionClient)
        {
            _sessionClient = sessionClient;
            InitSessionResponse = response;
            Invoices = new InvoicesEndpoint(invoiceClient, ksefEncryptor, new Serializer(), ksefEncryptionKey, new Hasher());
            Queries = new QueriesEndpoint(invoiceClient);
            Session = new SessionEndpoint(_sessionClient);
        }

        /// <summary>
        /// Ends the session through the session client; the endpoints stay set afterwards.
        /// </summary>
        public async Task Terminate()
        {
            await _sessionClient.TerminateAsync();
        }

        public IInvoicesEndpoint Invoices { get; }
        public IQueriesEndpoint Queries { get; }
        public ISessionEndpoint Session { get; }
        public InitSessionResponse InitSessionResponse { get; }
    }
}
