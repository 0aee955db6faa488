/*
 * Maps four FormaPlatnosci values to fixed text labels through one static dictionary that all
 * instances share.
 */
using Dalbeno.Exporter.Models.InvoiceSummary;
using System.Collections.Generic;

namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class FormaPlatnosciFormatter: IFormatter<FormaPlatnosci>
    {
        private static Dictionary<FormaPlatnosci, string> _dictionary = new Dictionary<FormaPlatnosci, string>
        {
            { FormaPlatnosci.Gotowka, "Gotowka" },
            { FormaPlatnosci.KartaPlatnicza, "Karta platnicza" },
            { FormaPlatnosci.Przelew, "Przelew" },
            { FormaPlatnosci.Kompensata, "Kompensata" },
        };

        public string Format(FormaPlatnosci value)
        {
            // A value not among the four keys, such as an integer cast to the enum, makes the
            // indexer throw KeyNotFoundException.
            return _dictionary[value];
        }
    }
}
