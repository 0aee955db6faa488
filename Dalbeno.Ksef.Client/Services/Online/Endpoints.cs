using System.Threading.Tasks;
using Dalbeno.Ksef.Client.Online;
using Dalbeno.Ksef.Client.Signing;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.Client.Services.Online
{
    /// <summary>
    /// An opened online session: its endpoints and the answer that opened it.
    /// </summary>
    public interface IOnlineSession
    {
        IInvoicesEndpoint Invoices { get; }
        IQueriesEndpoint Queries { get; }
        ISessionEndpoint Session { get; }
        InitSessionResponse InitSessionResponse { get; }
        Task Terminate();
    }

    public interface IInvoicesEndpoint
    {
        Task<SendInvoiceResponseWrapper> Send(Faktura faktura);
        Task<Faktura> Get(string ksefReferenceNumber);
        Task<StatusInvoiceResponse> GetStatus(string elementReferenceNumber);
    }

    public interface IQueriesEndpoint
    {
        Task<QueryInvoiceSyncResponse> QueryInvoice(InvoicingDatesCriteria criteria);
        Task<QueryInvoiceSyncResponse> QueryInvoice(IncrementalCriteria criteria);
        Task<QueryInvoiceSyncResponse> QueryInvoice(InvoiceNumberCriteria criteria);
    }

    public interface ISessionEndpoint
    {
        Task<SessionStatusResponse> GetStatus(int? pageSize, int? pageOffset);
        Task<SessionStatusResponse> GetStatus(string sessionReferenceNumber, int? pageSize, int? pageOffset);
    }

    /// <summary>
    /// Writes the XML request that opens a session, answering the service's challenge.
    /// </summary>
    internal interface IInitSessionRequestProvider
    {
        string CreateInitSessionRequest(AuthorisationChallengeResponse challenge, KsefEncryptor encryptor, KsefEncryptionKey encryptionKey);
    }
}
