/*
 * Builds print-ready data models for four kinds of document: receipts, projects, bills and orders.
 * Each CreateDataSource overload creates a fresh model and loads its custom fields. It then sets a
 * barcode text made of a prefix and the document ID, copies header data from Dokument and totals
 * from Licznik, and stores money both as "N2" strings and as raw decimals. Shared pieces come from
 * helpers of the same partial class, such as JoinWithLabel, CalculateSlownie, GetFlagDescription
 * and the item and label builders. Bill and order models also get a payment link, but only when
 * the payment integration is enabled for that kind, WalutaObca is false for the currency and
 * something remains to pay.
 */
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using Wydruki.Helpers;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using System;
using Wydruki.Projektowanie;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.Projektowanie
{
    public static partial class DataSourceFactory
    {
        /// <summary>
        /// Builds the receipt model. Totals in PLN are computed here from the document's exchange
        /// rate, whereas the bill overload reads them ready-made from Licznik.
        /// </summary>
        public static Paragon CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.Paragony.Paragon paragon)
        {
            // One provider instance is shared by BuildReceiptItems and both LabelBuilder calls, so
            // all three look up materials through the same object.
            MaterialsDictionaryProvider materialsDictionaryProvider = CDatabaseObjectProvider.GetMaterialsProvider(false, false);
            var result = new Paragon();
            result.LoadCustomFields(paragon.PolaDodatkowe);

            // The barcode text is a prefix plus the document ID, e.g. ID 1234 gives "DOK/1234".
            // The other overloads use PJK, RCS and ZLC.
            result._KodKreskowy = $"DOK/{paragon.Dokument.ID}";
            result.DanePodmiotu = SubjectFromReceipt(paragon);
            result.NumerParagonu = paragon.Dokument.NrDokumentu;

            result.SprzedawcaNazwa = paragon.Dokument.SprzedawcaNazwa;
            result.SprzedawcaAdres = paragon.Dokument.SprzedawcaAdres;
            // Each NIP is produced twice: once with the "NIP: " label and once with a null label,
            // giving a labelled variant and a digits-only variant.
            result.SprzedawcaNip = JoinWithLabel(paragon.Dokument.SprzedawcaNIP, "NIP: ");
            result.SprzedawcaNipCyfry = JoinWithLabel(paragon.Dokument.SprzedawcaNIP, null);

            result.NabywcaNip = JoinWithLabel(paragon.Dokument.NabywcaNIP, "NIP: ");
            result.NabywcaNipCyfry = JoinWithLabel(paragon.Dokument.NabywcaNIP, null);

            result.OdbiorcaNazwa = paragon.Dokument.OdbiorcaNazwa;
            result.OdbiorcaAdres = paragon.Dokument.OdbiorcaAdres;
            result.OdbiorcaNip = JoinWithLabel(paragon.Dokument.OdbiorcaNIP, "NIP: ");
            result.OdbiorcaNipCyfry = JoinWithLabel(paragon.Dokument.OdbiorcaNIP, null);

            result.MiejsceWystawienia = paragon.Dokument.MiejsceWystawienia;
            result.DataWystawienia = paragon.Dokument.DataWystawienia;
            result.DataSprzedazy = paragon.Dokument.DataSprzedazy;
            result.FormaPlatnosci = paragon.Dokument.SposobZaplaty;


            // Set only for a strictly positive net discount; zero or a negative discount leaves
            // the option false.
            result.OpcjaDodatniRabat = (paragon.Licznik.RabatNetto > 0);
            // The PLN conversion needs at least one of the two print flags and a currency for
            // which WalutaObca is true. For other currencies both flags are ignored.
            result.OpcjaPrzeliczNaPLN = (paragon.Dokument.DrukPrzeliczKwotyNB || paragon.Dokument.DrukPrzeliczKwotyVAT) && Waluty.WalutaObca(paragon.Dokument.WalutaSymbol);
            
            result.PozycjeParagonu = BuildReceiptItems(paragon, materialsDictionaryProvider);
            result.EtykietyTowarow = LabelBuilder.BuildLabels(paragon.Pozycje, materialsDictionaryProvider);
            result.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels(paragon.Pozycje, materialsDictionaryProvider);

            decimal razemNetto = paragon.Licznik.SumaNettoPoRabacie;
            decimal razemBrutto = paragon.Licznik.SumaBruttoPoRabacie;
            decimal zaplacono = paragon.Licznik.Zaplacono;
            decimal doZaplaty = paragon.Licznik.DoZaplaty;
            
            string waluta = paragon.Dokument.WalutaSymbol;
            result.Waluta = waluta;
            result.WalutaKurs = ReceiptCurrencyInfo(paragon);
            // The exchange-rate line is shown only when ReceiptCurrencyInfo returned non-empty
            // text; null counts as empty.
            result.KursWalutyWidoczny = !string.IsNullOrEmpty(result.WalutaKurs);
            // Produces e.g. "Razem (EUR) :", with a space before the colon. The bill label has no
            // such space.
            result.RazemEtykieta = "Razem (" + waluta + ") :";
            result.RazemNetto = razemNetto.ToString("N2");
            result.RazemBrutto = razemBrutto.ToString("N2");
            decimal kurs = paragon.Dokument.WalutaKurs;
            // Each total is multiplied by the document rate and rounded to 2 places before
            // formatting, e.g. 123.45 × 4.3215 = 533.489175 → 533.49. Separators in the "N2" text
            // follow the current culture.
            result.RazemNettoPLN = Zaokraglanie.DecimalRound(razemNetto * kurs, 2).ToString("N2");
            result.RazemBruttoPLN = Zaokraglanie.DecimalRound(razemBrutto * kurs, 2).ToString("N2");
            result.Zaplacono = zaplacono.ToString("N2");
            result.DoZaplaty = doZaplaty.ToString("N2");

            result.WartoscZaplacona = paragon.Licznik.Zaplacono;
            result.WartoscZaplaconaPLN = paragon.Licznik.ZaplaconoWPLN;
            // Computed as gross after discount minus paid, e.g. 500 − 200 = 300, rather than read
            // from Licznik.DoZaplaty as the DoZaplaty string is. An overpayment gives a negative
            // value.
            result.WartoscDoZaplaty = paragon.Licznik.SumaBruttoPoRabacie - paragon.Licznik.Zaplacono;
            result.WartoscDoZaplatyPLN = paragon.Licznik.SumaBruttoPoRabacieWPLN - paragon.Licznik.ZaplaconoWPLN;

            // Fills the written-out amount fields from Licznik and the currency symbol. The bill
            // overload builds these fields inline instead.
            CalculateSlownie(result, paragon.Licznik, paragon.Dokument.WalutaSymbol);
            result.Stawki = CalculatePositionStawki(paragon);
            // Stawki comes from the per-position helper, while StawkiParagonu is constructed from
            // the whole receipt object.
            result.StawkiParagonu = new StawkiFaktury(paragon);
            result.Informacje = paragon.Dokument.Informacje;

            // The footer setting key depends on the issuing subject, e.g. IDPodmiotu 3 reads
            // "Paragon.3.Stopka".
            result.StopkaRTF = UstawieniaHelper.GetLargeStringValue($"Paragon.{paragon.Dokument.IDPodmiotu}.Stopka");
            result.WartoscRabatuNetto = paragon.Licznik.RabatNetto.ToString("N2");
            result.WartoscRabatuBrutto = paragon.Licznik.RabatBrutto.ToString("N2");

            result.JpkKodyGTU = paragon.Dokument.JpkKodyGTU;
            result.JpkKodyProcedur = paragon.Dokument.JpkKodyProcedur;

            result.Flaga = GetFlagDescription(paragon.Dokument.IDFlagi);

            return result;
        }

        /// <summary>
        /// Builds the project model. It has no items, totals or materials provider, and its task,
        /// income, cost and related-document collections start as new empty instances.
        /// </summary>
        public static Projekt CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.Projekty.Projekt projekt)
        {
            var result = new Projekt();
            result.LoadCustomFields(projekt.PolaDodatkowe);
            result._KodKreskowy = $"PJK/{projekt.Dokument.ID}";
            result.DanePodmiotu = SubjectFromProject(projekt);
            // The contractor description is looked up by ID. Name, address and NIP are copied
            // separately from the DoDruku properties of the loaded Kontrahent object.
            result.DaneKontrahenta = ContractorDescriptionById(projekt.Dokument.IDKontrahenta);
            result.DataUtworzenia = projekt.Dokument.DataUtworzenia;
            result.DataTerminRealizacji = projekt.Dokument.TerminRealizacji;

            result.Numer = projekt.Dokument.NrDokumentu;
            result.Nazwa = projekt.Dokument.Nazwa;
            // Opis holds Base64 text that is decoded to a stream and then to a string. For a blank
            // value the step is skipped and OpisRTF keeps its default.
            if(!string.IsNullOrWhiteSpace(projekt.Dokument.Opis))
            {
                string opisRtf = StreamHelper.StreamToString(StreamHelper.Base64StringToStream(projekt.Dokument.Opis));
                result.OpisRTF = opisRtf;
            }

            CKontrahent kontrahent = projekt.Kontrahent;
            result.KontrahentAdres = kontrahent.DoDrukuAdres;
            result.KontrahentNazwa = kontrahent.DoDrukuNazwa;
            result.KontrahentNip = kontrahent.DoDrukuNip;

            result.OdbiorcaNazwa = projekt.Dokument.OdbiorcaNazwa;
            result.OdbiorcaAdres = projekt.Dokument.OdbiorcaAdres;
            // Projects get only the digits-only recipient NIP, produced with a null label.
            result.OdbiorcaNip = JoinWithLabel(projekt.Dokument.OdbiorcaNIP, null);

            result.Kierownik = projekt.Dokument.Kierownik;
            // Employee details are fetched only for a positive IDPracownika. With 0 the three
            // manager fields stay unset, while the Kierownik text above is still copied.
            if (projekt.Dokument.IDPracownika > 0)
            {
                var kierownikProjektu = PracownicyHelper.Pracownik(projekt.Dokument.IDPracownika);
                result.KierownikNazwisko = kierownikProjektu.ImieNazwisko;
                result.KierownikStanowisko = kierownikProjektu.Stanowisko;
                result.KierownikTelefon = kierownikProjektu.TelefonKontaktowy;
            }
            
            // The collections are created empty here, so the template always gets non-null objects
            // for them.
            result.Zadania = new ProjektZadania();
            result.Przychody = new ProjektPrzychodyKoszty();
            result.Koszty = new ProjektPrzychodyKoszty();
            result.PowiazaneDokumenty = new ProjektPowiazaneDokumenty();

            result.Flaga = GetFlagDescription(projekt.Dokument.IDFlagi);

            return result;
        }



        /// <summary>
        /// Builds the bill model with seller, buyer and recipient data, bank details, totals in the
        /// document currency and in PLN, and amounts written out in four languages.
        /// </summary>
        public static Rachunek CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek rachunek)
        {
            MaterialsDictionaryProvider materialsDictionaryProvider = CDatabaseObjectProvider.GetMaterialsProvider(false, false);
            var result = new Rachunek();
            result.LoadCustomFields(rachunek.PolaDodatkowe);

            // KSeF-related fields are filled from the issuing subject's ID and the document
            // header.
            FillKSeFInfo(rachunek.Dokument.IDPodmiotu, result, rachunek.Dokument);

            result._KodKreskowy = $"RCS/{rachunek.Dokument.ID}";
            result.DanePodmiotu = SubjectFromBill(rachunek);
            // Unlike the other overloads, the contractor ID first goes through
            // DataGettingHelper.ToInt.
            result.DaneKontrahenta = ContractorDescriptionById(BaseClasses.Helpers.DataGettingHelper.ToInt(rachunek.Dokument.IDKontrahenta));

            result.NumerRachunku = rachunek.Dokument.NrDokumentu;

            result.SprzedawcaNazwa = rachunek.Dokument.SprzedawcaNazwa;
            result.SprzedawcaAdres = rachunek.Dokument.SprzedawcaAdres;
            result.SprzedawcaNip = JoinWithLabel(rachunek.Dokument.SprzedawcaNIP, "NIP: ");
            result.SprzedawcaNipCyfry = JoinWithLabel(rachunek.Dokument.SprzedawcaNIP, null);

            result.NabywcaNazwa = rachunek.Dokument.NabywcaNazwa;
            result.NabywcaAdres = rachunek.Dokument.NabywcaAdres;
            result.NabywcaNip = JoinWithLabel(rachunek.Dokument.NabywcaNIP, "NIP: ");
            result.NabywcaNipCyfry = JoinWithLabel(rachunek.Dokument.NabywcaNIP, null);

            result.OdbiorcaNazwa = rachunek.Dokument.OdbiorcaNazwa;
            result.OdbiorcaAdres = rachunek.Dokument.OdbiorcaAdres;
            result.OdbiorcaNip = JoinWithLabel(rachunek.Dokument.OdbiorcaNIP, "NIP: ");
            result.OdbiorcaNipCyfry = JoinWithLabel(rachunek.Dokument.OdbiorcaNIP, null);

            result.ZwolnienieTytul = rachunek.Dokument.ZwolnienieTytul;

            result.MiejsceWystawienia = rachunek.Dokument.MiejsceWystawienia;
            result.DataWystawienia = rachunek.Dokument.DataWystawienia;
            result.DataSprzedazy = rachunek.Dokument.DataSprzedazy;
            // The duplicate date is the day the model is built, not a value stored on the
            // document.
            result.DataDuplikatu = DateTime.Today;
            result.TerminZaplaty = rachunek.Dokument.DataTerminZaplaty;
            result.FormaPlatnosci = rachunek.Dokument.SposobZaplaty;
            // Payment days are the whole days between issue date and due date, e.g. issued on the
            // 10th and due on the 24th gives 14. TimeSpan.Days truncates, and a due date before
            // the issue date gives a negative number.
            result.DniPlatnosci = (result.TerminZaplaty - result.DataWystawienia).Days;

            result.TytulRachunku = rachunek.Dokument.DrukTytul;

            // NumerKonta and RachunekNumerKonta are both filled from RachunekNumerKonta.
            result.NumerKonta = rachunek.Dokument.RachunekNumerKonta;

            result.SplitPayment = rachunek.Dokument.SplitPayment;

            result.JpkKodyGTU = rachunek.Dokument.JpkKodyGTU;
            result.JpkKodyProcedur = rachunek.Dokument.JpkKodyProcedur;

            result.RachunekNazwaBanku = rachunek.Dokument.RachunekNazwaBanku;
            result.RachunekNumerKonta = rachunek.Dokument.RachunekNumerKonta;
            result.RachunekNumerKontaVAT = rachunek.Dokument.RachunekNumerKontaVAT;
            result.RachunekSWIFT = rachunek.Dokument.RachunekSWIFT;

            // Bills decide the discount flag from the gross discount, whereas receipts use the net
            // discount.
            decimal razemRabat = rachunek.Licznik.RabatBrutto;
            // The duplicate, original and copy options all start as false.
            result.OpcjaDuplikat = false;
            result.OpcjaOryginal = false;
            result.OpcjaKopia = false;
            result.OpcjaDodatniRabat = razemRabat > 0;
            result.OpcjaPrzeliczNaPLN = (rachunek.Dokument.DrukPrzeliczKwotyNB || rachunek.Dokument.DrukPrzeliczKwotyVAT) && Waluty.WalutaObca(rachunek.Dokument.WalutaSymbol);

            // Bill positions come from CreateReceiptItems, a different builder from the
            // BuildReceiptItems used for receipts.
            result.PozycjeRachunku = CreateReceiptItems(rachunek, materialsDictionaryProvider);
            result.EtykietyTowarow = LabelBuilder.BuildLabels(rachunek.Pozycje, materialsDictionaryProvider);
            result.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels(rachunek.Pozycje, materialsDictionaryProvider);

            decimal zaplacono = rachunek.Licznik.Zaplacono;
            decimal doZaplaty = rachunek.Licznik.DoZaplaty;

            result.Waluta = rachunek.Dokument.WalutaSymbol;
            result.WalutaKurs = BillCurrencyInfo(rachunek);
            result.KursWalutyWidoczny = !string.IsNullOrEmpty(result.WalutaKurs);

            // Gives e.g. "Razem (EUR):" with no space before the colon.
            result.RazemEtykieta = $"Razem ({rachunek.Dokument.WalutaSymbol}):";
            result.Razem = rachunek.Licznik.SumaBruttoPoRabacie.ToString("N2");
            // The PLN total is taken from Licznik's WPLN sum rather than computed from the rate as
            // for receipts.
            result.RazemPLN = rachunek.Licznik.SumaBruttoPoRabacieWPLN.ToString("N2");
            result.Zaplacono = zaplacono.ToString("N2");
            result.DoZaplaty = doZaplaty.ToString("N2");

            result.WartoscZaplacona = rachunek.Licznik.Zaplacono;
            result.WartoscZaplaconaPLN = rachunek.Licznik.ZaplaconoWPLN;
            // Both remaining amounts are gross after discount minus paid. The written-out "to pay"
            // fields below read these results, so these lines must stay before them.
            result.WartoscDoZaplaty = rachunek.Licznik.SumaBruttoPoRabacie - rachunek.Licznik.Zaplacono;
            result.WartoscDoZaplatyPLN = rachunek.Licznik.SumaBruttoPoRabacieWPLN - rachunek.Licznik.ZaplaconoWPLN;

            // There are 16 written-out amounts: four languages times four values. Values in the
            // document currency get its symbol appended, and PLN values get " PLN".
            result.RazemSlownie = Liczby.Slownie(rachunek.Licznik.SumaBruttoPoRabacie) + " " + rachunek.Dokument.WalutaSymbol;
            result.RazemSlownieEN = Liczby.SlownieEN(rachunek.Licznik.SumaBruttoPoRabacie) + " " + rachunek.Dokument.WalutaSymbol;
            result.RazemSlownieDE = Liczby.SlownieDE(rachunek.Licznik.SumaBruttoPoRabacie) + " " + rachunek.Dokument.WalutaSymbol;
            result.RazemSlownieFR = Liczby.SlownieFR(rachunek.Licznik.SumaBruttoPoRabacie) + " " + rachunek.Dokument.WalutaSymbol;
            result.RazemSlownieWPLN_PL = Liczby.Slownie(rachunek.Licznik.SumaBruttoPoRabacieWPLN) + " PLN";
            result.RazemSlownieWPLN_EN = Liczby.SlownieEN(rachunek.Licznik.SumaBruttoPoRabacieWPLN) + " PLN";
            result.RazemSlownieWPLN_DE = Liczby.SlownieDE(rachunek.Licznik.SumaBruttoPoRabacieWPLN) + " PLN";
            result.RazemSlownieWPLN_FR = Liczby.SlownieFR(rachunek.Licznik.SumaBruttoPoRabacieWPLN) + " PLN";
            result.SlownieWartoscDoZaplaty_PL = Liczby.Slownie(result.WartoscDoZaplaty) + " " + rachunek.Dokument.WalutaSymbol;
            result.SlownieWartoscDoZaplaty_EN = Liczby.SlownieEN(result.WartoscDoZaplaty) + " " + rachunek.Dokument.WalutaSymbol;
            result.SlownieWartoscDoZaplaty_DE = Liczby.SlownieDE(result.WartoscDoZaplaty) + " " + rachunek.Dokument.WalutaSymbol;
            result.SlownieWartoscDoZaplaty_FR = Liczby.SlownieFR(result.WartoscDoZaplaty) + " " + rachunek.Dokument.WalutaSymbol;
            result.SlownieWartoscDoZaplatyWPLN_PL = Liczby.Slownie(result.WartoscDoZaplatyPLN) + " PLN";
            result.SlownieWartoscDoZaplatyWPLN_EN = Liczby.SlownieEN(result.WartoscDoZaplatyPLN) + " PLN";
            result.SlownieWartoscDoZaplatyWPLN_DE = Liczby.SlownieDE(result.WartoscDoZaplatyPLN) + " PLN";
            result.SlownieWartoscDoZaplatyWPLN_FR = Liczby.SlownieFR(result.WartoscDoZaplatyPLN) + " PLN";

            result.Informacje = rachunek.Dokument.Informacje;
            // Notes and footer come from settings keys per subject, e.g. "Rachunek.3.Uwagi" and
            // "Rachunek.3.Stopka" for IDPodmiotu 3.
            result.UwagiRTF = UstawieniaHelper.GetLargeStringValue($"Rachunek.{rachunek.Dokument.IDPodmiotu}.Uwagi");
            result.StopkaRTF = UstawieniaHelper.GetLargeStringValue($"Rachunek.{rachunek.Dokument.IDPodmiotu}.Stopka");
            result.RachunekWystawil = rachunek.Dokument.DokumentWystawil;
            result.RachunekOdebral = rachunek.Dokument.DokumentOdebral;
            result.WartoscRabatu = rachunek.Licznik.RabatBrutto.ToString("N2");
            result.UsunPodpisy = rachunek.Dokument.DrukUsunPodpisy;

            // QR data is built twice, in the document currency and with the PLN flag. Both calls
            // receive the model after its totals and account fields have been set.
            result.KodQR = BuildReceiptQrData(rachunek, result, false);
            result.KodQRPLN = BuildReceiptQrData(rachunek, result, true);

            var integracjaPlatnosci = Payments.DajIntegracjePlatnosci();
            // A link is requested only when the integration is on, enabled for bills, WalutaObca
            // is false for the currency and DoZaplaty is above zero. Otherwise PlatnoscLink is
            // left unset.
            if(integracjaPlatnosci.UzyjIntegracji && integracjaPlatnosci.UzyjWRachunkach && !Waluty.WalutaObca(rachunek.Dokument.WalutaSymbol) && rachunek.Licznik.DoZaplaty > decimal.Zero)
            {
                // The amount is rounded to 2 places. The document Guid, a "Rachunek <number>"
                // title, the contractor's company name and Email1 are passed along with it.
                result.PlatnoscLink = Payments.GetLinkForPayment(DataGettingHelper.ToDecimalRounded(rachunek.Licznik.DoZaplaty,2), rachunek.Dokument.Guid.ToString(), $"Rachunek {result.NumerRachunku}", rachunek.Kontrahent.NazwaFirmy, rachunek.Kontrahent.Email1);
            }

            // A lambda is passed, so LoadReceiptDocuments is not called while this model is built.
            result.SetDocumentFactory(() => LoadReceiptDocuments(rachunek));

            result.Flaga = GetFlagDescription(rachunek.Dokument.IDFlagi);


            return result;
        }



        /// <summary>
        /// Builds the order model with RTF details, representative and employee data, valuation
        /// positions, net and gross totals and an optional payment link. No PLN totals or
        /// exchange-rate line are set.
        /// </summary>
        public static Zlecenie CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.Zlecenia.Zlecenie zlecenie)
        {
            MaterialsDictionaryProvider materialsDictionaryProvider = CDatabaseObjectProvider.GetMaterialsProvider(false, false);
            var result = new Zlecenie();
            result.LoadCustomFields(zlecenie.PolaDodatkowe);



            result._KodKreskowy = $"ZLC/{zlecenie.Dokument.ID}";
            // The subject ID is kept in a local variable because the footer key below needs it.
            int idPodmiotu = zlecenie.Dokument.IDPodmiotu;
            result.DanePodmiotu = SubjectFromAssignment(zlecenie);
            result.DaneKontrahenta = ContractorDescriptionById(zlecenie.Dokument.IDKontrahenta);

            result.DataUtworzenia = zlecenie.Dokument.DataUtworzenia;
            result.DataRealizacji = zlecenie.Dokument.TerminRealizacji;

            result.Numer = zlecenie.Dokument.NrDokumentu;
            result.Nazwa = zlecenie.Dokument.Nazwa;
            result.Uwagi = zlecenie.Dokument.Informacje;
            // Tresc is Base64 decoded the same way as a project's Opis. A blank value leaves
            // SzczegolyRTF unset.
            if (!string.IsNullOrWhiteSpace(zlecenie.Dokument.Tresc))
            {
                string opisRtf = StreamHelper.StreamToString(StreamHelper.Base64StringToStream(zlecenie.Dokument.Tresc));
                result.SzczegolyRTF = opisRtf;
            }
            result.StopkaRTF = UstawieniaHelper.GetLargeStringValue($"Zlecenie.{idPodmiotu}.Stopka");

            CKontrahent kontrahent = zlecenie.Kontrahent;
            result.KontrahentAdres = kontrahent.DoDrukuAdres;
            result.KontrahentNazwa = kontrahent.DoDrukuNazwa;
            result.KontrahentNip = kontrahent.DoDrukuNip;

            result.OdbiorcaNazwa = zlecenie.Dokument.OdbiorcaNazwa;
            result.OdbiorcaAdres = zlecenie.Dokument.OdbiorcaAdres;
            result.OdbiorcaNip = JoinWithLabel(zlecenie.Dokument.OdbiorcaNIP, "NIP: ");
            result.OdbiorcaNipCyfry = JoinWithLabel(zlecenie.Dokument.OdbiorcaNIP, null);

            result.PrzedstawicielNazwa = zlecenie.Dokument.PrzedstawicielNazwa;
            result.PrzedstawicielEmail = zlecenie.Dokument.PrzedstawicielEmail;
            result.PrzedstawicielTelefon = zlecenie.Dokument.PrzedstawicielTelefon;



            // Employee data is fetched only for a positive IDPracownika; otherwise the three
            // fields stay unset.
            if (zlecenie.Dokument.IDPracownika > 0)
            {
                var kierownikZlecenia = PracownicyHelper.Pracownik(zlecenie.Dokument.IDPracownika);
                result.PracownikNazwisko = kierownikZlecenia.ImieNazwisko;
                result.PracownikStanowisko = kierownikZlecenia.Stanowisko;
                result.PracownikTelefon = kierownikZlecenia.TelefonKontaktowy;
            }


            // Only the totals after discount in the document currency are formatted here.
            result.RazemNetto = zlecenie.Licznik.SumaNettoPoRabacie.ToString("N2");
            result.RazemBrutto = zlecenie.Licznik.SumaBruttoPoRabacie.ToString("N2");
            result.RazemEtykieta = "Razem (" + zlecenie.Dokument.WalutaSymbol + ") :";


            result.Waluta = zlecenie.Dokument.WalutaSymbol;
            // All three builders share the one materials provider created at the start.
            result.PozycjeWyceny = BuildOrderValuation(zlecenie, materialsDictionaryProvider);
            result.EtykietyTowarow = LabelBuilder.BuildLabels(zlecenie.Pozycje, materialsDictionaryProvider);
            result.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels(zlecenie.Pozycje, materialsDictionaryProvider);

            // The same helper as for receipts fills the written-out amounts from the order's
            // Licznik.
            CalculateSlownie(result, zlecenie.Licznik, zlecenie.Dokument.WalutaSymbol);

            //link do płatności
            var integracjaPlatnosci = Payments.DajIntegracjePlatnosci();
            // The same conditions apply as for bills, except the integration must be enabled for
            // orders. The link title uses the order number.
            if (integracjaPlatnosci.UzyjIntegracji && integracjaPlatnosci.UzyjWZleceniach && !Waluty.WalutaObca(zlecenie.Dokument.WalutaSymbol) && zlecenie.Licznik.DoZaplaty > decimal.Zero)
            {
                result.PlatnoscLink = Payments.GetLinkForPayment(DataGettingHelper.ToDecimalRounded(zlecenie.Licznik.DoZaplaty, 2), zlecenie.Dokument.Guid.ToString(), $"Zlecenie {result.Numer}", zlecenie.Kontrahent.NazwaFirmy, zlecenie.Kontrahent.Email1);
            }



            result.WartoscRabatuNetto = zlecenie.Licznik.RabatNetto.ToString("N2");
            result.WartoscRabatuBrutto = zlecenie.Licznik.RabatBrutto.ToString("N2");
            // A lambda is passed, so LoadOrderDocuments is not called while this model is built.
            result.SetDocumentsFactory(() => LoadOrderDocuments(zlecenie));

            result.Flaga = GetFlagDescription(zlecenie.Dokument.IDFlagi);


            return result;
        }


    }
}
