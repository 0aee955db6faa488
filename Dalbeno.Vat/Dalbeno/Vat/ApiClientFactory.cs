using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Dalbeno.Vat
{
    public static class ApiClientFactory
    {
        private static readonly ConcurrentDictionary<Type, Type> _apiImplementationTypes = new ConcurrentDictionary<Type, Type>();

        /// <summary>Create WL_API Client with specified type and base url</summary>
        /// <typeparam name="TApi">The client type (ex. IVatClient)</typeparam>
        /// <param name="apiBaseUrl">The api base url</param>
        /// <returns>The client object</returns>
        public static TApi CreateClient<TApi>(string apiBaseUrl = "https://wl-api.mf.gov.pl/")
        {
            // The interface-to-class lookup is cached per TApi, so the assembly is scanned once
            // per interface type.
            return (TApi)Activator.CreateInstance(_apiImplementationTypes.GetOrAdd(typeof(TApi), (apiInterfaceType) =>
            {
                // SingleOrDefault throws if two concrete classes implement TApi. It returns null
                // if none does, and Activator then fails on the null type.
                return apiInterfaceType.Assembly.GetTypes()
                    .SingleOrDefault(t => apiInterfaceType.IsAssignableFrom(t) && t.IsClass && !t.IsAbstract);
            }), new object[] { apiBaseUrl });
        }
    }
}
