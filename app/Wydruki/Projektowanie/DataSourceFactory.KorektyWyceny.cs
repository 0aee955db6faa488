/*
 * Turns sales corrections, offers, orders, goods orders and WZ documents into print models whose
 * numbers are already formatted as strings. Each builder walks the source lines in list order and
 * gives every output row a 1-based Lp. It formats quantities, prices and amounts with format
 * strings built from decimal-place counts, and it stores the MapRawQuoteLine result in _Dane. When
 * a line carries a positive material id found in the MaterialsDictionaryProvider, the builder
 * loads that material's description and its Towar custom fields onto the row. The correction
 * builders make three rows per line (original, corrected and difference), total the corrected
 * values, flag whether any corrected line was modified and, for KPTO or KPTM documents, attach VAT
 * rate tables. The WZ builder runs LicznikCen.Przelicz over the document lines before it reads
 * their values.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Magazyn;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.Oferty;
using DatabaseLibraries.DatabaseObjectProvider.Zamowienia;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using System;
using System.Collections.Generic;
using System.Linq;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;
using DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.Platnosci;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Oferta = DatabaseLibraries.DatabaseObjectProvider.Oferty.Oferta;
using Zlecenie = DatabaseLibraries.DatabaseObjectProvider.Zlecenia.Zlecenie;
using DokumentWZ = DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentWZ;
using PozycjaKorektyZaliczki = Wydruki.Projektowanie.Modele.PozycjaKorektyZaliczki;
using PozycjaKorektyPoprzedniejZaliczki = Wydruki.Projektowanie.Modele.PozycjaKorektyPoprzedniejZaliczki;
using PozycjaKorektyZamowienia = Wydruki.Projektowanie.Modele.PozycjaKorektyZamowienia;
using StawkiKorekty = Wydruki.Projektowanie.Modele.StawkiKorekty;
using PozycjaZlecenia = DatabaseLibraries.DatabaseObjectProvider.Zlecenia.PozycjaZlecenia;

namespace Wydruki.Projektowanie
{
    public static partial class DataSourceFactory
    {
        #region Korekty

        /// <summary>
        /// Builds the order-correction model from kp.PozycjeZamowieniaRazem. Quantity places come
        /// from miejscPoPrzecinku and price places from miejscPoPrzecinkuCeny, while amounts always
        /// use two places. An empty line list gives an empty Pozycje, zero totals and
        /// ZamowienieZmodyfikowane false.
        /// </summary>
        private static KorektaDoZamowienia BuildOrderCorrectionDocument(KorektaSprzedazy kp, int miejscPoPrzecinku, int miejscPoPrzecinkuCeny)
        {
            // The provider is fetched once and shared by every iteration, for both the
            // corrected-line and the original-line material lookups.
            MaterialsDictionaryProvider materialsDictionaryProvider = CDatabaseObjectProvider.GetMaterialsProvider();
            string formatKwoty = "0.00";
            // With miejscPoPrzecinku = 3 the format is "0.000", so a quantity of 2.5 prints as
            // "2.500". Prices follow the same pattern from miejscPoPrzecinkuCeny.
            string formatIlosc = $"0.{new string('0', miejscPoPrzecinku)}";
            string formatCeny = $"0.{new string('0', miejscPoPrzecinkuCeny)}";
            PozycjeKorektyZamowienia pozycjeFaktury = new PozycjeKorektyZamowienia();
            for (int i = 0; i < kp.PozycjeZamowieniaRazem.Count; i++)
            {
                // Each tuple holds the original, corrected and difference versions of one order
                // line, and all three become rows below.
                DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaKorektyZamowieniaTuple pozycjaKorektyTuple = kp.PozycjeZamowieniaRazem[i];

                PozycjaKorektyZamowienia pozycjaWzorowa = new PozycjaKorektyZamowienia(pozycjaKorektyTuple.Oryginal, formatIlosc, formatCeny, formatKwoty);
                PozycjaKorektyZamowienia pozycjaKorygujaca = new PozycjaKorektyZamowienia(pozycjaKorektyTuple.Korekta, formatIlosc, formatCeny, formatKwoty);
                PozycjaKorektyZamowienia pozycjaRoznica = new PozycjaKorektyZamowienia(pozycjaKorektyTuple.Roznica, formatIlosc, formatCeny, formatKwoty);

                // Each row gets the raw data of its own version, so the difference row carries
                // Roznica's data and not the corrected line's.
                pozycjaWzorowa._Dane = MapRawQuoteLine(pozycjaKorektyTuple.Oryginal);
                pozycjaKorygujaca._Dane = MapRawQuoteLine(pozycjaKorektyTuple.Korekta);
                pozycjaRoznica._Dane = MapRawQuoteLine(pozycjaKorektyTuple.Roznica);

                // Lp is the same on all three rows so the printed original, correction and
                // difference line up. For example, the third tuple gives Lp 3 on each of them.
                pozycjaWzorowa.Lp = i + 1;
                pozycjaKorygujaca.Lp = i + 1;
                pozycjaRoznica.Lp = i + 1;

                //uzupelnianie informacji dotycajcych materialu pozycji
                if (pozycjaKorektyTuple.Korekta.IdMaterialu != null)
                {
                    // Only a positive id triggers a lookup. A null or non-positive id leaves
                    // _OpisTowaru of the corrected and difference rows as the constructor set it.
                    if (pozycjaKorektyTuple.Korekta.IdMaterialu.Value > 0)
                    {
                        OpisTowaru opisTowaruKorekta = new OpisTowaru();

                        // When the id is positive but absent from the dictionary, the empty
                        // OpisTowaru created above is still assigned, so the rows get a blank
                        // description.
                        if (materialsDictionaryProvider.Istnieje(pozycjaKorektyTuple.Korekta.IdMaterialu.Value))
                        {
                            CMaterial material = materialsDictionaryProvider.DajMaterial(pozycjaKorektyTuple.Korekta.IdMaterialu.Value);

                            opisTowaruKorekta = new OpisTowaru(material);

                            // Custom fields are read for the Towar document type, keyed by the
                            // material's Guid, and added to the description built from the
                            // material.
                            List<CPoleDodatkowe> poleDodatkowaMaterial = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, material.Guid);

                            opisTowaruKorekta.LoadCustomFields(poleDodatkowaMaterial);
                        }

                        pozycjaKorygujaca._OpisTowaru = opisTowaruKorekta;

                        // The difference row gets the same OpisTowaru instance as the corrected
                        // row, so any later change to one shows on both.
                        pozycjaRoznica._OpisTowaru = opisTowaruKorekta;
                    }
                }

                // The original row takes its description from the original line's material id,
                // which can differ from the corrected line's. The same null, non-positive and
                // missing-material rules apply.
                if (pozycjaKorektyTuple.Oryginal.IdMaterialu != null)
                {
                    if (pozycjaKorektyTuple.Oryginal.IdMaterialu.Value > 0)
                    {
                        OpisTowaru opisTowaruFaktura = new OpisTowaru();

                        if (materialsDictionaryProvider.Istnieje(pozycjaKorektyTuple.Oryginal.IdMaterialu.Value))
                        {
                            CMaterial material = materialsDictionaryProvider.DajMaterial(pozycjaKorektyTuple.Oryginal.IdMaterialu.Value);

                            opisTowaruFaktura = new OpisTowaru(material);

                            List<CPoleDodatkowe> poleDodatkowaMaterial = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, material.Guid);

                            opisTowaruFaktura.LoadCustomFields(poleDodatkowaMaterial);
                        }

                        pozycjaWzorowa._OpisTowaru = opisTowaruFaktura;
                    }
                }

                // Faktura holds the row built from Oryginal, Korekta the corrected row and Roznica
                // the difference row.
                pozycjeFaktury.Add(new Modele.PozycjaKorektyZamowieniaTuple()
                {
                    Faktura = pozycjaWzorowa,
                    Korekta = pozycjaKorygujaca,
                    Roznica = pozycjaRoznica
                });
            }

            KorektaDoZamowienia korektaModel = new KorektaDoZamowienia();
            korektaModel.Pozycje = pozycjeFaktury;

            // The totals sum the corrected values, not the differences. For example, corrected
            // lines of net 100.00 and 50.00 give SumaPoKorekcieNetto 150.00.
            korektaModel.SumaPoKorekcieNetto = kp.PozycjeZamowieniaRazem.Sum(x => x.Korekta.WartoscNetto);
            korektaModel.SumaPoKorekcieBrutto = kp.PozycjeZamowieniaRazem.Sum(x => x.Korekta.WartoscBrutto);

            // True as soon as one corrected line has _Modified set to true.
            bool korekta = kp.PozycjeZamowieniaRazem.Any(x => x.Korekta._Modified == true);
            korektaModel.ZamowienieZmodyfikowane = korekta;

            // VAT tables are attached only when the corrected document kind is KPTO or KPTM. For
            // any other kind, StawkiZamowieniaKorekta and StawkiZamowieniaRoznica both stay unset.
            if (kp.Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.KPTO || kp.Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.KPTM)
            {
                // The table for the corrected document is built from kp.LicznikZamowieniaKorekta
                // together with the currency rate and symbol.
                korektaModel.StawkiZamowieniaKorekta = new StawkiFaktury(kp.LicznikZamowieniaKorekta, kp.WalutaKurs, kp.WalutaSymbol);

                //uzupelnienie tabel VAT dla roznic (korekty)
                korektaModel.StawkiZamowieniaRoznica = StawkiKorekty.UtworzStawki(kp.StawkiKorektaZamowienia);
            }

            return korektaModel;
        }

        /// <summary>
        /// Builds the advance-correction model from kp.PozycjeZaliczkiRazem with the same
        /// three-rows-per-line layout as the order correction. Every row uses the fixed two-place
        /// amount format, and no material descriptions, raw data or VAT tables are attached
        /// whatever the corrected document kind.
        /// </summary>
        private static KorektaDoZaliczki BuildAdvanceCorrectionDocument(KorektaSprzedazy kp)
        {
            string formatKwoty = "0.00";

            PozycjeKorektyZaliczki pozycjeKorekty = new PozycjeKorektyZaliczki();
            for (int i = 0; i < kp.PozycjeZaliczkiRazem.Count; i++)
            {
                DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaKorektyZaliczkiTuple pozycjaKorektyTuple = kp.PozycjeZaliczkiRazem[i];

                // This row is built from Oryginal and goes into the Faktura slot of the tuple
                // below.
                PozycjaKorektyZaliczki pozycjaPoKorekcie = new PozycjaKorektyZaliczki(pozycjaKorektyTuple.Oryginal, formatKwoty);
                PozycjaKorektyZaliczki pozycjaKorygujaca = new PozycjaKorektyZaliczki(pozycjaKorektyTuple.Korekta, formatKwoty);
                PozycjaKorektyZaliczki pozycjaRoznica = new PozycjaKorektyZaliczki(pozycjaKorektyTuple.Roznica, formatKwoty);

                // The 1-based Lp is shared by the three rows of one line.
                pozycjaPoKorekcie.Lp = i + 1;
                pozycjaKorygujaca.Lp = i + 1;
                pozycjaRoznica.Lp = i + 1;

                pozycjeKorekty.Add(new Modele.PozycjaKorektyZaliczkiTuple()
                {
                    Faktura = pozycjaPoKorekcie,
                    Korekta = pozycjaKorygujaca,
                    Roznica = pozycjaRoznica
                });
            }

            KorektaDoZaliczki korektaModel = new KorektaDoZaliczki
            {
                Pozycje = pozycjeKorekty
            };

            // Totals come from the corrected advance values; an empty list gives zero for both.
            korektaModel.SumaPoKorekcieNetto = kp.PozycjeZaliczkiRazem.Sum(x => x.Korekta.WartoscNetto);
            korektaModel.SumaPoKorekcieBrutto = kp.PozycjeZaliczkiRazem.Sum(x => x.Korekta.WartoscBrutto);

            // The flag is true when any corrected advance line has _Modified set to true.
            bool korekta = kp.PozycjeZaliczkiRazem.Any(x => x.Korekta._Modified == true);
            korektaModel.ZaliczkaZmodyfikowana = korekta;

            return korektaModel;
        }

        /// <summary>
        /// Mirrors the advance correction for kp.PozycjePoprzednichZaliczekRazem. It also attaches
        /// a difference VAT table from kp.StawkiKorektaZaliczek for KPTO or KPTM documents, but
        /// builds no table for the corrected document itself.
        /// </summary>
        private static KorektaDoPoprzednichZaliczek BuildPreviousAdvancesCorrectionDocument(KorektaSprzedazy kp)
        {
            string formatKwoty = "0.00";

            PozycjeKorektyPoprzednichZaliczek pozycjeKorekty = new PozycjeKorektyPoprzednichZaliczek();
            for (int i = 0; i < kp.PozycjePoprzednichZaliczekRazem.Count; i++)
            {
                DatabaseLibraries.DatabaseObjectProvider.Korekty.PozycjaKorektyPoprzedniejZaliczkiTuple pozycjaKorektyTuple = kp.PozycjePoprzednichZaliczekRazem[i];

                PozycjaKorektyPoprzedniejZaliczki pozycjaPoKorekcie = new PozycjaKorektyPoprzedniejZaliczki(pozycjaKorektyTuple.Oryginal, formatKwoty);
                PozycjaKorektyPoprzedniejZaliczki pozycjaKorygujaca = new PozycjaKorektyPoprzedniejZaliczki(pozycjaKorektyTuple.Korekta, formatKwoty);
                PozycjaKorektyPoprzedniejZaliczki pozycjaRoznica = new PozycjaKorektyPoprzedniejZaliczki(pozycjaKorektyTuple.Roznica, formatKwoty);

                pozycjaPoKorekcie.Lp = i + 1;
                pozycjaKorygujaca.Lp = i + 1;
                pozycjaRoznica.Lp = i + 1;

                pozycjeKorekty.Add(new Modele.PozycjaKorektyPoprzedniejZaliczkiTuple()
                {
                    Faktura = pozycjaPoKorekcie,
                    Korekta = pozycjaKorygujaca,
                    Roznica = pozycjaRoznica
                });
            }

            KorektaDoPoprzednichZaliczek korektaModel = new KorektaDoPoprzednichZaliczek();
            korektaModel.Pozycje = pozycjeKorekty;

            // As in the other correction builders, the totals sum the corrected rows rather than
            // the differences.
            korektaModel.SumaPoKorekcieNetto = kp.PozycjePoprzednichZaliczekRazem.Sum(x => x.Korekta.WartoscNetto);
            korektaModel.SumaPoKorekcieBrutto = kp.PozycjePoprzednichZaliczekRazem.Sum(x => x.Korekta.WartoscBrutto);

            bool korekta = kp.PozycjePoprzednichZaliczekRazem.Any(x => x.Korekta._Modified == true);
            korektaModel.ZaliczkiZmodyfikowane = korekta;
            // For any other document kind, StawkiZaliczekRoznica stays unset.
            if (kp.Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.KPTO || kp.Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.KPTM)
            {
                //uzupelnienie tabel VAT dla roznic (korekty)
                korektaModel.StawkiZaliczekRoznica = StawkiKorekty.UtworzStawki(kp.StawkiKorektaZaliczek);
            }

            return korektaModel;
        }

        #endregion Korekty

        #region Wyceny

        /// <summary>
        /// Builds an offer's valuation with one PozycjaWyceny per offer line. Prices and amounts
        /// always use two places, and quantities use CCommonSettings.MiejscPoPrzecinkuIlosc places.
        /// Unlike the correction builder, every row ends with a non-null OpisTowaru, which is blank
        /// when the line has no usable material.
        /// </summary>
        private static WycenaOferty BuildOfferValuation(Oferta oferta, MaterialsDictionaryProvider materialDictionary)
        {
            //formatowanie danych liczbowych w modelu
            string formatKwoty = "0.00";
            string formatCeny = "0.00";
            // Quantity places come from a global setting rather than a parameter, so changing that
            // setting changes every valuation printout.
            string formatIlosc = $"0.{new string('0', CCommonSettings.MiejscPoPrzecinkuIlosc)}";

            WycenaOferty wycena = new WycenaOferty();
            for (int i = 0; i < oferta.Pozycje.Count; i++)
            {
                PozycjaOferty pozycja = oferta.Pozycje[i];

                // WartoscVAT is derived from the discounted values rather than read from the line.
                // For example, a discounted gross of 123.00 minus a discounted net of 100.00 gives
                // "23.00".
                PozycjaWyceny pozycjaWyceny = new PozycjaWyceny()
                {
                    Lp = i + 1,
                    NazwaTowaru = pozycja.NazwaTowaru,
                    Opis = pozycja.OpisTowaru,
                    KodTowaru = pozycja.KodTowaru,
                    Ilosc = pozycja.Ilosc.ToString(formatIlosc),
                    Jednostka = pozycja.Jednostka,
                    KodGTU = pozycja.KodGTU,
                    KodPKWiU = pozycja.KodPKWiU,
                    KodCN = pozycja.KodCN,
                    CenaNetto = pozycja.CenaNetto.ToString(formatCeny),
                    CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie.ToString(formatCeny),
                    CenaBrutto = pozycja.CenaBrutto.ToString(formatCeny),
                    CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie.ToString(formatCeny),
                    Rabat = pozycja.Rabat.ToActualString(),
                    Vat = pozycja.VAT.ToActualString(),
                    WartoscNetto = pozycja.WartoscNetto.ToString(formatKwoty),
                    WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie.ToString(formatKwoty),
                    WartoscBrutto = pozycja.WartoscBrutto.ToString(formatKwoty),
                    WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie.ToString(formatKwoty),
                    WartoscVAT = (pozycja.WartoscBruttoPoRabacie - pozycja.WartoscNettoPoRabacie).ToString("0.00")
                };

                pozycjaWyceny._Dane = MapRawQuoteLine(pozycja);

                // The three nested checks each fall back to an empty OpisTowaru: a null id, an id
                // of zero or less, and an id not found in the dictionary.
                if (pozycja.IdMaterialu != null)
                {
                    if (pozycja.IdMaterialu.Value > 0)
                    {
                        if (materialDictionary.Istnieje(pozycja.IdMaterialu.Value))
                        {
                            CMaterial material = materialDictionary.DajMaterial(pozycja.IdMaterialu.Value);

                            pozycjaWyceny._OpisTowaru = new OpisTowaru(material);

                            List<CPoleDodatkowe> poleDodatkowaMaterial = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, material.Guid);
                            // Custom fields are loaded only after the description has been
                            // assigned to the row.
                            pozycjaWyceny._OpisTowaru.LoadCustomFields(poleDodatkowaMaterial);
                        }
                        else
                        {
                            pozycjaWyceny._OpisTowaru = new OpisTowaru();
                        }
                    }
                    else
                    {
                        pozycjaWyceny._OpisTowaru = new OpisTowaru();
                    }
                }
                else
                {
                    pozycjaWyceny._OpisTowaru = new OpisTowaru();
                }
                wycena.Add(pozycjaWyceny);
            }
            return wycena;
        }

        /// <summary>
        /// Applies the offer mapping to a Zlecenie's lines with the same formats and description
        /// fallbacks. A change to one valuation builder usually needs the same change in the other
        /// two.
        /// </summary>
        private static WycenaZlecenia BuildOrderValuation(Zlecenie zlecenie, MaterialsDictionaryProvider materialDictionary)
        {
            //formatowanie danych liczbowych w modelu
            string formatKwoty = "0.00";
            string formatCeny = "0.00";
            string formatIlosc = $"0.{new string('0', CCommonSettings.MiejscPoPrzecinkuIlosc)}";

            WycenaZlecenia wycena = new WycenaZlecenia();
            for (int i = 0; i < zlecenie.Pozycje.Count; i++)
            {
                PozycjaZlecenia pozycja = zlecenie.Pozycje[i];

                PozycjaWyceny pozycjaWyceny = new PozycjaWyceny()
                {
                    Lp = i + 1,
                    NazwaTowaru = pozycja.NazwaTowaru,
                    Opis = pozycja.OpisTowaru,
                    KodTowaru = pozycja.KodTowaru,
                    Ilosc = pozycja.Ilosc.ToString(formatIlosc),
                    Jednostka = pozycja.Jednostka,
                    KodGTU = pozycja.KodGTU,
                    KodPKWiU = pozycja.KodPKWiU,
                    KodCN = pozycja.KodCN,
                    CenaNetto = pozycja.CenaNetto.ToString(formatCeny),
                    CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie.ToString(formatCeny),
                    CenaBrutto = pozycja.CenaBrutto.ToString(formatCeny),
                    CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie.ToString(formatCeny),
                    Rabat = pozycja.Rabat.ToActualString(),
                    Vat = pozycja.VAT.ToActualString(),
                    WartoscNetto = pozycja.WartoscNetto.ToString(formatKwoty),
                    WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie.ToString(formatKwoty),
                    WartoscBrutto = pozycja.WartoscBrutto.ToString(formatKwoty),
                    WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie.ToString(formatKwoty),
                    WartoscVAT = (pozycja.WartoscBruttoPoRabacie - pozycja.WartoscNettoPoRabacie).ToString("0.00")
                };

                pozycjaWyceny._Dane = MapRawQuoteLine(pozycja);

                if (pozycja.IdMaterialu != null)
                {
                    if (pozycja.IdMaterialu.Value > 0)
                    {
                        if (materialDictionary.Istnieje(pozycja.IdMaterialu.Value))
                        {
                            CMaterial material = materialDictionary.DajMaterial(pozycja.IdMaterialu.Value);

                            pozycjaWyceny._OpisTowaru = new OpisTowaru(material);

                            List<CPoleDodatkowe> poleDodatkowaMaterial = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, material.Guid);
                            pozycjaWyceny._OpisTowaru.LoadCustomFields(poleDodatkowaMaterial);
                        }
                        else
                        {
                            pozycjaWyceny._OpisTowaru = new OpisTowaru();
                        }
                    }
                    else
                    {
                        pozycjaWyceny._OpisTowaru = new OpisTowaru();
                    }
                }
                else
                {
                    pozycjaWyceny._OpisTowaru = new OpisTowaru();
                }
                wycena.Add(pozycjaWyceny);
            }
            return wycena;
        }

        /// <summary>
        /// Applies the same mapping to a goods order's lines and returns WycenaZlecenia, the same
        /// model type that the order valuation returns.
        /// </summary>
        private static WycenaZlecenia BuildGoodsOrderValuation(ZamowienieTowaru zamowienie, MaterialsDictionaryProvider materialDictionary)
        {
            //formatowanie danych liczbowych w modelu
            string formatKwoty = "0.00";
            string formatCeny = "0.00";
            string formatIlosc = $"0.{new string('0', CCommonSettings.MiejscPoPrzecinkuIlosc)}";

            WycenaZlecenia wycena = new WycenaZlecenia();
            for (int i = 0; i < zamowienie.Pozycje.Count; i++)
            {
                PozycjaZamowienia pozycja = zamowienie.Pozycje[i];

                PozycjaWyceny pozycjaWyceny = new PozycjaWyceny()
                {
                    Lp = i + 1,
                    NazwaTowaru = pozycja.NazwaTowaru,
                    Opis = pozycja.OpisTowaru,
                    KodTowaru = pozycja.KodTowaru,
                    Ilosc = pozycja.Ilosc.ToString(formatIlosc),
                    Jednostka = pozycja.Jednostka,
                    KodGTU = pozycja.KodGTU,
                    KodPKWiU = pozycja.KodPKWiU,
                    KodCN = pozycja.KodCN,
                    CenaNetto = pozycja.CenaNetto.ToString(formatCeny),
                    CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie.ToString(formatCeny),
                    CenaBrutto = pozycja.CenaBrutto.ToString(formatCeny),
                    CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie.ToString(formatCeny),
                    Rabat = pozycja.Rabat.ToActualString(),
                    Vat = pozycja.VAT.ToActualString(),
                    WartoscNetto = pozycja.WartoscNetto.ToString(formatKwoty),
                    WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie.ToString(formatKwoty),
                    WartoscBrutto = pozycja.WartoscBrutto.ToString(formatKwoty),
                    WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie.ToString(formatKwoty),
                    WartoscVAT = (pozycja.WartoscBruttoPoRabacie - pozycja.WartoscNettoPoRabacie).ToString("0.00")
                };

                pozycjaWyceny._Dane = MapRawQuoteLine(pozycja);

                if (pozycja.IdMaterialu != null)
                {
                    if (pozycja.IdMaterialu.Value > 0)
                    {
                        if (materialDictionary.Istnieje(pozycja.IdMaterialu.Value))
                        {
                            CMaterial material = materialDictionary.DajMaterial(pozycja.IdMaterialu.Value);

                            pozycjaWyceny._OpisTowaru = new OpisTowaru(material);

                            List<CPoleDodatkowe> poleDodatkowaMaterial = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, material.Guid);
                            pozycjaWyceny._OpisTowaru.LoadCustomFields(poleDodatkowaMaterial);
                        }
                        else
                        {
                            pozycjaWyceny._OpisTowaru = new OpisTowaru();
                        }
                    }
                    else
                    {
                        pozycjaWyceny._OpisTowaru = new OpisTowaru();
                    }
                }
                else
                {
                    pozycjaWyceny._OpisTowaru = new OpisTowaru();
                }
                wycena.Add(pozycjaWyceny);
            }
            return wycena;
        }

        #endregion Wyceny

        #region MM i PW i Platnosci

        /// <summary>
        /// Builds WZ rows. necen true selects SposobLiczenia.BezWartosci for the recalculation, and
        /// false selects ZWartoscia. Each row also carries the material id as text and, when the
        /// material exists, a weight.
        /// </summary>
        private static PozycjeWZ BuildWzItems(DokumentWZ wz, MaterialsDictionaryProvider materialDictionary, int miejscPoPrzecinku, int miejscPoPrzecinkuCena, bool necen)
        {
            //formatowanie danych liczbowych w modelu
            string formatKwoty = "0.00";
            // miejscPoPrzecinku carries the price places and miejscPoPrzecinkuCena the quantity
            // places (the caller passes mpp, mpi; Przelicz below takes them in that order).
            string formatCeny = $"0.{new string('0', miejscPoPrzecinku)}";
            string formatIlosc = $"0.{new string('0', miejscPoPrzecinkuCena)}";

            // Prices and values on wz.Pozycje are recalculated before the loop reads them, so the
            // formatted strings show the recalculated figures. The place counts are passed on in
            // the order the parameters arrived.
            LicznikCen.Przelicz(wz.Pozycje, necen ? SposobLiczenia.BezWartosci : SposobLiczenia.ZWartoscia, miejscPoPrzecinku, miejscPoPrzecinkuCena, 1M, "LicznikiCenMM-1");

            PozycjeWZ pozycje = new PozycjeWZ();
            for (int i = 0; i < wz.Pozycje.Count; i++)
            {
                PozycjaWZ pozycja = wz.Pozycje[i];

                // Each WZ line is expected to carry a material id, because IdMaterialu.Value is
                // read here and below without a null check and a null id throws
                // InvalidOperationException. The id prints with format "0", so 1042 becomes
                // "1042".
                PozycjaWycenyWZ pozycjaWyceny = new PozycjaWycenyWZ()
                {
                    Lp = i + 1,
                    IdentyfikatorTowaru = pozycja.IdMaterialu.Value.ToString("0"),
                    NazwaTowaru = pozycja.NazwaTowaru,
                    Opis = pozycja.OpisTowaru,
                    KodGTU = pozycja.KodGTU,
                    KodPKWiU = pozycja.KodPKWiU,
                    KodCN = pozycja.KodCN,
                    KodTowaru = pozycja.KodTowaru,
                    Ilosc = pozycja.Ilosc.ToString(formatIlosc),
                    Jednostka = pozycja.Jednostka,
                    Vat = pozycja.VAT.ToActualString(),
                    Rabat = pozycja.Rabat.ToActualString(),
                    CenaBrutto = pozycja.CenaBrutto.ToString(formatCeny),
                    CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie.ToString(formatCeny),
                    CenaNetto = pozycja.CenaNetto.ToString(formatCeny),
                    CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie.ToString(formatCeny),
                    WartoscBrutto = pozycja.WartoscBrutto.ToString(formatKwoty),
                    WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie.ToString(formatKwoty),
                    WartoscNetto = pozycja.WartoscNetto.ToString(formatKwoty),
                    WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie.ToString(formatKwoty)
                };

                pozycjaWyceny._Dane = MapRawQuoteLine(pozycja);

                // When the material is missing, neither _OpisTowaru nor Waga is set, unlike the
                // valuation builders, which assign a blank description.
                if (materialDictionary.Istnieje(pozycja.IdMaterialu.Value))
                {
                    CMaterial material = materialDictionary.DajMaterial(pozycja.IdMaterialu.Value);

                    pozycjaWyceny._OpisTowaru = new OpisTowaru(material);
                    // Weight is the unit weight times the quantity, passed through
                    // ToDecimalRounded(4). For example, a unit weight of 0.25 and a quantity of 3
                    // give 0.75.
                    pozycjaWyceny.Waga = (pozycjaWyceny._OpisTowaru.WagaJednostki * pozycja.Ilosc).ToDecimalRounded(4);

                    List<CPoleDodatkowe> poleDodatkowaMaterial = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, material.Guid);
                    pozycjaWyceny._OpisTowaru.LoadCustomFields(poleDodatkowaMaterial);
                }
                // Rows are added in the same order as wz.Pozycje, matching their Lp.
                pozycje.Add(pozycjaWyceny);
            }
            return pozycje;
        }

        #endregion MM i PW i Platnosci
    }
}
