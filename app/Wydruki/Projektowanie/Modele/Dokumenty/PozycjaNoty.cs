/*
 * Holds one line of an interest note as plain settable values for a printout: the document's type,
 * number, dates, overdue period, rate and amounts. Nothing is computed here, so the day count,
 * interest amount and remaining amount are only what the caller stored and are not checked against
 * the dates or against each other.
 */
using System;

using DataObjects = Wydruki.Projektowanie.Modele;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Pozycja noty odsetkowej
    /// </summary>
    public class PozycjaNoty
    {
        private int lp;
        private string faktura_rodzaj;
        private string faktura_numer;
        private DateTime faktura_data;
        private DateTime faktura_termin_platnosci;
        /// <summary>
        /// Nullable, so a line can leave the overdue period open at either end; the day count in
        /// faktura_ilosc_dni_zaleglosci is stored separately and is not derived from these two
        /// dates.
        /// </summary>
        private DateTime? faktura_zaleglosc_od;
        private DateTime? faktura_zaleglosc_do;
        private int faktura_ilosc_dni_zaleglosci;
        /// <summary>
        /// No amount in this class is derived from the rate, so KwotaOdsetek must be filled in by
        /// the caller.
        /// </summary>
        private decimal faktura_stopa_odsetek;
        private decimal faktura_kwota_brutto;
        private decimal faktura_kwota_zaleglosci;
        private decimal faktura_kwota_pozostala;
        private decimal faktura_kwota_odsetek;
        public PozycjaNoty() { }

        public int Lp { get => lp; set => lp = value; }
        public string TypDokumentu { get => faktura_rodzaj; set => faktura_rodzaj = value; }
        public string NumerDokumentu { get => faktura_numer; set => faktura_numer = value; }
        public DateTime DataWystawienia { get => faktura_data; set => faktura_data = value; }
        public DateTime TerminPlatnosci { get => faktura_termin_platnosci; set => faktura_termin_platnosci = value; }
        public DateTime? DataZaleglosciOd { get => faktura_zaleglosc_od; set => faktura_zaleglosc_od = value; }
        public DateTime? DataZaleglosciDo { get => faktura_zaleglosc_do; set => faktura_zaleglosc_do = value; }
        public int LiczbaDniZaleglosci { get => faktura_ilosc_dni_zaleglosci; set => faktura_ilosc_dni_zaleglosci = value; }
        public decimal StopaOdsetek { get => faktura_stopa_odsetek; set => faktura_stopa_odsetek = value; }
        public decimal WartoscDokumentu { get => faktura_kwota_brutto; set => faktura_kwota_brutto = value; }
        public decimal KwotaZaleglosciBrutto { get => faktura_kwota_zaleglosci; set => faktura_kwota_zaleglosci = value; }
        public decimal KwotaPozostalaBrutto { get => faktura_kwota_pozostala; set => faktura_kwota_pozostala = value; }
        public decimal KwotaOdsetek { get => faktura_kwota_odsetek; set => faktura_kwota_odsetek = value; }
    }
}
