/*
 * Holds paging and acquisition-timestamp range settings for an incremental invoice query, with a
 * default page size of 100.
 */
using System;

namespace Dalbeno.Ksef.Client.Online
{
    public class IncrementalCriteria
    {
        public int PageSize { get; set; } = 100;
        public int PageOffset { get; set; }
        public DateTimeOffset AcquisitionTimestampThresholdFrom { get; set; }
        public DateTimeOffset AcquisitionTimestampThresholdTo { get; set; }
    }
}
