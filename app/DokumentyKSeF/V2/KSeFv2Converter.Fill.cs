using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.Models.KSeF;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Faktura = Dalbeno.Ksef.DocumentModel.Models.Fa2v10e.Faktura;
using TGTU = Dalbeno.Ksef.DocumentModel.Models.Fa1v10e.TGTU;

namespace DokumentyKSeF.V2
{
    // The FA(2) fill steps that ToFakturaKSeF calls, in the shape of the FA(1) KSeFConverter:
    // the seller from the document and the company record, the buyer from the document and its
    // contractor, the recipient as third party, the sums per VAT rate, the payment and the lines.
    public partial class KSeFv2Converter
    {
        private static void FillFaCommonElements<T>(Faktura eFaktura, IDokumentDoKSeF<T> dokument, TRodzajFaktury rodzajFaktury) where T : IDokumentSprzedazyDoKSeF
        {
            T d = dokument.Dokument;
            eFaktura.Fa = new FakturaFa()
            {
                KodWaluty = d.WalutaSymbol.AsEnumOrDefault(TKodWaluty.PLN),
                P_1 = d.DataWystawienia,
                P_1M = d.MiejsceWystawienia,
                P_2 = d.NrDokumentu,
                P_6 = d.DataSprzedazy != d.DataWystawienia ? d.DataSprzedazy : (DateTime?)null,
                P_15 = d.WartoscBrutto,
                RodzajFaktury = rodzajFaktury,
                TP = IsTP(d) ? TWybor1.Item1 : (TWybor1?)null,
                Adnotacje = new FakturaFaAdnotacje()
                {
                    P_16 = IsMetodaKasowa(d.Oznaczenie) ? TWybor1_2.Item1 : TWybor1_2.Item2,
                    P_17 = IsSamofakturowanie(d.Oznaczenie) ? TWybor1_2.Item1 : TWybor1_2.Item2,
                    P_18 = IsOdwrotneObciazenie(d.Oznaczenie) ? TWybor1_2.Item1 : TWybor1_2.Item2,
                    P_18A = d.SplitPayment ? TWybor1_2.Item1 : TWybor1_2.Item2,
                    NoweSrodkiTransportu = new FakturaFaAdnotacjeNoweSrodkiTransportu() { P_22N = TWybor1.Item1 },
                    P_23 = TWybor1_2.Item2,
                    PMarzy = new FakturaFaAdnotacjePMarzy() { P_PMarzyN = TWybor1.Item1 },
                },
            };
        }

        private static void FillPlatnosc<T>(Faktura eFaktura, IDokumentDoKSeF<T> dokument) where T : IDokumentSprzedazyDoKSeF
        {
            T d = dokument.Dokument;
            var platnosc = new FakturaFaPlatnosc() { Forma = d.SposobZaplaty.AsFormaPlatnosciEx() };
            // Only the "other" form carries the stored payment text as its description.
            if (platnosc.Forma == TFormaPlatnosciEx.Inna)
                platnosc.OpisPlatnosci = d.SposobZaplaty;
            // A zero or negative balance marks the invoice as paid on its issue date, as FA(1) did;
            // states 2 (partial) and 0 (none) follow the stored payment state.
            if (d.PozostaloDoZaplaty <= decimal.Zero)
            {
                platnosc.StanyZaplaty = Zaplata.Calkowita;
                platnosc.DataZaplaty = d.DataWystawienia;
            }
            else if (d.StanZaplaty == 2 && d.WartoscZaplacona > decimal.Zero)
            {
                platnosc.StanyZaplaty = Zaplata.Czesciowa;
                platnosc.ZaplataCzesciowa.Add(new FakturaFaPlatnoscZaplataCzesciowa()
                {
                    KwotaZaplatyCzesciowej = d.WartoscZaplacona.AsMoney(),
                    DataZaplatyCzesciowej = d.DataWystawienia,
                });
            }
            else
            {
                platnosc.StanyZaplaty = Zaplata.Brak;
            }
            platnosc.TerminPlatnosci.Add(new FakturaFaPlatnoscTerminPlatnosci() { Termin = d.DataTerminZaplaty });
            // The bank account is added only when a number is present; NrRB holds the full number
            // (spaces dropped), and a foreign bank also gets its SWIFT.
            if (!string.IsNullOrEmpty(d.RachunekNumerKonta))
            {
                platnosc.RachunekBankowy.Add(new TRachunekBankowy()
                {
                    NrRB = d.RachunekNumerKonta.Replace(" ", string.Empty),
                    SWIFT = IsPolishBank(d.RachunekSWIFT) ? null : d.RachunekSWIFT,
                    NazwaBanku = d.RachunekNazwaBanku,
                });
            }
            eFaktura.Fa.Platnosc = platnosc;
        }

        private static void FillPodmiot1<T>(Faktura eFaktura, IDokumentDoKSeF<T> dokument) where T : IDokumentSprzedazyDoKSeF
        {
            T d = dokument.Dokument;
            var sprzedawca = Podmiot.WczytajPodmiot(d.IDPodmiotu)?.Dokument ?? new CPodmiot();
            eFaktura.Podmiot1 = new FakturaPodmiot1()
            {
                PrefiksPodatnika = sprzedawca.NipKraj.AsEnumOrNull<TKodyKrajowUE>(),
                DaneIdentyfikacyjne = new TPodmiot1()
                {
                    NIP = d.SprzedawcaNIP.AsPolishNipOrNull(),
                    Nazwa = d.SprzedawcaNazwa,
                },
                Adres = CreateAdres(d.SprzedawcaAdres, sprzedawca.NipKraj, sprzedawca.NumerGLN),
            };
            if (sprzedawca.Email.IsNonEmptyString() || sprzedawca.Telefon.IsNonEmptyString())
                eFaktura.Podmiot1.DaneKontaktowe.Add(new FakturaPodmiot1DaneKontaktowe() { Email = sprzedawca.Email, Telefon = sprzedawca.Telefon });
        }

        private static void FillPodmiot2<T>(Faktura eFaktura, IDokumentDoKSeF<T> dokument) where T : IDokumentSprzedazyDoKSeF
        {
            T d = dokument.Dokument;
            var nabywca = Kontrahent.WczytajKontrahenta(d.IDKontrahenta)?.Dokument ?? new CKontrahent();
            eFaktura.Podmiot2 = new FakturaPodmiot2()
            {
                DaneIdentyfikacyjne = CreatePodmiot2(d.NabywcaNIP, d.NabywcaNazwa),
                Adres = CreateAdres(d.NabywcaAdres, nabywca.NipKraj, nabywca.NumerGLN),
            };
            if (nabywca.Email1.IsNonEmptyString() || nabywca.Telefon.IsNonEmptyString())
                eFaktura.Podmiot2.DaneKontaktowe.Add(new FakturaPodmiot2DaneKontaktowe() { Email = nabywca.Email1, Telefon = nabywca.Telefon });
        }

        /// <summary>
        /// A recipient is added, as role Item2 (Odbiorca), only when the document names one.
        /// </summary>
        private static void FillPodmiot3<T>(Faktura eFaktura, IDokumentDoKSeF<T> dokument) where T : IDokumentSprzedazyDoKSeF
        {
            T d = dokument.Dokument;
            if (d.IDOdbiorcy == null)
                return;
            var odbiorca = Kontrahent.WczytajOdbiorce(d.IDOdbiorcy)?.Dokument ?? new CKontrahent();
            var podmiot2 = CreatePodmiot2(d.OdbiorcaNIP, d.OdbiorcaNazwa);
            eFaktura.Podmiot3.Add(new FakturaPodmiot3()
            {
                Rola = TRolaPodmiotu3.Item2,
                DaneIdentyfikacyjne = new TPodmiot3() { NIP = podmiot2.NIP, NrID = podmiot2.NrID, BrakID = podmiot2.BrakID, Nazwa = podmiot2.Nazwa },
                Adres = CreateAdres(d.OdbiorcaAdres, odbiorca.NipKraj, odbiorca.NumerGLN),
            });
        }

        /// <summary>
        /// Net and VAT sums per rate go to the FA(2) fields of that rate (23/22, 8/7, 5, 4/3, the
        /// three kinds of 0%, exempt, not taxed, reverse charge); under OSS the whole sum goes to
        /// P_13_5/P_14_5. The W fields (VAT in PLN) are filled only for foreign currencies.
        /// </summary>
        private static void FillStawkiVat<T>(Faktura eFaktura, IDokumentDoKSeF<T> dokument) where T : IDokumentSprzedazyDoKSeF
        {
            var fa = eFaktura.Fa;
            bool waluta = dokument.Dokument.WalutaSymbol != "PLN";
            foreach (var s in ((IDokumentDoKSeF)dokument).StawkiDoKSeF)
            {
                decimal netto = s.WartoscNetto.AsMoney(), vat = s.KwotaVat.AsMoney(), vatPln = s.KwotaVATPLN.AsMoney();
                if (dokument.Dokument.ProceduraOSS)
                {
                    fa.P_13_5 = Add(fa.P_13_5, netto);
                    fa.P_14_5 = Add(fa.P_14_5, vat);
                    continue;
                }
                switch (s.StawkaVat)
                {
                    case 23:
                    case 22:
                        fa.P_13_1 = Add(fa.P_13_1, netto);
                        fa.P_14_1 = Add(fa.P_14_1, vat);
                        if (waluta) fa.P_14_1W = Add(fa.P_14_1W, vatPln);
                        break;
                    case 8:
                    case 7:
                        fa.P_13_2 = Add(fa.P_13_2, netto);
                        fa.P_14_2 = Add(fa.P_14_2, vat);
                        if (waluta) fa.P_14_2W = Add(fa.P_14_2W, vatPln);
                        break;
                    case 5:
                        fa.P_13_3 = Add(fa.P_13_3, netto);
                        fa.P_14_3 = Add(fa.P_14_3, vat);
                        if (waluta) fa.P_14_3W = Add(fa.P_14_3W, vatPln);
                        break;
                    case 4:
                    case 3:
                        fa.P_13_4 = Add(fa.P_13_4, netto);
                        fa.P_14_4 = Add(fa.P_14_4, vat);
                        if (waluta) fa.P_14_4W = Add(fa.P_14_4W, vatPln);
                        break;
                    case 0:
                        fa.P_13_6_1 = Add(fa.P_13_6_1, netto);
                        break;
                    case (int)StawkiVAT.ZeroProcentWDT:
                        fa.P_13_6_2 = Add(fa.P_13_6_2, netto);
                        break;
                    case (int)StawkiVAT.ZeroProcentEksport:
                        fa.P_13_6_3 = Add(fa.P_13_6_3, netto);
                        break;
                    case (int)StawkiVAT.ZW:
                        fa.P_13_7 = Add(fa.P_13_7, netto);
                        break;
                    case (int)StawkiVAT.NP:
                        fa.P_13_8 = Add(fa.P_13_8, netto);
                        break;
                    case (int)StawkiVAT.NPUE:
                        fa.P_13_9 = Add(fa.P_13_9, netto);
                        break;
                    case (int)StawkiVAT.OO:
                        fa.P_13_10 = Add(fa.P_13_10, netto);
                        break;
                }
            }
        }

        /// <summary>
        /// One FaWiersz a position, numbered as the document numbers them for KSeF; a gross-priced
        /// document also gets the gross price and value, a foreign-currency one its rate, and the
        /// "before" rows of a correction are marked StanPrzed.
        /// </summary>
        private void FillFaWiersz<T>(Faktura eFaktura, IDokumentPozycjeDoKSeF<T> dokument) where T : IDokumentSprzedazyDoKSeF
        {
            T d = ((IDokument<T>)dokument).Dokument;
            var procedura = CreateOznaczenieProcedury(d);
            foreach (PozycjaDoKSeF pozycja in dokument.PozycjeDoKSeF)
            {
                IWierszPrzeliczalny w = pozycja.Wiersz;
                eFaktura.Fa.FaWiersz.Add(new FakturaFaFaWiersz()
                {
                    NrWierszaFa = pozycja.NrWiersza.ToString(CultureInfo.InvariantCulture),
                    P_7 = w.NazwaTowaru,
                    Indeks = w.KodTowaru,
                    PKWiU = w.KodPKWiU,
                    CN = w.KodCN,
                    GTU = w.KodGTU.AsEnumOrNull<TGTU>(),
                    P_8A = w.Jednostka,
                    P_8B = w.Ilosc.AsAmount(CCommonSettings.MiejscPoPrzecinkuIlosc),
                    P_9A = w.CenaNettoPoRabacie.AsMoney(),
                    P_9B = pozycja.LiczOdCenBrutto ? w.CenaBruttoPoRabacie.AsMoney() : (decimal?)null,
                    P_11 = w.WartoscNettoPoRabacie.AsMoney(),
                    P_11A = pozycja.LiczOdCenBrutto ? w.WartoscBruttoPoRabacie.AsMoney() : (decimal?)null,
                    P_12 = w.VAT.AsStawkaPodatku(d.ProceduraOSS),
                    P_12_XII = w.VAT.AsStawkaPodatkuOSS(d.ProceduraOSS),
                    Procedura = procedura,
                    KursWaluty = pozycja.WalutaSymbol != "PLN" ? pozycja.WalutaKurs : (decimal?)null,
                    StanPrzed = pozycja.RodzajPozycjiKorekty == RodzajPozycjiKorekty.Oryginal ? TWybor1.Item1 : (TWybor1?)null,
                });
            }
        }

        private static decimal? Add(decimal? suma, decimal kwota) => (suma ?? decimal.Zero) + kwota;

        /// <summary>
        /// A buyer with no tax number is marked BrakID; a number that parses as Polish goes into
        /// NIP, any other is kept as given in NrID.
        /// </summary>
        private static TPodmiot2 CreatePodmiot2(string nip, string nazwa)
        {
            var podmiot = new TPodmiot2() { Nazwa = nazwa };
            if (nip.IsNonEmptyString())
            {
                var polskiNip = nip.AsPolishNipOrNull();
                if (polskiNip.IsNonEmptyString())
                    podmiot.NIP = polskiNip;
                else
                    podmiot.NrID = nip;
            }
            else
            {
                podmiot.BrakID = TWybor1.Item1;
            }
            return podmiot;
        }

        /// <summary>
        /// The address lines come from the document's address text; the country from the record's
        /// tax-number prefix, PL when it is no known code. No address text gives no address.
        /// </summary>
        private static TAdres_2 CreateAdres(string adres, string nipKraj, string gln)
        {
            if (!adres.IsNonEmptyString())
                return null;
            return new TAdres_2()
            {
                KodKraju = nipKraj.AsEnumOrDefault(TKodKraju.PL),
                GLN = gln,
                AdresL1 = adres.AddressLine1(),
                AdresL2 = adres.AddressLine2(),
            };
        }
    }
}
