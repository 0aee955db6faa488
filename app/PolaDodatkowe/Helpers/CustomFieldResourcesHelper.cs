/*
 * Loads every resource definition from DajDefinicjeZasobow on a
 * NavBDAdmPolaDodatkoweZasobyDefinicje, wraps each in a CustomFieldResource and returns them as a
 * list, disposing the source afterwards.
 */
using DatabaseLibraries;
using PolaDodatkowe.Models;
using System.Collections.Generic;
using System.Linq;

namespace PolaDodatkowe.Helpers
{
    public class CustomFieldResourcesHelper
    {
        public static List<CustomFieldResource> GetCustomFieldResources()
        {
            using (var definicje = new NavBDAdmPolaDodatkoweZasobyDefinicje())
            {
                return definicje.DajDefinicjeZasobow().Select(x =>
                {
                    return new CustomFieldResource(x);
                }).ToList();
            }
        }
    }
}
