/*
 * Flat record for one row of a VAT OSS sales listing. Each instance repeats the document header
 * data (number, dates, payment, counterparty, kind, corrected document, JPK codes, currency) next
 * to one rate's net, gross and VAT amounts. Only auto-properties are declared, so no value is
 * checked or derived.
 */
using System;

namespace FormMain.Dialogi
{
    public class PozycjaVATOSS_Flat
    {
        public PozycjaVATOSS_Flat()
        {
        }

        public int NrPozycji { get; set; }
        public int IdDokumentu { get; set; }
        public string NumerDokumentu { get; set; }
        public string FormatNumeru { get; set; }
        public DateTime DataSprzedazy { get; set; }
        public DateTime DataWystawienia { get; set; }
        public DateTime TerminPlatnosci { get; set; }
        public string FormaPlatnosci { get; set; }
        public string KontrahentNIP { get; set; }
        public string KontrahentNazwa { get; set; }
        public string KontrahentAdres { get; set; }
        public string KontrahentPanstwo { get; set; }
        public string Rodzaj { get; set; }
        public string NumerDokumentuKorygowanego { get; set; }
        public string JPKKodyGTU { get; set; }
        public string JPKKodyProcedur { get; set; }
        public string WalutaSymbol { get; set; }
        public decimal WalutaKurs { get; set; }
        /// <summary>
        /// The rate is stored as text, unlike the int VAT fields of the other row classes in this
        /// namespace.
        /// </summary>
        public string StawkaVAT { get; set; }
        public decimal KwotaNetto { get; set; }
        public decimal KwotaBrutto { get; set; }
        public decimal KwotaVAT { get; set; }
        /// <summary>
        /// The PLN amounts are set separately from the currency amounts and WalutaKurs above;
        /// nothing here converts one into the other.
        /// </summary>
        public decimal KwotaNettoPLN { get; set; }
        public decimal KwotaBruttoPLN { get; set; }
        public decimal KwotaVATPLN { get; set; }
    }
}
