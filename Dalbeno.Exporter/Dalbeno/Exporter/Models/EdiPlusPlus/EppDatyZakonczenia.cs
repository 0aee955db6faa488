/*
 * Completion-date section: a fixed name at Index 1, followed by the list of per-document dates,
 * which the constructor creates empty.
 */
using System;
using System.Collections.Generic;

namespace Dalbeno.Exporter.Models.EdiPlusPlus
{
    public class EppDatyZakonczenia : EppRecord
    {
        public EppDatyZakonczenia()
        {
            this.DatyZakonczenia = new List<EppDataZakonczenia>();
        }

        [Index(1)]
        public string Nazwa { get { return "DataZakonczenia"; } }

        /// <summary>
        /// Unlike Nazwa, this list carries no Index position.
        /// </summary>
        public List<EppDataZakonczenia> DatyZakonczenia { get; set; }
    }
}
