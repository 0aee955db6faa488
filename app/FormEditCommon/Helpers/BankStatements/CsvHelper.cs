/*
 * Guesses whether a CSV file's fields are split by semicolons or commas, from how each appears
 * across its lines.
 */
using System;
using System.IO;
using System.Linq;

namespace FormEditCommon.Helpers.BankStatements
{
    public static class CsvHelper
    {
        private static readonly char[] separators = { ';', ',' };

        public static string DetectSeparator(string fileName)
        {
            var lines = File.ReadAllLines(fileName);

            return DetectSeparator(lines);
        }

        private static string DetectSeparator(string[] lines)
        {
            // Weight counts the lines holding a candidate at least once, and the highest wins. On
            // a tie, fewer distinct per-line counts wins, so steady field counts beat ragged ones.
            // For an empty file both tie and the semicolon, listed first, is kept.
            var stats =
                separators
                .Select(c => new
                {
                    Separator = c,
                    Lines = lines.GroupBy(line => line.Count(ch => ch == c)).Where(group => group.Key > 0).ToList()
                })

                .Select(grouping => new
                {
                    grouping.Separator,
                    grouping.Lines,
                    Weight = grouping.Lines.Sum(group => group.Count())
                })

                .OrderByDescending(r => r.Weight)
                .ThenBy(r => r.Lines.Count())
                .ToList()

                .First();

            return stats.Separator.ToString();
        }
    }
}
