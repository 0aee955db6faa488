using System.Collections.Generic;
using Newtonsoft.Json;

namespace Dalbeno.Vat
{
    /// <summary>The VAT status of a subject in the white list.</summary>
    public enum StatusVat
    {
        Czynny,
        Zwolniony,
        Niezarejestrowany
    }

    /// <summary>A subject of the white list, with the fields the program reads.</summary>
    public class Entity
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("nip")]
        public string Nip { get; set; }

        [JsonProperty("statusVat")]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public StatusVat StatusVat { get; set; }
    }

    public class EntityItem
    {
        /// <summary>Null when no subject is registered under the number.</summary>
        [JsonProperty("subject")]
        public Entity Subject { get; set; }

        [JsonProperty("requestId")]
        public string RequestId { get; set; }
    }

    public class EntityList
    {
        [JsonProperty("subjects")]
        public List<Entity> Subjects { get; set; }

        [JsonProperty("requestId")]
        public string RequestId { get; set; }
    }

    public class EntityCheck
    {
        /// <summary>"TAK" or "NIE".</summary>
        [JsonProperty("accountAssigned")]
        public string AccountAssigned { get; set; }

        [JsonProperty("requestId")]
        public string RequestId { get; set; }
    }

    public class EntityResponse
    {
        [JsonProperty("result")]
        public EntityItem Result { get; set; }
    }

    public class EntityListResponse
    {
        [JsonProperty("result")]
        public EntityList Result { get; set; }
    }

    public class EntityCheckResponse
    {
        [JsonProperty("result")]
        public EntityCheck Result { get; set; }
    }
}
