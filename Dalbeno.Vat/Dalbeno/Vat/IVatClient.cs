using System;
using System.Threading;
using System.Threading.Tasks;

namespace Dalbeno.Vat
{
    /// <summary>The VAT white list (WL_API) lookups, made by ApiClientFactory.CreateClient.</summary>
    public interface IVatClient
    {
        Task<ApiResponse<EntityResponse>> SearchNipAsync(string nip, DateTime date);
        Task<ApiResponse<EntityResponse>> SearchNipAsync(string nip, DateTime date, CancellationToken token);
        Task<ApiResponse<EntityListResponse>> SearchNipsAsync(string nips, DateTime date);
        Task<ApiResponse<EntityListResponse>> SearchNipsAsync(string nips, DateTime date, CancellationToken token);
        Task<ApiResponse<EntityResponse>> SearchRegonAsync(string regon, DateTime date);
        Task<ApiResponse<EntityResponse>> SearchRegonAsync(string regon, DateTime date, CancellationToken token);
        Task<ApiResponse<EntityListResponse>> SearchRegonsAsync(string regons, DateTime date);
        Task<ApiResponse<EntityListResponse>> SearchRegonsAsync(string regons, DateTime date, CancellationToken token);
        Task<ApiResponse<EntityListResponse>> SearchBankAccountAsync(string accountNumber, DateTime date);
        Task<ApiResponse<EntityListResponse>> SearchBankAccountAsync(string accountNumber, DateTime date, CancellationToken token);
        Task<ApiResponse<EntityListResponse>> SearchBankAccountsAsync(string accountNumbers, DateTime date);
        Task<ApiResponse<EntityListResponse>> SearchBankAccountsAsync(string accountNumbers, DateTime date, CancellationToken token);
        Task<ApiResponse<EntityCheckResponse>> CheckNipBankAccountAsync(string nip, string accountNumber, DateTime date);
        Task<ApiResponse<EntityCheckResponse>> CheckNipBankAccountAsync(string nip, string accountNumber, DateTime date, CancellationToken token);
        Task<ApiResponse<EntityCheckResponse>> CheckRegonBankAccountAsync(string regon, string accountNumber, DateTime date);
        Task<ApiResponse<EntityCheckResponse>> CheckRegonBankAccountAsync(string regon, string accountNumber, DateTime date, CancellationToken token);
    }
}
