/*
 * Unformatted copy of an advance position, with amounts and rate as decimals, VAT as an int and
 * non-nullable dates. The empty constructor leaves it for PozycjaKorektyZaliczki to fill.
 */
using System;

namespace Wydruki.Projektowanie.Modele
{
    public class PozycjaKorektyZaliczkiRaw
    {
        public Guid Guid { get; set; }

        public string Tytul { get; set; }

        public DateTime DataWystawienia { get; set; }

        public DateTime DataPlatnosci { get; set; }

        public int StawkaVAT { get; set; }

        public decimal WartoscNetto { get; set; }

        public decimal WartoscBrutto { get; set; }

        public string WalutaSymbol { get; set; }

        public decimal WalutaKurs { get; set; }

        public PozycjaKorektyZaliczkiRaw()
        {
        }
    }
}
