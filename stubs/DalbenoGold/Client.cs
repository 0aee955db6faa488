// Stand-in for the maker's Dalbeno.Gold.Client library (not in the first commit): the client
// factory, its options and the answer every call returns. Written from the project's callers.
using System;
using System.Collections.Generic;
using Dalbeno.Gold.Client.Gus;

namespace Dalbeno.Gold.Client
{
    public enum ApiResponseStatus
    {
        OK,
        Success = OK,
        Error,
        LicenceHasExpired,
        TrialHasExpired,
        Unauthorized,
        LimitExceeded,
        ExternalApiError,
        Ok = OK
    }

    /// <summary>One answer of the API: its status, a message when it failed, and the data.</summary>
    public class ApiResponse<T>
    {
        public ApiResponseStatus Status { get; set; }

        public string Message { get; set; }

        public T Data { get; set; }

        /// <summary>The HTTP status code of the answer.</summary>
        public int HttpStatusCode { get; set; }
    }

    /// <summary>Supplies the key the caller names for the client's requests.</summary>
    public class EncryptionKeyProvider
    {
        public EncryptionKeyProvider(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }

    public class ApiClientOptions
    {
        public string ApiBaseUrl { get; set; }

        public string AuthBaseUrl { get; set; }

        public string LicenceNumber { get; set; }

        public string VatNumber { get; set; }

        public EncryptionKeyProvider EncryptionKeyProvider { get; set; }
    }

    public static class ApiClientFactory
    {
        private static readonly Dictionary<Type, Func<ApiClientOptions, object>> Clients = new Dictionary<Type, Func<ApiClientOptions, object>>
        {
            { typeof(IGusApi), options => new GusApiClient(options) },
            { typeof(Vat.IVatApi), options => new Vat.VatApiClient(options) },
            { typeof(Vies.IViesApi), options => new Vies.ViesApiClient(options) },
            { typeof(Nbp.INbpApi), options => new Nbp.NbpApiClient(options) }
        };

        public static T CreateClient<T>(ApiClientOptions options)
        {
            if (!Clients.TryGetValue(typeof(T), out var create))
            {
                throw new NotSupportedException("No client for " + typeof(T).FullName);
            }
            return (T)create(options);
        }
    }
}
