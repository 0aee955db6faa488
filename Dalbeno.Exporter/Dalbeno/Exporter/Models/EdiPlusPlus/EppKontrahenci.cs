/*
 * Contractors section: a header record followed by the list of contractors. The constructor
 * creates both, with the list empty.
 */
using System.Collections.Generic;

namespace Dalbeno.Exporter.Models.EdiPlusPlus
{
    public class EppKontrahenci
    {
        public EppKontrahenci()
        {
            this.Naglowek = new EppKontrahenciNaglowek();
            this.Kontrahenci = new List<EppKontrahent>();
        }

        public EppKontrahenciNaglowek Naglowek { get; set; }
        public List<EppKontrahent> Kontrahenci { get; set; }
    }
}
