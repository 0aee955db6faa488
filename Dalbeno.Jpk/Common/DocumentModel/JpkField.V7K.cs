using Newtonsoft.Json;

namespace Dalbeno.Jpk.Common.DocumentModel {
    public partial class JpkField {
        /// <summary>
        /// The display format of the value (a .NET format string such as "N2"); null shows it as it is.
        /// </summary>
        [JsonIgnore] public string? Format { get; set; }
    }
}
