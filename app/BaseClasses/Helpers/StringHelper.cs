/*
 * Small string utilities: RTF conversion for footer text, replacement of path characters,
 * truncation, a Base64 shape check, prefix matching, address normalisation and reversal, most of
 * them as extension methods on string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BaseClasses.Helpers
{
    public static class StringHelper
    {
        /// <summary> Najbardziej prawdopodobny separator używany pomiędzy polami adresu.</summary>
        public const char ADDRESS_FIELD_SEPARATOR = '\u00A0';

        public static string ConvertTextToRtf(string stopka)
        {
            // Text that already contains the \rtf1 control word is taken as RTF and returned
            // unchanged; any other text goes into a RichTextBox, whose Rtf property produces the
            // RTF markup.
            if (string.IsNullOrEmpty(stopka) || stopka.Contains(@"\rtf1")) return stopka;
            else return new RichTextBox { Text = stopka }.Rtf;
        }

        /// <summary>
        /// Zastępuje nieprawidłowe znaki w łańcuchu znaków.
        /// </summary>
        /// <returns>łańcuch znaków pozbawione niepoprawnych znaków.</returns>
        public static string ReplaceInvalidPathChars(this string s, string replaceWith = "_")
        {
            if (string.IsNullOrEmpty(s))
            {
                return string.Empty;
            }

            const string INVALID_PATH_CHARS = @"\/?:*|<>"""; // U+003A to jest ":".

            for (int i = 0; i < INVALID_PATH_CHARS.Length; i++)
            {
                char item = INVALID_PATH_CHARS[i];
                // Each listed character is replaced wherever it appears; for example "a/b:c"
                // becomes "a_b_c" with the default replacement.
                if (s.IndexOf(item) >= 0)
                {
                    s = s.Replace(item.ToString(), replaceWith);
                }
            }

            return s;
        }

        public static string TakeAtMost(this string s, int length)
        {
            if (string.IsNullOrEmpty(s)) return string.Empty;
            // Example: TakeAtMost("abcdef", 3) gives "abc"; a length of s.Length or more returns s
            // unchanged.
            if (length < s.Length) return s.Substring(0, length);
            return s;
        }

        public static bool IsNonEmptyString(this string s)
        {
            return !string.IsNullOrEmpty(s);
        }

        public static bool IsNonEmptyBase64String(this string s)
        {
            if (string.IsNullOrWhiteSpace(s))
            {
                return false;
            }
            s = s.Trim();
            
            // Base64 text comes in four-character groups, so the trimmed length must be a multiple
            // of 4; for example "QQ==" passes, while "QQ=" fails on length.
            return (s.Length % 4 == 0) && Regex.IsMatch(s, @"^[a-zA-Z0-9\+/]*={0,3}$", RegexOptions.None);
        }

        public static bool StartsWithAnyOf(this string s, IEnumerable<string> prefixList)
        {
            foreach (var item in prefixList)
            {
                // Uses the culture-sensitive StartsWith overload and returns at the first match;
                // an empty prefix list gives false.
                if (s.StartsWith(item))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary> Normalizuje ciąg znaków do zapisu wielkimi literami i zamienia rozdzielacze pól adresu na zwykłe spacje.</summary>
        public static string ToNormalizedUpper(this string s) 
            => s.Replace(ADDRESS_FIELD_SEPARATOR, ' ').Trim().ToUpper();

        /// <summary> Odwraca ciąg znaków wejściowych.</summary>
        public static string Reverse(this string s)
        {
            var sBuilder = new StringBuilder(s.Length);
            // Walks from the last char back to the first, reversing UTF-16 code units one at a
            // time, so "abc" becomes "cba".
            for(int index = s.Length - 1; index >= 0; --index)
            {
                sBuilder.Append(s[index]);
            }
            return sBuilder.ToString();
        }
    }
}
