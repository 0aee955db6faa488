/*
 * Turns a text made of two-character base-36 groups into characters. The first group gives a
 * number that is used as a key. Each following group, minus an offset computed from that key and a
 * running counter, becomes one Unicode code point written to a StringWriter.
 */
using System.IO;

namespace BaseClasses.Helpers
{
    public class CodingHelper
    {
        #region Methods

        /// <summary>
        /// A failure inside one group is swallowed, and that group adds nothing to the output. A
        /// null text or one shorter than two characters is caught by the outer catch. In every case
        /// the caller gets an empty or partial writer rather than an exception.
        /// </summary>
        public static StringWriter Decode(string text)
        {
            StringWriter writer = new StringWriter();
            try
            {
                var size = StringToInt36(text.Substring(0, 2));
                int mod = 0;
                for (int i = 2; i < text.Length; i += 2)
                {
                    try
                    {
                        var modval = char.ConvertToUtf32("r", mod++ % 84);
                        var val = StringToInt36(text.Substring(i, 2)) - size % modval - modval;
                        writer.Write(char.ConvertFromUtf32(val));
                    }
                    catch { }
                }
            }
            catch {}
            return writer;
        }

        #endregion Methods

        #region Other Methods

        /// <summary>
        /// Reads str as lowercase base 36, rightmost digit first: "1z" is 1*36 + 35 = 71. A
        /// character outside the alphabet gives IndexOf -1, which subtracts that position's place
        /// value.
        /// </summary>
        private static int StringToInt36(string str)
        {
            int result = 0;
            int mul = 1;
            for (int i = str.Length - 1; i >= 0; i--)
            {
                result += mul * "0123456789abcdefghijklmnopqrstuvwxyz".IndexOf(str[i]);
                mul *= 36;
            }
            return result;
        }

        #endregion Other Methods
    }
}
