/*
 * Converts between DateTime values and Unix timestamps counted in whole seconds from the Unix
 * epoch in UTC.
 */
using System;

namespace Sklepy.BaseLinker.Helpers
{
    public static class DateTimeHelper
    {
        static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static int ToUnixTimestamp(this DateTime dateTime)
        {
            // The time is converted to UTC first and fractional seconds are cut off, so ten and a
            // half seconds after the epoch gives 10.
            return (int)dateTime.ToUniversalTime()
                                .Subtract(UnixEpoch)
                                .TotalSeconds;
        }

        public static DateTime UnixTimestampAsDateTime(this int unixTimestamp)
        {
            // The result is returned in local time, not UTC.
            return UnixEpoch.AddSeconds(unixTimestamp)
                            .ToLocalTime();
        }
    }
}
