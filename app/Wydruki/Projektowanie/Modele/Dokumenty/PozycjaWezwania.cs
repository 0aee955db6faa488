/*
 * Holds one overdue document listed on a payment demand: type, number, issue and due dates, days
 * past due, gross, paid and outstanding amounts, and the currency symbol. All values are stored as
 * set, with no calculation between them.
 */
using System;
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Pozycja wezwania do zapłaty
    /// </summary>
    public class PozycjaWezwania
    {
        private int lp;
        private string typ_dokumentu;
        private string numer_dokumentu;
        private DateTime data_wystawienia;
        private DateTime termin_zaplaty;
        private int dni_po_terminie;
        private decimal wartosc_brutto;
        private decimal wartosc_zaplacona;
        private decimal pozostalo_do_zaplaty;
        private string waluta_nazwa;
        public PozycjaWezwania() { }

        public int Lp { get => lp; set => lp = value; }
        public string TypDokumentu { get => typ_dokumentu; set => typ_dokumentu = value; }
        public string NumerDokumentu { get => numer_dokumentu; set => numer_dokumentu = value; }
        public DateTime DataWystawienia { get => data_wystawienia; set => data_wystawienia = value; }
        public DateTime TerminZaplaty { get => termin_zaplaty; set => termin_zaplaty = value; }
        /// <summary>
        /// Stored rather than computed from TerminZaplaty, so it reflects whatever date the caller
        /// counted from.
        /// </summary>
        public int DniPoTerminie { get => dni_po_terminie; set => dni_po_terminie = value; }
        public decimal WartoscBrutto { get => wartosc_brutto; set => wartosc_brutto = value; }
        public decimal WartoscZaplacona { get => wartosc_zaplacona; set => wartosc_zaplacona = value; }
        /// <summary>
        /// Independent of WartoscBrutto and WartoscZaplacona; nothing here keeps it equal to their
        /// difference.
        /// </summary>
        public decimal PozostaloDoZaplaty { get => pozostalo_do_zaplaty; set => pozostalo_do_zaplaty = value; }
        public string WalutaSymbol { get => waluta_nazwa; set => waluta_nazwa = value; }
    }
}
