using Newtonsoft.Json;

namespace Dalbeno.Jpk.Common {
    /// <summary>
    /// Reads a document saved by JpkDocument.ToJson.
    /// </summary>
    public static class JpkJsonConvert {
        public static T Deserialize<T>(string json) {
            return JsonConvert.DeserializeObject<T>(json)!;
        }
    }
}
