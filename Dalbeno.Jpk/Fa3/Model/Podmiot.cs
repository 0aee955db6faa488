/*
 * Reporting entity that stores a single Adres. The internal AdresPolski and AdresZagraniczny views
 * return that address when TypAdresu matches their kind, and a new empty Adres otherwise. Both
 * setters overwrite the same Adres, so at most one view shows real data.
 */
using System;

namespace Dalbeno.Jpk.Fa3.Model
{
    public class Podmiot
    {
        public Podmiot()
        {
            this.Adres = new Adres();
        }

        public string NIP { get; set; }

        public string Nazwa { get; set; }

        public string Regon { get; set; }

        public Adres Adres { get; set; }

        internal Adres AdresPolski
        {
            // The empty Adres returned for the other kind is a fresh object, so changes made to it
            // are not kept.
            get { return this.TypAdresu() == RodzajAdresu.Polski ? this.Adres : new Adres(); }
            set { this.Adres = value; }
        }

        internal Adres AdresZagraniczny
        {
            get { return this.TypAdresu() == RodzajAdresu.Polski ? new Adres() : this.Adres; }
            // Writing through either view replaces Adres. The kind then follows the new value's
            // KodPanstwa, not the property used.
            set { this.Adres = value; }
        }

        public string Email { get; set; }

        internal string TypAdresu()
        {
            // A null Adres or KodPanstwa yields Zagraniczny through the null-conditional chain.
            // ToUpper uses the current culture before the comparison.
            return this.Adres?.KodPanstwa?.ToUpper() == RodzajAdresu.Polski ? RodzajAdresu.Polski : RodzajAdresu.Zagraniczny;
        }
    }
}
