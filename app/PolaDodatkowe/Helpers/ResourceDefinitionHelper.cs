/*
 * Inserts resource definitions and their values into the local database, skipping any already
 * present. Existing definitions are read once up front and compared by Guid, while each value's
 * existence is checked with its own query.
 */
using System.Collections.Generic;
using System.Linq;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace PolaDodatkowe.Helpers
{
    public static class ResourceDefinitionHelper
    {
        /// <summary>
        /// Metoda dodaje zasoby do lokalnej bazy
        /// </summary>
        /// <param name="definitions"> Definicje pól słownikowych, które byłym używane</param>
        /// <param name="values"> wartości pól słownikowych, które były używane</param>
        public static void InsertResources(CZasobyDefinicja[] definitions, CZasob[] values)
        {
            List<CZasobyDefinicja> existingDefinitions;
            using (var admin = new NavBDAdmPolaDodatkoweZasobyDefinicje())
            {
                existingDefinitions = admin.DajDefinicjeZasobow().ToList();
            }

            foreach (CZasobyDefinicja definition in definitions)
            {
                // The check uses the snapshot taken before the loop, so two input definitions that
                // share a Guid are both passed to ZapiszDefinicje.
                if (existingDefinitions.All(x => x.Guid != definition.Guid))
                {
                    ZasobyDefinicja.ZapiszDefinicje(definition);
                }

                // Only values whose ZasobyDefinicjaGuid matches a definition in the input are
                // considered. They are inserted even when their definition already existed, and a
                // value already present by Guid is skipped.
                foreach (CZasob value in values.Where(x => x.ZasobyDefinicjaGuid == definition.Guid))
                {
                    if (!Zasob.IstniejeZasob(value.Guid))
                    {
                        Zasob.ZapiszZasob(value);
                    }
                }
            }
        }
    }
}
