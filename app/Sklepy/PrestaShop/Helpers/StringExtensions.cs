/*
 * Parses optional integer text. Null, empty or whitespace input becomes 0, and anything unparsable
 * throws FormatException.
 */
using System;

namespace Sklepy.PrestaShop.Helpers
{
    public static class StringExtensions
    {
        public static int AsIntOrDefault(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return 0;
            }

            // Example: "12" gives 12, "  " gives 0, and "abc" or a value beyond int range throws.
            if (int.TryParse(value, out var result))
            {
                return result;
            }

            throw new FormatException($"Niepoprawny format liczby całkowitej ({typeof(int)}): {value}");
        }

        public static uint AsUIntOrDefault(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return 0;
            }

            // Negative text such as "-1" fails uint parsing and throws rather than returning 0.
            if (uint.TryParse(value, out var result))
            {
                return result;
            }

            throw new FormatException($"Niepoprawny format liczby całkowitej ({typeof(uint)}): {value}");
        }

        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
