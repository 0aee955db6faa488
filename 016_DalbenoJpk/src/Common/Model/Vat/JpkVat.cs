using System.Collections.Generic;

namespace Dalbeno.Jpk.Common.Model.Vat
{
    /// <summary>
    /// The JPK_VAT model: header, subject and the sale and purchase rows of the VAT registers, as
    /// the VAT editor fills it.
    /// </summary>
    public class JpkVat
    {
        /// <summary>
        /// Parts start non-null, so the editor and the mappers can fill a fresh instance.
        /// </summary>
        public JpkVat()
        {
            Naglowek = new Naglowek();
            Podmiot = new Podmiot();
            Sprzedaz = new List<SprzedazWiersz>();
            Zakup = new List<ZakupWiersz>();
        }

        public Naglowek Naglowek { get; set; }

        public Podmiot Podmiot { get; set; }

        public List<SprzedazWiersz> Sprzedaz { get; set; }

        public List<ZakupWiersz> Zakup { get; set; }
    }
}
