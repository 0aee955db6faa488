using System.Collections.Generic;

namespace DatabaseLibraries
{
    /// <summary>
    /// Polish texts of the program, looked up by set and key (030's cash-voucher printout reads the
    /// "in words" label from it).
    /// </summary>
    public static class JezykPolski
    {
        public const string DataSetKlawiszeFunkcyjne = "KlawiszeFunkcyjne";

        private static readonly Dictionary<string, string> KlawiszeFunkcyjne = new Dictionary<string, string>
        {
            { DatabaseObjectProvider.Jezyk.SLOWNIE, "Słownie: {0} {1}" }
        };

        /// <summary>
        /// The text under the key in the set; the key itself when the set has no such text.
        /// </summary>
        public static string Get(string dataSet, string klucz)
        {
            if (dataSet == DataSetKlawiszeFunkcyjne && KlawiszeFunkcyjne.TryGetValue(klucz, out var tekst))
            {
                return tekst;
            }

            return klucz;
        }
    }
}

namespace DatabaseLibraries.DatabaseObjectProvider
{
    /// <summary>
    /// Keys of the texts in JezykPolski.
    /// </summary>
    public static class Jezyk
    {
        public const string SLOWNIE = "SLOWNIE";
    }
}
