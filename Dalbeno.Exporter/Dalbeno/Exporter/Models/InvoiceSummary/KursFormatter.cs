/*
 * Formats a decimal rate with a pattern held in resources and the invariant culture, so the output
 * does not vary with the locale.
 */
using System.Globalization;

namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class KursFormatter
    {
        public string Format(decimal kurs)
        {
            return kurs.ToString(StringResources.LookupString(562302388), CultureInfo.InvariantCulture);
        }
    }
}
