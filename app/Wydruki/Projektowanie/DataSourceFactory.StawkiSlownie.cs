/*
 * Turns sales documents into print-model data: per-rate VAT breakdowns as formatted strings,
 * totals written out in words in four languages, print model names mapped from document or menu
 * names, and KSeF verification links. Each method is static, builds its own objects and lookup
 * tables on every call, and keeps no state between calls. The receipt overload of
 * CalculatePositionStawki alone handles a foreign currency, adding PLN totals under the currency
 * totals. The two order overloads and the domestic receipt branch produce the same layout from
 * amounts already held in the document's counter.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using CommonClasses;
using DatabaseLibraries;
using DatabaseObjectProvider = DatabaseLibraries.DatabaseObjectProvider;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Wydruki.Projektowanie;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.Projektowanie
{
    public static partial class DataSourceFactory
    {
        /// <summary>
        /// Receipt overload: for a foreign-currency document, the two print flags choose between
        /// the counter's ready-made converted strings and plain two-decimal amounts. The netto flag
        /// governs both netto and brutto, and the VAT flag governs tax.
        /// </summary>
        private static Stawki CalculatePositionStawki(DatabaseObjectProvider.Paragony.Paragon paragon)
        {
            Stawki s = new Stawki();

            if (BaseClasses.Helpers.Waluty.WalutaObca(paragon.Dokument.WalutaSymbol))
            {
                bool convertNetto = paragon.Dokument.DrukPrzeliczKwotyNB;
                bool convertVAT = paragon.Dokument.DrukPrzeliczKwotyVAT;

                foreach (COpisStawki os in paragon.Licznik.StawkiVAT)
                {
                    s.Pozycje.Add(new PozycjaStawki
                    {
                        Stawka = os.StawkaVatActualString,
                        Netto = (convertNetto ? os.WartoscNettoWWalutach : os.WartoscNetto.ToString("N2")),
                        Brutto = convertNetto ? os.WartoscBruttoWWalutach : os.WartoscBrutto.ToString("N2"),
                        Podatek = convertVAT ? os.KwotaVatWWalutach : os.KwotaVat.ToString("N2")
                    });
                }

                // PLN totals are taken from the counter and then one of netto or brutto is rebuilt
                // from the other two. This keeps the printed PLN figures summing exactly,
                // whichever price basis the document uses.
                decimal nettoWPLN = paragon.Licznik.SumaNettoPoRabacieWPLN;
                decimal podatekWPLN = paragon.Licznik.SumaPodatekWPLN;
                decimal bruttoWPLN = paragon.Licznik.SumaBruttoPoRabacieWPLN;
                if (paragon.Dokument.LiczOdCenBrutto)
                {
                    // Gross-based document: brutto 123.00 and tax 23.00 give netto 100.00,
                    // ignoring the counter's own PLN netto.
                    nettoWPLN = Zaokraglanie.DecimalRound(bruttoWPLN - podatekWPLN, 2);
                }
                else
                {
                    // Net-based document: netto 100.00 and tax 23.00 give brutto 123.00.
                    bruttoWPLN = Zaokraglanie.DecimalRound(nettoWPLN + podatekWPLN, 2);
                }

                // With the flag set, the cell holds three lines: currency total, currency symbol,
                // PLN total (for example 100.00, EUR, 430.00). The adjusted PLN values are only
                // used here, so the rebuild above must come first.
                s.RazemNetto = (convertNetto ? String.Format("{0}{2}{1}{2}{3}", paragon.Licznik.SumaNettoPoRabacie.ToString("N2"), paragon.Dokument.WalutaSymbol, Environment.NewLine, nettoWPLN.ToString("N2")) : paragon.Licznik.SumaNettoPoRabacie.ToString("N2"));
                s.RazemBrutto = (convertNetto ? String.Format("{0}{2}{1}{2}{3}", paragon.Licznik.SumaBruttoPoRabacie.ToString("N2"), paragon.Dokument.WalutaSymbol, Environment.NewLine, bruttoWPLN.ToString("N2")) : paragon.Licznik.SumaBruttoPoRabacie.ToString("N2"));
                s.RazemPodatek = (convertVAT ? String.Format("{0}{2}{1}{2}{3}", paragon.Licznik.SumaPodatek.ToString("N2"), paragon.Dokument.WalutaSymbol, Environment.NewLine, podatekWPLN.ToString("N2")) : paragon.Licznik.SumaPodatek.ToString("N2"));
            }
            else
            {
                // Domestic currency: every figure is the counter's own amount formatted with N2,
                // which follows the current culture's separators.
                foreach (COpisStawki os in paragon.Licznik.StawkiVAT)
                {
                    s.Pozycje.Add(new PozycjaStawki
                    {
                        Stawka = os.StawkaVatActualString,
                        Netto = os.WartoscNetto.ToString("N2"),
                        Brutto = os.WartoscBrutto.ToString("N2"),
                        Podatek = os.KwotaVat.ToString("N2")
                    });

                }

                s.RazemNetto = paragon.Licznik.SumaNettoPoRabacie.ToString("N2");
                s.RazemBrutto = paragon.Licznik.SumaBruttoPoRabacie.ToString("N2");
                s.RazemPodatek = paragon.Licznik.SumaPodatek.ToString("N2");
            }

            return s;
        }

        /// <summary>
        /// Advance-invoice order overload: the rate rows come from enumerating a
        /// CZamowienieStawkiDataSource built from the order, not from the counter's StawkiVAT. The
        /// totals still come from item.Licznik, so rows and totals have separate sources.
        /// </summary>
        private static Stawki CalculatePositionStawki(DatabaseObjectProvider.FakturyZaliczkowe.CZamowienie item)
        {
            var dataSource = new Dokumenty.CZamowienieStawkiDataSource(item);
            Stawki s = new Stawki();
            foreach (COpisStawki os in dataSource)
            {
                s.Pozycje.Add(new PozycjaStawki
                {
                    Stawka = os.StawkaVatActualString,
                    Netto = os.WartoscNetto.ToString("N2"),
                    Brutto = os.WartoscBrutto.ToString("N2"),
                    Podatek = os.KwotaVat.ToString("N2")
                });

            }
            s.RazemNetto = item.Licznik.SumaNettoPoRabacie.ToString("N2");
            s.RazemBrutto = item.Licznik.SumaBruttoPoRabacie.ToString("N2");
            s.RazemPodatek = item.Licznik.SumaPodatek.ToString("N2");
            return s;
        }

        /// <summary>
        /// Same layout as the domestic receipt branch, reading both rows and totals from the
        /// order's counter, with no currency handling.
        /// </summary>
        private static Stawki CalculatePositionStawki(DatabaseObjectProvider.FakturyZaliczkowe.CZamowienieDoZalKon item)
        {
            Stawki s = new Stawki();
            foreach (COpisStawki os in item.Licznik.StawkiVAT)
            {
                s.Pozycje.Add(new PozycjaStawki
                {
                    Stawka = os.StawkaVatActualString,
                    Netto = os.WartoscNetto.ToString("N2"),
                    Brutto = os.WartoscBrutto.ToString("N2"),
                    Podatek = os.KwotaVat.ToString("N2")
                });

            }
            s.RazemNetto = item.Licznik.SumaNettoPoRabacie.ToString("N2");
            s.RazemBrutto = item.Licznik.SumaBruttoPoRabacie.ToString("N2");
            s.RazemPodatek = item.Licznik.SumaPodatek.ToString("N2");
            return s;
        }

        /// <summary>
        /// Fills 32 properties of the model: netto, tax, gross and amount due, each written out in
        /// Polish, English, German and French. Each set is given once in the document currency and
        /// once in PLN. The caller supplies the currency symbol separately from the counter.
        /// </summary>
        private static void CalculateSlownie(IKwotySlownie model, LicznikCen licznik, string symbolWalut)
        {
            model.SlownieNettoPL = Helpers.Liczby.Slownie(licznik.SumaNettoPoRabacie) + ".  ´" + symbolWalut;
            model.SlownieNettoEN = Helpers.Liczby.SlownieEN(licznik.SumaNettoPoRabacie) + ".  ´" + symbolWalut;
            model.SlownieNettoDE = Helpers.Liczby.SlownieDE(licznik.SumaNettoPoRabacie) + ".  ´" + symbolWalut;
            model.SlownieNettoFR = Helpers.Liczby.SlownieFR(licznik.SumaNettoPoRabacie) + ".  ´" + symbolWalut;
            // PLN variants always append the literal PLN, whatever symbolWalut holds, and read the
            // counter's WPLN sums.
            model.SlownieNettoWPLN_PL = Helpers.Liczby.Slownie(licznik.SumaNettoPoRabacieWPLN) + ".  ´PLN";
            model.SlownieNettoWPLN_EN = Helpers.Liczby.SlownieEN(licznik.SumaNettoPoRabacieWPLN) + ".  ´PLN";
            model.SlownieNettoWPLN_DE = Helpers.Liczby.SlownieDE(licznik.SumaNettoPoRabacieWPLN) + ".  ´PLN";
            model.SlownieNettoWPLN_FR = Helpers.Liczby.SlownieFR(licznik.SumaNettoPoRabacieWPLN) + ".  ´PLN";
            model.SlowniePodatekPL = Helpers.Liczby.Slownie(licznik.SumaPodatek) + ".  ´" + symbolWalut;
            model.SlowniePodatekEN = Helpers.Liczby.SlownieEN(licznik.SumaPodatek) + ".  ´" + symbolWalut;
            model.SlowniePodatekDE = Helpers.Liczby.SlownieDE(licznik.SumaPodatek) + ".  ´" + symbolWalut;
            model.SlowniePodatekFR = Helpers.Liczby.SlownieFR(licznik.SumaPodatek) + ".  ´" + symbolWalut;
            model.SlowniePodatekWPLN_PL = Helpers.Liczby.Slownie(licznik.SumaPodatekWPLN) + ".  ´PLN";
            model.SlowniePodatekWPLN_EN = Helpers.Liczby.SlownieEN(licznik.SumaPodatekWPLN) + ".  ´PLN";
            model.SlowniePodatekWPLN_DE = Helpers.Liczby.SlownieDE(licznik.SumaPodatekWPLN) + ".  ´PLN";
            model.SlowniePodatekWPLN_FR = Helpers.Liczby.SlownieFR(licznik.SumaPodatekWPLN) + ".  ´PLN";
            model.RazemSlownie = Helpers.Liczby.Slownie(licznik.SumaBruttoPoRabacie) + ".  ´" + symbolWalut;
            model.RazemSlownieEN = Helpers.Liczby.SlownieEN(licznik.SumaBruttoPoRabacie) + ".  ´" + symbolWalut;
            model.RazemSlownieDE = Helpers.Liczby.SlownieDE(licznik.SumaBruttoPoRabacie) + ".  ´" + symbolWalut;
            model.RazemSlownieFR = Helpers.Liczby.SlownieFR(licznik.SumaBruttoPoRabacie) + ".  ´" + symbolWalut;
            model.RazemSlownieWPLN_PL = Helpers.Liczby.Slownie(licznik.SumaBruttoPoRabacieWPLN) + ".  ´PLN";
            model.RazemSlownieWPLN_EN = Helpers.Liczby.SlownieEN(licznik.SumaBruttoPoRabacieWPLN) + ".  ´PLN";
            model.RazemSlownieWPLN_DE = Helpers.Liczby.SlownieDE(licznik.SumaBruttoPoRabacieWPLN) + ".  ´PLN";
            model.RazemSlownieWPLN_FR = Helpers.Liczby.SlownieFR(licznik.SumaBruttoPoRabacieWPLN) + ".  ´PLN";

            // Amount due is gross after discount minus what was already paid, for example 123.00
            // minus 23.00 gives 100.00. The PLN figure is computed the same way from the PLN
            // fields.
            decimal value = licznik.SumaBruttoPoRabacie - licznik.Zaplacono;
            decimal valueWPLN = licznik.SumaBruttoPoRabacieWPLN - licznik.ZaplaconoWPLN;

            model.SlownieWartoscDoZaplaty_PL = Helpers.Liczby.Slownie(value) + ".  ´" + symbolWalut;
            model.SlownieWartoscDoZaplaty_EN = Helpers.Liczby.SlownieEN(value) + ".  ´" + symbolWalut;
            model.SlownieWartoscDoZaplaty_DE = Helpers.Liczby.SlownieDE(value) + ".  ´" + symbolWalut;
            model.SlownieWartoscDoZaplaty_FR = Helpers.Liczby.SlownieFR(value) + ".  ´" + symbolWalut;

            model.SlownieWartoscDoZaplatyWPLN_PL = Helpers.Liczby.Slownie(valueWPLN) + ".  ´PLN";
            model.SlownieWartoscDoZaplatyWPLN_EN = Helpers.Liczby.SlownieEN(valueWPLN) + ".  ´PLN";
            model.SlownieWartoscDoZaplatyWPLN_DE = Helpers.Liczby.SlownieDE(valueWPLN) + ".  ´PLN";
            model.SlownieWartoscDoZaplatyWPLN_FR = Helpers.Liczby.SlownieFR(valueWPLN) + ".  ´PLN";
        }

        /// <summary>
        /// Replacements run in a fixed order. Line breaks and existing \line markers first become "
        /// \par ", then every \par becomes \line, so "A" + newline + "B" ends as "A \line B". The
        /// argument must not be null.
        /// </summary>
        static string PrintNewlines(string adresDostawy) => adresDostawy.Replace(Environment.NewLine, @" \par ").Replace(@"\line", @" \par ").Replace(@"\par", @"\line");

        /// <summary>
        /// Konwertuje numer dokumentu z zamówienia na dokument do wydrukowania
        /// </summary>
        /// <param name="rodzajZamowienia">Nazwa dokumentu z zamówienia</param>
        /// <returns>Nazwa dokumentu do wydrukowania</returns>
        private static string ConvertTypeZamowienieToModel(string rodzajZamowienia)
        {

            // The table is rebuilt on every call. Lookup is an exact, case-sensitive match on the
            // whole key, including its trailing space. So "Faktura nr " maps to "Faktura" but
            // "Faktura nr 5" is returned unchanged.
            Dictionary<string, string> DictionaryOfValues = new Dictionary<string, string>
            {
                { "Faktura nr ", "Faktura" },
                { "Faktura Korygująca nr ", "Faktura Korygująca" },
                { "Faktura Zaliczkowa nr ", "Faktura Zaliczkowa" },
                { "Faktura VAT marża nr ", "Faktura VAT marża" },
                { "Paragon Fiskalny nr ", "Paragon" },
                { @"Rozliczenie\Faktura Zaliczkowa nr ", "Rozliczenie" },
                { "Dokument RW nr ", "RW" },
                { "Dokument WZ nr ", "WZ" }
            };
            // Unmatched names pass through as given, so callers always get a string back. A null
            // argument throws from ContainsKey.
            if (DictionaryOfValues.ContainsKey(rodzajZamowienia))
                return DictionaryOfValues[rodzajZamowienia];
            else
                return rodzajZamowienia;
        }

        /// <summary>
        /// Konwertuje nazwę funkcji menu na nazwę dokumentu do wydrukowania
        /// </summary>
        /// <param name="menu">Nazwa funkcji z menu</param>
        /// <returns>Nazwa dokumentu do wydrukowania</returns>
        private static string ConvertMenuPositionToModel(string menu)
        {
            // Keys are menu paths with backslash separators. Two entries, the plain and the simple
            // invoice, both map to "Faktura".
            Dictionary<string, string> DictionaryOfValues = new Dictionary<string, string>
            {
                { @"Sprzedaż\Faktura", "Faktura" },
                { @"Sprzedaż\Paragon", "Paragon" },
                { @"Sprzedaż\Faktura Prosta", "Faktura" },
                { @"Sprzedaż\Faktura Zaliczkowa", "Faktura Zaliczkowa" },
                { @"Sprzedaż\Rozliczenie", "Rozliczenie" },
                { @"Sprzedaż\Faktura Korygująca", "Faktura Korygująca" },
                { @"Sprzedaż\Prof.Günstig-Berechnung", "Faktura Prof" },
                { @"Sprzedaż\Dokument RW", "RW" },
                { @"Sprzedaż\Rękojmia", "Rękojmia" },
                { @"Wydruki\Pozwolenie na broń", "Pozwolenie na broń" },
                { @"Wydruki\Deklaracja zakupu amunicji", "Deklaracja zakupu amunicji" },
                { @"Wydruki\Deklaracja nabycia broni", "Deklaracja nabycia broni" },
                { @"Sprzedaż\Dokument WZ", "WZ" }
            };
            // Unmatched menu paths are returned unchanged. A null argument throws from
            // ContainsKey.
            if (DictionaryOfValues.ContainsKey(menu))
                return DictionaryOfValues[menu];
            else
                return menu;
        }

        /// <summary>
        /// Copies KSeF date and display number into the model, then builds the verification link.
        /// The document's own target API address is tried first, then the settings entry for the
        /// company whose IdPodmiotu equals lp.
        /// </summary>
        private static void FillKSeFInfo(int lp, IKSeFDokument model, IDokumentSprzedazyDoKSeF paragon)
        {
            model.KSeFDataWystawienia = paragon.KSeFDataWystawienia;
            model.KSeFNumerDokumentu = DokumentSprzedazyDoKSeFHelper.KSeFDisplayNumber(paragon);
            string adresReferencyjny = paragon.KSeFTargetApiUrl;
            if (string.IsNullOrEmpty(adresReferencyjny))
            {
                // SingleOrDefault yields null when no company matches and throws if several share
                // the same IdPodmiotu.
                var firma = DatabaseLibraries.UstawieniaKSeFManager.Instance.GetUstawieniaKSeF().UstawieniaFirm.SingleOrDefault(u => u.IdPodmiotu == lp);
                if (firma != null)
                    adresReferencyjny = firma.AdresKSeF;
            }
            // With no address from either source, the link is just KSeF.BaseAddress, with no
            // number or hash appended.
            if (string.IsNullOrEmpty(adresReferencyjny)) {
                //Dla archiwalnych dokumentów używamy sprzedażowego
                model.KSeFLinkWeryfikacyjny = KSeF.BaseAddress;
                return;
            }
            // string.Replace changes every occurrence of "api.", so a host starting with api.
            // becomes qr-test.
            adresReferencyjny = adresReferencyjny.Replace("api.", "qr-test.");
            // The hash is URL-encoded because it goes into a path segment of the link.
            var hashQR = HttpUtility.UrlEncode(paragon.KSeFVerificationHash);
            // Link shape is address, "/invoice/", display number, "/", encoded hash. The display
            // number is computed again here, the same way as for KSeFNumerDokumentu.
            model.KSeFLinkWeryfikacyjny = adresReferencyjny + "/invoice/" + DokumentSprzedazyDoKSeFHelper.KSeFDisplayNumber(paragon) + "/" + hashQR;
        }
    }
}
