/*
 * Fetches NBP table A average exchange rates for a date through an API client and keeps them in a
 * static per-date cache. DajKurs picks one currency from DajKursy, which first lets PrzygotujCache
 * empty the cache after a long pause, then returns the cached list or downloads, converts and
 * stores a new one. The cache and its timestamp are shared static state without locking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Gold;
using Dalbeno.Gold.Client;
using Dalbeno.Gold.Client.Nbp;

namespace BaseClasses.Helpers
{
    public static class CurrencyRateHelper
    {
        static DateTime CurrentTableCacheDate = DateTime.MinValue;
        /// <summary>
        /// Keyed by the exact DateTime passed in, time of day included, so the same day asked for
        /// at two different times is fetched twice.
        /// </summary>
        static readonly Dictionary<DateTime, List<Rate>> _cache = new Dictionary<DateTime, List<Rate>>();

        public static List<DateTime> ExchangeRateDates
        {
            get { return _cache.Keys.ToList(); }
        }

        public static Rate DajKurs(string waluta, DateTime dateToGetFrom)
        {
            List<Rate> rates = DajKursy(dateToGetFrom);

            if (rates != null)
            {
                // Codes match case-insensitively; an unknown code gives null.
                return rates.FirstOrDefault(rate => rate.Kod.ToUpperInvariant() == waluta.ToUpperInvariant());
            }

            return null;
        }

        public static List<Rate> DajKursy(DateTime dateToGetFrom)
        {
            PrzygotujCache();

            if (_cache.TryGetValue(dateToGetFrom, out var result))
            {
                return result;
            }

            var tableResult = GoldHelper.CreateClient<INbpApi>().GetExchangeRatesTable(ExchangeRateTable.A, dateToGetFrom).Result;
            var nbpTable = tableResult.Data;
            if (tableResult.Status == ApiResponseStatus.Success && nbpTable != null)
            {
                result = nbpTable.Rates
                    .Select(rate => new Rate()
                    {
                        Dzien = $"{nbpTable.EffectiveDate:yyyy-MM-dd}",
                        Tabela = nbpTable.No,
                        Kod = rate.Code,
                        Kurs = rate.Mid,
                        Przelicznik = 1.00M
                    }).ToList();

                // Only successes are stored; a failure is logged and yields an empty list, so the
                // next call retries.
                _cache.Add(dateToGetFrom, result);

                return result;
            }

            ErrorHelper.SaveErrorInformation($"Nie udało się pobrać kursów na dzień {dateToGetFrom}. Status: {tableResult.Status} {tableResult.HttpStatusCode}.");
            return new List<Rate>();
        }

        //Przykładowa wartość: zł 3,1728 przelicznik 1 tabela: 130/A/NBP/2016
        public static string DajOpisTabeli(Rate result)
        {
            if (result.Kod == "PLN")
            {
                return string.Empty;
            }

            return $"Waluta: {result.Kod} {result.Kurs} przelicznik 1 {Environment.NewLine}tabela: {result.Tabela}/{result.Dzien}";
        }

        private static void PrzygotujCache()
        {
            // The timestamp is reset on every call, so the cache is emptied only when two or more
            // hours pass between calls.
            if ((DateTime.Now - CurrentTableCacheDate).TotalDays >= 1)
            {
                _cache.Clear();
            }
            if ((DateTime.Now - CurrentTableCacheDate).TotalHours >= 2)
            {
                _cache.Clear();
            }
            CurrentTableCacheDate = DateTime.Now;
        }
    }
}
