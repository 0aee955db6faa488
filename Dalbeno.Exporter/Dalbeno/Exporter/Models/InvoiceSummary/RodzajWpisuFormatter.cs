/*
 * Turns a RodzajWpisu value into its Polish display label through a static dictionary that is
 * built once, when the type initializes.
 */
using Dalbeno.Exporter.Models.InvoiceSummary;
using System.Collections.Generic;

namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class RodzajWpisuFormatter : IFormatter<RodzajWpisu>
    {
        /// <summary>
        /// Fourteen entries; each label is returned verbatim, diacritics included, so editing a
        /// string changes the output text, and adding a duplicate key throws ArgumentException at
        /// type initialization.
        /// </summary>
        private static Dictionary<RodzajWpisu, string> _dictionary = new Dictionary<RodzajWpisu, string>
            {
              {RodzajWpisu.SprzedazKrajowa, "Sprzedaż krajowa" },
              {RodzajWpisu.WDT, "WDT" },
              {RodzajWpisu.EksportTowarow, "Eksport towarów" },
              {RodzajWpisu.EksportUslug, "Eksport usług" },
              {RodzajWpisu.SprzedazPodroznemu, "Sprzedaż podróżnemu"},
              {RodzajWpisu.ZakupKrajowy, "Zakup krajowy"},
              {RodzajWpisu.WNT , "WNT"},
              {RodzajWpisu.ImportUslug, "Import usług" },
              {RodzajWpisu.ImportTowarow, "Import towarów" },
              {RodzajWpisu.OdwrotneObciazenieZakup, "Odwrotne obciążenie zakup"},
              {RodzajWpisu.FakturaWewnetrzna, "Faktura wewnetrzna"},
              {RodzajWpisu.ListaPlac, "Lista płac"},
              {RodzajWpisu.DowodWewn, "Dowód wewn" },
              {RodzajWpisu.Remanent, "Remanent" }
            };

        public string Format(RodzajWpisu value)
        {
            // A RodzajWpisu value missing from the table makes the indexer throw
            // KeyNotFoundException instead of returning a default label.
            return _dictionary[value];
        }
    }
}
