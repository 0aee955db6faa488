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
            /// Each read returns a new FormatDescription with the name and extension that
            /// R2LedgerTextWriter is registered under.
            /// </summary>
            public static FormatDescription ResetR2Ksiega
            {
                get { return new FormatDescription(FormatName.ResetR2Ksiega, FileExtensions.Txt); }
            }
        }

        public static class FormatName
        {
            /// <summary>
            /// Display name of the export format.
            /// </summary>
            public const string ResetR2Ksiega = "RESET R2 Księga: Faktury";
        }


    }
}
