// Stand-in for the maker's Dalbeno.Gold.Client library (not in the first commit): the GUS company
// lookup. GET {ApiBaseUrl}/gus/{nip} answers an ApiResponse<GusData> as JSON; an HTTP failure
// becomes an Error answer with the server's reason.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Dalbeno.Gold.Client.Gus.Models;
using Newtonsoft.Json;

namespace Dalbeno.Gold.Client.Gus
{
    public interface IGusApi
    {
        Task<ApiResponse<GusData>> GetGusDataAsync(string nip);
    }

    internal class GusApiClient : IGusApi
    {
        private readonly ApiClientOptions _options;

        public GusApiClient(ApiClientOptions options)
        {
            _options = options;
        }

        public async Task<ApiResponse<GusData>> GetGusDataAsync(string nip)
        {
            using (var http = new HttpClient())
            using (var request = new HttpRequestMessage(HttpMethod.Get, _options.ApiBaseUrl.TrimEnd('/') + "/gus/" + Uri.EscapeDataString(nip)))
            {
                request.Headers.Add("X-Licence-Number", _options.LicenceNumber ?? string.Empty);
                request.Headers.Add("X-Vat-Number", _options.VatNumber ?? string.Empty);
                using (var response = await http.SendAsync(request).ConfigureAwait(false))
                {
                    var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        return new ApiResponse<GusData> { Status = ApiResponseStatus.Error, Message = response.ReasonPhrase };
                    }
                    return JsonConvert.DeserializeObject<ApiResponse<GusData>>(body);
                }
            }
        }
    }
}

namespace Dalbeno.Gold.Client.Gus.Models
{
    /// <summary>The companies GUS holds under one NIP, or the register's error code.</summary>
    public class GusData
    {
        public string ErrorCode { get; set; }

        public List<CompanyDescription> Companies { get; set; } = new List<CompanyDescription>();

        [JsonIgnore]
        public CompanyDescription CompanyDescription => Companies?.FirstOrDefault();
    }

    public class CompanyDescription
    {
        public int SilosId { get; set; }

        public bool IsActive { get; set; }

        public string Regon { get; set; }

        public string Nip { get; set; }

        public string CompanyName { get; set; }

        public string CompanyShortName { get; set; }

        public string OwnerFirstName { get; set; }

        public string OwnerMiddleName { get; set; }

        public string OwnerLastName { get; set; }

        public Address Address { get; set; }

        public AdditionalData AdditionalData { get; set; }
    }

    public class Address
    {
        public string Voivodeship { get; set; }

        public string District { get; set; }

        public string Commune { get; set; }

        public string City { get; set; }

        public string Post { get; set; }

        public string ZipCode { get; set; }

        public string Street { get; set; }

        public string BuildingNumber { get; set; }

        public string FlatNumber { get; set; }
    }

    public class AdditionalData
    {
        public string Pkd2007 { get; set; }

        public DateTime? ActivityStartedDate { get; set; }

        public DateTime? EntityCreatedDate { get; set; }

        public string LegalForm { get; set; }

        public string DetailedLegalForm { get; set; }

        public string RegistrationAuthority { get; set; }

        public string RegistryName { get; set; }

        public string OwnershipType { get; set; }
    }
}
