/*
 * One record pairing a document number with its completion date, at Index positions 1 and 2.
 */
using System;

namespace Dalbeno.Exporter.Models.EdiPlusPlus
{
    public class EppDataZakonczenia : EppRecord
    {
        public EppDataZakonczenia()
        {
        }

        [Index(1)]
        public string NumerDokumentu { get; set; }

        [Index(2)]
        public DateTime DataZakonczenia { get; set; }
    }
}
