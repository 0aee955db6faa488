// Written from its callers in app/Sklepy: the maker's PrestaShop client library is not in the first commit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Dalbeno.PrestaShop.Client.ApiClient
{
    public class PrestaShopClientOptions
    {
        /// <summary>The shop's address without /api, e.g. https://shop.example.com.</summary>
        public string ApiUrl { get; set; }
        /// <summary>The webservice key, sent as the basic-auth user with an empty password.</summary>
        public string ApiKey { get; set; }
        public TimeSpan Timeout { get; set; } = TimeSpan.FromMinutes(2);
        /// <summary>How many chunks of one search run at once.</summary>
        public int MaxParallelSearchRequests { get; set; } = 1;
        /// <summary>How many values of an In filter go into one request.</summary>
        public int SearchRequestParametersChunkSize { get; set; } = 100;
        /// <summary>How many records one page of a paged search asks for.</summary>
        public int DefaultSearchPageSize { get; set; } = 100;
        public System.Linq.ParallelExecutionMode ParallelExecutionMode { get; set; }
    }

    /// <summary>A request the webservice refused (with its errors/error messages) or whose answer is not its XML.</summary>
    public class RequestFailedException : Exception
    {
        public string HttpMethod { get; }
        public string Url { get; }
        public HttpStatusCode? StatusCode { get; }

        public RequestFailedException(string message, string httpMethod, string url, HttpStatusCode? statusCode, Exception inner = null)
            : base(message, inner)
        {
            HttpMethod = httpMethod;
            Url = url;
            StatusCode = statusCode;
        }
    }

    /// <summary>A product's state field: 0 is a product the back office has not saved yet (no names to read).</summary>
    public enum ProductState : uint
    {
        Untranslatable = 0,
        Saved = 1
    }

    public enum CountryIsoCode
    {
        Poland
    }

    /// <summary>
    /// The PrestaShop webservice (REST over HTTP, XML documents under &lt;prestashop&gt;) at ApiUrl/api/, one
    /// property for each resource the program reads or writes.
    /// </summary>
    public class PrestaShopClient
    {
        internal PrestaShopClientOptions Options { get; }

        public PrestaShopClient(PrestaShopClientOptions options)
        {
            if (string.IsNullOrWhiteSpace(options?.ApiUrl))
                throw new ArgumentException("The shop's address is not set.", nameof(options));
            Options = options;
            Products = new Resource<ProductModel>(this, "products", "product");
            Combinations = new Resource<CombinationModel>(this, "combinations", "combination");
            StockAvailables = new Resource<StockAvailableModel>(this, "stock_availables", "stock_available");
            ProductOptions = new Resource<ProductOptionModel>(this, "product_options", "product_option");
            ProductOptionValues = new Resource<ProductOptionValueModel>(this, "product_option_values", "product_option_value");
            Orders = new Resource<OrderModel>(this, "orders", "order");
            OrderDetails = new Resource<OrderDetailModel>(this, "order_details", "order_detail");
            OrderStates = new Resource<OrderStateModel>(this, "order_states", "order_state");
            Customers = new Resource<CustomerModel>(this, "customers", "customer");
            Addresses = new Resource<AddressModel>(this, "addresses", "address");
            Countries = new Resource<CountryModel>(this, "countries", "country");
            Carriers = new Resource<CarrierModel>(this, "carriers", "carrier");
            Taxes = new Resource<TaxModel>(this, "taxes", "tax");
            TaxRules = new Resource<TaxRuleModel>(this, "tax_rules", "tax_rule");
        }

        public Resource<ProductModel> Products { get; }
        public Resource<CombinationModel> Combinations { get; }
        public Resource<StockAvailableModel> StockAvailables { get; }
        public Resource<ProductOptionModel> ProductOptions { get; }
        public Resource<ProductOptionValueModel> ProductOptionValues { get; }
        public Resource<OrderModel> Orders { get; }
        public Resource<OrderDetailModel> OrderDetails { get; }
        public Resource<OrderStateModel> OrderStates { get; }
        public Resource<CustomerModel> Customers { get; }
        public Resource<AddressModel> Addresses { get; }
        public Resource<CountryModel> Countries { get; }
        public Resource<CarrierModel> Carriers { get; }
        public Resource<TaxModel> Taxes { get; }
        public Resource<TaxRuleModel> TaxRules { get; }

        /// <summary>The id of the shop's country with the given ISO code.</summary>
        public XmlUInt CountryId(CountryIsoCode country)
        {
            var isoCode = IsoCode(country);
            var found = Countries.Search("display=[id,iso_code]&filter[iso_code]=[" + isoCode + "]").FirstOrDefault();
            if (found == null)
                throw new RequestFailedException($"The shop has no country {isoCode}.", "GET", "countries", null);
            return found.Id;
        }

        /// <summary>The tax that the tax rules group applies in the country, or null when it has none there.</summary>
        public TaxModel GetTax(uint idTaxRulesGroup, CountryIsoCode country)
        {
            if (idTaxRulesGroup == 0)
                return null;
            var rule = TaxRules.With(r => r.IdTaxRulesGroup).In(idTaxRulesGroup)
                .AndWith(r => r.IdCountry).In(CountryId(country))
                .ToList().FirstOrDefault();
            return rule == null ? null : Taxes.Get(rule.IdTax);
        }

        private static string IsoCode(CountryIsoCode country)
        {
            switch (country)
            {
                case CountryIsoCode.Poland: return "PL";
                default: throw new ArgumentOutOfRangeException(nameof(country));
            }
        }

        /// <summary>Sends one request to api/{path} and returns the answer's &lt;prestashop&gt; element.</summary>
        internal XElement Send(string method, string path, XElement body = null)
        {
            var url = Options.ApiUrl.Trim().TrimEnd('/') + "/api/" + path;
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.Timeout = (int)Options.Timeout.TotalMilliseconds;
            request.ReadWriteTimeout = request.Timeout;
            request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Options.ApiKey + ":"));
            if (body != null)
            {
                var bytes = Encoding.UTF8.GetBytes(new XDocument(new XDeclaration("1.0", "UTF-8", null), body).Declaration + body.ToString(SaveOptions.DisableFormatting));
                request.ContentType = "text/xml; charset=utf-8";
                request.ContentLength = bytes.Length;
                using (var stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
            }
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                    return Parse(response, method, url);
            }
            catch (WebException e) when (e.Response is HttpWebResponse response)
            {
                XElement answer = null;
                try { answer = Parse(response, method, url); } catch (RequestFailedException) { }
                var messages = answer?.Descendants("error").Select(x => (string)x.Element("message")).Where(m => !string.IsNullOrEmpty(m)).ToList();
                var errorMessage = messages != null && messages.Any() ? string.Join("; ", messages) : e.Message;
                throw new RequestFailedException($"{method} {path}: {(int)response.StatusCode} {errorMessage}", method, url, response.StatusCode, e);
            }
        }

        private static XElement Parse(HttpWebResponse response, string method, string url)
        {
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                var responseText = reader.ReadToEnd();
                try
                {
                    return XDocument.Parse(responseText).Root;
                }
                catch (System.Xml.XmlException e)
                {
                    throw new RequestFailedException($"The answer of {url} is not the webservice's XML.", method, url, response.StatusCode, e);
                }
            }
        }
    }
}
