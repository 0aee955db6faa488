/*
 * Declares the asynchronous operations for fetching an invoice file, a processing status and a UPO
 * file by reference number.
 */
using System.Threading.Tasks;
using Dalbeno.Ksef.Client.Services.Common;

namespace Dalbeno.Ksef.Client.Common
{
    public interface ICommonApi
    {
        Task<FileResponse> GetInvoice(string ksefReferenceNumber, InvoiceCriteria criteria = null);

        Task<StatusResponse> GetStatus(string referenceNumber);

        Task<FileResponse> GetUPO(string referenceNumber, string upoReferenceNumber);
    }
}
