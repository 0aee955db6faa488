/*
 * Parses amounts written with a comma as the decimal separator, so "1234,56" becomes 1234.56.
 */
using System.Globalization;

namespace Dalbeno.MT940.Utils
{
    public static class StringExtensions
    {
        public static decimal AsDecimal(this string txt)
        {
            return decimal.Parse(txt, NumberStyles.Any, new NumberFormatInfo { NumberDecimalSeparator = ","});
        }
    }
}
