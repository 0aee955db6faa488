/*
 * Holds one previous advance-invoice position in unformatted form, with amounts and exchange rate
 * as decimals, the VAT rate as an int and nullable dates. The constructor assigns nothing, so
 * PozycjaKorektyPoprzedniejZaliczki fills it field by field.
 */
using System;

namespace Wydruki.Projektowanie.Modele
{
    public class PozycjaKorektyPoprzedniejZaliczkiRaw
    {
        public Guid Guid { get; set; }

        public string Tytul { get; set; }

        public string NumerDokumentu { get; set; }

        public string NumerDokumentuKSeF { get; set; }

        public DateTime? DataWystawienia { get; set; }

        public DateTime? DataPlatnosci { get; set; }

        public int StawkaVAT { get; set; }

        public decimal WartoscNetto { get; set; }

        public decimal WartoscBrutto { get; set; }

        public string WalutaSymbol { get; set; }

        public decimal WalutaKurs { get; set; }

        public PozycjaKorektyPoprzedniejZaliczkiRaw()
        {
        }
    }
}
