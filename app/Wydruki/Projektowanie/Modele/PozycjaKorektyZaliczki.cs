/*
 * Converts an advance position from the correction data into a print row of formatted strings,
 * plus an unformatted copy in _Dane. Unlike the previous-advance row, dates are copied with no
 * year check, so a default date reaches the printout unchanged.
 */
using System;

namespace Wydruki.Projektowanie.Modele
{
    public class PozycjaKorektyZaliczki
    {
        public PozycjaKorektyZaliczkiRaw _Dane { get; set; }

        public int Lp { get; set; }

        public Guid Guid { get; set; }

        public string Tytul { get; set; }

        public DateTime DataWystawienia { get; set; }

        public DateTime DataPlatnosci { get; set; }

        public string StawkaVAT { get; set; }

        public string WartoscNetto { get; set; }

        public string WartoscBrutto { get; set; }

        public string WalutaSymbol { get; set; }

        public string WalutaKurs { get; set; }

        public PozycjaKorektyZaliczki()
        {
        }

        /// <summary>
        /// The outer Guid and Lp are not assigned here; only _Dane.Guid receives the source Guid.
        /// </summary>
        public PozycjaKorektyZaliczki(DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaKorektyZaliczki pozycja, string formatSuma)
        {
            Tytul = pozycja.Tytul;
            DataWystawienia = pozycja.DataWystawienia;
            DataPlatnosci = pozycja.DataPlatnosci;
            StawkaVAT = BaseClasses.StawkiVATHelper.ToActualString(pozycja.StawkaVAT);
            WartoscNetto = pozycja.WartoscNetto.ToString(formatSuma);
            WartoscBrutto = pozycja.WartoscBrutto.ToString(formatSuma);
            WalutaSymbol = pozycja.WalutaSymbol;
            // The exchange rate is formatted with a fixed pattern from NumberFormats.a rather than
            // formatSuma, while the VAT text comes from StawkiVATHelper.
            WalutaKurs = pozycja.WalutaKurs.ToString(NumberFormats.a(1740385557));
            _Dane = new PozycjaKorektyZaliczkiRaw();
            _Dane.Tytul = pozycja.Tytul;
            _Dane.Guid = pozycja.Guid;
            _Dane.DataWystawienia = pozycja.DataWystawienia;
            _Dane.DataPlatnosci = pozycja.DataPlatnosci;
            _Dane.StawkaVAT = pozycja.StawkaVAT;
            _Dane.WartoscNetto = pozycja.WartoscNetto;
            _Dane.WartoscBrutto = pozycja.WartoscBrutto;
            _Dane.WalutaSymbol = pozycja.WalutaSymbol;
            _Dane.WalutaKurs = pozycja.WalutaKurs;
        }
    }
}
