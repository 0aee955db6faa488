using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Dalbeno.Vat;
using Newtonsoft.Json;

internal abstract partial class ApiClientBase
{
    private static readonly HttpClient _httpClient = new HttpClient();

    private void SetApiBaseUrl(string apiBaseUrl)
    {
        _apiBaseUrl = (apiBaseUrl ?? string.Empty).TrimEnd('/') + "/";
    }

    /// <summary>
    /// Fills the request's placeholders and query string, sends it, and reads a JSON answer into T;
    /// a non-success status gives a response with the status and the body as its message.
    /// </summary>
    protected async Task<ApiResponse<T>> HandleRequestAsync<T>(ApiRequest request, CancellationToken token)
    {
        string resource = request.UrlParameters.Aggregate(request.Resource,
            (current, p) => current.Replace("{" + p.Key + "}", Uri.EscapeDataString(p.Value ?? string.Empty)));
        if (request.QueryStringParameters.Count > 0)
            resource += "?" + string.Join("&", request.QueryStringParameters.Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value ?? string.Empty)));

        using (var message = new HttpRequestMessage(new HttpMethod(request.HttpMethod), _apiBaseUrl + resource))
        {
            foreach (var header in request.Headers)
                message.Headers.TryAddWithoutValidation(header.Key, header.Value);
            if (request.Data != null)
                message.Content = new StringContent(JsonConvert.SerializeObject(request.Data), System.Text.Encoding.UTF8, "application/json");

            using (var response = await _httpClient.SendAsync(message, token).ConfigureAwait(false))
            {
                string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                    return new ApiResponse<T>((int)response.StatusCode, body);

                var settings = new JsonSerializerSettings { ContractResolver = new OptionalPropertyResolver() };
                settings.Converters.Add(new DateFormatConverter());
                return new ApiResponse<T>((int)response.StatusCode, JsonConvert.DeserializeObject<T>(body, settings));
            }
        }
    }
}

/// <summary>Writes the query's date as the API reads it, whatever the current culture.</summary>
internal static class VatDateFormatter
{
    public static string ConvertToString(DateTime date)
    {
        return date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
    }
}
