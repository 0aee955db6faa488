/*
 * Holds net and VAT (PTU) amounts for one register rate, with gross derived from them rather than
 * stored. The two Przelicz methods fill the amounts from net-based or gross-based input,
 * converting by the exchange rate when Waluty.WalutaObca reports a foreign currency. Korekta
 * subtracts another rate's amounts in place.
 */
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;

namespace Wydruki.Projektowanie.Modele
{
    public class StawkaPozycjiRejestru
    {
        public StawkaPozycjiRejestru()
        {
            Netto = 0.00M;
            PTU = 0.00M;
        }

        public decimal Brutto
        {
            get
            {
                // Computed on every read, so it always follows Netto and PTU. For example, Netto
                // 100.00 and PTU 23.00 give 123.00.
                return Zaokraglanie.DecimalRound( Netto + PTU, 2 );
            }
        }

        public decimal Netto { get; set; }
        public string Opis { get; set; }
        public decimal PTU { get; set; }

        public bool JestNiezerowa
        {
            get
            {
                // Tests each part separately, so Netto 10.00 with PTU -10.00 counts as non-zero
                // even though Brutto is 0.00.
                return Netto != 0.00M || PTU != 0.00M;
            }
        }

        public void Korekta( StawkaPozycjiRejestru stawka )
        {
            // Subtracts in place. A null stawka throws.
            Netto -= stawka.Netto;
            PTU -= stawka.PTU;
        }

        public void PrzeliczWartosciZNetto( decimal wartoscNetto, decimal kwotaVat, string walutaSymbol, decimal walutaKurs )
        {
            if ( Waluty.WalutaObca( walutaSymbol ) )
            {
                // Each amount is converted and rounded on its own. For example, 100 net with 23
                // VAT at rate 4.3215 gives Netto 432.15 and PTU 99.39.
                Netto = Zaokraglanie.DecimalRound( wartoscNetto * walutaKurs, 2 );
                PTU = Zaokraglanie.DecimalRound( kwotaVat * walutaKurs, 2 );
            }
            else
            {
                // The non-foreign branch copies the values without rounding.
                Netto = wartoscNetto;
                PTU = kwotaVat;
            }
        }

        public void PrzeliczWartosciZBrutto(decimal wartoscBrutto, decimal kwotaVat, string walutaSymbol, decimal walutaKurs)
        {
            if ( Waluty.WalutaObca(walutaSymbol) )
            {
                PTU = Zaokraglanie.DecimalRound( kwotaVat * walutaKurs, 2 );
                var brutto = Zaokraglanie.DecimalRound( wartoscBrutto * walutaKurs,2 );
                // Net is the remainder of the converted gross after the converted VAT, so Brutto
                // matches the converted gross exactly. For example, 123 gross with 23 VAT at rate
                // 4.3215 gives 531.54 − 99.39 = 432.15.
                Netto = Zaokraglanie.DecimalRound( brutto -PTU,2);
            }else
            {
                PTU = kwotaVat;
                Netto = Zaokraglanie.DecimalRound( wartoscBrutto - kwotaVat, 2 );
            }
        }

        public void Ustaw( decimal netto, decimal vat, decimal brutto )
        {
            Netto = netto;
            PTU = vat;
        }

        public void Ustaw( COpisStawki opisStawki )
        {
            // Passes the PLN amounts of the description.
            Ustaw( opisStawki.KwotaNettoPLN, opisStawki.KwotaVATPLN, opisStawki.KwotaBruttoPLN );
        }
    }
}
