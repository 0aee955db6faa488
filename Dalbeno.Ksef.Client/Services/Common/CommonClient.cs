using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Dalbeno.Ksef.Client.Services.Online;
using Newtonsoft.Json;

namespace Dalbeno.Ksef.Client.Services.Common
{
    /// <summary>
    /// The common part of the KSeF API, open without a session: the status of a processed session
    /// with its UPO, and the UPO itself (common/...).
    /// </summary>
    public class CommonClient : ClientBase
    {
        public CommonClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public Task<StatusResponse> StatusAsync(string referenceNumber, CancellationToken cancellationToken = default)
        {
            return SendAsync<StatusResponse>(HttpMethod.Get, "common/Status/" + Uri.EscapeDataString(referenceNumber), null, cancellationToken);
        }

        public Task<FileResponse> UpoAsync(string referenceNumber, string upoReferenceNumber, CancellationToken cancellationToken = default)
        {
            return SendForFileAsync(HttpMethod.Get, "common/Upo/" + Uri.EscapeDataString(referenceNumber) + "/" + Uri.EscapeDataString(upoReferenceNumber), null, cancellationToken);
        }
    }

    /// <summary>
    /// The common invoice download (common/Invoice/KSeF): an invoice by its KSeF number.
    /// </summary>
    public class InvoiceClient : ClientBase
    {
        public InvoiceClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public Task<FileResponse> KSeFAsync(InvoiceRequestKSeF body, CancellationToken cancellationToken = default)
        {
            return SendForFileAsync(HttpMethod.Post, "common/Invoice/KSeF", body, cancellationToken);
        }
    }

    public class StatusResponse : ProcessingResponse
    {
        /// <summary>
        /// The UPO (the service's receipt of the session) once the session is processed.
        /// </summary>
        [JsonProperty("upo")]
        public byte[] Upo { get; set; }
    }

    public class InvoiceRequestKSeF
    {
        [JsonProperty("ksefReferenceNumber")]
        public string KsefReferenceNumber { get; set; }

        [JsonProperty("invoiceDetails")]
        public InvoiceDetailsType InvoiceDetails { get; set; } = new InvoiceDetailsType();
    }

    public class InvoiceDetailsType
    {
        [JsonProperty("invoiceOryginalNumber")]
        public string InvoiceOryginalNumber { get; set; }
    }

    /// <summary>
    /// A file answer of the API: its status, headers and body stream, open until disposed.
    /// </summary>
    public class FileResponse : IDisposable
    {
        private readonly IDisposable _response;

        public FileResponse(int statusCode, IReadOnlyDictionary<string, IEnumerable<string>> headers, Stream stream, IDisposable response)
        {
            StatusCode = statusCode;
            Headers = headers;
            Stream = stream;
            _response = response;
        }

        public int StatusCode { get; }
        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; }
        public Stream Stream { get; }

        public void Dispose()
        {
            Stream?.Dispose();
            _response?.Dispose();
        }
    }
}
