/*
 * Formats a date as text with a format pattern held in resources and the invariant culture, so the
 * machine's locale does not change the output.
 */
using System;
using System.Globalization;

namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class DateFormatter
    {
        public string Format(DateTime date)
        {
            return date.ToString(StringResources.LookupString(562302485), CultureInfo.InvariantCulture);
        }
    }
}
