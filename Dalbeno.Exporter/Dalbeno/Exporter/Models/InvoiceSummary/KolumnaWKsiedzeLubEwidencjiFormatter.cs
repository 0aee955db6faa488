/*
 * Formats a KolumnaWKsiedzeLubEwidencji value as the decimal text of its underlying integer, so a
 * value of 7 becomes "7".
 */
using Dalbeno.Exporter.Models.InvoiceSummary;

namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class KolumnaWKsiedzeLubEwidencjiFormatter : IFormatter<KolumnaWKsiedzeLubEwidencji>
    {
        public string Format(KolumnaWKsiedzeLubEwidencji value)
        {
            return ((int)value).ToString();
        }
    }
}
