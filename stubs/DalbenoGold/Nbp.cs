// Stand-in for the maker's Dalbeno.Gold.Client library (not in the first commit): the NBP
// exchange-rate table of a day (GET {ApiBaseUrl}/nbp/tables/{table}/{yyyy-MM-dd}), answered as an
// ApiResponse in JSON like the other lookups.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Dalbeno.Gold.Client.Nbp
{
    public enum ExchangeRateTable
    {
        A,
        B,
        C
    }

    public interface INbpApi
    {
        Task<ApiResponse<ExchangeRatesTable>> GetExchangeRatesTable(ExchangeRateTable table, DateTime date);
    }

    /// <summary>One NBP table: its number, the day it is in force and its mid rates.</summary>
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

    internal class NbpApiClient : INbpApi
    {
        private readonly ApiClientOptions _options;

        public NbpApiClient(ApiClientOptions options)
        {
            _options = options;
        }

        public Task<ApiResponse<ExchangeRatesTable>> GetExchangeRatesTable(ExchangeRateTable table, DateTime date)
        {
            return GoldHttp.GetAsync<ExchangeRatesTable>(_options, "/nbp/tables/" + table + "/" + date.ToString("yyyy-MM-dd"));
        }
    }
}
