/*
 * Carries a custom-fields export as three string properties. These hold the custom-fields JSON,
 * the resource definitions and the resources, each passed through PENHelper.E, with the arrays
 * first serialized to JSON. The parameterless constructor is the one JSON deserialization can use,
 * while the other one builds a new export. The getters reverse the steps with PENHelper.D and
 * deserialize the arrays. They return an empty string or an empty array when a property is null or
 * empty.
 */
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Newtonsoft.Json;

namespace PolaDodatkowe.File
{
    public class CustomFieldsJson
    {
        public string EncryptedCustomFields { get; set; }
        public string EncryptedResourceDefinitions { get; set; }
        public string EncryptedResources { get; set; }

        public bool IncludeHidden { get; set; }

        public CustomFieldsJson()
        {
            IncludeHidden = false;
        }

        public CustomFieldsJson(string jsonContent, CZasobyDefinicja[] definitions, CZasob[] resources)
        {
            IncludeHidden = false;

            EncryptedCustomFields = PENHelper.E(jsonContent);
            
            // A null or empty array leaves its property null, and the matching getter later turns
            // that back into an empty array.
            if (definitions != null && definitions.Length > 0)
            {
                EncryptedResourceDefinitions = PENHelper.E(JsonConvert.SerializeObject(definitions));
            }

            if (resources != null && resources.Length > 0)
            {
                EncryptedResources = PENHelper.E(JsonConvert.SerializeObject(resources));
            }
        }

        public string GetDecryptedCustomFields()
        {
            if (string.IsNullOrEmpty(EncryptedCustomFields))
            {
                return string.Empty;
            }

            return PENHelper.D(EncryptedCustomFields);
        }

        public CZasobyDefinicja[] GetDecryptedResourceDefinitions()
        {
            if (string.IsNullOrEmpty(EncryptedResourceDefinitions))
            {
                return new CZasobyDefinicja[0];
            }

            // Decoding happens before deserializing, the reverse of the constructor's order.
            return JsonConvert.DeserializeObject<CZasobyDefinicja[]>(PENHelper.D(EncryptedResourceDefinitions));
        }

        public CZasob[] GetDecryptedResources()
        {
            if (string.IsNullOrEmpty(EncryptedResources))
            {
                return new CZasob[0];
            }

            return JsonConvert.DeserializeObject<CZasob[]>(PENHelper.D(EncryptedResources));
        }
    }
}
