using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using System.Threading;
using Dalbeno.Vat;


/// <summary>
/// Every lookup builds an ApiRequest whose template placeholders match the names given to
/// AddUrlParameter, then passes it to HandleRequestAsync with the response type.
/// </summary>
internal sealed class VatClient : ApiClientBase, IVatClient
{
    /// <summary>
    /// ApiClientFactory creates this class through Activator with one string argument, so this
    /// single-string constructor must stay public.
    /// </summary>
    public VatClient(string apiBaseUrl) : base(apiBaseUrl) { }

    /// <returns>Return data of input NIP number, based on specified date</returns>
    public Task<ApiResponse<EntityResponse>> SearchNipAsync(string nip, DateTime date) { return SearchNipAsync(nip, date, CancellationToken.None); }

    /// <returns>Return data of input NIP number, based on specified date</returns>
    /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
    public Task<ApiResponse<EntityResponse>> SearchNipAsync(string nip, DateTime date, CancellationToken token)
    {
        // The {NIP} placeholder must match the name passed to AddUrlParameter below, letter for
        // letter.
        var request = new ApiRequest("api/search/nip/{NIP}", "GET");

        request.AddUrlParameter("NIP", nip);
        // The date is sent as a query string value, formatted by VatDateFormatter rather than by
        // the current culture.
        request.AddQueryStringParameter("date", VatDateFormatter.ConvertToString(date));

        // Cancelling the token is passed on to HandleRequestAsync; this method does no work of its
        // own after building the request.
        return HandleRequestAsync<EntityResponse>(request, token);
    }

    /// <returns> Return data of input NIP number written in the list (max 30) </returns>
    public Task<ApiResponse<EntityListResponse>> SearchNipsAsync(string nips, DateTime date) { return SearchNipsAsync(nips, date, CancellationToken.None); }

    /// <returns> Return data of input NIP number written in the list (max 30) </returns>
    /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
    public Task<ApiResponse<EntityListResponse>> SearchNipsAsync(string nips, DateTime date, CancellationToken token)
    {
        // The whole nips string fills one path segment, so a list of numbers is passed as a single
        // string, not as separate values.
        var request = new ApiRequest("api/search/nips/{NIPS}", "GET");

        // Adding "NIPS" twice to the same request would throw, since AddUrlParameter uses
        // Dictionary.Add.
        request.AddUrlParameter("NIPS", nips);
        request.AddQueryStringParameter("date", VatDateFormatter.ConvertToString(date));

        return HandleRequestAsync<EntityListResponse>(request, token);
    }

    /// <returns>Return data of input REGON number, based on specified date</returns>
    public Task<ApiResponse<EntityResponse>> SearchRegonAsync(string regon, DateTime date) { return SearchRegonAsync(regon, date, CancellationToken.None); }

    /// <returns>Return data of input REGON number, based on specified date</returns>
    /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
    public Task<ApiResponse<EntityResponse>> SearchRegonAsync(string regon, DateTime date, CancellationToken token)
    {
        // Single REGON lookups return EntityResponse, the same shape as single NIP lookups.
        var request = new ApiRequest("api/search/regon/{REGON}", "GET");

        request.AddUrlParameter("REGON", regon);
        request.AddQueryStringParameter("date", VatDateFormatter.ConvertToString(date));

        return HandleRequestAsync<EntityResponse>(request, token);
    }

    /// <returns> Return data of input REGON number written in the list (max 30) </returns>
    public Task<ApiResponse<EntityListResponse>> SearchRegonsAsync(string regons, DateTime date) { return SearchRegonsAsync(regons, date, CancellationToken.None); }

    /// <returns> Return data of input REGON number written in the list (max 30) </returns>
    /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
    public Task<ApiResponse<EntityListResponse>> SearchRegonsAsync(string regons, DateTime date, CancellationToken token)
    {
        // Like the NIP list, the REGON list goes into one path segment as a single string.
        var request = new ApiRequest("api/search/regons/{REGONS}", "GET");

        request.AddUrlParameter("REGONS", regons);
        request.AddQueryStringParameter("date", VatDateFormatter.ConvertToString(date));

        return HandleRequestAsync<EntityListResponse>(request, token);
    }

    /// <returns> Return data of input Bank Account number, based on specified date </returns>
    public Task<ApiResponse<EntityListResponse>> SearchBankAccountAsync(string accountNumber, DateTime date) { return SearchBankAccountAsync(accountNumber, date, CancellationToken.None); }

    /// <returns> Return data of input Bank Account number, based on specified date </returns>
    /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
    public Task<ApiResponse<EntityListResponse>> SearchBankAccountAsync(string accountNumber, DateTime date, CancellationToken token)
    {
        // Even a single bank account lookup returns EntityListResponse, because one account may
        // belong to several entities.
        var request = new ApiRequest("api/search/bank_account/{BANK_ACCOUNT}", "GET");

        request.AddUrlParameter("BANK_ACCOUNT", accountNumber);
        request.AddQueryStringParameter("date", VatDateFormatter.ConvertToString(date));

        return HandleRequestAsync<EntityListResponse>(request, token);
    }

    /// <returns> Return data of input Bank Account number written in the list (max 30), based on specified date </returns>
    public Task<ApiResponse<EntityListResponse>> SearchBankAccountsAsync(string accountNumbers, DateTime date) { return SearchBankAccountsAsync(accountNumbers, date, CancellationToken.None); }

    /// <returns> Return data of input Bank Account number written in the list (max 30), based on specified date </returns>
    /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
    public Task<ApiResponse<EntityListResponse>> SearchBankAccountsAsync(string accountNumbers, DateTime date, CancellationToken token)
    {
        // The account list fills one path segment, like the NIP and REGON lists.
        var request = new ApiRequest("api/search/bank_accounts/{BANK_ACCOUNTS}", "GET");

        request.AddUrlParameter("BANK_ACCOUNTS", accountNumbers);
        request.AddQueryStringParameter("date", VatDateFormatter.ConvertToString(date));

        return HandleRequestAsync<EntityListResponse>(request, token);
    }

    /// <returns>Return result of checking input NIP number with Bank Account, based on specified date</returns>
    public Task<ApiResponse<EntityCheckResponse>> CheckNipBankAccountAsync(string nip, string accountNumber, DateTime date) { return CheckNipBankAccountAsync(nip, accountNumber, date, CancellationToken.None); }

    /// <returns>Return result of checking input NIP number with Bank Account, based on specified date</returns>
    /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
    public Task<ApiResponse<EntityCheckResponse>> CheckNipBankAccountAsync(string nip, string accountNumber, DateTime date, CancellationToken token)
    {
        // This template has two placeholders, so both NIP and BANK_ACCOUNT must be added before
        // sending.
        var request = new ApiRequest("api/check/nip/{NIP}/bank-account/{BANK_ACCOUNT}", "GET");

        request.AddUrlParameter("NIP", nip);
        request.AddUrlParameter("BANK_ACCOUNT", accountNumber);
        request.AddQueryStringParameter("date", VatDateFormatter.ConvertToString(date));

        // The check returns EntityCheckResponse rather than entity data.
        return HandleRequestAsync<EntityCheckResponse>(request, token);
    }

    /// <returns>Return result of checking input REGON number with Bank Account, based on specified date</returns>
    public Task<ApiResponse<EntityCheckResponse>> CheckRegonBankAccountAsync(string regon, string accountNumber, DateTime date) { return CheckRegonBankAccountAsync(regon, accountNumber, date, CancellationToken.None); }

    /// <returns>Return result of checking input REGON number with Bank Account, based on specified date</returns>
    /// <param name="token">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
    public Task<ApiResponse<EntityCheckResponse>> CheckRegonBankAccountAsync(string regon, string accountNumber, DateTime date, CancellationToken token)
    {
        // Same two-placeholder layout as the NIP check, keyed by REGON instead.
        var request = new ApiRequest("api/check/regon/{REGON}/bank-account/{BANK_ACCOUNT}", "GET");

        request.AddUrlParameter("REGON", regon);
        request.AddUrlParameter("BANK_ACCOUNT", accountNumber);
        request.AddQueryStringParameter("date", VatDateFormatter.ConvertToString(date));

        return HandleRequestAsync<EntityCheckResponse>(request, token);
    }

}
