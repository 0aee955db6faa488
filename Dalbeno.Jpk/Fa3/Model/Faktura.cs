/*
 * Holds one invoice of the JPK_FA model: dates, number, currency, seller and buyer, per-rate net
 * and VAT totals, correction and advance-payment details, and its line items. Derived members read
 * these fields. StawkiOoI4 merges the 4 and oo rate totals. The Is* flags test OznaczenieFaktury
 * against the OznaczeniaFaktury phrases, ignoring case. IsJakakolwiejMarza scans Pozycje for the
 * travel-agency margin rate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Jpk.Validation;

namespace Dalbeno.Jpk.Fa3.Model
{
    public class Faktura
    {
        /// <summary>
        /// Every nested object and the item list start non-null, so StawkiOoI4 and
        /// IsJakakolwiejMarza dereference them directly. Assigning null to one of them later makes
        /// those members throw NullReferenceException.
        /// </summary>
        public Faktura()
        {
            this.Sprzedawca = new PodmiotNaFakturze();
            this.Nabywca = new PodmiotNaFakturze();
            this.Stawka0 = new OpisStawki();
            this.StawkaZw = new OpisStawki();
            this.Stawka23 = new OpisStawki();
            this.Stawka8 = new OpisStawki();
            this.Stawka5 = new OpisStawki();
            this.Stawka4 = new OpisStawki();
            this.StawkaNp = new OpisStawki();
            this.StawkaOo = new OpisStawki();
            this.Pozycje = new List<PozycjaFaktury>();
            this.OpisKorekty = new FakturaOpisKorekty();
            this.OpisZaliczki = new FakturaOpisZaliczki();
        }

        /// <summary>
        /// Identyfikator rekordu unikatowy w danym JPK.
        /// </summary>
        public string DalbenoID { get; set; }

        public DateTime DataWystawienia { get; set; }

        public string NrFaktury { get; set; }

        public string KodWaluty { get; set; }

        public PodmiotNaFakturze Sprzedawca { get; set; }

        public PodmiotNaFakturze Nabywca { get; set; }

        /// <summary>
        /// Nullable, unlike DataWystawienia, so an invoice can carry no service end date.
        /// </summary>
        public DateTime? DataZakonczeniaUslugi { get; set; }

        /// <summary>
        /// Each rate slot holds nullable amounts, and a null amount means the rate has no value.
        /// StawkiOoI4 skips nulls instead of adding them as zero.
        /// </summary>
        public OpisStawki Stawka23 { get; set; }

        public OpisStawki Stawka8 { get; set; }

        public OpisStawki Stawka5 { get; set; }

        public OpisStawki Stawka4 { get; set; }

        public OpisStawki Stawka0 { get; set; }

        public OpisStawki StawkaZw { get; set; }

        public OpisStawki StawkaNp { get; set; }

        public OpisStawki StawkaOo { get; set; }

        public string RodzajFaktury { get; set; }

        public string NumeryPoprzednichZaliczek { get; set; }

        public FakturaOpisKorekty OpisKorekty { get; set; }

        public FakturaOpisZaliczki OpisZaliczki { get; set; }

        /// <summary>
        /// JpkFa3.WierszeFaktur flattens these items and, while doing so, copies this invoice's
        /// NrFaktury onto each one.
        /// </summary>
        public List<PozycjaFaktury> Pozycje { get; set; }

        /// <summary>
        /// Added across all invoices by JpkFa3.SumaRazemBrutto.
        /// </summary>
        public decimal RazemBrutto { get; set; }

        /// <summary>
        /// Compared with the OznaczeniaFaktury phrases by the Is* properties. A null or unmatched
        /// value makes every one of them false.
        /// </summary>
        public string OznaczenieFaktury { get; set; }

        public string PodstawaZwolnieniaA { get; set; }

        public string PodstawaZwolnieniaB { get; set; }

        public string PodstawaZwolnieniaC { get; set; }

        public bool IsSplitPayment { get; set; }

        /// <summary>
        /// Kwoty sumaryczne dla stawek oo i 4 łącznie(Do użytku pomocniczo metoda gdy nie wiem czy przekazano jedną czy drugą ze stawek)
        /// </summary>
        internal OpisStawki StawkiOoI4
        {
            get
            {
                // Adds only the non-null parts of both slots. For example, StawkaOo 100/8 and
                // Stawka4 null/4 give netto 100 and VAT 12.
                decimal totalNettoStawkaOoIV = 0, totalNettoVatStawkaOoIV = 0;
                if (this.StawkaOo.KwotaNetto != null)
                    totalNettoStawkaOoIV = totalNettoStawkaOoIV + this.StawkaOo.KwotaNetto.Value;
                if (this.Stawka4.KwotaNetto != null)
                    totalNettoStawkaOoIV = totalNettoStawkaOoIV + this.Stawka4.KwotaNetto.Value;
                if (this.StawkaOo.KwotaVat != null)
                    totalNettoVatStawkaOoIV = totalNettoVatStawkaOoIV + this.StawkaOo.KwotaVat.Value;
                if (this.Stawka4.KwotaVat != null)
                    totalNettoVatStawkaOoIV = totalNettoVatStawkaOoIV + this.Stawka4.KwotaVat.Value;

                // Both results depend on the net sum alone. When it is zero, both amounts come
                // back null even if VAT is non-zero: netto 50 and -50 with VAT 12 yield null/null.
                // KwotaVatPLN is not carried over.
                return new OpisStawki()
                {
                    KwotaNetto = totalNettoStawkaOoIV == 0 ? null : (decimal?)totalNettoStawkaOoIV,
                    KwotaVat = totalNettoStawkaOoIV == 0 ? null : (decimal?)totalNettoVatStawkaOoIV
                };
            }
        }

        /// <summary>
        /// Czy faktura jest samofakturowaniem.
        /// </summary>
        internal bool IsSamofakturowanie => String.Equals(OznaczenieFaktury, OznaczeniaFaktury.Samofakturowanie, StringComparison.InvariantCultureIgnoreCase);

        /// <summary>
        /// Czy faktura jest metoda kasową.
        /// </summary>
        internal bool IsMetodaKasowa => String.Equals(OznaczenieFaktury, OznaczeniaFaktury.MetodaKasowa, StringComparison.InvariantCultureIgnoreCase);

        /// <summary>
        /// Czy faktura jest odwrotnym obciążeniem.
        /// </summary>
        internal bool IsOdwrotneObciazenie => String.Equals(OznaczenieFaktury, OznaczeniaFaktury.OdwrotneObciazenie, StringComparison.InvariantCultureIgnoreCase);

        /// <summary>
        /// Czy faktura jest Procedura Marży dla Biur Podróży.
        /// </summary>
        internal bool IsProceduraMarzyDlaBiurPodrozy => String.Equals(OznaczenieFaktury, OznaczeniaFaktury.ProceduraMarzyDlaBiurPodrozy, StringComparison.InvariantCultureIgnoreCase);

        /// <summary>
        /// Czy faktura jest Procedura Marży dla towarów używanych.
        /// </summary>
        internal bool IsProceduraMarzyTowaryUzywane => String.Equals(OznaczenieFaktury, OznaczeniaFaktury.ProceduraMarzyTowaryUzywane, StringComparison.InvariantCultureIgnoreCase);

        /// <summary>
        /// Czy faktura jest Procedura Marży dla dzieł sztuki.
        /// </summary>
        internal bool IsProceduraMarzyDzielaSztuki => String.Equals(OznaczenieFaktury, OznaczeniaFaktury.ProceduraMarzyDzielaSztuki, StringComparison.InvariantCultureIgnoreCase);

        /// <summary>
        /// Czy faktura jest Procedura Marży dla przedmiotów kolekcjonerskich i antyków.
        /// </summary>
        internal bool IsProceduraMarzyPrzedmiotyKolekcjonerskieAntyki => String.Equals(OznaczenieFaktury, OznaczeniaFaktury.ProceduraMarzyPrzedmiotyKolekcjonerskieIAntyki, StringComparison.InvariantCultureIgnoreCase);

        /// <summary>
        /// Czy którakolwiek pozycja faktury ma stawkę marży dla biur podróży.
        /// </summary>
        internal bool IsJakakolwiejMarza => Pozycje.Any(w => w.StawkaPodatku == PozycjaFaktury.StawkiPodatku.MarzaDlaBiurPodrózy);

        /// <summary>
        /// Phrases that OznaczenieFaktury is matched against, one per Is* property of Faktura.
        /// </summary>
        public class OznaczeniaFaktury
        {
            /// <summary>
            /// Matching uses InvariantCultureIgnoreCase, so "Metoda Kasowa" and "METODA KASOWA"
            /// also count as this marking.
            /// </summary>
            public const string MetodaKasowa = "metoda kasowa";
            public const string Samofakturowanie = "samofakturowanie";
            /// <summary>
            /// The case-insensitive comparison also folds the Polish letters, so "ODWROTNE
            /// OBCIĄŻENIE" matches this constant.
            /// </summary>
            public const string OdwrotneObciazenie = "odwrotne obciążenie";
            public const string ProceduraMarzyDlaBiurPodrozy = "procedura marży dla biur podróży";
            public const string ProceduraMarzyTowaryUzywane = "procedura marży - towary używane";
            public const string ProceduraMarzyDzielaSztuki = "procedura marży - dzieła sztuki";
            public const string ProceduraMarzyPrzedmiotyKolekcjonerskieIAntyki = "procedura marży - przedmioty kolekcjonerski i antyki";
            /// <summary>
            /// Builds a new array on each read, so a caller that changes it does not affect later
            /// readers.
            /// </summary>
            public static string[] All
            {
                get
                {
                    return new[] { MetodaKasowa, Samofakturowanie, OdwrotneObciazenie, ProceduraMarzyDlaBiurPodrozy, ProceduraMarzyTowaryUzywane, ProceduraMarzyDzielaSztuki, ProceduraMarzyPrzedmiotyKolekcjonerskieIAntyki };
                }
            }
        }

        /// <summary>
        /// Invoice kind codes meant for RodzajFaktury, kept in upper case.
        /// </summary>
        public class RodzajeFaktury
        {

            public const string VAT = "VAT";
            public const string KOREKTA = "KOREKTA";
            public const string ZAL = "ZAL";
            public const string POZ = "POZ";

            /// <summary>
            /// Returns a fresh four-element array every time it is read.
            /// </summary>
            public static string[] All
            {
                get
                {
                    return new[] { VAT, KOREKTA, ZAL, POZ };
                }
            }
        }
    }
}
