/*
 * Guesses a file's text encoding by decoding its whole content with each of five candidate
 * encodings and scoring how many characters from a fixed set show up in the result. The highest
 * score wins, and earlier candidates win ties. If every candidate scores zero, Encoding.Default is
 * returned.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace FormMain.Helpers.BankStatements
{
    public static class EncodingHelper
    {
        #region Public methods

        public static Encoding DetectEncoding(string fileName)
        {
            var detectedEncoding = DetectEncoding(fileName, new[] {
                Encoding.GetEncoding("windows-1250"),
                Encoding.GetEncoding("windows-1257"),
                Encoding.GetEncoding(852),// DOS/OS-2 Europa Środkowa i Wschodnia(alternatywny alfabet polski)
                new UTF8Encoding(true),
                new UTF8Encoding(false)
            });

            return detectedEncoding;
        }

        #endregion

        #region Private methods

        private static Encoding DetectEncoding(string fileName, Encoding[] codePages)
        {
            using (var f = File.OpenRead(fileName))
            {
                using (var ms = new MemoryStream())
                {
                    // The whole file is copied into memory, and each candidate decodes the
                    // complete byte array.
                    f.CopyTo(ms);

                    // ToCharArray keeps the commas, so the set holds 18 letters plus the comma. A
                    // comma in the text adds 1 to every candidate alike, and it alone makes a
                    // non-zero score.
                    var polishChars = "ć,Ć,ń,Ń,ó,Ó,ł,Ł,ś,Ś,ę,Ę,ą,Ą,Ż,ż,Ź,ź".ToCharArray();

                    var scores = codePages.Select(a => 0).ToArray();
                    //i pętla po tablicy codePages
                    for (var j = 0; j < codePages.Length; j++)
                    {
                        var codePage = codePages[j];

                        ms.Position = 0;
                        var checkedString = codePage.GetString(ms.ToArray());

                        for (var i = 0; i < polishChars.Length; i++)
                        {
                            var polishChar = polishChars[i];
                            // Each character counts once however often it appears, so a score runs
                            // from 0 to 19.
                            scores[j] += checkedString.Any(a => a == polishChar) ? 1 : 0;
                        }
                    }

                    var bestIndex = 0;
                    var bestScore = 0;
                    for (var j = 0; j < scores.Length; j++)
                    {
                        // Strict greater-than keeps the earlier index on equal scores, so
                        // UTF8Encoding(true) wins over UTF8Encoding(false) when both decode the
                        // same text.
                        if (scores[j] > bestScore)
                        {
                            bestScore = scores[j];
                            bestIndex = j;
                        }
                    }

                    if (bestScore > 0)
                        return codePages[bestIndex];

                    // Reached only when no candidate found any character of the set.
                    return Encoding.Default;
                }
            }
        }

        #endregion
    }
}
