/*
 * Converts loosely typed values, mostly database results where a missing value arrives as null or
 * DBNull, into typed values, and turns nullable values back into database parameters. Most
 * conversions come in pairs. A strict overload hands the value to Convert, which gives zero for
 * null but throws for DBNull. An overload with a default returns that default for null or DBNull,
 * and for some types also for blank text. Rounded variants wrap Math.Round around these, and
 * DateFromIntOrNull passes eight-digit numbers to DateTimeHelper.ToDate. All methods are static
 * and share no state.
 */
using System;

namespace BaseClasses.Helpers
{
    public static class DataGettingHelper
    {
        /// <summary>
        /// Treats both a null reference and a database DBNull as having no value.
        /// </summary>
        public static bool HasValue(object value)
        {
            return value != null && value != DBNull.Value;
        }

        /// <summary>
        /// Gives the same answer as HasValue for every input, written as an explicit branch.
        /// </summary>
        public static bool IsNotNull(object value)
        {
            if (value == DBNull.Value || value == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// As an extension, any value can call it; ToByteArray and ToGuid use it as their
        /// missing-value test.
        /// </summary>
        public static bool IsNull(this object value)
        {
            return !HasValue(value);
        }

        /// <summary>
        /// True when the list holds at least one element; a null list holds none.
        /// </summary>
        public static bool IsPopulatedList<T>(System.Collections.Generic.ICollection<T> list)
        {
            return list != null && list.Count > 0;
        }

        /// <summary>
        /// Wraps ToBool so a value that matches no known text and cannot be converted yields the
        /// default instead of throwing.
        /// </summary>
        public static bool SafeToBool(this object value, bool defaultValue)
        {
            try
            {
                return ToBool(value, defaultValue);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Only null and DBNull return the default; empty text goes to ChangeType, so
        /// To&lt;int&gt;("") throws FormatException.
        /// </summary>
        public static T To<T>(object value, T defaultValue = default(T))
        {
            if (value == null || value == DBNull.Value) return defaultValue;
            // Convert.ChangeType throws for Nullable<T> targets and for values without a
            // conversion to T.
            return (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>
        /// Strict variant: null makes value.ToString() throw, and DBNull's empty text matches no
        /// word and reaches Convert.ToBoolean, which throws; use the overload with a default for
        /// database values.
        /// </summary>
        public static bool ToBool(this object value)
        {
            // Only a boxed int is checked this way, so a long or short 1 falls through to the text
            // comparison.
            if (value is int)
            {
                return (int)value == 1;
            }

            // Upper-casing with the invariant culture makes the match case-insensitive, so "true",
            // "Tak" and "t" all match.
            string s = value.ToString().ToUpperInvariant();

            // Accepts Polish and English words: "TAK" and "NIE" alongside "YES" and "NO".
            if (s == "1" || s == "TRUE" || s == "T" || s == "TAK" || s == "YES")
            {
                return true;
            }

            if (s == "0" || s == "FALSE" || s == "N" || s == "NIE" || s == "NO")
            {
                return false;
            }

            // Any other text, such as "2", reaches Convert.ToBoolean, which throws
            // FormatException.
            return Convert.ToBoolean(value);
        }

        /// <summary>
        /// Checks run in a fixed order: missing value, boxed int, blank text, the word lists,
        /// integer text, and finally Convert.ToBoolean.
        /// </summary>
        public static bool ToBool(this object value, bool defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }

            // Checked before ToString, so a boxed int 2 returns false without any text parsing.
            if (value is int)
            {
                return (int)value == 1;
            }
            string s = value.ToString().ToUpperInvariant();

            // Blank or whitespace text counts as missing and returns the default.
            if (string.IsNullOrWhiteSpace(s))
            {
                return defaultValue;
            }

            if (s == "1" || s == "TRUE" || s == "T" || s == "TAK" || s == "YES")
            {
                return true;
            }
            if (s == "0" || s == "FALSE" || s == "N" || s == "NIE" || s == "NO")
            {
                return false;
            }

            // Padded text misses the word lists because it is not trimmed: " tak " falls through
            // to Convert.ToBoolean and throws, while " 1 " is caught here because int.TryParse
            // allows surrounding whitespace.
            int i;
            // Numeric text other than "1" and "0", such as "2", is false here rather than an
            // exception.
            if (int.TryParse(value.ToString(), out i))
            {
                return i == 1;
            }

            return Convert.ToBoolean(value);
        }

        public static byte ToByte(this object value)
        {
            return Convert.ToByte(value);
        }

        public static byte ToByte(this object value, byte defaultValue)
        {
            // Only null and DBNull use the default; empty text still reaches Convert.ToByte and
            // throws FormatException.
            if (value == null || value == DBNull.Value) return defaultValue;

            return Convert.ToByte(value);
        }

        public static byte[] ToByteArray(this object value)
        {
            if (IsNull(value))
            {
                return null;
            }

            // The cast needs the value to already be a byte array; any other type throws
            // InvalidCastException.
            return (byte[])value;
        }

        public static DateTime ToDateTime(this object value)
        {
            return Convert.ToDateTime(value);
        }

        public static DateTime ToDateTime(this object value, DateTime defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }
            else
            {
                // A DateTime is returned unchanged, skipping Convert; other values, such as text,
                // are parsed with the current culture.
                if (value is DateTime)
                {
                    return (DateTime)value;
                }
                return Convert.ToDateTime(value);
            }
        }

        /// <summary>
        /// Missing values give empty text rather than a default; the short date pattern comes from
        /// the current culture.
        /// </summary>
        public static string ToDateTimeShortString(this object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            else
            {
                if (value is DateTime)
                {
                    return ((DateTime)value).ToShortDateString();
                }
                return Convert.ToDateTime(value).ToShortDateString();
            }
        }

        public static decimal ToDecimal(this object value)
        {
            return Convert.ToDecimal(value);
        }

        public static decimal ToDecimal(this object value, int precision)
        {
            // Math.Round uses banker's rounding by default: 2.345 at precision 2 gives 2.34.
            return Math.Round(ToDecimal(value), precision);
        }

        /// <summary>
        /// Blank text such as "  " is treated like a missing value before the strict ToDecimal
        /// could try to parse it.
        /// </summary>
        public static decimal ToDecimal(this object value, decimal defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }
            else if (string.IsNullOrWhiteSpace(value.ToString()))
            {
                return defaultValue;
            }
            return ToDecimal(value);
        }

        /// <summary>
        /// The default is rounded too: a default of 1.005 at precision 2 comes back as 1.00, the
        /// even neighbour.
        /// </summary>
        public static decimal ToDecimal(this object value, decimal defaultValue, int precision)
        {
            return Math.Round(ToDecimal(value, defaultValue), precision);
        }

        /// <summary>
        /// When no precision is passed, both ToDecimalRounded overloads round to two places.
        /// </summary>
        public static decimal ToDecimalRounded(this object value)
        {
            return ToDecimalRounded(value, 2);
        }

        public static decimal ToDecimalRounded(this object value, int precision)
        {
            return Math.Round(ToDecimal(value), precision);
        }

        public static decimal ToDecimalRounded(this object value, decimal defaultValue)
        {
            return ToDecimalRounded(value, defaultValue, 2);
        }

        public static decimal ToDecimalRounded(this object value, decimal defaultValue, int precision)
        {
            return Math.Round(ToDecimal(value, defaultValue), precision);
        }

        public static double ToDouble(this object value)
        {
            return Convert.ToDouble(value);
        }

        public static double ToDouble(this object value, double defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }
            else if (string.IsNullOrWhiteSpace(value.ToString()))
            {
                return defaultValue;
            }
            return Convert.ToDouble(value);
        }

        /// <summary>
        /// Double midpoints also round to even, but binary storage shifts some cases: 2.675 at
        /// precision 2 gives 2.67 because the stored value is slightly below 2.675.
        /// </summary>
        public static double ToDoubleRounded(this object value, int precision)
        {
            return Math.Round(ToDouble(value), precision);
        }

        public static double ToDoubleRounded(this object value, double defaultValue, int precision)
        {
            return Math.Round(ToDouble(value, defaultValue), precision);
        }

        public static float ToFloat(this object value)
        {
            return Convert.ToSingle(value);
        }

        public static Guid ToGuid(this object value, object defaultValue = null)
        {
            if (IsNull(value))
            {
                // Unboxing the default null throws NullReferenceException, so callers should pass
                // a Guid default.
                return (Guid)defaultValue;
            }
            // Every present value goes through text, so a boxed Guid is formatted and parsed back,
            // and any format Guid.Parse accepts works.
            string stringValue = Convert.ToString(value);
            if (string.IsNullOrWhiteSpace(stringValue))
            {
                return (Guid)defaultValue;
            }
            return Guid.Parse(stringValue);
        }

        /// <summary>
        /// Guid.Empty is boxed into the object default, so the unboxing in ToGuid succeeds and
        /// missing or blank input gives Guid.Empty.
        /// </summary>
        public static Guid ToGuidOrEmpty(this object value)
        {
            return ToGuid(value, Guid.Empty);
        }

        public static int ToInt(this object value)
        {
            return Convert.ToInt32(value);
        }

        public static int ToInt(this object value, int defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }
            else if (string.IsNullOrEmpty(value.ToString()))
            {
                return defaultValue;
            }
            // Only empty text falls back to the default; whitespace such as " " reaches
            // Convert.ToInt32 and throws.
            return Convert.ToInt32(value);
        }

        public static long ToLong(this object value)
        {
            return Convert.ToInt64(value);
        }

        /// <summary>
        /// Same rule as ToInt: only "" falls back to the default, while whitespace reaches
        /// Convert.ToInt64 and throws.
        /// </summary>
        public static long ToLong(this object value, long defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }
            else if (string.IsNullOrEmpty(value.ToString()))
            {
                return defaultValue;
            }
            return Convert.ToInt64(value);
        }

        /// <summary>
        /// Unlike ToBool, no word list applies: text must be "True" or "False" in any case, so "1"
        /// or "TAK" throws FormatException.
        /// </summary>
        public static bool? ToNullableBool(this object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }

            if (value is int)
            {
                return (int)value == 1;
            }

            return Convert.ToBoolean(value);
        }

        /// <summary>
        /// The ToNullableDatabase overloads map null to DBNull.Value, which database parameters use
        /// for SQL NULL; empty text is not null and passes through unchanged.
        /// </summary>
        public static object ToNullableDatabase(this string value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }

            return value;
        }

        public static object ToNullableDatabase(this int? value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }

            return value.Value;
        }

        public static object ToNullableDatabase(this DateTime? value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }

            return value.Value;
        }

        public static object ToNullableDatabase(this Guid? value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }

            return value.Value;
        }

        public static DateTime? ToNullableDateTime(this object value)
        {
            // Whitespace counts as missing here, unlike in ToNullableGuid; other text is parsed
            // with the current culture.
            if (value == null || value == DBNull.Value || string.IsNullOrWhiteSpace(value.ToString()))
            {
                return null;
            }
            return Convert.ToDateTime(value);
        }

        public static DateTimeOffset? ToNullableDateTimeOffset(this object value)
        {
            if (value == null || value == DBNull.Value || string.IsNullOrWhiteSpace(value.ToString()))
            {
                return null;
            }
            // Values of other types, such as DateTime or strings, yield null rather than being
            // converted.
            if (value is DateTimeOffset || value is DateTimeOffset?)
            {
                return (DateTimeOffset?)value;
            }

            return null;
        }

        /// <summary>
        /// There is no blank-text check, so empty text reaches Convert.ToDecimal and throws
        /// FormatException.
        /// </summary>
        public static decimal? ToNullableDecimal(this object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            return Convert.ToDecimal(value);
        }

        public static double? ToNullableDouble(this object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            return Convert.ToDouble(value);
        }

        public static Guid? ToNullableGuid(this object value)
        {
            // Empty text yields null, but whitespace reaches Guid.Parse and throws.
            if (value == null || value == DBNull.Value || string.IsNullOrEmpty(Convert.ToString(value)))
            {
                return null;
            }
            return Guid.Parse(Convert.ToString(value));
        }

        public static int? ToNullableInt(this object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            return Convert.ToInt32(value);
        }

        public static long? ToNullableLong(this object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            return Convert.ToInt64(value);
        }

        /// <summary>
        /// Convert.ToString gives empty text for null and for DBNull, so this overload never
        /// returns null.
        /// </summary>
        public static string ToString(object value)
        {
            return Convert.ToString(value);
        }

        /// <summary>
        /// ToString as an extension (FKasa's export reads cells by it).
        /// </summary>
        public static string ToStr(this object value)
        {
            return ToString(value);
        }

        /// <summary>
        /// Only null and DBNull are replaced by the default; empty text comes back as empty.
        /// </summary>
        public static string ToString(object value, string defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }
            return Convert.ToString(value);
        }

        /// <summary>
        /// ToString(object) gives empty text for missing values, so Trim never runs on null.
        /// </summary>
        public static string ToTrimmedString(object value)
        {
            return ToString(value).Trim();
        }

        public static string ToTrimmedString(object value, int maxLength)
        {
            // Trimming happens first: "  abcdef " with maxLength 3 gives "abc". A negative
            // maxLength makes Substring throw ArgumentOutOfRangeException.
            string result = ToString(value).Trim();
            if (result.Length > maxLength)
            {
                // Cuts after trimming, so maxLength counts characters left after whitespace is
                // removed.
                return result.Substring(0, maxLength);
            }
            return result;
        }

        public static string ToUpperString(this object value, string defaultValue = "")
        {
            return ToString(value, defaultValue).ToUpperInvariant();
        }

        /// <summary>
        /// Nothing handles missing values: null becomes empty text, which Guid.Parse rejects with
        /// FormatException.
        /// </summary>
        public static string ToUpperStringGuid(object value)
        {
            // Format "N" gives 32 hex digits without hyphens, upper-cased here.
            return Guid.Parse(Convert.ToString(value)).ToString("N").ToUpper();
        }

        public static object DateFromIntOrNull(this object wartosc)
        {
            if (wartosc != null)
            {
                // Keeps only the digits, so "2016-07-05" becomes 20160705; anything other than
                // eight digits yields null.
                var cyfrySkladnikow = ValidationHelper.ExtractDigits(wartosc.ToString());
                if (cyfrySkladnikow.Length == 8)
                {
                    // Eight digits always fit in an int, since the largest is 99999999.
                    var intDate = ToInt(cyfrySkladnikow);
                    // ToDate still throws for an impossible date such as 20161332; the object
                    // return type is what allows null on the other path.
                    return DateTimeHelper.ToDate(intDate);
                }
            }

            return null;
        }

        /// <summary>
        /// A member name such as "Red" is not accepted, because ToInt throws FormatException before
        /// Enum.Parse is reached.
        /// </summary>
        public static T ToEnumFromInt<T>(this object wartosc) where T : struct
        {
            // Null or DBNull becomes 0, so the enum member with value 0 is returned.
            int value = DataGettingHelper.ToInt(wartosc, 0);
            // Enum.Parse accepts numbers with no defined member, giving an undefined enum value
            // instead of throwing.
            return (T)Enum.Parse(typeof(T), value.ToString(), true);
        }
    }
}
