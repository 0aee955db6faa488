/*
 * Treats a nullable date as empty when it has no value or holds the default DateTime.
 */
using System;

namespace Dalbeno.Ksef.DocumentModel.Helpers
{
    public static class DateTimeExtensions
    {
        public static bool IsEmpty(this DateTime? date)
        {
            return date.HasValue && date == default(DateTime) || !date.HasValue;
        }
    }
}
