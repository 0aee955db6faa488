/*
 * Maps three TypZaliczki values to labels through a static dictionary; "Zwykła" keeps its
 * diacritic, while "Koncowa" has none.
 */
using Dalbeno.Exporter.Models.InvoiceSummary;
using System.Collections.Generic;

namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class TypZaliczkiFormatter : IFormatter<TypZaliczki>
    {
        private static Dictionary<TypZaliczki, string> _dictionary = new Dictionary<TypZaliczki, string>
        {
            { TypZaliczki.Zwykla, "Zwykła" },
            { TypZaliczki.Zaliczkowa, "Zaliczkowa" },
            { TypZaliczki.Koncowa, "Koncowa" },
        };

        public string Format(TypZaliczki value)
        {
            // Any other TypZaliczki value throws KeyNotFoundException.
            return _dictionary[value];
        }
    }
}
