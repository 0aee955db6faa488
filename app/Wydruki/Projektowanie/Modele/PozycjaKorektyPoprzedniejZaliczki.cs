/*
 * Turns a previous advance-invoice position from the correction data into a print row of formatted
 * text. It keeps the unformatted source values in a parallel PozycjaKorektyPoprzedniejZaliczkiRaw
 * stored in _Dane. Dates with a year of 1900 or earlier count as missing and become null in both
 * copies. The constructor does not assign Lp.
 */
using System;

namespace Wydruki.Projektowanie.Modele
{
    public class PozycjaKorektyPoprzedniejZaliczki
    {
        /// <summary>
        /// Unformatted copy of the same position, with numeric amounts and the VAT rate kept as an
        /// int.
        /// </summary>
        public PozycjaKorektyPoprzedniejZaliczkiRaw _Dane { get; set; }

        public int Lp { get; set; }

        public Guid Guid { get; set; }

        public string Tytul { get; set; }

        public string NumerDokumentu { get; set; }

        public string NumerDokumentuKSeF { get; set; }

        public DateTime? DataWystawienia { get; set; }

        public DateTime? DataPlatnosci { get; set; }

        public string StawkaVAT { get; set; }

        public string WartoscNetto { get; set; }

        public string WartoscBrutto { get; set; }

        public string WalutaSymbol { get; set; }

        public string WalutaKurs { get; set; }

        public PozycjaKorektyPoprzedniejZaliczki()
        {
        }

        public PozycjaKorektyPoprzedniejZaliczki(DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaKorektyPoprzedniejZaliczki pozycja, string formatSuma)
        {
            Tytul = pozycja.Tytul;
            Guid = pozycja.Guid;
            NumerDokumentu = pozycja.NrDokumentu;
            NumerDokumentuKSeF = pozycja.NrKSeF;
            // A year of 1900 or below counts as no date and is stored as null; for example,
            // DateTime.MinValue has year 1.
            DataWystawienia = (pozycja.DataWystawienia.Year > 1900) ? new DateTime?(pozycja.DataWystawienia) : null;
            DataPlatnosci = (pozycja.DataPlatnosci.Year > 1900) ? new DateTime?(pozycja.DataPlatnosci) : null;
            // The VAT text follows the issue-date check, not the rate: with an issue year of 1900
            // or below it is an empty string, while _Dane.StawkaVAT still receives the raw rate.
            StawkaVAT = ((pozycja.DataWystawienia.Year > 1900) ? BaseClasses.StawkiVATHelper.ToActualString(pozycja.StawkaVAT) : string.Empty);
            WartoscNetto = pozycja.WartoscNetto.ToString(formatSuma);
            WartoscBrutto = pozycja.WartoscBrutto.ToString(formatSuma);
            WalutaSymbol = pozycja.WalutaSymbol;
            // The exchange rate uses a fixed format from NumberFormats.a, not formatSuma.
            WalutaKurs = pozycja.WalutaKurs.ToString(NumberFormats.a(1740385557));
            _Dane = new PozycjaKorektyPoprzedniejZaliczkiRaw();
            _Dane.Tytul = pozycja.Tytul;
            _Dane.Guid = pozycja.Guid;
            _Dane.NumerDokumentu = pozycja.NrDokumentu;
            _Dane.NumerDokumentuKSeF = pozycja.NrKSeF;
            _Dane.DataWystawienia = (pozycja.DataWystawienia.Year > 1900) ? new DateTime?(pozycja.DataWystawienia) : null;
            _Dane.DataPlatnosci = (pozycja.DataPlatnosci.Year > 1900) ? new DateTime?(pozycja.DataPlatnosci) : null;
            _Dane.StawkaVAT = pozycja.StawkaVAT;
            _Dane.WartoscNetto = pozycja.WartoscNetto;
            _Dane.WartoscBrutto = pozycja.WartoscBrutto;
            _Dane.WalutaSymbol = pozycja.WalutaSymbol;
            _Dane.WalutaKurs = pozycja.WalutaKurs;
        }
    }
}
