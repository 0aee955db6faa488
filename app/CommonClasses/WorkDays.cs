/*
 * Keeps one flag per weekday, all true after construction, and IsWorkDay reports whether the flag
 * for a date's weekday is set.
 */
using System;

namespace CommonClasses
{
    public class WorkDays
    {
        public WorkDays()
        {
            Mon = true;
            Tue = true;
            Wed = true;
            Thu = true;
            Fri = true;
            Sat = true;
            Sun = true;
        }

        public bool Mon { get; set; }
        public bool Tue { get; set; }
        public bool Wed { get; set; }
        public bool Thu { get; set; }
        public bool Fri { get; set; }
        public bool Sat { get; set; }
        public bool Sun { get; set; }

        public bool IsWorkDay(DateTime dateTime)
        {
            // Only the branch for the date's own DayOfWeek can fire, and only when that flag is
            // false; the time of day is ignored. For example, with Sat set to false, any Saturday
            // returns false, while every other day reaches the final true.
            if (dateTime.DayOfWeek == DayOfWeek.Monday && !Mon)
            {
                return false;
            }

            if (dateTime.DayOfWeek == DayOfWeek.Tuesday && !Tue)
            {
                return false;
            }

            if (dateTime.DayOfWeek == DayOfWeek.Wednesday && !Wed)
            {
                return false;
            }

            if (dateTime.DayOfWeek == DayOfWeek.Thursday && !Thu)
            {
                return false;
            }

            if (dateTime.DayOfWeek == DayOfWeek.Friday && !Fri)
            {
                return false;
            }

            if (dateTime.DayOfWeek == DayOfWeek.Saturday && !Sat)
            {
                return false;
            }

            if (dateTime.DayOfWeek == DayOfWeek.Sunday && !Sun)
            {
                return false;
            }


            return true;
        }
    }
}
