/*
 * Builds a VAT-rate breakdown of a sales document from its price counter (LicznikCen). The
 * breakdown has one row per VAT rate, plus net, gross and tax totals in the document currency and
 * in PLN. Each document-specific constructor reads the counter, exchange rate and currency symbol
 * from its source and passes them to Init. Init resets the list and every total, so the object
 * reflects only that counter.
 */
using System.Collections.Generic;
using System.Linq;
using BaseClasses;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;

namespace Wydruki.Projektowanie.Modele
{
    public class StawkiFaktury
    {
        /// <summary>
        /// Leaves an empty row list and zero totals, with WalutaKurs at 0 and WalutaSymbol null
        /// until a setter or alias assigns them.
        /// </summary>
        public StawkiFaktury()
        {
            Pozycje = new List<PozycjaStawkiFaktury>();
        }

        public StawkiFaktury(Faktura faktura)
        {
            Init(faktura.Licznik, faktura.Dokument.WalutaKurs, faktura.Dokument.WalutaSymbol);
        }

        public StawkiFaktury(Paragon paragon)
        {
            Init(paragon.Licznik, paragon.Dokument.WalutaKurs, paragon.Dokument.WalutaSymbol);
        }

        public StawkiFaktury(FakturaProforma faktura)
        {
            Init(faktura.Licznik, faktura.Dokument.WalutaKurs, faktura.Dokument.WalutaSymbol);
        }

        public StawkiFaktury(CZamowienie zamowienie)
        {
            Init(zamowienie.Licznik, zamowienie.WalutaKurs, zamowienie.WalutaSymbol);
        }

        public StawkiFaktury(CFakturaZaliczkowa zaliczka)
        {
            Init(zaliczka.Licznik, zaliczka.WalutaKurs, zaliczka.WalutaSymbol);
        }

        public StawkiFaktury(CFakturaKoncowa faktura)
        {
            Init(faktura.Licznik, faktura.WalutaKurs, faktura.WalutaSymbol);
        }

        /// <summary>
        /// Entry point for callers that already hold a counter, rate and symbol without one of the
        /// document objects above.
        /// </summary>
        public StawkiFaktury(LicznikCen licznik, decimal kursWaluty, string symbolWaluty)
        {
            Init(licznik, kursWaluty, symbolWaluty);
        }

        public List<PozycjaStawkiFaktury> Pozycje { get; set; }

        /// <summary>
        /// Suma kwot brutto
        /// </summary>
        public decimal SumaBrutto { get; set; }

        /// <summary>
        /// Suma kwot brutto
        /// </summary>
        public decimal SumaBruttoPLN { get; set; }

        /// <summary>
        /// Suma kwot netto
        /// </summary>
        public decimal SumaNetto { get; set; }

        /// <summary>
        /// Suma kwot netto
        /// </summary>
        public decimal SumaNettoPLN { get; set; }

        /// <summary>
        /// Suma kwot vat
        /// </summary>
        public decimal SumaPodatek { get; set; }

        /// <summary>
        /// Suma kwot vat
        /// </summary>
        public decimal SumaPodatekPLN { get; set; }

        /// <summary>
        /// Only SetExchangeRate or the KwotaWalutyDokumentu alias can change it from inside the
        /// assembly.
        /// </summary>
        public decimal WalutaKurs { get; private set; }

        internal void SetExchangeRate(decimal kursWaluty)
        {
            WalutaKurs = kursWaluty;
        }

        public string WalutaSymbol { get; private set; }

        /// <summary>
        /// The document's exchange rate and currency symbol under the names the final invoice's rate table sets.
        /// </summary>
        internal decimal KwotaWalutyDokumentu { get => WalutaKurs; set => WalutaKurs = value; }

        /// <summary>
        /// Alias of WalutaSymbol, so writing either name changes the same value.
        /// </summary>
        internal string SymbolWalutyDokumentu { get => WalutaSymbol; set => WalutaSymbol = value; }

        internal void SetCurrencySymbol(string symbolWaluty)
        {
            WalutaSymbol = symbolWaluty;
        }

        private void Init(LicznikCen licznik, decimal kursWaluty, string symbolWaluty)
        {
            SetExchangeRate(kursWaluty);
            SetCurrencySymbol(symbolWaluty);
            // Replaces the list rather than clearing it, so a list handed out earlier keeps its
            // old rows.
            Pozycje = new List<PozycjaStawkiFaktury>();
            SumaNetto = 0;
            SumaBrutto = 0;
            SumaPodatek = 0;
            SumaNettoPLN = 0;
            SumaBruttoPLN = 0;
            SumaPodatekPLN = 0;
            // Rows come out sorted ascending by the numeric rate, so rates 23, 0 and 8 print as 0,
            // 8, 23. A counter with no rates leaves Pozycje empty while the totals below are still
            // copied.
            foreach (var stawki in licznik.StawkiVAT.OrderBy(o => o.StawkaVat))
            {
                var pozycjaStawkiFaktury = GetPozycjaStawke(stawki);

                Pozycje.Add(pozycjaStawkiFaktury);
            }

            // The totals come from the counter's after-discount sums, not from adding up the rows,
            // so they match the rows only as far as the counter keeps them consistent.
            SumaNetto = licznik.SumaNettoPoRabacie;
            SumaBrutto = licznik.SumaBruttoPoRabacie;
            SumaPodatek = licznik.SumaPodatek;
            SumaNettoPLN = licznik.SumaNettoPoRabacieWPLN;
            SumaBruttoPLN = licznik.SumaBruttoPoRabacieWPLN;
            SumaPodatekPLN = licznik.SumaPodatekWPLN;
        }

        /// <summary>
        /// Copies one rate descriptor into a printable row, using the rate's display string instead
        /// of its number.
        /// </summary>
        private static PozycjaStawkiFaktury GetPozycjaStawke(COpisStawki opisStawki)
        {
            var pozycjaStawki = new PozycjaStawkiFaktury
            {
                StawkaVAT = opisStawki.StawkaVatActualString,
                KwotaNetto = opisStawki.WartoscNetto,
                KwotaBrutto = opisStawki.WartoscBrutto,
                KwotaVAT = opisStawki.KwotaVat,
                KwotaNettoPLN = opisStawki.KwotaNettoPLN,
                KwotaBruttoPLN = opisStawki.KwotaBruttoPLN,
                KwotaVATPLN = opisStawki.KwotaVATPLN
            };
            return pozycjaStawki;
        }
    }
}
