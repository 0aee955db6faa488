/*
 * Base for API clients; the constructor hands the base URL to SetApiBaseUrl.
 */
using System.Runtime.CompilerServices;

using Dalbeno.Vat;


internal abstract partial class ApiClientBase
{
    private string _apiBaseUrl;

    protected ApiClientBase(string apiBaseUrl)
    {
        SetApiBaseUrl(apiBaseUrl);
    }
}
