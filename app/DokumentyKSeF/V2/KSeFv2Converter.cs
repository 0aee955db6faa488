/*
 * Converts the program's sales documents into the structured e-invoice model: VAT invoices, bills,
 * margin invoices, advance invoices, final invoices and sales corrections. Each public
 * ToFakturaKSeF overload builds a new Faktura in a fixed order. It fills the header first, then
 * the common Fa elements with the invoice kind for that document. Payment, party, rate, exemption
 * and line data are written into eFaktura.Fa after that, and the footer comes last. The private
 * helpers are stateless apart from the class constant. Database reads happen inline: the seller
 * entity, linked cash receipts, and the original document and its parties when converting a
 * correction.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
using System;
using System.Linq;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;
using DatabaseLibraries.DatabaseObjectProvider.FakturyMarza;
using System.Data;
using DokumentyKSeF.Common;
using System.Globalization;
using Faktura = Dalbeno.Ksef.DocumentModel.Models.Fa2v10e.Faktura;
using FakturaSprzedazy = DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura;
using TGTU = Dalbeno.Ksef.DocumentModel.Models.Fa1v10e.TGTU;

namespace DokumentyKSeF.V2
{
    public partial class KSeFv2Converter
    {
        /// <summary>
        /// Written into Naglowek.SystemInfo of every generated invoice.
        /// </summary>
        private const string NAGLOWEK_SYSTEM_INFO = "DALBENO";

        /// <summary>
        /// Plain VAT invoice. The seller entity is read only for the footer registers; if it cannot
        /// be loaded, an empty CPodmiot is used so CreateStopka still gets a non-null object. FP is
        /// derived from FakturaDoParagonu twice, once in FillFP and once at the end, with the same
        /// rule both times.
        /// </summary>
        public Faktura ToFakturaKSeF(FakturaSprzedazy fakturaSprzedazy)
        {
            CFakturaSprzedazy dokument = fakturaSprzedazy.Dokument;
            CPodmiot sprzedawca = Podmiot.WczytajPodmiot(dokument.IDPodmiotu)?.Dokument ?? new CPodmiot();
            var eFaktura = new Faktura();
            FillNaglowek(eFaktura);
            FillFaCommonElements(eFaktura, fakturaSprzedazy, TRodzajFaktury.VAT);
            FillPlatnosc(eFaktura, fakturaSprzedazy);
            FillFP(eFaktura, fakturaSprzedazy);
            FillPodmiot1(eFaktura, fakturaSprzedazy);
            FillPodmiot2(eFaktura, fakturaSprzedazy);
            FillPodmiot3(eFaktura, fakturaSprzedazy);
            FillStawkiVat(eFaktura, fakturaSprzedazy);
            FillAdnotacjaZwolnienie(eFaktura, fakturaSprzedazy);
            FillFaWiersz(eFaktura, fakturaSprzedazy);
            eFaktura.Fa.FP = fakturaSprzedazy.Dokument.FakturaDoParagonu ? TWybor1.Item1 : (TWybor1?)null;
            eFaktura.Stopka = CreateStopka(dokument.Informacje, sprzedawca);
            return eFaktura;
        }

        /// <summary>
        /// Bill: the same sequence as the VAT invoice, but with no FP flag handling.
        /// </summary>
        public Faktura ToFakturaKSeF(Rachunek rachunek)
        {
            CRachunek crachunek = rachunek.Dokument;
            CPodmiot sprzedawca = Podmiot.WczytajPodmiot(crachunek.IDPodmiotu)?.Dokument ?? new CPodmiot();
            var eFaktura = new Faktura();
            FillNaglowek(eFaktura);
            FillFaCommonElements(eFaktura, rachunek, TRodzajFaktury.VAT);
            FillPlatnosc(eFaktura, rachunek);
            FillPodmiot1(eFaktura, rachunek);
            FillPodmiot2(eFaktura, rachunek);
            FillPodmiot3(eFaktura, rachunek);
            FillStawkiVat(eFaktura, rachunek);
            FillAdnotacjaZwolnienie(eFaktura, rachunek);
            FillFaWiersz(eFaktura, rachunek);
            eFaktura.Stopka = CreateStopka(crachunek.Informacje, sprzedawca);
            return eFaktura;
        }

        /// <summary>
        /// Margin invoice: FillPMarzy sets the margin-procedure annotation, and the exemption
        /// annotation is always the "no exemption" variant, whatever the rates hold.
        /// </summary>
        public Faktura ToFakturaKSeF(FakturaMarza fakturaMarza)
        {
            CFakturaMarza dokument = fakturaMarza.Dokument;
            CPodmiot sprzedawca = Podmiot.WczytajPodmiot(dokument.IDPodmiotu)?.Dokument ?? new CPodmiot();
            var eFaktura = new Faktura();
            FillNaglowek(eFaktura);
            FillFaCommonElements(eFaktura, fakturaMarza, TRodzajFaktury.VAT);
            FillPMarzy(eFaktura, fakturaMarza);
            FillPlatnosc(eFaktura, fakturaMarza);
            FillPodmiot1(eFaktura, fakturaMarza);
            FillPodmiot2(eFaktura, fakturaMarza);
            FillPodmiot3(eFaktura, fakturaMarza);
            FillStawkiVat(eFaktura, fakturaMarza);
            FillAdnotacjaZwolnienieNie(eFaktura);
            FillFaWiersz(eFaktura, fakturaMarza);
            eFaktura.Stopka = CreateStopka(dokument.Informacje, sprzedawca);
            return eFaktura;
        }

        /// <summary>
        /// Advance invoice (kind ZAL). It has no regular invoice lines. The order lines come from
        /// FillZamowienie, and the received partial payments come from FillZaliczkaCzesciowa.
        /// FillFakturaZaliczkowa lists the earlier advances.
        /// </summary>
        public Faktura ToFakturaKSeF(FakturaZaliczkowa fakturaZaliczkowa)
        {
            CFakturaZaliczkowa dokument = fakturaZaliczkowa.Dokument;
            CPodmiot sprzedawca = Podmiot.WczytajPodmiot(dokument.IDPodmiotu)?.Dokument ?? new CPodmiot();
            var eFaktura = new Faktura();
            FillNaglowek(eFaktura);
            FillFaCommonElements(eFaktura, fakturaZaliczkowa, TRodzajFaktury.ZAL);
            FillPlatnosc(eFaktura, fakturaZaliczkowa);
            FillPodmiot1(eFaktura, fakturaZaliczkowa);
            FillPodmiot2(eFaktura, fakturaZaliczkowa);
            FillPodmiot3(eFaktura, fakturaZaliczkowa);
            FillStawkiVat(eFaktura, fakturaZaliczkowa);
            FillAdnotacjaZwolnienie(eFaktura, fakturaZaliczkowa);
            FillFakturaZaliczkowa(eFaktura, fakturaZaliczkowa.Dokument);
            FillZaliczkaCzesciowa(eFaktura, dokument);
            FillZamowienie(eFaktura, dokument);
            // The exchange rate is written only when the currency symbol is not exactly "PLN"; a
            // PLN invoice leaves KursWalutyZ unset.
            if (fakturaZaliczkowa.Dokument.WalutaSymbol != "PLN")
                eFaktura.Fa.KursWalutyZ = fakturaZaliczkowa.Dokument.WalutaKurs;
            eFaktura.Stopka = CreateStopka(dokument.Informacje, sprzedawca);
            return eFaktura;
        }

        /// <summary>
        /// Final settlement invoice (kind ROZ). Its regular lines are filled first, then each
        /// advance it settles is referenced once (see the CFakturaKoncowa overload of
        /// FillFakturaZaliczkowa).
        /// </summary>
        public Faktura ToFakturaKSeF(FakturaKoncowa fakturaKoncowa)
        {
            CFakturaKoncowa dokument = fakturaKoncowa.Dokument;
            CPodmiot sprzedawca = Podmiot.WczytajPodmiot(dokument.IDPodmiotu)?.Dokument ?? new CPodmiot();
            var eFaktura = new Faktura();
            FillNaglowek(eFaktura);
            FillFaCommonElements(eFaktura, fakturaKoncowa, TRodzajFaktury.ROZ);
            FillPlatnosc(eFaktura, fakturaKoncowa);
            FillPodmiot1(eFaktura, fakturaKoncowa);
            FillPodmiot2(eFaktura, fakturaKoncowa);
            FillPodmiot3(eFaktura, fakturaKoncowa);
            FillStawkiVat(eFaktura, fakturaKoncowa);
            FillAdnotacjaZwolnienie(eFaktura, fakturaKoncowa);
            FillFaWiersz(eFaktura, fakturaKoncowa);
            FillFakturaZaliczkowa(eFaktura, dokument);
            eFaktura.Stopka = CreateStopka(dokument.Informacje, sprzedawca);
            return eFaktura;
        }

        /// <summary>
        /// Sales correction. The invoice kind and the correction type are both derived from the
        /// stored document. Advance and final corrections get a gross total and a list of advance
        /// references, and margin corrections get the margin annotation. At the end the corrected
        /// original is loaded so changed seller or buyer data can be reported.
        /// </summary>
        public Faktura ToFakturaKSeF(KorektaSprzedazy korektaSprzedazy)
        {
            CKorektaSprzedazy dokument = korektaSprzedazy.Dokument;
            CPodmiot sprzedawca = Podmiot.WczytajPodmiot(dokument.IDPodmiotu)?.Dokument ?? new CPodmiot();

            var eFaktura = new Faktura();
            FillNaglowek(eFaktura);
            FillFaCommonElements(eFaktura, korektaSprzedazy, GetRodzajFaktury(dokument));
            FillPlatnosc(eFaktura, korektaSprzedazy);
            FillPodmiot1(eFaktura, korektaSprzedazy);
            FillPodmiot2(eFaktura, korektaSprzedazy);
            FillPodmiot3(eFaktura, korektaSprzedazy);

            eFaktura.Fa.TypKorekty = GetTypKorekty(dokument);
            eFaktura.Fa.PrzyczynaKorekty = dokument.Tytul;
            if (korektaSprzedazy.Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.FakturaZaliczkowa)
            {
                // P_15ZK is the sum of KwotaBrutto over every rate position's Faktura part; with
                // rates of 123.00 and 46.00 it becomes 169.00.
                eFaktura.Fa.P_15ZK = korektaSprzedazy.Stawki.Pozycje.Sum(p => p.Faktura.KwotaBrutto);
                if (korektaSprzedazy.Dokument.WalutaSymbolOryginal != "PLN")
                    eFaktura.Fa.KursWalutyZK = korektaSprzedazy.Dokument.WalutaKursOryginal;
                FillFakturaZaliczkowa(eFaktura, korektaSprzedazy);
            }
            else if (korektaSprzedazy.Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.FakturaKoncowa)
            {
                eFaktura.Fa.P_15ZK = korektaSprzedazy.Stawki.Pozycje.Sum(p => p.Faktura.KwotaBrutto);
                if (korektaSprzedazy.Dokument.WalutaSymbolKorekta != "PLN")
                    eFaktura.Fa.KursWalutyZK = korektaSprzedazy.Dokument.WalutaKursOryginal;
                FillFakturaZaliczkowa(eFaktura, korektaSprzedazy);
            }
            else if (korektaSprzedazy.Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.FakturaMarza)
            {
                FillPMarzy(eFaktura, korektaSprzedazy);
            }
            // Exactly one of NrKSeF and NrKSeFN is set to Item1: NrKSeF when the original has a
            // non-empty KSeF number, otherwise NrKSeFN, which marks the original as lacking one.
            eFaktura.Fa.DaneFaKorygowanej.Add(new FakturaFaDaneFaKorygowanej()
            {
                DataWystFaKorygowanej = dokument.OryginalData,
                NrFaKorygowanej = dokument.OryginalNumer,
                NrKSeF = StringHelper.IsNonEmptyString(dokument.OryginalNumerKSeF) ? TWybor1.Item1 : (TWybor1?)null,
                NrKSeFN = StringHelper.IsNonEmptyString(dokument.OryginalNumerKSeF) ? (TWybor1?)null : TWybor1.Item1,
                NrKSeFFaKorygowanej = dokument.OryginalNumerKSeF
            });
            FillStawkiVat(eFaktura, korektaSprzedazy);
            FillAdnotacjaZwolnienie(eFaktura, korektaSprzedazy);
            FillFaWiersz(eFaktura, korektaSprzedazy);
            // Runs after FillFaWiersz and does nothing unless the corrected document is an advance
            // invoice.
            FillPozycjeKorektyZamowienia(eFaktura, korektaSprzedazy);
            eFaktura.Fa.FP = korektaSprzedazy.Dokument.FakturaDoParagonu ? TWybor1.Item1 : (TWybor1?)null;
            eFaktura.Stopka = CreateStopka(dokument.Informacje, sprzedawca);

            // The original is looked up by the first ID that has a value, in the order invoice,
            // bill, advance, final, margin; later IDs are ignored once one matches. If none is set
            // or the load returns null, no Podmiot1K or Podmiot2K is written.
            DokumentKupnaSprzedazyBase oryginal = null;
            if (dokument.IDFakturyDoKorekty.HasValue)
            {
                oryginal = FakturaSprzedazy.WczytajFakture(dokument.IDFakturyDoKorekty.Value)?.Dokument;
            }
            else if (dokument.IDRachunkuDoKorekty.HasValue)
            {
                oryginal = Rachunek.WczytajRachunek(dokument.IDRachunkuDoKorekty.Value)?.Dokument;
            }
            else if (dokument.IDZaliczkiDoKorekty.HasValue)
            {
                oryginal = FakturaZaliczkowa.WczytajFakture(dokument.IDZaliczkiDoKorekty.Value)?.Dokument;
            }
            else if (dokument.IDKoncowejDoKorekty.HasValue)
            {
                oryginal = FakturaKoncowa.WczytajFakture(dokument.IDKoncowejDoKorekty.Value)?.Dokument;
            }
            else if (dokument.IDFakturyMarzaDoKorekty.HasValue)
            {
                oryginal = FakturaMarza.WczytajFakture(dokument.IDFakturyMarzaDoKorekty.Value)?.Dokument;
            }
            if (oryginal != null)
            {
                if (ShouldFillPodmiot1K(oryginal, dokument))
                {
                    FillPodmiot1K(eFaktura, oryginal);
                }

                if (ShouldFillPodmiot2K(oryginal, dokument))
                {
                    FillPodmiot2K(eFaktura, oryginal);
                }
            }
            return eFaktura;
        }

        /// <summary>
        /// The creation timestamp is local time at conversion (DateTime.Now), not the document's
        /// issue date.
        /// </summary>
        private static void FillNaglowek(Faktura eFaktura)
        {
            eFaktura.Naglowek = new TNaglowek
            {
                DataWytworzeniaFa = DateTime.Now
            };
            eFaktura.Naglowek.SystemInfo = NAGLOWEK_SYSTEM_INFO;
        }

        /// <summary>
        /// Adnotacje.PMarzy is replaced with an object whose P_PMarzyN is Item1 and P_PMarzy is
        /// null. ProceduraMarzy is then chosen by matching the lower-cased Oznaczenie against four
        /// exact phrases; any other text, including different spacing or dashes, falls to the
        /// general P_PMarzy value. Oznaczenie must be non-null, since ToLower is called on it
        /// directly.
        /// </summary>
        private static void FillPMarzy<T>(Faktura eFaktura, IDokumentDoKSeF<T> dokument) where T : IIdentifiableDocument, IDokumentOznaczenia
        {
            eFaktura.Fa.Adnotacje.PMarzy = new FakturaFaAdnotacjePMarzy()
            {
                P_PMarzy = default(TWybor1?),
                P_PMarzyN = TWybor1.Item1
            };
            switch (((IDokument<T>)dokument).Dokument.Oznaczenie.ToLower())
            {
                case "procedura marży dla biur podróży":
                    eFaktura.Fa.Adnotacje.PMarzy.ProceduraMarzy = ProceduraMarzy.P_PMarzy_2;
                    break;
                case "procedura marży - towary używane":
                    eFaktura.Fa.Adnotacje.PMarzy.ProceduraMarzy = ProceduraMarzy.P_PMarzy_3_1;
                    break;
                case "procedura marży - dzieła sztuki":
                    eFaktura.Fa.Adnotacje.PMarzy.ProceduraMarzy = ProceduraMarzy.P_PMarzy_3_2;
                    break;
                case "procedura marży - przedmioty kolekcjonerskie i antyki":
                    eFaktura.Fa.Adnotacje.PMarzy.ProceduraMarzy = ProceduraMarzy.P_PMarzy_3_3;
                    break;
                default:
                    eFaktura.Fa.Adnotacje.PMarzy.ProceduraMarzy = ProceduraMarzy.P_PMarzy;
                    break;
            }
        }

        /// <summary>
        /// Sets FP to Item1 for an invoice issued to a receipt, and clears it otherwise.
        /// </summary>
        private static void FillFP(Faktura eFaktura, FakturaSprzedazy dokument)
        {
            if (dokument.Dokument.FakturaDoParagonu)
                eFaktura.Fa.FP = TWybor1.Item1;
            else
                eFaktura.Fa.FP = null;
        }

        /// <summary>
        /// For an advance-invoice correction, each order position produces two rows sharing one
        /// NrWierszaZam. The first is the original state, flagged with StanPrzedZ. The second is
        /// the corrected state, without the flag. With two positions the rows are numbered 1, 1, 2,
        /// 2.
        /// </summary>
        private void FillPozycjeKorektyZamowienia(Faktura eFaktura, KorektaSprzedazy korekta)
        {
            if (korekta.Dokument.RodzajKorygowanegoDokumentu != RodzajKorygowanegoDokumentu.FakturaZaliczkowa)
                return;
            // Any order block set earlier on this Fa is replaced.
            eFaktura.Fa.Zamowienie = new FakturaFaZamowienie();
            var nrWiersza = 1;
            foreach (var pozycja in korekta.PozycjeZamowieniaRazem)
            {
                eFaktura.Fa.Zamowienie.ZamowienieWiersz.Add(
                    new FakturaFaZamowienieZamowienieWiersz()
                    {
                        CNZ = pozycja.Oryginal.KodCN,
                        GTUZ = pozycja.Oryginal.KodGTU.AsEnumOrNull<TGTU>(),
                        NrWierszaZam = nrWiersza.ToString(CultureInfo.InvariantCulture),
                        PKWiUZ = pozycja.Oryginal.KodPKWiU,
                        P_7Z = pozycja.Oryginal.NazwaTowaru,
                        P_8AZ = pozycja.Oryginal.Jednostka,
                        P_8BZ = pozycja.Oryginal.Ilosc.AsAmount(CCommonSettings.MiejscPoPrzecinkuIlosc),
                        P_9AZ = pozycja.Oryginal.CenaNettoPoRabacie.AsMoney(),
                        P_11NettoZ = pozycja.Oryginal.WartoscNettoPoRabacie.AsMoney(),
                        P_11VatZ = pozycja.Oryginal.KwotaVAT.AsMoney(),
                        P_12Z = pozycja.Oryginal.VAT.AsStawkaPodatku(korekta.Dokument.ProceduraOSS),
                        P_12Z_Zal_15 = null,
                        P_12Z_XII = pozycja.Oryginal.VAT.AsStawkaPodatkuOSS(korekta.Dokument.ProceduraOSS),
                        StanPrzedZ = TWybor1.Item1,
                    }
                );
                eFaktura.Fa.Zamowienie.ZamowienieWiersz.Add(
                    new FakturaFaZamowienieZamowienieWiersz()
                    {
                        CNZ = pozycja.Korekta.KodCN,
                        GTUZ = pozycja.Korekta.KodGTU.AsEnumOrNull<TGTU>(),
                        NrWierszaZam = nrWiersza.ToString(CultureInfo.InvariantCulture),
                        PKWiUZ = pozycja.Korekta.KodPKWiU,
                        P_7Z = pozycja.Korekta.NazwaTowaru,
                        P_8AZ = pozycja.Korekta.Jednostka,
                        P_8BZ = pozycja.Korekta.Ilosc.AsAmount(CCommonSettings.MiejscPoPrzecinkuIlosc),
                        P_9AZ = pozycja.Korekta.CenaNettoPoRabacie.AsMoney(),
                        P_11NettoZ = pozycja.Korekta.WartoscNettoPoRabacie.AsMoney(),
                        P_11VatZ = pozycja.Korekta.KwotaVAT.AsMoney(),
                        P_12Z = pozycja.Korekta.VAT.AsStawkaPodatku(korekta.Dokument.ProceduraOSS),
                        P_12Z_Zal_15 = null,
                        P_12Z_XII = pozycja.Korekta.VAT.AsStawkaPodatkuOSS(korekta.Dokument.ProceduraOSS),
                    }
                );
                nrWiersza++;
            }
            // The order value is the sum of the corrected gross amounts after discount only; the
            // original values do not contribute.
            eFaktura.Fa.Zamowienie.WartoscZamowienia = korekta.PozycjeZamowieniaRazem.Sum(p => p.Korekta.WartoscBruttoPoRabacie);
        }

        /// <summary>
        /// Each earlier advance is referenced either by its KSeF number or, when it has none, by
        /// its own document number with NrKSeFZN set to Item1. Entries are appended as they come,
        /// so duplicates in PoprzednieZaliczki stay duplicated.
        /// </summary>
        private static void FillFakturaZaliczkowa(Faktura eFaktura, CFakturaZaliczkowa dokument)
        {
            foreach (var fakturaZaliczkowa in dokument.PoprzednieZaliczki)
            {
                if (StringHelper.IsNonEmptyString(fakturaZaliczkowa.NrKSeF))
                {
                    eFaktura.Fa.FakturaZaliczkowa.Add(
                        new FakturaFaFakturaZaliczkowa()
                        {
                            NrKSeFFaZaliczkowej = fakturaZaliczkowa.NrKSeF,
                            NrKSeFZN = null,
                        }
                    );
                }
                else
                {
                    eFaktura.Fa.FakturaZaliczkowa.Add(
                        new FakturaFaFakturaZaliczkowa()
                        {
                            NrFaZaliczkowej = fakturaZaliczkowa.NrDokumentu,
                            NrKSeFZN = TWybor1.Item1,
                        }
                    );
                }
            }
        }

        /// <summary>
        /// Same referencing rule as for advance invoices, but an entry is skipped when one with the
        /// same KSeF number or document number is already in the list. This includes entries added
        /// earlier in this loop, so two payments from one advance invoice yield a single reference.
        /// </summary>
        private static void FillFakturaZaliczkowa(Faktura eFaktura, CFakturaKoncowa dokument)
        {
            foreach (var fakturaZaliczkowa in dokument.PlatnosciZaliczkowe)
            {
                if (StringHelper.IsNonEmptyString(fakturaZaliczkowa.NrKSeF))
                {
                    if (!eFaktura.Fa.FakturaZaliczkowa.Any(x => x.NrKSeFFaZaliczkowej == fakturaZaliczkowa.NrKSeF))
                        eFaktura.Fa.FakturaZaliczkowa.Add(
                            new FakturaFaFakturaZaliczkowa()
                            {
                                NrKSeFFaZaliczkowej = fakturaZaliczkowa.NrKSeF,
                                NrKSeFZN = null,
                            }
                        );
                }
                else
                {
                    if (!eFaktura.Fa.FakturaZaliczkowa.Any(x => x.NrFaZaliczkowej == fakturaZaliczkowa.NrDokumentu))
                        eFaktura.Fa.FakturaZaliczkowa.Add(
                            new FakturaFaFakturaZaliczkowa()
                            {
                                NrFaZaliczkowej = fakturaZaliczkowa.NrDokumentu,
                                NrKSeFZN = TWybor1.Item1,
                            }
                        );
                }
            }
        }

        /// <summary>
        /// Advance references for a correction come from the advances as they stand after the
        /// correction. This overload applies no de-duplication.
        /// </summary>
        private void FillFakturaZaliczkowa(Faktura eFaktura, KorektaSprzedazy korekta)
        {
            foreach (var fakturaZaliczkowa in korekta.PozycjePoprzednichZaliczekPoKorekcie)
            {
                if (StringHelper.IsNonEmptyString(fakturaZaliczkowa.NrKSeF))
                {
                    eFaktura.Fa.FakturaZaliczkowa.Add(
                        new FakturaFaFakturaZaliczkowa()
                        {
                            NrKSeFFaZaliczkowej = fakturaZaliczkowa.NrKSeF,
                            NrKSeFZN = null,
                        }
                    );
                }
                else
                {
                    eFaktura.Fa.FakturaZaliczkowa.Add(
                        new FakturaFaFakturaZaliczkowa()
                        {
                            NrFaZaliczkowej = fakturaZaliczkowa.NrDokumentu,
                            NrKSeFZN = TWybor1.Item1,
                        }
                    );
                }
            }
        }

        /// <summary>
        /// Reads the cash receipts linked to this advance invoice through the "DoZaliczki" relation
        /// and adds one partial-payment entry per receipt whose WliczDoWycenyZaliczki converts to
        /// true. The query result must contain at least one table, and the data object is disposed
        /// when the loop ends.
        /// </summary>
        private static void FillZaliczkaCzesciowa(Faktura eFaktura, CFakturaZaliczkowa dokument)
        {
            using (var kpDao = new NavBDDokumentyKP())
            {
                var rows = kpDao.DajPowiazaneKP("DoZaliczki", dokument.ID).Tables[0].Rows.Cast<DataRow>().ToList();
                foreach (DataRow wplata in rows)
                {
                    var data = wplata["DataWplaty"].ToDateTime();
                    // Amounts are rounded to two decimals before being written as P_15Z.
                    var kwota = wplata["Wartosc"].ToDecimalRounded(2);
                    var doZaliczki = wplata["WliczDoWycenyZaliczki"].ToBool(false);
                    if (doZaliczki)
                    {
                        eFaktura.Fa.ZaliczkaCzesciowa.Add(
                            new FakturaFaZaliczkaCzesciowa()
                            {
                                P_6Z = data,
                                P_15Z = kwota,
                            }
                        );
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the order block. WartoscZamowienia is the gross value of the linked order, not
        /// a sum of the rows below, and rows are numbered from 1 as invariant-culture strings.
        /// </summary>
        private void FillZamowienie(Faktura eFaktura, CFakturaZaliczkowa zaliczka)
        {
            eFaktura.Fa.Zamowienie = new FakturaFaZamowienie();
            eFaktura.Fa.Zamowienie.WartoscZamowienia = zaliczka.ZamowienieDoZaliczki.WartoscBrutto;

            var nrWiersza = 1;
            foreach (var pozycja in zaliczka.PozycjeZamowienia)
            {
                eFaktura.Fa.Zamowienie.ZamowienieWiersz.Add(
                    new FakturaFaZamowienieZamowienieWiersz()
                    {
                        CNZ = pozycja.KodCN,
                        GTUZ = pozycja.KodGTU.AsEnumOrNull<TGTU>(),
                        NrWierszaZam = nrWiersza.ToString(CultureInfo.InvariantCulture),
                        PKWiUZ = pozycja.KodPKWiU,
                        P_7Z = pozycja.NazwaTowaru,
                        P_8AZ = pozycja.Jednostka,
                        P_8BZ = KSeFv2DecimalExtensions.AsAmount(pozycja.Ilosc, CCommonSettings.MiejscPoPrzecinkuIlosc),
                        P_9AZ = pozycja.CenaNettoPoRabacie.AsMoney(),
                        P_11VatZ = pozycja.KwotaVAT.AsMoney(),
                        P_11NettoZ = pozycja.WartoscNettoPoRabacie.AsMoney(),
                        P_12Z = pozycja.VAT.AsStawkaPodatku(zaliczka.ProceduraOSS),
                        P_12Z_Zal_15 = null,
                        ProceduraZ = null,
                        P_12Z_XII = pozycja.VAT.AsStawkaPodatkuOSS(zaliczka.ProceduraOSS),
                    }
                );
                nrWiersza++;
            }
        }

        /// <summary>
        /// The exemption annotation takes the "yes" branch when any rate entry has StawkaVat equal
        /// to 253, and the "no" branch otherwise. An empty rate list therefore gives "no".
        /// </summary>
        private void FillAdnotacjaZwolnienie<TDokument>(Faktura eFaktura, IDokumentDoKSeF<TDokument> dokument) where TDokument : IDokumentSprzedazyDoKSeF, IDokumentZwolnienie
        {
            if (((IDokumentDoKSeF)dokument).StawkiDoKSeF.Any(x => x.StawkaVat == 253))
            {
                FillAdnotacjeZwolnienieTak(eFaktura, (IDokument<TDokument>)dokument);
            }
            else
            {
                FillAdnotacjaZwolnienieNie(eFaktura);
            }
        }

        /// <summary>
        /// Always marks P_19 as Item1. ZwolnieniePodstawa 1, 2 or 3 puts ZwolnienieTytul into
        /// P_19A, P_19B or P_19C respectively. Any other value leaves all three empty while P_19
        /// stays set.
        /// </summary>
        private static void FillAdnotacjeZwolnienieTak<TDokument>(Faktura eFaktura, IDokument<TDokument> dokument) where TDokument : IDokumentSprzedazyDoKSeF, IDokumentZwolnienie
        {
            eFaktura.Fa.Adnotacje.Zwolnienie = new FakturaFaAdnotacjeZwolnienie();
            eFaktura.Fa.Adnotacje.Zwolnienie.P_19 = TWybor1.Item1;
            eFaktura.Fa.Adnotacje.Zwolnienie.P_19N = null;
            if (dokument.Dokument.ZwolnieniePodstawa == 1)
            {
                eFaktura.Fa.Adnotacje.Zwolnienie.P_19A = dokument.Dokument.ZwolnienieTytul;
            }
            else if (dokument.Dokument.ZwolnieniePodstawa == 2)
            {
                eFaktura.Fa.Adnotacje.Zwolnienie.P_19B = dokument.Dokument.ZwolnienieTytul;
            }
            else if (dokument.Dokument.ZwolnieniePodstawa == 3)
            {
                eFaktura.Fa.Adnotacje.Zwolnienie.P_19C = dokument.Dokument.ZwolnienieTytul;
            }
        }

        /// <summary>
        /// Discards any earlier exemption object and sets only the "no exemption" flag P_19N.
        /// </summary>
        private static void FillAdnotacjaZwolnienieNie(Faktura eFaktura)
        {
            eFaktura.Fa.Adnotacje.Zwolnienie = new FakturaFaAdnotacjeZwolnienie();
            eFaktura.Fa.Adnotacje.Zwolnienie.P_19 = null;
            eFaktura.Fa.Adnotacje.Zwolnienie.P_19N = TWybor1.Item1;
        }

        /// <summary>
        /// Splits the procedure codes on commas and spaces and looks for an exact, case-sensitive
        /// "TP" token. "GTU_01, TP" splits into "GTU_01", "" and "TP", so it returns true.
        /// JpkKodyProcedur must be non-null.
        /// </summary>
        private static bool IsTP(IOznaczeniaJPK dokument)
        {
            return dokument.JpkKodyProcedur.Split(new[] { ',', ' ' }).Any(x => x == "TP");
        }

        /// <summary>
        /// Returns the procedure of the first token, in the order written, that equals one of the
        /// eight listed enum names. For "WSTO_EE,IED" the result is WSTO_EE even though IED is
        /// checked earlier in the loop body. The result is null when no token matches, including
        /// for lower-case codes.
        /// </summary>
        private TOznaczenieProcedury? CreateOznaczenieProcedury(IOznaczeniaJPK faktura)
        {
            foreach (var tok in faktura.JpkKodyProcedur.Split(new[] { ',', ' ' }))
            {
                if (tok == TOznaczenieProcedury.B_SPV.ToString())
                {
                    return TOznaczenieProcedury.B_SPV;
                }
                if (tok == TOznaczenieProcedury.B_SPV_DOSTAWA.ToString())
                {
                    return TOznaczenieProcedury.B_SPV_DOSTAWA;
                }
                if (tok == TOznaczenieProcedury.B_MPV_PROWIZJA.ToString())
                {
                    return TOznaczenieProcedury.B_MPV_PROWIZJA;
                }
                if (tok == TOznaczenieProcedury.IED.ToString())
                {
                    return TOznaczenieProcedury.IED;
                }
                if (tok == TOznaczenieProcedury.I_42.ToString())
                {
                    return TOznaczenieProcedury.I_42;
                }
                if (tok == TOznaczenieProcedury.I_63.ToString())
                {
                    return TOznaczenieProcedury.I_63;
                }
                if (tok == TOznaczenieProcedury.TT_D.ToString())
                {
                    return TOznaczenieProcedury.TT_D;
                }
                if (tok == TOznaczenieProcedury.WSTO_EE.ToString())
                {
                    return TOznaczenieProcedury.WSTO_EE;
                }
            }
            return null;
        }

        /// <summary>
        /// Maps the correction's effect timing onto correction types 1 to 3; any other
        /// TypSkutkuKorekty gives null.
        /// </summary>
        private TTypKorekty? GetTypKorekty(CKorektaSprzedazy dokument)
        {
            if (dokument.TypSkutkuKorekty == TypSkutkuKorekty.WDacieUjeciaFakturyPierwotnej)
            {
                return TTypKorekty.Item1;
            }
            if (dokument.TypSkutkuKorekty == TypSkutkuKorekty.WDacieWystawieniaFakturyKorygujacej)
            {
                return TTypKorekty.Item2;
            }
            if (dokument.TypSkutkuKorekty == TypSkutkuKorekty.WDacieInnej)
            {
                return TTypKorekty.Item3;
            }
            return null;
        }

        /// <summary>
        /// Corrections of advance invoices become KOR_ZAL and corrections of final invoices become
        /// KOR_ROZ. Every other corrected document, margin invoices and bills included, becomes
        /// KOR.
        /// </summary>
        private TRodzajFaktury GetRodzajFaktury(CKorektaSprzedazy dokument)
        {
            if (dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.FakturaZaliczkowa)
            {
                return TRodzajFaktury.KOR_ZAL;
            }
            if (dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.FakturaKoncowa)
            {
                return TRodzajFaktury.KOR_ROZ;
            }
            return TRodzajFaktury.KOR;
        }

        /// <summary>
        /// Reads characters 5 and 6 of a SWIFT/BIC code, its country part, and compares them with
        /// "PL". "BPKOPLPW" gives "PL" and true, while "DEUTDEFF" gives "DE" and false. A null
        /// code, or one of six characters or fewer, counts as Polish.
        /// </summary>
        private static bool IsPolishBank(string swift)
        {
            return swift?.Length > 6 ? swift.Substring(4, 2).ToUpper() == "PL" : true;
        }

        /// <summary>
        /// The footer text is added only when it is not blank. One register entry is added when at
        /// least one of REGON, BDO and KRS is non-empty, and it carries all three values as stored,
        /// empty ones included.
        /// </summary>
        private static FakturaStopka CreateStopka(string informacje, CPodmiot podmiot)
        {
            var stopka = new FakturaStopka();
            if (!string.IsNullOrWhiteSpace(informacje))
            {
                stopka.Informacje.Add(new FakturaStopkaInformacje() { StopkaFaktury = informacje });
            }
            if (podmiot.Regon.IsNonEmptyString() || podmiot.NumerBDO.IsNonEmptyString() || podmiot.NumerKRS.IsNonEmptyString())
                stopka.Rejestry.Add(
                    new FakturaStopkaRejestry()
                    {
                        REGON = podmiot.Regon,
                        BDO = podmiot.NumerBDO,
                        KRS = podmiot.NumerKRS,
                    }
                );
            return stopka;
        }

        /// <summary>
        /// Null-safe comparison after invariant upper-casing, so any letter case of the phrase
        /// matches.
        /// </summary>
        private static bool IsMetodaKasowa(string oznaczenie)
        {
            return oznaczenie?.ToUpperInvariant() == "METODA KASOWA";
        }

        private static bool IsSamofakturowanie(string oznaczenie)
        {
            return oznaczenie?.ToUpperInvariant() == "SAMOFAKTUROWANIE";
        }

        /// <summary>
        /// Invariant upper-casing also maps the Polish diacritics, so "odwrotne obciążenie" in
        /// lower case matches too.
        /// </summary>
        private static bool IsOdwrotneObciazenie(string oznaczenie)
        {
            return oznaczenie?.ToUpperInvariant() == "ODWROTNE OBCIĄŻENIE";
        }

        /// <summary>
        /// Builds the corrected-seller block from two sources. The document snapshot of the
        /// original supplies the NIP, name and address. The seller entity as it is now supplies the
        /// country prefix and GLN. The entity load is dereferenced directly, so it must return a
        /// result.
        /// </summary>
        private void FillPodmiot1K(Faktura eFaktura, DokumentKupnaSprzedazyBase oryginal)
        {
            var sprzedawcaKor = Podmiot.WczytajPodmiot(oryginal.IDPodmiotu).Dokument;
            eFaktura.Fa.Podmiot1K = new FakturaFaPodmiot1K();
            eFaktura.Fa.Podmiot1K.PrefiksPodatnika = sprzedawcaKor.NipKraj.AsEnumOrNull<TKodyKrajowUE>();
            eFaktura.Fa.Podmiot1K.DaneIdentyfikacyjne = new TPodmiot1()
            {
                NIP = oryginal.SprzedawcaNIP.AsPolishNipOrNull(),
                Nazwa = oryginal.SprzedawcaNazwa,
            };
            // The address, with PL as the default country code, is written only when the original
            // stored a non-empty seller address.
            if (oryginal.SprzedawcaAdres.IsNonEmptyString())
            {
                eFaktura.Fa.Podmiot1K.Adres = new TAdres_2()
                {
                    KodKraju = sprzedawcaKor.NipKraj.AsEnumOrDefault(TKodKraju.PL),
                    GLN = sprzedawcaKor.NumerGLN,
                    AdresL1 = oryginal.SprzedawcaAdres.AddressLine1(),
                    AdresL2 = oryginal.SprzedawcaAdres.AddressLine2(),
                };
            }
        }

        /// <summary>
        /// The corrected buyer is appended to Podmiot2K and then edited through index 0. That index
        /// is this entry only while Podmiot2K was empty before the Add, which holds for the single
        /// call made per correction.
        /// </summary>
        private void FillPodmiot2K(Faktura eFaktura, DokumentKupnaSprzedazyBase oryginal)
        {
            var nabywcaKor = Kontrahent.WczytajKontrahenta(oryginal.IDKontrahenta).Dokument;
            var podmiot2K = new FakturaFaPodmiot2K()
            {
                IDNabywcy = nabywcaKor.Nip,
                DaneIdentyfikacyjne = new TPodmiot2(),
            };

            if (oryginal.NabywcaAdres.IsNonEmptyString())
            {
                podmiot2K.Adres = new TAdres_2()
                {
                    KodKraju = nabywcaKor.NipKraj.AsEnumOrDefault(TKodKraju.PL),
                    GLN = nabywcaKor.NumerGLN,
                    AdresL1 = oryginal.NabywcaAdres.AddressLine1(),
                    AdresL2 = oryginal.NabywcaAdres.AddressLine2(),
                };
            }

            eFaktura.Fa.Podmiot2K.Add(podmiot2K);

            // A value that parses as a Polish NIP goes into NIP; any other non-empty value is kept
            // raw in NrID, and an empty one sets BrakID.
            if (oryginal.NabywcaNIP.IsNonEmptyString())
            {
                var nip = oryginal.NabywcaNIP.AsPolishNipOrNull();
                if (nip.IsNonEmptyString())
                {
                    eFaktura.Fa.Podmiot2K[0].DaneIdentyfikacyjne.NIP = nip;
                }
                else
                {
                    eFaktura.Fa.Podmiot2K[0].DaneIdentyfikacyjne.NrID = oryginal.NabywcaNIP;
                }
            }
            else
            {
                eFaktura.Fa.Podmiot2K[0].DaneIdentyfikacyjne.BrakID = TWybor1.Item1;
            }
            eFaktura.Fa.Podmiot2K[0].DaneIdentyfikacyjne.Nazwa = oryginal.NabywcaNazwa;
        }

        /// <summary>
        /// Reports a buyer change when either the name or the address text differs from the
        /// original by ordinal string comparison. A change only in the NIP does not count.
        /// </summary>
        private bool ShouldFillPodmiot2K(DokumentKupnaSprzedazyBase oryginal, CKorektaSprzedazy dokument)
        {
            return dokument.NabywcaNazwa != oryginal.NabywcaNazwa || dokument.NabywcaAdres != oryginal.NabywcaAdres;
        }

        /// <summary>
        /// Same ordinal comparison for the seller's name and address; a changed NIP alone does not
        /// trigger Podmiot1K.
        /// </summary>
        private bool ShouldFillPodmiot1K(DokumentKupnaSprzedazyBase oryginal, CKorektaSprzedazy dokument)
        {
            return dokument.SprzedawcaNazwa != oryginal.SprzedawcaNazwa || dokument.SprzedawcaAdres != oryginal.SprzedawcaAdres;
        }
    }
}
