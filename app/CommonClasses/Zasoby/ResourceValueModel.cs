using System;

namespace CommonClasses.Zasoby
{
    /// <summary>
    /// One stored value of a resource: a JSON object keyed by the definition's property names.
    /// </summary>
    public class ResourceValueModel
    {
        public ResourceValueModel(int? id, Guid guid, Guid resourceDefinitionGuid, string jsonValue)
        {
            Id = id;
            Guid = guid;
            ResourceDefinitionGuid = resourceDefinitionGuid;
            JsonValue = jsonValue;
        }

        public int? Id { get; set; }
        public Guid Guid { get; set; }
        public Guid ResourceDefinitionGuid { get; set; }
        public string JsonValue { get; set; }

        public ResourceValueModel Clone()
        {
            return (ResourceValueModel)MemberwiseClone();
        }
    }
}
