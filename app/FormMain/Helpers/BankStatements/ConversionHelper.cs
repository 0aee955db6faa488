/*
 * Extension methods turn any object into a date or a decimal by parsing its ToString text with the
 * invariant culture. The non-nullable forms wrap the nullable ones and put a default in place of a
 * failed parse.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace FormMain.Helpers.BankStatements
{
    public static class ConversionHelper
    {
        #region Public methods

        public static DateTime ToDateTime(this object o)
        {
            // A null object or unparseable text gives default(DateTime), which is
            // DateTime.MinValue.
            return o.ToNullableDateTime() ?? default(DateTime);
        }

        public static DateTime? ToNullableDateTime(this object o)
        {
            var str = o?.ToString();
            if (str == null)
                return null;

            // Eight digits are read as yyyyMMdd and six as yyMMdd. Digits that form no valid
            // date, such as month 13, give null.
            if (Regex.IsMatch(str, @"^\d{8}$"))
                return DateTime.TryParseExact(str, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d8) ? d8 : (DateTime?)null;
            // Six digits use the two-digit-year rules of the invariant calendar.
            if (Regex.IsMatch(str, @"^\d{6}$"))
                return DateTime.TryParseExact(str, "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d6) ? d6 : (DateTime?)null;

            DateTime result;
            // Other text, such as ISO-style dates with separators, falls back to general invariant
            // parsing.
            if (DateTime.TryParse(str, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;

            return null;
        }

        public static decimal ToDecimal(this object o)
        {
            return o.ToNullableDecimal() ?? Decimal.Zero;
        }

        public static decimal? ToNullableDecimal(this object o)
        {
            var str = o?.ToString();
            // A null object yields zero, not null, so both decimal methods give zero for null.
            if (str == null)
                return Decimal.Zero;

            // Commas become dots and every '>' is removed before parsing, so "12,50" gives 12.50
            // and ">100" gives 100, while "1.234,50" becomes "1.234.50" and gives null.
            if (Decimal.TryParse(str.Replace(',', '.').Replace(">", string.Empty), NumberStyles.Any, CultureInfo.InvariantCulture, out var result))
                return result;

            return null;
        }

        #endregion
    }
}
