/*
 * Orders two document numbers by parsing each against its own numbering format. A format's tokens
 * ([RRRR] or [RR], [MM], [DD], [L]) become named regex groups. Year, month, day and counter are
 * packed into one long per number, and any trailing text decides ties. Compiled patterns are
 * cached in a static dictionary keyed by the exact format text, so each distinct format is
 * converted only once.
 */
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace BaseClasses
{
    public static class NumberComparer
    {
        /// <summary>
        /// Shared across all calls for the process lifetime; entries are added and never removed.
        /// </summary>
        private static readonly Dictionary<string, Regex> porownywacze = new Dictionary<string, Regex>();

        /// <summary>
        /// Porównuje dwie pozycji faktury korzytaści z formatów numerów oraz ich wartości
        /// </summary>
        /// <param name="numer1">Pierwszy numer do porównania</param>
        /// <param name="numer2">Drugi numer do porównania</param>
        /// <param name="format1">Format pierwszego numeru</param>
        /// <param name="format2">Format drugiego numeru</param>
        /// <param name="compareResult">
        /// Wynik porównania: 
        /// 1 - pierwszy numer jest większy od drugiego, 
        /// -1 - pierwszy numer jest mniejszy od drugiego, 
        /// 0 - numery są jednakowe
        /// </param>
        /// <returns>czy poprawnie wykonano porónanie</returns>
        public static bool CompareRows(string numer1, string numer2, string format1, string format2, out int compareResult)
        {
            // Returns false with result 0 when either format is null or empty, without touching
            // the numbers.
            if (!string.IsNullOrEmpty(format1) && !string.IsNullOrEmpty(format2))
            {
                // The format text becomes regex source, where a backslash would act as an escape;
                // turning it into a slash keeps it literal, and the numbers get the same change so
                // they still match.
                format1 = format1.Replace('\\', '/');
                format2 = format2.Replace('\\', '/');
                numer1 = numer1.Replace('\\', '/');
                numer2 = numer2.Replace('\\', '/');

                Regex regex1 = StworzObiektRegex(format1), regex2 = StworzObiektRegex(format2);

                Match match1 = regex1.Match(numer1), match2 = regex2.Match(numer2);
                if (match1.Success && match2.Success)
                {
                    // Tokens missing from a format leave their groups empty, and 0 is passed to
                    // ToLong as the fallback for such values.
                    long l1n = match1.Groups["l1"].Value.ToLong(0), l2n = match1.Groups["l2"].Value.ToLong(0),
                         l3n = match1.Groups["l3"].Value.ToLong(0), l4n = match1.Groups["l4"].Value.ToLong(0);
                    string l5s1 = match1.Groups["l5"].Value;

                    long l1n2 = match2.Groups["l1"].Value.ToLong(0), l2n2 = match2.Groups["l2"].Value.ToLong(0),
                         l3n2 = match2.Groups["l3"].Value.ToLong(0), l4n2 = match2.Groups["l4"].Value.ToLong(0);
                    string l5s2 = match2.Groups["l5"].Value;

                    // Weights pack the fields as year·10^10 + month·10^8 + day·10^5 + counter,
                    // e.g. 2024, 03, 15, counter 42 gives 20240301500042; ordering holds only
                    // while the counter stays below 100000.
                    long porownywacz1 = l1n * 10000000000 + l2n * 100000000 + l4n * 100000 + l3n, porownywacz2 = l1n2 * 10000000000 + l2n2 * 100000000 + l4n2 * 100000 + l3n2;

                    if (porownywacz1 > porownywacz2)
                    {
                        compareResult = 1;
                    }
                    else if (porownywacz1 < porownywacz2)
                    {
                        compareResult = -1;
                    }
                    else
                    {
                        // Equal packed values fall back to an ordinal comparison of the trailing
                        // text, whose result is only sign-meaningful, not necessarily -1 or 1.
                        compareResult = string.Compare(l5s1, l5s2, StringComparison.Ordinal);
                    }

                    return true;
                }
                else
                {
                    // A number that does not fit its format cannot be ordered, so the call reports
                    // failure.
                    compareResult = 0;
                    return false;
                }
            }
            else
            {
                compareResult = 0;
                return false;
            }
        }

        /// <summary>
        /// Builds a pattern anchored at both ends, with l5 taking whatever follows the tokens;
        /// Singleline lets that tail span newlines.
        /// </summary>
        private static Regex StworzObiektRegex(string format)
        {
            if (!porownywacze.ContainsKey(format))
            {
                var pom = format.Replace("[RRRR]", "(?<l1>\\d{4})").Replace("[RR]", "(?<l1>\\d{2})").Replace("[MM]", "(?<l2>\\d{2})").Replace("[DD]", "(?<l4>\\d{2})").Replace("[L]", "(?<l3>\\d+)");
                porownywacze.Add(format, new Regex($"^{pom}(?<l5>.*)$", RegexOptions.Singleline));
            }

            return porownywacze[format];
        }
    }
}
