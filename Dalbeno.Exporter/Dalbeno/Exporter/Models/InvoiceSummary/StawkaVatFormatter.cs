/*
 * Maps each listed StawkaVat value to its text code: letter codes for Np and Zw, bare numbers for
 * the rest.
 */
using Dalbeno.Exporter.Models.InvoiceSummary;
using System.Collections.Generic;

namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class StawkaVatFormatter: IFormatter<StawkaVat>
    {
        /// <summary>
        /// Nine entries; the number codes carry no percent sign, so Stawka23 becomes "23".
        /// </summary>
        private static Dictionary<StawkaVat, string> _dictionary = new Dictionary<StawkaVat, string>
        {
            { StawkaVat.Np, "NP" },
            { StawkaVat.Zw, "ZW" },
            { StawkaVat.Stawka0, "0" },
            { StawkaVat.Stawka3, "3" },
            { StawkaVat.Stawka5, "5" },
            { StawkaVat.Stawka7, "7" },
            { StawkaVat.Stawka8, "8" },
            { StawkaVat.Stawka22, "22" },
            { StawkaVat.Stawka23, "23" }
        };

        public string Format(StawkaVat value)
        {
            // A StawkaVat value that is not listed makes the indexer throw KeyNotFoundException.
            return _dictionary[value];
        }
    }
}
