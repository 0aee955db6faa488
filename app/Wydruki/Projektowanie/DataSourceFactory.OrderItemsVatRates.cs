/*
 * Turns documents into the plain models a print template binds to. WZ, RW and MM documents get
 * their sales lines from ZestawieniaMagazynowe for the document's date. CFakturaZaliczkowa lines
 * and order lines become PozycjaWyceny rows that carry culture-formatted strings plus a rounded
 * numeric copy from MapRawQuoteLine. Three order-line entry points share MapOrderLines, which also
 * attaches a product description looked up through the supplied MaterialsDictionaryProvider. The
 * remaining methods build VAT-rate tables with per-rate rows and totals, optionally adding PLN
 * conversions for foreign-currency documents; every method is static and keeps no state between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.DokumentMM;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;
using Wydruki.Dokumenty;
using Wydruki.Projektowanie.Modele;
using CZamowienie = DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CZamowienie;

namespace Wydruki.Projektowanie
{
    /// <summary>
    /// Fabryka obiektów odwzorowujących dane do wydruku
    /// </summary>
    public static partial class DataSourceFactory
    {
        /// <summary>
        /// Only the calendar part of the document date is passed on, so a time stored with the
        /// document cannot shift the date used by DajZestawienieSprzedazyDlaWZ; the RW and MM
        /// builders below follow the same pattern.
        /// </summary>
        private static List<PozycjaSprzedazy> BuildWzSalesItems(DokumentWZ dok)
        {
            DateTime dataSprzedazy = dok.Dokument.Data.Date;
            return ZestawieniaMagazynowe.DajZestawienieSprzedazyDlaWZ(dok, dataSprzedazy);
        }

        private static List<PozycjaSprzedazy> BuildRwSalesItems(DokumentRW dok)
        {
            DateTime dataSprzedazy = dok.Dokument.Data.Date;
            return ZestawieniaMagazynowe.DajZestawienieSprzedazyDlaRW(dok, dataSprzedazy);
        }

        private static List<PozycjaSprzedazy> BuildMmSalesItems(DokumentMM dok)
        {
            DateTime dataSprzedazy = dok.Dokument.Data.Date;
            return ZestawieniaMagazynowe.DajZestawienieSprzedazyDlaMM(dok, dataSprzedazy);
        }

        /// <summary>
        /// Tworzy dane dla wymagan skrytki
        /// </summary>
        private static PozycjeZaliczki CreateAdvancePaymentItems(CFakturaZaliczkowa fa)
        {
            // Values and quantities always print with two decimals, while unit prices use the
            // document's own LiczbaMiejscPP; for LiczbaMiejscPP = 3 the price pattern becomes
            // "#,0.000", so 12.5 prints as "12.500" with the current culture's separators.
            string lMiejsc = "#,0.00";
            string cMiejsc = string.Format("#,0.{0}", new string('0', fa.LiczbaMiejscPP));
            string iMiejsc = "#,0.00";
            PozycjeZaliczki res = new PozycjeZaliczki();
            // Rows keep the order of PozycjeFaktury and Lp counts from 1; an empty PozycjeFaktury
            // yields an empty PozycjeZaliczki.
            for (int i = 0; i < fa.PozycjeFaktury.Count; i++)
            {
                CFakturaPozycja pPoz = fa.PozycjeFaktury[i];                
                // Each display field is a string already formatted for printing, and _Dane carries
                // the same line as rounded numbers, so a template can still compute with it.
                PozycjaWyceny pSkrytka = new PozycjaWyceny
                    {
                        Lp = i+1,
                        NazwaTowaru = pPoz.NazwaTowaru,
                        KodTowaru = pPoz.KodTowaru,
                        Ilosc = pPoz.Ilosc.ToString(iMiejsc),
                        Jednostka = pPoz.Jednostka,
                        CenaNetto = pPoz.CenaNetto.ToString(cMiejsc),
                        CenaNettoPoRabacie = pPoz.CenaNettoPoRabacie.ToString(cMiejsc),
                        CenaBrutto = pPoz.CenaBrutto.ToString(cMiejsc),
                        CenaBruttoPoRabacie = pPoz.CenaBruttoPoRabacie.ToString(cMiejsc),
                        Rabat = WierszWycenyHelper.RabatActualString(pPoz.Rabat),
                        Vat = WierszWycenyHelper.VATActualString(pPoz.VAT),
                        WartoscNetto = pPoz.WartoscNetto.ToString(lMiejsc),
                        WartoscNettoPoRabacie = pPoz.WartoscNettoPoRabacie.ToString(lMiejsc),
                        WartoscBrutto = pPoz.WartoscBrutto.ToString(lMiejsc),
                        WartoscBruttoPoRabacie = pPoz.WartoscBruttoPoRabacie.ToString(lMiejsc),
                        _Dane = MapRawQuoteLine(pPoz)
                    };
                res.Add(pSkrytka);
            }
            return res;
        }

        /// <summary>
        /// Produces the numeric twin of a formatted row: every price and value is rounded to two
        /// decimals through Zaokraglanie.DecimalRound, while Ilosc and Rabat pass through unrounded
        /// and Vat is converted with ToCalculation. Both CreateAdvancePaymentItems and
        /// MapOrderLines call it, which is why it takes any IWierszPrzeliczalny.
        /// </summary>
        private static PozycjaWycenyRaw MapRawQuoteLine(IWierszPrzeliczalny pPoz)
        {
            // WartoscVAT is not read from the line but derived as post-discount gross minus
            // post-discount net, then rounded; for gross 123.456 and net 100.004 the difference
            // 23.452 becomes 23.45.
            return new PozycjaWycenyRaw
            {
                Ilosc = pPoz.Ilosc,
                CenaNetto = Zaokraglanie.DecimalRound(pPoz.CenaNetto, 2),
                CenaNettoPoRabacie = Zaokraglanie.DecimalRound(pPoz.CenaNettoPoRabacie, 2),
                CenaBrutto = Zaokraglanie.DecimalRound(pPoz.CenaBrutto, 2),
                CenaBruttoPoRabacie = Zaokraglanie.DecimalRound(pPoz.CenaBruttoPoRabacie, 2),
                Rabat = pPoz.Rabat,
                Vat = (pPoz.VAT.ToCalculation()),
                WartoscNetto = Zaokraglanie.DecimalRound(pPoz.WartoscNetto, 2),
                WartoscNettoPoRabacie = Zaokraglanie.DecimalRound(pPoz.WartoscNettoPoRabacie, 2),
                WartoscBrutto = Zaokraglanie.DecimalRound(pPoz.WartoscBrutto, 2),
                WartoscBruttoPoRabacie = Zaokraglanie.DecimalRound(pPoz.WartoscBruttoPoRabacie, 2),
                WartoscVAT = Zaokraglanie.DecimalRound((pPoz.WartoscBruttoPoRabacie - pPoz.WartoscNettoPoRabacie),2)
            };
        }

        /// <summary>
        /// Tworzy dane dla wymagan skrytki
        /// </summary>
        private static PozycjeZamowienia GetAdvanceOrderItems(CFakturaZaliczkowa fa, MaterialsDictionaryProvider materialsDictionaryProvider)
        {
            // The three order-line entry points differ only in where the CZamowieniePozycja list
            // comes from; all of them delegate to MapOrderLines.
            return MapOrderLines(fa.ZamowienieDoZaliczki.Pozycje, materialsDictionaryProvider);
        }

        /// <summary>
        /// Tworzy dane dla wymagan skrytki
        /// </summary>
        private static PozycjeZamowienia GetFinalOrderItems(CFakturaKoncowa fa, MaterialsDictionaryProvider materialsDictionaryProvider)
        {
            return MapOrderLines(fa.ZamowienieDoKoncowej.Pozycje, materialsDictionaryProvider);
        }

        /// <summary>
        /// Tworzy dane dla wymagan skrytki
        /// </summary>
        private static PozycjeZamowienia GetOrderItems(CZamowienie fa, MaterialsDictionaryProvider materialsDictionaryProvider)
        {
            return MapOrderLines(fa.Pozycje, materialsDictionaryProvider);
        }



            /// <summary>
            ///     Tworzy dane dla wymagan skrytki
            /// </summary>
            private static PozycjeZamowienia MapOrderLines(
                List<CZamowieniePozycja> wierszeZamowienia, MaterialsDictionaryProvider materialsDictionaryProvider)
        {
            // Unlike CreateAdvancePaymentItems, prices here are fixed at two decimals and the
            // quantity precision comes from the global CCommonSettings.MiejscPoPrzecinkuIlosc;
            // with a setting of 3 the quantity 2 prints as "2.000".
            string lMiejsc = "#,0.00";
            string cMiejsc = "#,0.00";
            string iMiejsc = string.Format("#,0.{0}", new string('0', BaseClasses.CCommonSettings.MiejscPoPrzecinkuIlosc));
            PozycjeZamowienia res = new PozycjeZamowienia();
            // Lp follows list position from 1; WartoscVAT is derived from post-discount gross and
            // net in the same way as in MapRawQuoteLine, but here it is formatted rather than
            // rounded.
            for (int i = 0; i < wierszeZamowienia.Count; i++)
            {
                CZamowieniePozycja pPoz = wierszeZamowienia[i];
                PozycjaWyceny pSkrytka = new PozycjaWyceny
                {
                    Lp = i + 1,
                    NazwaTowaru = pPoz.NazwaTowaru,
                    Opis = pPoz.OpisTowaru,
                    KodTowaru = pPoz.KodTowaru,
                    Ilosc = pPoz.Ilosc.ToString(iMiejsc),
                    Jednostka = pPoz.Jednostka,
                    KodGTU = pPoz.KodGTU,
                    KodPKWiU = pPoz.KodPKWiU,
                    KodCN = pPoz.KodCN,

                    CenaNetto = pPoz.CenaNetto.ToString(cMiejsc),
                    CenaNettoPoRabacie = pPoz.CenaNettoPoRabacie.ToString(cMiejsc),
                    CenaBrutto = pPoz.CenaBrutto.ToString(cMiejsc),
                    CenaBruttoPoRabacie = pPoz.CenaBruttoPoRabacie.ToString(cMiejsc),
                    Rabat = WierszWycenyHelper.RabatActualString(pPoz.Rabat),
                    Vat = WierszWycenyHelper.VATActualString(pPoz.VAT),

                    WartoscNetto = pPoz.WartoscNetto.ToString(lMiejsc),
                    WartoscNettoPoRabacie = pPoz.WartoscNettoPoRabacie.ToString(lMiejsc),
                    WartoscBrutto = pPoz.WartoscBrutto.ToString(lMiejsc),
                    WartoscBruttoPoRabacie = pPoz.WartoscBruttoPoRabacie.ToString(lMiejsc),
                    WartoscVAT = (pPoz.WartoscBruttoPoRabacie - pPoz.WartoscNettoPoRabacie).ToString(lMiejsc),

                    _Dane = MapRawQuoteLine(pPoz)
                };

                // The provider is consulted only for a positive id that it reports as existing, so
                // lines without a material, with id 0 or with an id missing from the dictionary
                // skip the lookup; because the condition short-circuits, DajMaterial runs only
                // after Istnieje has returned true.
                if (pPoz.IdMaterialu.HasValue && pPoz.IdMaterialu.Value > 0 && materialsDictionaryProvider.Istnieje(pPoz.IdMaterialu.Value))
                {
                    CMaterial material = materialsDictionaryProvider.DajMaterial(pPoz.IdMaterialu.Value);
                    pSkrytka._OpisTowaru = new OpisTowaru(material);

                    // Custom fields are loaded by the material's Guid under the Towar document
                    // type and copied into the description, so they appear with the product on the
                    // printout.
                    List<CPoleDodatkowe> polaDodatkoweMaterialu = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, 
                                                                                                                        material.Guid);
                    pSkrytka._OpisTowaru.LoadCustomFields(polaDodatkoweMaterialu);
                }
                else
                {
                    // An empty description is assigned instead of leaving the field null, so
                    // templates that read _OpisTowaru fields always find an object.
                    pSkrytka._OpisTowaru = new OpisTowaru();
                }

                res.Add(pSkrytka);
            }
            return res;
        }

        /// <summary>
        ///     Tworzy dane dla wymagan skrytki
        /// </summary>
        private static StawkiFaktury BuildFinalVatRates(CFakturaKoncowa fa)
        {
            // Builds the VAT table for a CFakturaKoncowa by taking each rate's totals from the
            // linked order and subtracting the PlatnosciZaliczkowe entries recorded at that rate.
            // The header currency fields are copied from the document.
            StawkiFaktury res =
                new StawkiFaktury {KwotaWalutyDokumentu = fa.WalutaKurs, SymbolWalutyDokumentu = fa.WalutaSymbol};
            // Running totals in document currency and in PLN are rounded to two decimals after
            // every addition, so the footer equals the sum of the printed rows.
            decimal sn = 0, sb = 0, sv = 0;
            decimal snPLN = 0, sbPLN = 0, svPLN = 0;
            // One row is produced per rate counted by the order's Licznik, in the order of
            // OpisyStawek.
            for (int i = 0; i < fa.ZamowienieDoKoncowej.Licznik.LiczbaStawek; i++)
            {
                // A fresh COpisStawki per rate receives the document's currency symbol and
                // exchange rate before its amounts are set, so the PLN values read from it later
                // are based on that rate.
                COpisStawki wVat = new COpisStawki();
                            
                wVat.UstawKursWaluty(fa.WalutaSymbol, fa.WalutaKurs, true);
                COpisStawki pVat = fa.ZamowienieDoKoncowej.Licznik.OpisyStawek[i];
                var stawkaVat = pVat.StawkaVat;
                decimal wartoscNetto = Zaokraglanie.DecimalRound(pVat.WartoscNetto, 2);
                decimal wartoscBrutto = Zaokraglanie.DecimalRound(pVat.WartoscBrutto, 2);
                // The order's VAT is derived from rounded gross minus rounded net. Net itself is
                // not used again, because the row's net is rebuilt from the reduced gross and VAT.
                decimal wartoscVat = Zaokraglanie.DecimalRound(wartoscBrutto - wartoscNetto,2);
                // Payments are matched by exact equality of StawkaVAT; when none match, both sums
                // are zero and the order's amounts are printed unchanged.
                var platnoscZaliczkowaList = fa.PlatnosciZaliczkowe.Where(x => x.StawkaVAT == stawkaVat).ToList();
                // Gross and VAT are reduced separately and each is rounded. Example: order gross
                // 1230.00 and VAT 230.00, minus matching payments of gross 615.00 and VAT 115.00,
                // leave gross 615.00 and VAT 115.00, and then net 500.00.
                wartoscBrutto = Zaokraglanie.DecimalRound(wartoscBrutto
                                                 - Zaokraglanie.DecimalRound(platnoscZaliczkowaList.Sum(x => x.WartoscBrutto), 2), 2);

                wartoscVat = Zaokraglanie.DecimalRound(wartoscVat
                                                  - Zaokraglanie.DecimalRound(platnoscZaliczkowaList.Sum(x => x.KwotaVAT), 2),
                    2);


                wVat.StawkaVat = stawkaVat;
                wVat.WartoscBrutto = Zaokraglanie.DecimalRound(wartoscBrutto, 2);
                // Net is derived as reduced gross minus reduced VAT, which keeps net + VAT = gross
                // on every printed row.
                wVat.WartoscNetto = Zaokraglanie.DecimalRound(wartoscBrutto - wartoscVat, 2);
                // KwotaVAT is taken from wVat.KwotaVat rather than from the local wartoscVat, and
                // the three PLN columns come from wVat's own properties.
                PozycjaStawkiFaktury p = new PozycjaStawkiFaktury
                {
                    StawkaVAT = wVat.StawkaVatActualString,
                    KwotaNetto = wVat.WartoscNetto,
                    KwotaBrutto = wVat.WartoscBrutto,
                    KwotaVAT = wVat.KwotaVat,

                    KwotaNettoPLN = wVat.KwotaNettoPLN,
                    KwotaBruttoPLN = wVat.KwotaBruttoPLN,
                    KwotaVATPLN = wVat.KwotaVATPLN
                };
                res.Pozycje.Add(p);
                sn = Zaokraglanie.DecimalRound(sn + p.KwotaNetto, 2);
                sb = Zaokraglanie.DecimalRound(sb + p.KwotaBrutto, 2);
                sv = Zaokraglanie.DecimalRound(sv + p.KwotaVAT, 2);

                snPLN = Zaokraglanie.DecimalRound(snPLN + p.KwotaNettoPLN, 2);
                sbPLN = Zaokraglanie.DecimalRound(sbPLN + p.KwotaBruttoPLN, 2);
                svPLN = Zaokraglanie.DecimalRound(svPLN + p.KwotaVATPLN, 2);
            }
            // With no rates the table has no rows and all six totals stay zero.
            res.SumaNetto = sn;
            res.SumaBrutto = sb;
            res.SumaPodatek = sv;

            res.SumaNettoPLN = snPLN;
            res.SumaBruttoPLN = sbPLN;
            res.SumaPodatekPLN = svPLN;
            return res;
        }

        /// <summary>
        /// Tworzy dane dla wymagan skrytki
        /// </summary>
        private static Modele.Stawki BuildAdvanceVatRates(CFakturaZaliczkowa fa)
        {
            // Rate rows are enumerated from CFakturaZaliczkowaDataSource; the same sequence is
            // read once for the rows and again for each sum below.
            CFakturaZaliczkowaDataSource dane = new CFakturaZaliczkowaDataSource(fa);
            Modele.Stawki res = new Modele.Stawki();
            // The currency symbol is upper-cased before comparison, so "pln" also takes the plain
            // branch.
            if (fa.WalutaSymbol.ToUpper() != "PLN")//czy waluta wyswietlanie i waluta dokumentu
            {
                // These flags are fixed here rather than read from the document: net and gross
                // cells stay plain two-decimal amounts, while the VAT cell always uses the
                // converted text.
                bool przeliczacWWalutachObcych = false;
                bool pokazujPrzeliczenieNaWaluteObca = true;
                //wypelnienie pozycji do tabeli stawek
                foreach (COpisStawki stawki in dane)
                {
                    res.Pozycje.Add(new PozycjaStawki
                        {
                            Stawka = stawki.StawkaVatActualString,
                            Netto = przeliczacWWalutachObcych
                                ? stawki.WartoscNettoWWalutach
                                : stawki.WartoscNetto.ToString("#,0.00"),
                            Brutto = przeliczacWWalutachObcych
                                ? stawki.WartoscBruttoWWalutach
                                : stawki.WartoscBrutto.ToString("#,0.00"),
                            Podatek = pokazujPrzeliczenieNaWaluteObca
                                ? stawki.KwotaVatWWalutach
                                : stawki.KwotaVat.ToString("#,0.00")
                        });
                }

                // Totals are summed from the rate rows, both in PLN and in document currency; the
                // document-currency sums are what the printed totals start from.
                decimal sumaNettoPLN = dane.Sum(a => a.KwotaNettoPLN);
                decimal sumaBruttoPLN = dane.Sum(a => a.KwotaBruttoPLN);
                decimal sumaVatPLN = dane.Sum(a => a.KwotaVATPLN);
                decimal sumaNettoWWalutach = dane.Sum(a => a.WartoscNetto);
                decimal sumaBruttoWWalutach = dane.Sum(a => a.WartoscBrutto);
                decimal sumaVatWWalutach = dane.Sum(a => a.KwotaVat);

                res.RazemNetto = przeliczacWWalutachObcych
                    ? string.Format("{0}{1}{2}", sumaNettoWWalutach.ToString("#,0.00"), fa.WalutaSymbol,
                        Environment.NewLine + sumaNettoPLN.ToString("#,0.00"))
                    : sumaNettoWWalutach.ToString("#,0.00");
                res.RazemBrutto = przeliczacWWalutachObcych
                    ? string.Format("{0}{1}{2}", sumaBruttoWWalutach.ToString("#,0.00"), fa.WalutaSymbol,
                        Environment.NewLine + sumaBruttoPLN.ToString("#,0.00"))
                    : sumaBruttoWWalutach.ToString("#,0.00");
                // Only the VAT total gets the two-line form of document-currency amount, currency
                // symbol, a line break, then the PLN amount; VAT 23.00 in EUR with 98.50 in PLN
                // gives "23.00EUR" with "98.50" on the next line.
                res.RazemPodatek = pokazujPrzeliczenieNaWaluteObca
                    ? string.Format("{0}{1}{2}", sumaVatWWalutach.ToString("#,0.00"), fa.WalutaSymbol,
                        Environment.NewLine + sumaVatPLN.ToString("#,0.00"))
                    : sumaVatWWalutach.ToString("#,0.00");

            }
            else
            {
                
                // For PLN the rows are plain two-decimal amounts and, unlike the foreign branch,
                // the totals come from fa.Licznik rather than from summing the rows.
                foreach (COpisStawki stawki in dane)
                {
                    res.Pozycje.Add(new PozycjaStawki
                    {
                        Stawka = stawki.StawkaVatActualString,
                        Netto = stawki.WartoscNetto.ToString("#,0.00"),
                        Brutto = stawki.WartoscBrutto.ToString("#,0.00"),
                        Podatek = stawki.KwotaVat.ToString("#,0.00")
                    });
                }
                res.RazemNetto = fa.Licznik.SumaNettoPoRabacie.ToString("#,0.00");
                res.RazemBrutto = fa.Licznik.SumaBruttoPoRabacie.ToString("#,0.00");
                res.RazemPodatek = fa.Licznik.SumaPodatek.ToString("#,0.00");
            }
            return res;
        }

        /// <summary>
        /// Tworzy dane dla wymagan skrytki
        /// </summary>
        private static Modele.Stawki BuildSalesVatRates(Faktura fa)
        {
            // BuildProformaVatRates below repeats this logic for FakturaProforma, so the two
            // tables stay identical only if they are edited together.
            Modele.Stawki res = new Modele.Stawki();
            // The conversion layout is used only when Waluty.WalutaObca returns true for the
            // document currency and DrukUsunPrzeliczenie is not set; otherwise the plain branch
            // prints document-currency amounts only.
            if (Waluty.WalutaObca(fa.Dokument.WalutaSymbol) && !fa.Dokument.DrukUsunPrzeliczenie)//czy waluta wyswietlanie i waluta dokumentu
            {
                // DrukPrzeliczKwotyNB switches net and gross cells and totals to the converted
                // form, and DrukPrzeliczKwotyVAT does the same for VAT, so the two can be enabled
                // independently.
                bool przeliczacWWalutachObcych = fa.Dokument.DrukPrzeliczKwotyNB;
                bool pokazujPrzeliczenieNaWaluteObca = fa.Dokument.DrukPrzeliczKwotyVAT;
                //wypelnienie pozycji do tabeli stawek
                foreach (COpisStawki stawki in fa.Licznik.StawkiVAT)
                {
                    res.Pozycje.Add(new PozycjaStawki
                    {
                        Stawka = stawki.StawkaVatActualString,
                        Netto = przeliczacWWalutachObcych
                            ? stawki.WartoscNettoWWalutach
                            : stawki.WartoscNetto.ToString("#,0.00"),
                        Brutto = przeliczacWWalutachObcych
                            ? stawki.WartoscBruttoWWalutach
                            : stawki.WartoscBrutto.ToString("#,0.00"),
                        Podatek = pokazujPrzeliczenieNaWaluteObca
                            ? stawki.KwotaVatWWalutach
                            : stawki.KwotaVat.ToString("#,0.00")
                    });
                }

                // PLN totals start from the counter's own PLN sums and are then reconciled so that
                // net + VAT = gross also holds in PLN.
                decimal sumaNettoPLN = fa.Licznik.SumaNettoPoRabacieWPLN;
                decimal sumaVatPLN = fa.Licznik.SumaPodatekWPLN;
                decimal sumaBruttoPLN = fa.Licznik.SumaBruttoPoRabacieWPLN;

                // When prices are computed from gross, gross and VAT are kept and net is derived;
                // otherwise net and VAT are kept and gross is derived. Example: net 100.00 and VAT
                // 23.01 give gross 123.01, whatever the counter's gross was.
                if (fa.Dokument.LiczOdCenBrutto)
                {
                    sumaNettoPLN = Zaokraglanie.DecimalRound(sumaBruttoPLN - sumaVatPLN, 2);
                }
                else
                {
                    sumaBruttoPLN = Zaokraglanie.DecimalRound(sumaNettoPLN + sumaVatPLN, 2);
                }

                // Converted totals read as document-currency amount, currency symbol, a line break
                // and the PLN amount; the document-currency part always comes from fa.Licznik, not
                // from summing rows.
                res.RazemNetto = przeliczacWWalutachObcych
                    ? string.Format("{0}{1}{2}", fa.Licznik.SumaNettoPoRabacie.ToString("#,0.00"),
                        fa.Dokument.WalutaSymbol, Environment.NewLine + sumaNettoPLN.ToString("#,0.00"))
                    : fa.Licznik.SumaNettoPoRabacie.ToString("#,0.00");
                res.RazemBrutto = przeliczacWWalutachObcych
                    ? string.Format("{0}{1}{2}", fa.Licznik.SumaBruttoPoRabacie.ToString("#,0.00"),
                        fa.Dokument.WalutaSymbol, Environment.NewLine + sumaBruttoPLN.ToString("#,0.00"))
                    : fa.Licznik.SumaBruttoPoRabacie.ToString("#,0.00");
                res.RazemPodatek = pokazujPrzeliczenieNaWaluteObca
                    ? string.Format("{0}{1}{2}", fa.Licznik.SumaPodatek.ToString("#,0.00"),
                        fa.Dokument.WalutaSymbol, Environment.NewLine + sumaVatPLN.ToString("#,0.00"))
                    : fa.Licznik.SumaPodatek.ToString("#,0.00");

            }
            else
            {
                //wypelnienie pozycji do tabeli stawek
                foreach (COpisStawki stawki in fa.Licznik.StawkiVAT)
                {
                    res.Pozycje.Add(new PozycjaStawki
                    {
                        Stawka = stawki.StawkaVatActualString,
                        Netto = stawki.WartoscNetto.ToString("#,0.00"),
                        Brutto = stawki.WartoscBrutto.ToString("#,0.00"),
                        Podatek = stawki.KwotaVat.ToString("#,0.00")
                    });
                }
                // Plain-branch totals come straight from the counter's post-discount sums,
                // formatted with two decimals.
                res.RazemNetto = fa.Licznik.SumaNettoPoRabacie.ToString("#,0.00");
                res.RazemBrutto = fa.Licznik.SumaBruttoPoRabacie.ToString("#,0.00");
                res.RazemPodatek = fa.Licznik.SumaPodatek.ToString("#,0.00");
            }
            return res;
        }

        /// <summary>
        /// Tworzy dane dla wymagan skrytki
        /// </summary>
        private static Modele.Stawki BuildProformaVatRates(FakturaProforma fa)
        {
            // Same rules as BuildSalesVatRates, applied to a FakturaProforma.
            Modele.Stawki res = new Modele.Stawki();
            if (Waluty.WalutaObca(fa.Dokument.WalutaSymbol) && !fa.Dokument.DrukUsunPrzeliczenie)//czy waluta wyswietlanie i waluta dokumentu
            {
                bool przeliczacWWalutachObcych = fa.Dokument.DrukPrzeliczKwotyNB;
                bool pokazujPrzeliczenieNaWaluteObca = fa.Dokument.DrukPrzeliczKwotyVAT;
                //wypelnienie pozycji do tabeli stawek
                foreach (COpisStawki stawki in fa.Licznik.StawkiVAT)
                {
                    res.Pozycje.Add(new PozycjaStawki
                    {
                        Stawka = stawki.StawkaVatActualString,
                        Netto = przeliczacWWalutachObcych
                            ? stawki.WartoscNettoWWalutach
                            : stawki.WartoscNetto.ToString("#,0.00"),
                        Brutto = przeliczacWWalutachObcych
                            ? stawki.WartoscBruttoWWalutach
                            : stawki.WartoscBrutto.ToString("#,0.00"),
                        Podatek = pokazujPrzeliczenieNaWaluteObca
                            ? stawki.KwotaVatWWalutach
                            : stawki.KwotaVat.ToString("#,0.00")
                    });
                }

                decimal sumaNettoPLN = fa.Licznik.SumaNettoPoRabacieWPLN;
                decimal sumaVatPLN = fa.Licznik.SumaPodatekWPLN;
                decimal sumaBruttoPLN = fa.Licznik.SumaBruttoPoRabacieWPLN;

                // Same reconciliation as for sales documents: whichever side is not the pricing
                // basis is recomputed, so PLN net + VAT = gross.
                if (fa.Dokument.LiczOdCenBrutto)
                {
                    sumaNettoPLN =  Zaokraglanie.DecimalRound(sumaBruttoPLN - sumaVatPLN,2);
                }
                else
                {
                    sumaBruttoPLN = Zaokraglanie.DecimalRound(sumaNettoPLN + sumaVatPLN, 2);
                }

                res.RazemNetto = przeliczacWWalutachObcych
                    ? string.Format("{0}{1}{2}", fa.Licznik.SumaNettoPoRabacie.ToString("#,0.00"),
                        fa.Dokument.WalutaSymbol, Environment.NewLine + sumaNettoPLN.ToString("#,0.00"))
                    : fa.Licznik.SumaNettoPoRabacie.ToString("#,0.00");
                res.RazemBrutto = przeliczacWWalutachObcych
                    ? string.Format("{0}{1}{2}", fa.Licznik.SumaBruttoPoRabacie.ToString("#,0.00"),
                        fa.Dokument.WalutaSymbol, Environment.NewLine + sumaBruttoPLN.ToString("#,0.00"))
                    : fa.Licznik.SumaBruttoPoRabacie.ToString("#,0.00");
                res.RazemPodatek = pokazujPrzeliczenieNaWaluteObca
                    ? string.Format("{0}{1}{2}", fa.Licznik.SumaPodatek.ToString("#,0.00"),
                        fa.Dokument.WalutaSymbol, Environment.NewLine + sumaVatPLN.ToString("#,0.00"))
                    : fa.Licznik.SumaPodatek.ToString("#,0.00");

            }
            else
            {
                //wypelnienie pozycji do tabeli stawek
                foreach (COpisStawki stawki in fa.Licznik.StawkiVAT)
                {
                    res.Pozycje.Add(new PozycjaStawki
                    {
                        Stawka = stawki.StawkaVatActualString,
                        Netto = stawki.WartoscNetto.ToString("#,0.00"),
                        Brutto = stawki.WartoscBrutto.ToString("#,0.00"),
                        Podatek = stawki.KwotaVat.ToString("#,0.00")
                    });
                }
                // Without conversion only document-currency totals are printed.
                res.RazemNetto = fa.Licznik.SumaNettoPoRabacie.ToString("#,0.00");
                res.RazemBrutto = fa.Licznik.SumaBruttoPoRabacie.ToString("#,0.00");
                res.RazemPodatek = fa.Licznik.SumaPodatek.ToString("#,0.00");
            }
            return res;
        }
    }
}
