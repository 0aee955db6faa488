/*
 * Describes one advance-payment line being settled: net and gross amounts, issue date, VAT rate as
 * text, and the currency with its rate. Only the tax amount is derived; everything else is stored
 * as set.
 */
using System;
using BaseClasses.PriceComputator;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Pozycja rozliczenia zaliczki
    /// </summary>
    public class PozycjaRozliczeniaZaliczki
    {
        private int lp;
        private string nazwa;
        private decimal faktura_netto;
        private decimal faktura_brutto;
        private DateTime faktura_data;
        private string faktura_vat_stawka;
        private string faktura_waluta;
        private decimal faktura_kurs;

        public PozycjaRozliczeniaZaliczki() { }

        public int Lp { get => lp; set => lp = value; }
        public string Nazwa { get => nazwa; set => nazwa = value; }
        public decimal ZaliczkaNetto { get => faktura_netto; set => faktura_netto = value; }
        public decimal ZaliczkaBrutto { get => faktura_brutto; set => faktura_brutto = value; }
        /// <summary>
        /// Read-only and recomputed on each read as gross minus net, passed with precision 2 to
        /// Zaokraglanie.DecimalRound; for example, gross 123.00 and net 100.00 give 23.00.
        /// </summary>
        public decimal ZaliczkaPodatek
        {
            get => Zaokraglanie.DecimalRound(this.ZaliczkaBrutto - this.ZaliczkaNetto, 2);
        }
        public DateTime DataWystawienia { get => faktura_data; set => faktura_data = value; }
        public string StawkaVAT { get => faktura_vat_stawka; set => faktura_vat_stawka = value; }
        public string WalutaSymbol { get => faktura_waluta; set => faktura_waluta = value;  }
        public decimal WalutaKurs { get => faktura_kurs; set => faktura_kurs = value; }
    }
}
