using System.IO;
using System.Linq;

namespace FormMain.Helpers.BankStatements
{
    public static class CsvHelper
    {
        #region Fields

        private static readonly char[] Separators = { ';', ',' };

        #endregion

        #region Public methods

        /// <summary>
        /// Reads every line of the file into memory before counting.
        /// </summary>
        public static string DetectSeparator(string fileName)
        {
            return DetectSeparator(File.ReadAllLines(fileName));
        }

        #endregion

        #region Private methods

        private static string DetectSeparator(string[] lines)
        {
            // For each candidate, lines are grouped by how often it occurs. The winner occurs at
            // all, then has the fewest distinct counts. Ties keep list
            // order, so ';' wins.
            var result = Separators.Select(a => new
                {
                    Separator = a,
                    Counts = lines.GroupBy(b => b.Count(c => c == a))
                })
                .OrderByDescending(a => a.Counts.Any(b => b.Key > 0))
                .ThenBy(a => a.Counts.Count());

            return result.First().Separator.ToString();
        }

        #endregion
    }
}
