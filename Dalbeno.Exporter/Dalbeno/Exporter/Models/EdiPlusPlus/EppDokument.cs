/*
 * One exported document, made of a header and its list of content rows. A new document starts with
 * both present and the list empty.
 */
using System.Collections.Generic;
using Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes;

namespace Dalbeno.Exporter.Models.EdiPlusPlus
{
    public class EppDokument
    {
        public EppDokument()
        {
            this.Naglowek = new EppNaglowek();
            this.Zawartosc = new List<EppZawartoscDokumentObrotowy>();
        }

        public EppNaglowek Naglowek { get; set; }
        public List<EppZawartoscDokumentObrotowy> Zawartosc { get; set; }
    }
}
