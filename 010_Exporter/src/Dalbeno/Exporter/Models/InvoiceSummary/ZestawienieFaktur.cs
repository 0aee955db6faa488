using System.Collections.Generic;

namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    /// <summary>
    /// Root of the export: sales and purchase invoices in separate lists, both started empty.
    /// </summary>
    public class ZestawienieFaktur
    {
        public ZestawienieFaktur()
        {
            FakturySprzedazy = new List<Faktura>();
            FakturyZakupu = new List<Faktura>();
        }

        public List<Faktura> FakturySprzedazy { get; set; }
        public List<Faktura> FakturyZakupu { get; set; }

        public static class Format
        {
            /// <summary>
            /// Each read returns a new FormatDescription with the same name and mode.
            /// </summary>
            public static FormatDescription ResetR2Ksiega
            {
                get { return new FormatDescription("RESET R2 Księga", "INDIVIDUAL"); }
            }
        }

        public static class FormatName
        {
            /// <summary>
            /// Display name of the export format; the same name as in Format with a suffix.
            /// </summary>
            public const string ResetR2Ksiega = "RESET R2 Księga: Faktury";
        }


    }
}
