/*
 * Represents a time of day at minute precision, checked when constructed and read-only from
 * outside afterwards.
 */
using System;

namespace CommonClasses
{
    public class Time
    {
        public Time(int hour, int minutes)
        {
            // Hour is checked before minutes, and nothing is assigned until both checks pass. So
            // new Time(24, 0) throws for hour, new Time(23, 60) throws for minutes, and no
            // out-of-range Time can be built.
            if (hour < 0 || hour > 23)
            {
                throw new ArgumentOutOfRangeException(nameof(hour), hour,
                    "Godzina musi byæ liczb¹ odpowiednia od 0 do 23");
            }

            if (minutes < 0 || minutes > 59)
            {
                throw new ArgumentOutOfRangeException(nameof(minutes), minutes,
                    "Minuty musz¹ byæ liczb¹ odpowiednia od 0 do 59");
            }

            Hour = hour;
            Minutes = minutes;
        }

        public int Hour { get; private set; }
        public int Minutes { get; private set; }
    }
}
