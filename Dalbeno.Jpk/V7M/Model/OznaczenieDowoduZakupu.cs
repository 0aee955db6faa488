/*
 * Pairs a purchase document code with its description and lists the three permitted pairs, plus
 * their codes alone, boxed as objects, in the same order.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dalbeno.Jpk.V7M.Model
{
    public class OznaczenieDowoduZakupu
    {
        public OznaczenieDowoduZakupu()
        {
        }

        public string Kod { get; set; }
        public string Opis { get; set; }

        public static List<OznaczenieDowoduZakupu> AllValues
        {
            get
            {
                return new List<OznaczenieDowoduZakupu>()
                {
                    new OznaczenieDowoduZakupu() {Kod = "DI", Opis = "Dokument wewnętrzny"},
                    new OznaczenieDowoduZakupu() {Kod = "DI-VAT", Opis = "Dokument wewnętrzny u podatnika niebędącego VAT-owcem"},
                    new OznaczenieDowoduZakupu() {Kod = "FP", Opis = "Faktura WE"}
                };
            }
        }

        public static List<object> Kody
        {
            // Reads AllValues again, so the list is rebuilt on each call; for the listed pairs it
            // yields DI, DI-VAT and FP.
            get { return AllValues.Select(o => (object)o.Kod).ToList(); }
        }
    }
}
