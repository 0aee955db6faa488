using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Dalbeno.Ksef.Client.Services.Batch
{
    /// <summary>
    /// A header that the upload of a batch package part must carry.
    /// </summary>
    public class HeaderEntryType
    {
        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// The HTTP method of a batch package part upload.
    /// </summary>
    public enum PackagePartSignatureInitResponseTypeMethod
    {
        [EnumMember(Value = "PUT")]
        PUT = 0,
    }
}
