/*
 * Holds the Id, Guid and Nazwa of a CZasobyDefinicja as a simple DTO; the parameterless
 * constructor allows building one without a source definition.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace PolaDodatkowe.Models
{
    public class CustomFieldResource
    {
        public int DefinitionId { get; set; }
        public System.Guid DefinitionGuid { get; set; }
        public string DefinitionName { get; set; }

        public CustomFieldResource()
        {
            
        }

        public CustomFieldResource(CZasobyDefinicja definicja)
        {
            // Id is read through .Value, so the source definition is expected to carry an Id.
            DefinitionId = definicja.Id.Value;
            DefinitionGuid = definicja.Guid;
            DefinitionName = definicja.Nazwa;
        }
    }
}
