using System;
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
            Info = new JpkVatInfo();
            Identyfikator = new JpkVatIdentyfikator();
            Podsumowanie2 = new JpkVatPodsumowanie();
        }

        public Naglowek Naglowek { get; set; }

        public Podmiot Podmiot { get; set; }

        public List<SprzedazWiersz> Sprzedaz { get; set; }

        public List<ZakupWiersz> Zakup { get; set; }

        // The JPK_VAT(2) document maps these (its bindings and declaration regions).
        public JpkVatInfo Info { get; set; }

        public JpkVatIdentyfikator Identyfikator { get; set; }

        public JpkVatPodsumowanie Podsumowanie2 { get; set; }

        // The JPK_VAT(3) document maps these (AddFieldGroup1/2); JPK_VAT(3) has no element for them.
        public string P_5F { get; set; }

        public string P_6F { get; set; }

        public DateTime? P_44F { get; set; }

        public decimal? P_37F { get; set; }

        public decimal? P_38F { get; set; }

        public decimal? P_51F { get; set; }

        public decimal? P_52F { get; set; }

        public bool? P_43F { get; set; }

        public bool? P_395F { get; set; }

        public bool? P_42F { get; set; }

        public bool? P_105F { get; set; }

        public bool? P_106EAF { get; set; }
    }
}
