// Stand-in for the maker's Dalbeno.Gold.Client library (not in the first commit): the contractor
// VAT status (GET {ApiBaseUrl}/vat/{nip}) and VIES (GET {ApiBaseUrl}/vies/{country}/{nip})
// lookups, answered as an ApiResponse in JSON like the GUS lookup; an HTTP failure becomes an
// answer with the HTTP status, 401 Unauthorized and 429 LimitExceeded.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Dalbeno.Gold.Client
{
    internal static class GoldHttp
    {
        public static async Task<ApiResponse<T>> GetAsync<T>(ApiClientOptions options, string path)
        {
            using (var http = new HttpClient())
            using (var request = new HttpRequestMessage(HttpMethod.Get, options.ApiBaseUrl.TrimEnd('/') + path))
            {
                request.Headers.Add("X-Licence-Number", options.LicenceNumber ?? string.Empty);
                request.Headers.Add("X-Vat-Number", options.VatNumber ?? string.Empty);
                using (var response = await http.SendAsync(request).ConfigureAwait(false))
                {
                    var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    int code = (int)response.StatusCode;
                    if (!response.IsSuccessStatusCode)
                    {
                        var status = code == 401 ? ApiResponseStatus.Unauthorized : code == 429 ? ApiResponseStatus.LimitExceeded : ApiResponseStatus.Error;
                        return new ApiResponse<T> { Status = status, Message = response.ReasonPhrase, HttpStatusCode = code };
                    }
                    var answer = JsonConvert.DeserializeObject<ApiResponse<T>>(body);
                    answer.HttpStatusCode = code;
                    return answer;
                }
            }
        }
    }
}

namespace Dalbeno.Gold.Client.Vat
{
    public interface IVatApi
    {
        Task<ApiResponse<VatStatus>> GetStatusAsync(string nip);
    }

    /// <summary>The words VatStatus.Status takes: the white list's statuses.</summary>
    public static class MaszynaDoStatusu
    {
        public const string CzynnyVATString = "Czynny";

        public const string ZwolnionyVATString = "Zwolniony";

        public const string NiezarejestrowanyVATString = "Niezarejestrowany";
    }

    /// <summary>The VAT payer status of one NIP, as the register words it.</summary>
    public class VatStatus
    {
        public string Status { get; set; }
    }

    internal class VatApiClient : IVatApi
    {
        private readonly ApiClientOptions _options;

        public VatApiClient(ApiClientOptions options)
        {
            _options = options;
        }

        public Task<ApiResponse<VatStatus>> GetStatusAsync(string nip)
        {
            return GoldHttp.GetAsync<VatStatus>(_options, "/vat/" + Uri.EscapeDataString(nip));
        }
    }
}

namespace Dalbeno.Gold.Client.Vies
{
    public interface IViesApi
    {
        Task<ApiResponse<ViesStatus>> GetStatusAsync(string countryCode, string vatNumber);
    }

    /// <summary>Whether VIES knows the EU VAT number.</summary>
    public class ViesStatus
    {
        public bool IsValid { get; set; }
    }

    internal class ViesApiClient : IViesApi
    {
        private readonly ApiClientOptions _options;

        public ViesApiClient(ApiClientOptions options)
        {
            _options = options;
        }

        public Task<ApiResponse<ViesStatus>> GetStatusAsync(string countryCode, string vatNumber)
        {
            return GoldHttp.GetAsync<ViesStatus>(_options, "/vies/" + Uri.EscapeDataString(countryCode) + "/" + Uri.EscapeDataString(vatNumber));
        }
    }
}
