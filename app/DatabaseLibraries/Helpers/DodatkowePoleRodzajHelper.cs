using System;
using BaseClasses.Database;

namespace DatabaseLibraries.Helpers
{
    /// <summary>
    /// Converts the kind of an extra field to and from the text stored in its definition row
    /// (the member name).
    /// </summary>
    public static class DodatkowePoleRodzajHelper
    {
        /// <summary>
        /// An empty or unknown text reads as Tekst.
        /// </summary>
        public static DodatkowePoleRodzaj FromString(string rodzaj)
        {
            return Enum.TryParse(rodzaj, true, out DodatkowePoleRodzaj wynik) ? wynik : DodatkowePoleRodzaj.Tekst;
        }

        public static string ToString(DodatkowePoleRodzaj rodzaj)
        {
            return rodzaj.ToString();
        }
    }
}
