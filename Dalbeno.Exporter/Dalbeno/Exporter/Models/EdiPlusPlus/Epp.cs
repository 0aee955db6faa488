/*
 * Root object of an EPP export, holding sender information, a list of documents, contractors and
 * completion dates. It also carries the format's display label, file extension and name.
 */
using System.Collections.Generic;
using Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes;
using System.Xml.Serialization;

namespace Dalbeno.Exporter.Models.EdiPlusPlus
{
    public class Epp
    {
        /// <summary>
        /// All four parts start out non-null, with empty lists, so callers can add to them
        /// directly; the public setters can still replace them.
        /// </summary>
        public Epp()
        {
            this.Info = new EppInfo();
            this.Dokumenty = new List<EppDokument>();
            this.Kontrahenci = new EppKontrahenci();
            this.DatyZakonczenia = new EppDatyZakonczenia();
        }

        public EppInfo Info { get; set; }
        public List<EppDokument> Dokumenty { get; set; }
        public EppKontrahenci Kontrahenci { get; set; }
        public EppDatyZakonczenia DatyZakonczenia { get; set; }

        public static class Format
        {
            public static FormatDescription EdiPlusPlus
            {
                // Builds a new object on every read, so two reads never return the same instance.
                get { return new FormatDescription("EPP (*.EPP)", ".epp"); }
            }
        }

        public static class FormatName
        {
            /// <summary>
            /// Being a const, this text is copied at compile time into any code that uses it.
            /// </summary>
            public const string EdiPlusPlus = "Edi Plus Plus (EPP)";
        }
    }
}
