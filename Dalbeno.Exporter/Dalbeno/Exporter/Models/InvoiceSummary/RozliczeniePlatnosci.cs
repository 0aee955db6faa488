/*
 * Plain property bag for one payment entry; no member checks or derives another.
 */
using System;

namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class RozliczeniePlatnosci
    {
        public decimal KwotaDoZaplaty { get; set; }
        public DateTime TerminPlatnosci { get; set; }
        public FormaPlatnosci FormaPlatnosci { get; set; }
        public decimal KwotaDokonanejWplaty { get; set; }
        /// <summary>
        /// DataWplaty is non-nullable, so if it is never set it reads as DateTime.MinValue, not
        /// null.
        /// </summary>
        public DateTime DataWplaty { get; set; }
        public string NrKPlubKW { get; set; }
        public string KodWaluty { get; set; }
        public string IdPlatnosciWR2Faktury { get; set; }
        public string IdPlatnosciZKtoraSkompensowanoPlatnoscWR2Faktury { get; set; }
        /// <summary>
        /// Nullable, unlike FormaPlatnosci above, so it can stay null while FormaPlatnosci always
        /// holds a value.
        /// </summary>
        public FormaPlatnosci? OryginalnaFormaPlatnosciPrzedKompensata { get; set; }
    }
}
