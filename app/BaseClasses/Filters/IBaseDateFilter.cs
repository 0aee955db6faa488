/*
 * Contract for filters that carry a DataOd–DataDo date range and a Filtr Status for it.
 */
using System;
using static BaseClasses.Enums.Filtr;

namespace BaseClasses.Filters
{
    public interface IBaseDateFilter
    {
        DateTime DataDo { get; set; }
        DateTime DataOd { get; set; }
        Status StatusDatyOdDo { get; set; }
    }
}
