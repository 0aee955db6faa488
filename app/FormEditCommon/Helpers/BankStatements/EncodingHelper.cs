/*
 * Chooses a text encoding for a file by decoding its bytes with several candidate encodings. Each
 * candidate is scored by how many distinct Polish diacritic letters appear in the decoded text,
 * and the best one is kept.
 */
using System.IO;
using System.Linq;
using System.Text;

namespace FormEditCommon.Helpers.BankStatements
{
    public static class EncodingHelper
    {
        public static Encoding DetectEncoding(string fileName)
        {
            // The order matters, because on equal scores the candidate listed earlier wins.
            var encodings = new[]
            {
                Encoding.GetEncoding(1250),
                Encoding.GetEncoding(852),
                Encoding.GetEncoding(852),
                new UTF8Encoding(true),
                new UTF8Encoding(false)
            };

            return DetectEncoding(fileName, encodings);
        }
        
        private static Encoding DetectEncoding(string fileName, Encoding[] encodings)
        {
            using (var fileStream = File.OpenRead(fileName))
            using (var fileData = new MemoryStream())
            {
                // The whole file is read into memory once and decoded again in full for each
                // candidate.
                fileStream.CopyTo(fileData);

                var checkData = "ĄĆĘŁŃÓŚŻŹąćęłńóśżź".ToCharArray();
                var scores = encodings.Select(e => 0).ToArray();

                for (var ii = 0; ii < encodings.Length; ii++)
                {
                    fileData.Position = 0;

                    var decodedText = encodings[ii].GetString(fileData.ToArray());

                    // Each checked letter counts at most once, so a candidate's score is the
                    // number of distinct letters found, from 0 to 18.
                    for (var jj = 0; jj < checkData.Length; jj++)
                        scores[ii] += decodedText.Any(c => c == checkData[jj]) ? 1 : 0;
                }

                var charsIndex = 0;
                var charsScore = 0;
                for (var ii = 0; ii < scores.Length; ii++)
                {
                    // Strict greater-than keeps the first of equal scores. With scores 5, 5, 0, 3,
                    // 3 the first encoding is chosen.
                    if (scores[ii] > charsScore)
                    {
                        charsScore = scores[ii];
                        charsIndex = ii;
                    }
                }

                // A file with none of the checked letters under any candidate, such as plain
                // ASCII, gets Encoding.Default.
                return charsScore > 0 ? encodings[charsIndex] : Encoding.Default;
            }
        }
    }
}
