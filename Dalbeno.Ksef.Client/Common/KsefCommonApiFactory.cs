/*
 * Builds an ICommonApi for one base address. A single HttpClient is created and shared by both
 * clients, so every call resolves against that address.
 */
using System.Net.Http;
using Dalbeno.Ksef.Client.Services.Common;

namespace Dalbeno.Ksef.Client.Common
{
    public class KsefCommonApiFactory
    {
        public ICommonApi CreateCommonApi(string baseAddress)
        {
            var httpClient = new HttpClient
            {
                BaseAddress = new System.Uri(baseAddress),
            };

            var invoiceClient = new InvoiceClient(httpClient);
            var commonClient = new CommonClient(httpClient);

            return new CommonApi(
                invoiceClient
                , commonClient
            );
        }
    }
}
