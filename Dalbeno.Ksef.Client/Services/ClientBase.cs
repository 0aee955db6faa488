using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Dalbeno.Ksef.Client.Services.Online;
using Newtonsoft.Json;

namespace Dalbeno.Ksef.Client.Services
{
    /// <summary>
    /// The common part of the KSeF API clients: sends a request to the API address of the
    /// HttpClient, JSON in and out, and turns an unsuccessful answer into an ApiException (with the
    /// service's ExceptionResponse when the answer carries one). The request body sent is recorded
    /// in ClientRequestContext.Current for CaptureRequestInApiException.
    /// </summary>
    public abstract class ClientBase
    {
        private readonly HttpClient _httpClient;

        protected ClientBase(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        /// <summary>
        /// Reads an answer as text before deserialising it (otherwise straight from the stream).
        /// </summary>
        public bool ReadResponseAsString { get; set; }

        protected static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            DateParseHandling = DateParseHandling.DateTimeOffset
        };

        protected Task<T> SendJsonAsync<T>(HttpMethod method, string url, object body, CancellationToken cancellationToken)
        {
            HttpContent content = null;
            if (body != null)
            {
                var json = JsonConvert.SerializeObject(body, JsonSettings);
                RecordRequest(json);
                content = new StringContent(json, Encoding.UTF8, "application/json");
            }
            return SendAsync<T>(method, url, content, cancellationToken);
        }

        protected Task<T> SendStreamAsync<T>(HttpMethod method, string url, Stream body, CancellationToken cancellationToken)
        {
            if (body.CanSeek)
            {
                var reader = new StreamReader(body, Encoding.UTF8, true, 1024, leaveOpen: true);
                RecordRequest(reader.ReadToEnd());
                body.Position = 0;
            }
            var content = new StreamContent(body);
            content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/octet-stream");
            return SendAsync<T>(method, url, content, cancellationToken);
        }

        protected async Task<T> SendAsync<T>(HttpMethod method, string url, HttpContent content, CancellationToken cancellationToken)
        {
            var response = await SendRequestAsync(method, url, content, cancellationToken).ConfigureAwait(false);
            using (response)
            {
                if (ReadResponseAsString)
                {
                    var responseText = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    return JsonConvert.DeserializeObject<T>(responseText, JsonSettings);
                }
                using (var stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                using (var reader = new JsonTextReader(new StreamReader(stream)))
                    return JsonSerializer.Create(JsonSettings).Deserialize<T>(reader);
            }
        }

        protected async Task<Common.FileResponse> SendForFileAsync(HttpMethod method, string url, object body, CancellationToken cancellationToken)
        {
            HttpContent content = null;
            if (body != null)
            {
                var json = JsonConvert.SerializeObject(body, JsonSettings);
                RecordRequest(json);
                content = new StringContent(json, Encoding.UTF8, "application/json");
            }
            var response = await SendRequestAsync(method, url, content, cancellationToken).ConfigureAwait(false);
            var stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
            return new Common.FileResponse((int)response.StatusCode, GetHeaders(response), stream, response);
        }

        protected static string Query(string url, params (string Name, object Value)[] parameters)
        {
            var set = parameters.Where(p => p.Value != null)
                .Select(p => Uri.EscapeDataString(p.Name) + "=" + Uri.EscapeDataString(Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture)))
                .ToList();
            return set.Count == 0 ? url : url + "?" + string.Join("&", set);
        }

        private async Task<HttpResponseMessage> SendRequestAsync(HttpMethod method, string url, HttpContent content, CancellationToken cancellationToken)
        {
            var request = new HttpRequestMessage(method, url) { Content = content };
            request.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            var response = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
            if (response.IsSuccessStatusCode)
                return response;

            using (response)
            {
                var status = (int)response.StatusCode;
                var responseText = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                var headers = GetHeaders(response);
                ExceptionResponse exceptionResponse = null;
                try
                {
                    exceptionResponse = responseText == null ? null : JsonConvert.DeserializeObject<ExceptionResponse>(responseText, JsonSettings);
                }
                catch (JsonException)
                {
                }
                if (exceptionResponse?.Exception != null)
                    throw new ApiException<ExceptionResponse>("Nieprawidłowe wywołanie", status, responseText, headers, exceptionResponse, null);
                throw new ApiException("The HTTP status code of the response was not expected (" + status + ").", status, responseText, headers, null);
            }
        }

        private static IReadOnlyDictionary<string, IEnumerable<string>> GetHeaders(HttpResponseMessage response)
        {
            var headers = response.Headers.ToDictionary(h => h.Key, h => h.Value);
            if (response.Content != null)
                foreach (var header in response.Content.Headers)
                    headers[header.Key] = header.Value;
            return headers;
        }

        private static void RecordRequest(string content)
        {
            if (ClientRequestContext.Current != null)
                ClientRequestContext.Current.RequestContent = content;
        }
    }

    /// <summary>
    /// An unsuccessful answer of the KSeF API: its status, text and headers, and the request body
    /// that CaptureRequestInApiException adds.
    /// </summary>
    public class ApiException : Exception
    {
        public int StatusCode { get; }
        public string Response { get; }
        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; }
        public string Request { get; set; }

        public ApiException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + (response ?? "(null)"), innerException)
        {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
        }

        /// <summary>
        /// The exception's text, followed by the request body when withRequest is set.
        /// </summary>
        public string ToString(bool withRequest)
        {
            return withRequest && Request != null ? ToString() + "\n\nRequest: \n" + Request : ToString();
        }
    }

    public class ApiException<TResult> : ApiException
    {
        public TResult Result { get; }

        public ApiException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, TResult result, Exception innerException)
            : base(message, statusCode, response, headers, innerException)
        {
            Result = result;
        }
    }
}
