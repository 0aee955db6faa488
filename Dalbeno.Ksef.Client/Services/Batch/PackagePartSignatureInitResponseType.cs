namespace Dalbeno.Ksef.Client.Services.Batch {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.20.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v12.0.0.0))")]
    public class PackagePartSignatureInitResponseType
    {
    
        private System.Collections.Generic.IDictionary<string, object> _additionalProperties;
    
        /// <summary>
        /// naglowek
        /// </summary>
        [Newtonsoft.Json.JsonProperty("headerEntryList", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        public System.Collections.Generic.ICollection<HeaderEntryType> HeaderEntryList { get; set; }
    
        /// <summary>
        /// metoda
        /// </summary>
        [Newtonsoft.Json.JsonProperty("method", Required = Newtonsoft.Json.Required.Always)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public PackagePartSignatureInitResponseTypeMethod Method { get; set; }
    
        /// <summary>
        /// kolejnosc pliku w ramach paczki
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ordinalNumber", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(0, 2147483647)]
        public int OrdinalNumber { get; set; }
    
        /// <summary>
        /// nazwa podpisanego pliku
        /// </summary>
        [Newtonsoft.Json.JsonProperty("partFileName", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.RegularExpression("[a-zA-Z0-9_\\.\\-]{5,100}")]
        public string PartFileName { get; set; }
    
        /// <summary>
        /// Adres URL strony internetowej.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("url", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(512, MinimumLength = 1)]
        [System.ComponentModel.DataAnnotations.RegularExpression("http[s]?:\\/{2}([0-9a-z][0-9a-z_-]*\\.)+[0-9a-z][0-9a-z_-]*(([0-9a-zA-Z][0-9a-zA-Z_-" +
            "]*\\.?)*\\/?)*")]
        public string Url { get; set; }
    
        [Newtonsoft.Json.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties ?? (_additionalProperties = new System.Collections.Generic.Dictionary<string, object>()); }
            set { _additionalProperties = value; }
        }
    }
}
