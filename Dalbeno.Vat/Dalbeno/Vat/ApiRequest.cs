/*
 * Describes one HTTP call as plain data: a resource template, an HTTP method name, string
 * dictionaries for URL placeholders, query parameters and headers, and an optional body in Data.
 * VatClient builds one per call, fills placeholders such as {NIP} and a date query value through
 * the Add methods, then passes it to HandleRequestAsync.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace Dalbeno.Vat
{
    /// <summary>Object generated from the method call.</summary>
    public class ApiRequest
    {
        /// <summary>
        /// Null dictionaries become empty ones. A dictionary that is passed in is kept by
        /// reference, so later Add calls also change the caller's instance.
        /// </summary>
        public ApiRequest(string resource, string httpMethod, IDictionary<string, string> queryStringParameters = null, IDictionary<string, string> urlParameters = null, IDictionary<string, string> headers = null)
        {
            Resource = resource;
            HttpMethod = httpMethod;
            QueryStringParameters = queryStringParameters ?? new Dictionary<string, string>();
            UrlParameters = urlParameters ?? new Dictionary<string, string>();
            Headers = headers ?? new Dictionary<string, string>();
        }

        /// <summary>Url to be called.</summary>
        public string Resource { get; private set; }

        /// <summary>HttpMethod to be used.</summary>
        public string HttpMethod { get; private set; }

        /// <summary>Url parameters (http://Url/{urlParameterName}).</summary>
        public IDictionary<string, string> UrlParameters { get; private set; }

        /// <summary>Parameters on the Query string (http://Url?queryStringParameterName={queryStringParameterValue}).</summary>
        public IDictionary<string, string> QueryStringParameters { get; private set; }

        /// <summary>HTTP headers.</summary>
        public IDictionary<string, string> Headers { get; private set; }

        /// <summary>Object to be passed on the Body of the call.</summary>
        public object Data { get; set; }

        public void AddUrlParameter(string name, string value)
        {
            // With the default Dictionary, a repeated name throws ArgumentException instead of
            // replacing the value. The other Add methods behave the same way.
            UrlParameters.Add(name, value);
        }

        public void AddQueryStringParameter(string name, string value)
        {
            QueryStringParameters.Add(name, value);
        }

        public void AddHeader(string name, string value)
        {
            Headers.Add(name, value);
        }
    }
}
