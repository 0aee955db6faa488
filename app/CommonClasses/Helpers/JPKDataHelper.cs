using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonClasses.Helpers
{
    /// <summary>
    /// Metody ułatwiające operacje na danych JPK.
    /// </summary>
    public static class JPKDataHelper
    {
        /// <summary>
        /// Sporządzenie listy symboli procedury/procedur kodu z tagu KodyProcedur;
        /// https://www.gov.pl/web/kas/raport-jpk-vat
        /// </summary>
        /// <param name="kodyProcedur"></param>
        /// <returns></returns>
        public static List<string> DajListeProcedur(string kodyProcedur)
        {
            // Null, empty or whitespace-only input gives an empty list, not null.
            if (string.IsNullOrWhiteSpace(kodyProcedur))
            {
                return new List<string>();
            }

            // Entries are trimmed, empties are dropped and the rest are sorted with the current
            // culture. Duplicates are kept. For example, " B, A,,A" gives A, A, B.
            return kodyProcedur.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                               .Select(e => e.Trim())
                               .Where(e => !string.IsNullOrWhiteSpace(e))
                               .OrderBy(e => e).ToList();
        }
    }
}
