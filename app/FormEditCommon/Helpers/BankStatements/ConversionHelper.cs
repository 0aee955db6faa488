/*
 * Extension methods turn a cell value of any type into a date or decimal by parsing its string
 * form. The non-nullable versions call the nullable ones and swap a null result for a default.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FormEditCommon.Helpers.BankStatements
{
    public static class ConversionHelper
    {
        public static DateTime ToDateTime(this object o)
        {
            // Null or unparseable input gives default(DateTime) instead of an exception.
            var d = o.ToNullableDateTime();
            return d ?? default(DateTime);
        }

        public static DateTime? ToNullableDateTime(this object o)
        {
            var s = o?.ToString();

            if (s == null)
            {
                return null;
            }

            // Three fixed layouts are tried before the culture-invariant parse. Text that matches
            // a pattern but holds an impossible date gives null.
            if (Regex.IsMatch(s, @"^\d{8}$"))
            {
                return DateTime.TryParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var r1) ? r1 : (DateTime?)null;
            }

            if (Regex.IsMatch(s, @"^\d{2}-\d{2}-\d{4}$"))
            {
                return DateTime.TryParseExact(s, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var r2) ? r2 : (DateTime?)null;
            }

            if (Regex.IsMatch(s, @"^\d{4}-\d{2}-\d{2}$"))
            {
                return DateTime.TryParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var r3) ? r3 : (DateTime?)null;
            }

            // Other text falls back to a general invariant-culture parse, which reads slash dates
            // month first.
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt))
            {
                return dt;
            }

            return null;
        }

        public static decimal ToDecimal(this object o)
        {
            var d = o.ToNullableDecimal();
            return d ?? 0m;
        }

        public static decimal? ToNullableDecimal(this object o)
        {
            var s = o?.ToString();

            // Unlike the date parse, null input gives zero here; only unparseable text gives null.
            if (s == null)
            {
                return 0m;
            }

            // Commas become dots and the currency text is removed, so 12,50 PLN parses as 12.50
            // because NumberStyles.Any allows the leftover space; 1,234.56 becomes 1.234.56 and
            // gives null.
            if (decimal.TryParse(s.Replace(',', '.').Replace("PLN", string.Empty), NumberStyles.Any, CultureInfo.InvariantCulture, out var d))
            {
                return d;
            }

            return null;
        }
    }
}
