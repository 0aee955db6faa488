/*
 * Formats a Kraj value as its underlying integer, not its enum name.
 */
using Dalbeno.Exporter.Models.InvoiceSummary;

namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class KrajFormatter: IFormatter<Kraj>
    {
        public string Format(Kraj value)
        {
            return ((int)value).ToString();
        }
    }
}
