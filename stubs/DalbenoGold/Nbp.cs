// Stand-in for the maker's Dalbeno.Gold.Client library (not in the first commit): the NBP
// exchange-rate tables. GET {ApiBaseUrl}/nbp/tables/{table}/{yyyy-MM-dd} answers an
// ApiResponse<ExchangeRatesTable> as JSON; an HTTP failure becomes an Error answer with the
// server's status code and reason.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Dalbeno.Gold.Client.Nbp
{
    public enum ExchangeRateTable
    {
        A,
        B,
        C
    }

    /// <summary>One NBP table: its number, the day it took effect and its rates.</summary>
    public class ExchangeRatesTable
    {
        public string No { get; set; }

        public DateTime EffectiveDate { get; set; }

        public List<ExchangeRate> Rates { get; set; } = new List<ExchangeRate>();
    }

    public class ExchangeRate
    {
        public string Code { get; set; }

        public decimal Mid { get; set; }
    }

    public interface INbpApi
    {
        Task<ApiResponse<ExchangeRatesTable>> GetExchangeRatesTable(ExchangeRateTable table, DateTime date);
    }

    internal class NbpApiClient : INbpApi
    {
        private readonly ApiClientOptions _options;

        public NbpApiClient(ApiClientOptions options)
        {
            _options = options;
        }

        public async Task<ApiResponse<ExchangeRatesTable>> GetExchangeRatesTable(ExchangeRateTable table, DateTime date)
        {
            var url = _options.ApiBaseUrl.TrimEnd('/') + "/nbp/tables/" + table + "/" + date.ToString("yyyy-MM-dd");
            using (var http = new HttpClient())
            using (var request = new HttpRequestMessage(HttpMethod.Get, url))
            {
                request.Headers.Add("X-Licence-Number", _options.LicenceNumber ?? string.Empty);
                request.Headers.Add("X-Vat-Number", _options.VatNumber ?? string.Empty);
                using (var response = await http.SendAsync(request).ConfigureAwait(false))
                {
                    var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        return new ApiResponse<ExchangeRatesTable> { Status = ApiResponseStatus.Error, Message = response.ReasonPhrase, HttpStatusCode = (int)response.StatusCode };
                    }
                    var answer = JsonConvert.DeserializeObject<ApiResponse<ExchangeRatesTable>>(body);
                    answer.HttpStatusCode = (int)response.StatusCode;
                    return answer;
                }
            }
        }
    }
}
