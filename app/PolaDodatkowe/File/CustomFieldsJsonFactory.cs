/*
 * Builds a CustomFieldsJson export from a custom-fields definition and bundles the resource
 * definitions and resources the fields refer to. It first gathers the definition Guids used by
 * Resource fields and by table columns and removes duplicates. It then loads each definition from
 * the database and, for each one found, all of its resources. Before anything is packed, Id is set
 * to null on every loaded definition and resource.
 */
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PolaDodatkowe.File
{
    public static class CustomFieldsJsonFactory
    {
        public static CustomFieldsJson Create(CustomFieldsDefinition customFields)
        {
            List<CZasobyDefinicja> resourceDefinitions = new List<CZasobyDefinicja>();
            List<CZasob> resources = new List<CZasob>();

            List<Guid> resourceDefinitionGuids = GetResourceDefinitionGuids(customFields);
            foreach (var guid in resourceDefinitionGuids)
            {
                CZasobyDefinicja resourceDefinition = GetResourceDefinition(guid);

                // A Guid with no stored definition is skipped, so none of its resources are
                // exported either.
                if (resourceDefinition != null)
                {
                    resourceDefinitions.Add(resourceDefinition);
                    resources.AddRange(GetResources(resourceDefinition.Guid));
                }
            }

            return new CustomFieldsJson(customFields.ToJson(), resourceDefinitions.ToArray(), resources.ToArray());
        }

        private static List<Guid> GetResourceDefinitionGuids(CustomFieldsDefinition customFields)
        {
            // Type selects the info subtype, and the cast expects every info with Type "Resource"
            // to be a ResourceInfo, throwing otherwise.
            List<Guid> resourceDefinitionGuids = customFields.GetFieldControlInfos()
                                                             .Where(x => x.Type == "Resource")
                                                             .Select(x => ((ResourceInfo)x).ResourceDefinitionGuid)
                                                             .ToList();

            var tables = customFields.GetFieldControlInfos()
                                     .Where(x => x.Type == "Table")
                                     .Select(x => (TableInfo)x);

            foreach (var table in tables)
            {
                // Only columns with a resource Guid contribute; columns whose Guid is null are
                // passed over.
                resourceDefinitionGuids.AddRange(table.Columns
                                                      .Where(x => x.ResourceDefinitionGuid.HasValue)
                                                      .Select(x => x.ResourceDefinitionGuid.Value));
            }

            // Distinct keeps first occurrences, so [A, B, A] becomes [A, B] and each definition is
            // loaded only once.
            return resourceDefinitionGuids.Distinct().ToList();
        }

        private static CZasobyDefinicja GetResourceDefinition(Guid guid)
        {
            using (var db = new NavBDAdmPolaDodatkoweZasobyDefinicje())
            {
                var row = db.DajDefinicje(guid);

                if (row == null)
                {
                    return null;
                }

                var definicja = CZasobyDefinicja.FromRow(row);
                // The exported definition carries no database Id, only its Guid and data.
                definicja.Id = null;

                return definicja;
            }
        }

        private static List<CZasob> GetResources(Guid resourceDefinitionGuid)
        {
            using (var db = new NavBDAdmPolaDodatkoweZasoby())
            {
                // The Select sets each resource's Id to null on the same object and returns it.
                // ToList runs the query before db is disposed.
                return db.DajZasoby(resourceDefinitionGuid).Select(x => { x.Id = null; return x; }).ToList();
            }
        }
    }
}
