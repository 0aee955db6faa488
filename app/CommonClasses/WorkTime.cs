/*
 * Combines a weekday filter with a daily hour window. IsWorkTime is true only when a moment passes
 * both; the day is checked first, and the hour check is skipped when the day fails.
 */
using System;

namespace CommonClasses
{
    public class WorkTime
    {
        public WorkTime()
        {
            WorkHours = new WorkHours();
            WorkDays = new WorkDays();
        }

        /// <summary>
        /// The setters are private, but the WorkDays and WorkHours objects expose public setters,
        /// so callers adjust the schedule by changing those objects in place.
        /// </summary>
        public WorkDays WorkDays { get; private set; }
        public WorkHours WorkHours { get; private set; }

        public bool IsWorkTime(DateTime dateTime)
        {
            return WorkDays.IsWorkDay(dateTime) && WorkHours.IsWorkHours(dateTime);
        }
    }
}
