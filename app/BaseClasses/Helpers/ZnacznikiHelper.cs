using System;
using System.Globalization;

namespace BaseClasses.Helpers
{
    /// <summary>
    /// Replaces the date tags in a text (a service name, the notes of a cyclic document) for a
    /// given date. The tags follow the program's [NAZWA_DOKUMENTU] style: [DATA] gives the date,
    /// [MIESIAC] its month (two digits) and [ROK] its year.
    /// </summary>
    public static class ZnacznikiHelper
    {
        public static string WymienZnaczniki(string tekst, DateTime data)
        {
            if (string.IsNullOrEmpty(tekst))
            {
                return tekst;
            }

            return tekst
                .Replace("[DATA]", data.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture))
                .Replace("[MIESIAC]", data.ToString("MM", CultureInfo.InvariantCulture))
                .Replace("[ROK]", data.ToString("yyyy", CultureInfo.InvariantCulture));
        }
    }
}
