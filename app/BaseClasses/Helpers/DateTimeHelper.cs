/*
 * Formats and compares DateTime values and converts between dates and yyyyMMdd integers. ToDate
 * and ToInt are inverses for four-digit years, and DataGettingHelper.DateFromIntOrNull feeds
 * ToDate its eight-digit numbers. Month names follow the current culture, while the invariant
 * methods produce fixed text.
 */
using System;
using System.Globalization;

namespace BaseClasses.Helpers
{
    public static class DateTimeHelper
    {
        public static string GetMonthName(this DateTime dateTime)
        {
            return CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(dateTime.Month);
        }

        public static string GetShortMonthName(this DateTime dateTime)
        {
            return CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(dateTime.Month);
        }

        /// <summary>
        /// On equal dates either argument is returned; the comparison uses ticks only and ignores
        /// Kind.
        /// </summary>
        public static DateTime Min(DateTime date1, DateTime date2)
        {
            return (date1 <= date2) ? date1 : date2;
        }

        public static DateTime Max(DateTime date1, DateTime date2)
        {
            return (date1 >= date2) ? date1 : date2;
        }

        /// <summary>
        /// Expects a yyyyMMdd number, for example 20160705 gives 5 July 2016; fewer than eight
        /// digits throw.
        /// </summary>
        public static DateTime ToDate(int intDate)
        {
            // Each part is cut from the decimal text: 20160705 gives "2016", "07" and "05", so the
            // cuts only line up at exactly eight digits.
            var year = Convert.ToInt32(intDate.ToString().Substring(0, 4));
            var month = Convert.ToInt32(intDate.ToString().Substring(4, 2));
            var day = Convert.ToInt32(intDate.ToString().Substring(6, 2));

            // An impossible date such as 20160231 throws ArgumentOutOfRangeException here.
            return new DateTime(year, month, day);
        }

        public static int ToInt(this DateTime dateTime)
        {
            // Inverse of ToDate: 5 July 2016 gives 20160705.
            return dateTime.Year * 10000 + dateTime.Month * 100 + dateTime.Day;
        }

        public static string ToInvariantDateString(this DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static string ToInvariantDateTimeString(this DateTime dateTime)
        {
            // The literal T separates date from time; no fraction or offset is written.
            return dateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        }

        public static string ToStringWithTime(this DateTime dateTime)
        {
            // Fields are not zero-padded, so 5 July 2016 09:03:07 prints as "2016-7-5 9:3:7".
            return $"{dateTime.Year}-{dateTime.Month}-{dateTime.Day} {dateTime.Hour}:{dateTime.Minute}:{dateTime.Second}";
        }
    }
}
