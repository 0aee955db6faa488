/*
 * Checks whether a moment lies within a daily window built from StartTime and EndTime on that
 * moment's own date.
 */
using System;

namespace CommonClasses
{
    public class WorkHours
    {
        public WorkHours()
        {
            StartTime = new Time(0, 0);
            EndTime = new Time(23, 59);
        }

        public Time StartTime { get; set; }
        public Time EndTime { get; set; }

        public bool IsWorkHours(DateTime dateTime)
        {
            var start = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, StartTime.Hour, StartTime.Minutes, 0);
            var end = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, EndTime.Hour, EndTime.Minutes, 0);
            // Both bounds are inclusive and have zero seconds, so with the default 00:00 to 23:59
            // a time of 23:59:30 falls outside. A window whose StartTime is after its EndTime,
            // such as 22:00 to 06:00, matches no time at all.
            return dateTime >= start && dateTime <= end;
        }
    }
}
