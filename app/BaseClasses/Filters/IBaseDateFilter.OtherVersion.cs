/*
 * Date-range filter contract: a from/to pair plus a Status switch saying whether the range
 * applies.
 */
using static BaseClasses.Enums.Filtr;
using System;

namespace BaseClasses.Filters
{
    public interface IBaseDateFilter
    {
        DateTime DataDo { get; set; }
        DateTime DataOd { get; set; }

        Status StatusDatyOdDo { get; set; }
    }
}
