/*
 * Builds the print data model for an advance-payment invoice from a CFakturaZaliczkowa, in three
 * parts. First it fills the subject and KSeF data and a barcode string. Then it fills an order
 * section: its header comes from faktura.Zamowienie, and its totals, items and rates come from
 * faktura.ZamowienieDoZaliczki. Last it fills the advance section from the invoice itself, a list
 * of earlier advances and the settlement sums. The order section must be filled before the advance
 * section, because the advance reuses the order's contractor description. One materials provider
 * is fetched at the start and shared by the item builder and both label builders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;
using FakturaZaliczkowa = Wydruki.Projektowanie.Modele.Dokumenty.FakturaZaliczkowa;
using Zamowienie = Wydruki.Projektowanie.Modele.Dokumenty.Zamowienie;

namespace Wydruki.Projektowanie
{
    public static partial class DataSourceFactory
    {
        /// <summary>
        /// Dereferences faktura.Zamowienie, ZamowienieDoZaliczki, Licznik, PoprzednieZaliczki and
        /// PozycjeZamowienia without null checks, so each of them must be set before this is
        /// called.
        /// </summary>
        public static FakturaZaliczkowa CreateDataSource(CFakturaZaliczkowa faktura)
        {
            // Fetched once so that GetAdvanceOrderItems and both LabelBuilder calls look up
            // materials through the same provider instance.
            MaterialsDictionaryProvider materials = CDatabaseObjectProvider.GetMaterialsProvider(false, false);

            FakturaZaliczkowa fakturaZaliczkowa = new FakturaZaliczkowa();
            //
            // dane podmiotu
            //
            FillKSeFInfo(faktura.IDPodmiotu, fakturaZaliczkowa, faktura);

            // The ID is formatted with at least two digits after the "FZ;" prefix, for example ID
            // 7 gives "FZ;07" and ID 123 gives "FZ;123".
            fakturaZaliczkowa._KodKreskowy = string.Format("FZ;{0:00}", faktura.ID);
            //
            // zamowienie
            //
            fakturaZaliczkowa.Zamowienie = new Zamowienie();
            // The order section takes its subject from the order, while the contractor description
            // is looked up separately by the order's contractor ID.
            fakturaZaliczkowa.Zamowienie.DanePodmiotu = SubjectFromOrder(faktura.Zamowienie);
            fakturaZaliczkowa.Zamowienie.DaneKontrahenta = ContractorDescriptionById(faktura.Zamowienie.IDKontrahenta);
            fakturaZaliczkowa.Zamowienie.Guid = faktura.Zamowienie.Guid;
            fakturaZaliczkowa.Zamowienie.DataWystawienia = faktura.Zamowienie.DataWystawienia;
            fakturaZaliczkowa.Zamowienie.TerminZaplaty = faktura.Zamowienie.TerminZaplaty;
            // Whole days between issue date and due date, with partial days truncated by
            // TimeSpan.Days; issued on the 1st and due on the 15th gives 14, and it goes negative
            // if the due date is earlier.
            fakturaZaliczkowa.Zamowienie.DniPlatnosci = (fakturaZaliczkowa.Zamowienie.TerminZaplaty - fakturaZaliczkowa.Zamowienie.DataWystawienia).Days;

            fakturaZaliczkowa.Zamowienie.SprzedawcaAdres = faktura.Zamowienie.SprzedawcaAdres;
            fakturaZaliczkowa.Zamowienie.SprzedawcaNazwa = faktura.Zamowienie.SprzedawcaNazwa;
            fakturaZaliczkowa.Zamowienie.SprzedawcaNip = faktura.Zamowienie.SprzedawcaNIP;

            fakturaZaliczkowa.Zamowienie.NabywcaAdres = faktura.Zamowienie.NabywcaAdres;
            fakturaZaliczkowa.Zamowienie.NabywcaNazwa = faktura.Zamowienie.NabywcaNazwa;
            fakturaZaliczkowa.Zamowienie.NabywcaNip = faktura.Zamowienie.NabywcaNIP;

            fakturaZaliczkowa.Zamowienie.OdbiorcaAdres = faktura.Zamowienie.OdbiorcaAdres;
            fakturaZaliczkowa.Zamowienie.OdbiorcaNazwa = faktura.Zamowienie.OdbiorcaNazwa;
            fakturaZaliczkowa.Zamowienie.OdbiorcaNip = faktura.Zamowienie.OdbiorcaNIP;

            fakturaZaliczkowa.Zamowienie.NazwaBanku = faktura.Zamowienie.NazwaBanku;
            fakturaZaliczkowa.Zamowienie.NrZamowienia = faktura.Zamowienie.NrZamowienia;
            fakturaZaliczkowa.Zamowienie.NumerKonta = faktura.Zamowienie.NumerKonta;
            fakturaZaliczkowa.Zamowienie.SplitPayment = faktura.Zamowienie.SplitPayment;

            fakturaZaliczkowa.Zamowienie.JpkKodyGTU = faktura.Zamowienie.JpkKodyGTU;
            fakturaZaliczkowa.Zamowienie.JpkKodyProcedur = faktura.Zamowienie.JpkKodyProcedur;

            fakturaZaliczkowa.Zamowienie.RachunekNazwaBanku = faktura.Zamowienie.RachunekNazwaBanku;
            fakturaZaliczkowa.Zamowienie.RachunekNumerKonta = faktura.Zamowienie.RachunekNumerKonta;
            fakturaZaliczkowa.Zamowienie.RachunekNumerKontaVAT = faktura.Zamowienie.RachunekNumerKontaVAT;
            fakturaZaliczkowa.Zamowienie.RachunekSWIFT = faktura.Zamowienie.RachunekSWIFT;

            // Order totals come from the ZamowienieDoZaliczki snapshot rather than from
            // Zamowienie, and "0.00" renders 1234.5 as "1234.50" using the current culture's
            // decimal separator.
            fakturaZaliczkowa.Zamowienie.RazemBrutto = faktura.ZamowienieDoZaliczki.WartoscBrutto.ToString("0.00");
            fakturaZaliczkowa.Zamowienie.RazemNetto = faktura.ZamowienieDoZaliczki.WartoscNetto.ToString("0.00");
            fakturaZaliczkowa.Zamowienie.RazemEtykieta = "W tym: " + faktura.Zamowienie.WalutaSymbol;
            // Each amount-in-words line appends the order's currency symbol to the
            // language-specific spelling of the same gross value.
            fakturaZaliczkowa.Zamowienie.RazemSlownie = Helpers.Liczby.Slownie(faktura.ZamowienieDoZaliczki.WartoscBrutto) + " " + faktura.Zamowienie.WalutaSymbol;
            fakturaZaliczkowa.Zamowienie.RazemSlownieEN = Helpers.Liczby.SlownieEN(faktura.ZamowienieDoZaliczki.WartoscBrutto) + " " + faktura.Zamowienie.WalutaSymbol;
            fakturaZaliczkowa.Zamowienie.RazemSlownieDE = Helpers.Liczby.SlownieDE(faktura.ZamowienieDoZaliczki.WartoscBrutto) + " " + faktura.Zamowienie.WalutaSymbol;
            fakturaZaliczkowa.Zamowienie.RazemSlownieFR = Helpers.Liczby.SlownieFR(faktura.ZamowienieDoZaliczki.WartoscBrutto) + " " + faktura.Zamowienie.WalutaSymbol;
            fakturaZaliczkowa.Zamowienie.SposobZaplaty = faktura.Zamowienie.SposobZaplaty;
            fakturaZaliczkowa.Zamowienie.WalutaSymbol = faktura.Zamowienie.WalutaSymbol;
            fakturaZaliczkowa.Zamowienie.WalutaKurs = faktura.Zamowienie.WalutaKurs;

            // PLN equivalents are the order-currency value multiplied by the order's exchange rate
            // and rounded to two places; for example, 100.00 net at a rate of 4.3215 gives 432.15.
            var razemNettoPLN = Zaokraglanie.DecimalRound(faktura.ZamowienieDoZaliczki.WartoscNetto * faktura.Zamowienie.WalutaKurs, 2);
            var razemBruttoPLN = Zaokraglanie.DecimalRound(faktura.ZamowienieDoZaliczki.WartoscBrutto * faktura.Zamowienie.WalutaKurs, 2);

            fakturaZaliczkowa.Zamowienie.RazemNettoPLN = razemNettoPLN.ToString("0.00");
            fakturaZaliczkowa.Zamowienie.RazemBruttoPLN = razemBruttoPLN.ToString("0.00");
            // The in-words PLN texts spell the already rounded gross amount, so they match the
            // RazemBruttoPLN figure printed above them.
            fakturaZaliczkowa.Zamowienie.RazemSlownieWPLN_PL = Helpers.Liczby.Slownie(razemBruttoPLN) + " PLN";
            fakturaZaliczkowa.Zamowienie.RazemSlownieWPLN_EN = Helpers.Liczby.SlownieEN(razemBruttoPLN) + " PLN";
            fakturaZaliczkowa.Zamowienie.RazemSlownieWPLN_DE = Helpers.Liczby.SlownieDE(razemBruttoPLN) + " PLN";
            fakturaZaliczkowa.Zamowienie.RazemSlownieWPLN_FR = Helpers.Liczby.SlownieFR(razemBruttoPLN) + " PLN";

            // Items, per-rate breakdown and the order rate table are all derived from the
            // ZamowienieDoZaliczki snapshot, with the rate table also taking the order's currency
            // rate and symbol.
            fakturaZaliczkowa.Zamowienie.PozycjeZamowienia = GetAdvanceOrderItems(faktura, materials);
            fakturaZaliczkowa.Zamowienie.Stawki = CalculatePositionStawki(faktura.ZamowienieDoZaliczki);
            fakturaZaliczkowa.Zamowienie.StawkiZamowienia = new StawkiFaktury(faktura.ZamowienieDoZaliczki.Licznik, faktura.Zamowienie.WalutaKurs, faktura.Zamowienie.WalutaSymbol);

            fakturaZaliczkowa.Zamowienie.ZamowienieWystawil = faktura.Zamowienie.ZamowienieWystawil;
            fakturaZaliczkowa.Zamowienie.ZamowienieOdebral = faktura.Zamowienie.ZamowienieOdebral;
            fakturaZaliczkowa.Zamowienie.Uwagi = faktura.Zamowienie.Uwagi;
            // RTF notes and footer are read from settings keys built from the subject ID, for
            // example subject 3 reads "Faktura_3_Uwagi" and "Faktura_3_Stopka".
            fakturaZaliczkowa.Zamowienie.UwagiRTF = UstawieniaHelper.GetLargeStringValue($"Faktura_{faktura.IDPodmiotu}_Uwagi");
            fakturaZaliczkowa.Zamowienie.StopkaRTF = UstawieniaHelper.GetLargeStringValue($"Faktura_{faktura.IDPodmiotu}_Stopka");
            fakturaZaliczkowa.Zamowienie.Flaga = GetFlagDescription(faktura.Zamowienie.IDFlagi);
            //
            // zaliczka
            //
            fakturaZaliczkowa.Zaliczka = new Zaliczka();
            fakturaZaliczkowa.Zaliczka.DanePodmiotu = SubjectFromAdvanceInvoice(faktura);
            // Reuses the contractor description filled at the start of the order section instead
            // of looking it up again, so the order section must already be populated at this
            // point.
            fakturaZaliczkowa.Zaliczka.DaneKontrahenta = fakturaZaliczkowa.Zamowienie.DaneKontrahenta;
            fakturaZaliczkowa.Zaliczka.DataWystawienia = faktura.DataWystawienia;
            fakturaZaliczkowa.Zaliczka.DataZaliczki = faktura.DataZaliczki;
            fakturaZaliczkowa.Zaliczka.DataTerminZaplaty = faktura.DataTerminZaplaty;
            // Same truncated whole-day difference as for the order, here between the advance's
            // issue date and its payment deadline.
            fakturaZaliczkowa.Zaliczka.DniPlatnosci = (fakturaZaliczkowa.Zaliczka.DataTerminZaplaty - fakturaZaliczkowa.Zaliczka.DataWystawienia).Days;
            // The delivery date stays null unless UmiescDateSprzedazy is set; the same flag is
            // copied to UmiescDateDostawy below so the template can also test it.
            fakturaZaliczkowa.Zaliczka.DataDostawy = faktura.UmiescDateSprzedazy ? faktura.DataSprzedazy : (DateTime?)null;
            fakturaZaliczkowa.Zaliczka.FaktureOdebral = faktura.DokumentOdebral;
            fakturaZaliczkowa.Zaliczka.FaktureWystawil = faktura.DokumentWystawil;
            fakturaZaliczkowa.Zaliczka.Guid = faktura.Guid;
            fakturaZaliczkowa.Zaliczka.MiejsceWystawienia = faktura.MiejsceWystawienia;

            fakturaZaliczkowa.Zaliczka.SprzedawcaAdres = faktura.SprzedawcaAdres;
            fakturaZaliczkowa.Zaliczka.SprzedawcaNazwa = faktura.SprzedawcaNazwa;
            fakturaZaliczkowa.Zaliczka.SprzedawcaNip = faktura.SprzedawcaNIP;

            fakturaZaliczkowa.Zaliczka.NabywcaAdres = faktura.NabywcaAdres;
            fakturaZaliczkowa.Zaliczka.NabywcaNazwa = faktura.NabywcaNazwa;
            fakturaZaliczkowa.Zaliczka.NabywcaNip = faktura.NabywcaNIP;

            fakturaZaliczkowa.Zaliczka.OdbiorcaNazwa = faktura.OdbiorcaNazwa;
            fakturaZaliczkowa.Zaliczka.OdbiorcaAdres = faktura.OdbiorcaAdres;
            // The two NIP fields come from the same value and differ only in the second
            // JoinWithLabel argument: an empty string here and null on the next line.
            fakturaZaliczkowa.Zaliczka.OdbiorcaNip = JoinWithLabel(faktura.OdbiorcaNIP, "");
            fakturaZaliczkowa.Zaliczka.OdbiorcaNipCyfry = JoinWithLabel(faktura.OdbiorcaNIP, null);
            fakturaZaliczkowa.Zaliczka.NumerKonta = faktura.NumerKonta;
            fakturaZaliczkowa.Zaliczka.SplitPayment = faktura.SplitPayment;

            fakturaZaliczkowa.Zaliczka.JpkKodyGTU = faktura.JpkKodyGTU;
            fakturaZaliczkowa.Zaliczka.JpkKodyProcedur = faktura.JpkKodyProcedur;

            fakturaZaliczkowa.Zaliczka.RachunekNazwaBanku = faktura.RachunekNazwaBanku;
            fakturaZaliczkowa.Zaliczka.RachunekNumerKonta = faktura.RachunekNumerKonta;
            fakturaZaliczkowa.Zaliczka.RachunekNumerKontaVAT = faktura.RachunekNumerKontaVAT;
            fakturaZaliczkowa.Zaliczka.RachunekSWIFT = faktura.RachunekSWIFT;
            fakturaZaliczkowa.Zaliczka.NrFaktury = faktura.NrDokumentu;

            // Numeric totals use the post-discount sums from the invoice's own counter, while the
            // in-words texts below spell the raw SumaBruttoPoRabacie value directly.
            fakturaZaliczkowa.Zaliczka.RazemBrutto = DataGettingHelper.ToDecimal(faktura.Licznik.SumaBruttoPoRabacie);
            fakturaZaliczkowa.Zaliczka.RazemNetto = DataGettingHelper.ToDecimal(faktura.Licznik.SumaNettoPoRabacie);
            fakturaZaliczkowa.Zaliczka.RazemSlownie = Helpers.Liczby.Slownie(faktura.Licznik.SumaBruttoPoRabacie) + " " + faktura.WalutaSymbol;
            fakturaZaliczkowa.Zaliczka.RazemSlownieEN = Helpers.Liczby.SlownieEN(faktura.Licznik.SumaBruttoPoRabacie) + " " + faktura.WalutaSymbol;
            fakturaZaliczkowa.Zaliczka.RazemSlownieDE = Helpers.Liczby.SlownieDE(faktura.Licznik.SumaBruttoPoRabacie) + " " + faktura.WalutaSymbol;
            fakturaZaliczkowa.Zaliczka.RazemSlownieFR = Helpers.Liczby.SlownieFR(faktura.Licznik.SumaBruttoPoRabacie) + " " + faktura.WalutaSymbol;
            fakturaZaliczkowa.Zaliczka.RazemEtykieta = $"W tym: {faktura.WalutaSymbol}";

            fakturaZaliczkowa.Zaliczka.SposobZaplaty = faktura.SposobZaplaty;
            fakturaZaliczkowa.Zaliczka.Uwagi = faktura.Informacje;

            fakturaZaliczkowa.Zaliczka.UmiescDateDostawy = faktura.UmiescDateSprzedazy;

            fakturaZaliczkowa.Zaliczka.WalutaSymbol = faktura.WalutaSymbol;
            fakturaZaliczkowa.Zaliczka.WalutaKurs = faktura.WalutaKurs;
            fakturaZaliczkowa.Zaliczka.WalutaInfo = faktura.WalutaInfo;
            // The PLN conversion option follows Waluty.WalutaObca for the invoice currency, not
            // for the order currency.
            fakturaZaliczkowa.Zaliczka.OpcjaPrzeliczNaPLN = Waluty.WalutaObca(faktura.WalutaSymbol);
            fakturaZaliczkowa.Zaliczka.PozycjeZaliczki = CreateAdvancePaymentItems(faktura);
            fakturaZaliczkowa.Zaliczka.Stawki = BuildAdvanceVatRates(faktura);
            // This rate table is built from the whole invoice, unlike the order one, which is
            // built from the snapshot's counter, rate and symbol.
            fakturaZaliczkowa.Zaliczka.StawkiZaliczki = new StawkiFaktury(faktura);
            fakturaZaliczkowa.Zaliczka.Flaga = GetFlagDescription(faktura.IDFlagi);

            fakturaZaliczkowa.PoprzednieZaliczki = new List<Zaliczka>();
            // Earlier advances carry only their dates, number, gross amount and currency, and the
            // same gross value goes into both ZaliczkaBrutto and RazemBrutto; all other Zaliczka
            // fields keep their defaults.
            foreach (CPoprzedniaZaliczka item in faktura.PoprzednieZaliczki)
            {
                fakturaZaliczkowa.PoprzednieZaliczki.Add(new Zaliczka()
                {
                    DataWystawienia = item.DataWystawienia,
                    DataZaliczki = item.DataZaliczki,
                    NrFaktury = item.NrDokumentu,
                    ZaliczkaBrutto = item.WartoscBrutto,
                    RazemBrutto = item.WartoscBrutto,
                    WalutaSymbol = item.WalutaSymbol
                });
            }
            // Order gross rounded to two places; this is the base from which all advances are
            // subtracted.
            fakturaZaliczkowa.SumaZamowienia = DataGettingHelper.ToDecimalRounded(faktura.ZamowienieDoZaliczki.WartoscBrutto, decimal.Zero, 2);
            // Adds this invoice's ZaliczkaBrutto to the gross of every earlier advance; with no
            // earlier advances, Sum returns zero and only the current advance counts.
            fakturaZaliczkowa.SumaZaliczek = Zaokraglanie.DecimalRound(faktura.ZaliczkaBrutto + faktura.PoprzednieZaliczki.Sum(x => x.WartoscBrutto), 2);
            // Remaining amount equals order minus advances; for example, an order of 10000.00 with
            // a current advance of 3000.00 and earlier advances of 2000.00 and 1500.00 leaves
            // 3500.00. Nothing clamps the result, so it turns negative when the advances exceed
            // the order.
            fakturaZaliczkowa.SumaDoZaplaty = Zaokraglanie.DecimalRound(fakturaZaliczkowa.SumaZamowienia - fakturaZaliczkowa.SumaZaliczek, 2);

            // Labels come from the invoice's PozycjeZamowienia, not from the snapshot, and Cast
            // throws InvalidCastException if any item does not implement IWierszPrzeliczalny.
            fakturaZaliczkowa.EtykietyTowarow = LabelBuilder.BuildLabels(faktura.PozycjeZamowienia.Cast<IWierszPrzeliczalny>(), materials);
            fakturaZaliczkowa.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels(faktura.PozycjeZamowienia.Cast<IWierszPrzeliczalny>(), materials);

            // The duplicate date is the day the model is built, not any date stored on the
            // invoice.
            fakturaZaliczkowa.DataDuplikatu = DateTime.Today;

            return fakturaZaliczkowa;
        }
    }
}
