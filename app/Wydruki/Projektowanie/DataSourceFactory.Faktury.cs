/*
 * Turns a loaded sales invoice or pro forma invoice into the flat model that the print designer
 * binds to. Each overload copies header, party, bank and print-option fields from the document,
 * formats totals as text, and calls shared helpers on the same partial class for parties, line
 * items, labels, VAT tables, amounts in words and QR data. Those helpers receive the model that is
 * being filled, so a step that reads from it has to run after the fields it uses are set. Both
 * invoice paths read the payment-integration settings and a feature flag, and may add online
 * payment and instalment links.
 */
namespace Wydruki.Projektowanie
{
    using System;
    using System.Linq;
    using BaseClasses;
    using BaseClasses.DependencyResolver;
    using BaseClasses.Features;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Entities;
    using BaseClasses.Models;
    using BaseClasses.PriceComputator;
    using DatabaseLibraries;
    using DatabaseLibraries.DatabaseObjectProvider;
    using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
    using DatabaseLibraries.DatabaseObjectProvider.FakturyRR;
    using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
    using Wydruki.Projektowanie.Modele;
    using Wydruki.Projektowanie.Modele.Dokumenty;

    public static partial class DataSourceFactory
    {
        /// <summary>
        /// Builds the print model for a sales invoice by reading faktura.Dokument for header data,
        /// faktura.Licznik for totals and faktura.Pozycje for lines. The argument and those three
        /// members are dereferenced without null checks.
        /// </summary>
        public static Modele.Dokumenty.FakturaSprzedazy CreateDataSource(Faktura faktura)
        {
            // One materials provider is fetched here and shared by the item builder and both label
            // builders below, so all three look up goods through the same instance.
            var grp = CDatabaseObjectProvider.GetMaterialsProvider(false, false);
            var res = new Modele.Dokumenty.FakturaSprzedazy();
            res.LoadCustomFields(faktura.PolaDodatkowe);
            // Fills the KSeF data on res from the subject ID and the document, before any other
            // model field is set.
            DataSourceFactory.FillKSeFInfo(faktura.Dokument.IDPodmiotu, res, faktura.Dokument);
            // The barcode text is a fixed prefix followed by the document ID, so ID 345 gives
            // "F12345".
            res._KodKreskowy = string.Format("F12{0}", faktura.Dokument.ID);
            res.DanePodmiotu = DataSourceFactory.SubjectFromInvoice(faktura);
            res.DaneKontrahenta = DataSourceFactory.ContractorDescriptionById(faktura.Dokument.IDKontrahenta);
            res.NumerFaktury = faktura.Dokument.NrDokumentu;
            res.OznaczenieFaktury = faktura.Dokument.Oznaczenie;
            res.EtykietaDatySprzedazy = string.Format("{0}:", faktura.Dokument.DrukTytulDataDostawy);
            res.SprzedawcaNazwa = faktura.Dokument.SprzedawcaNazwa;
            res.SprzedawcaAdres = faktura.Dokument.SprzedawcaAdres;
            // Each NIP is formatted twice. The call with the "NIP: {0}" pattern feeds the labelled
            // field, and the call with a null pattern feeds the matching *Cyfry field.
            res.SprzedawcaNip = DataSourceFactory.JoinWithLabel(faktura.Dokument.SprzedawcaNIP, "NIP: {0}");
            res.SprzedawcaNipCyfry = DataSourceFactory.JoinWithLabel(faktura.Dokument.SprzedawcaNIP, null);
            res.NabywcaNazwa = faktura.Dokument.NabywcaNazwa;
            res.NabywcaAdres = faktura.Dokument.NabywcaAdres;
            res.NabywcaNip = DataSourceFactory.JoinWithLabel(faktura.Dokument.NabywcaNIP, "NIP: {0}");
            res.NabywcaNipCyfry = DataSourceFactory.JoinWithLabel(faktura.Dokument.NabywcaNIP, null);
            res.OdbiorcaNazwa = faktura.Dokument.OdbiorcaNazwa;
            res.OdbiorcaAdres = faktura.Dokument.OdbiorcaAdres;
            res.OdbiorcaNip = DataSourceFactory.JoinWithLabel(faktura.Dokument.OdbiorcaNIP, "NIP: {0}");
            res.OdbiorcaNipCyfry = DataSourceFactory.JoinWithLabel(faktura.Dokument.OdbiorcaNIP, null);
            res.MiejsceWystawienia = faktura.Dokument.MiejsceWystawienia;
            res.DataWystawienia = faktura.Dokument.DataWystawienia;
            res.DataSprzedazy = faktura.Dokument.DataSprzedazy;
            // The duplicate date is the local date when the model is built, with the time part
            // zero. It is not taken from the document.
            res.DataDuplikatu = DateTime.Today;
            res.TerminZaplaty = faktura.Dokument.DataTerminZaplaty;
            res.FormaPlatnosci = faktura.Dokument.SposobZaplaty;
            // TimeSpan.Days keeps whole days only and truncates toward zero. For an issue date of
            // the 1st and a due date of the 15th this gives 14, and a due date before the issue
            // date gives a negative count.
            res.DniPlatnosci = (res.TerminZaplaty - res.DataWystawienia).Days;
            res.NumerKonta = faktura.Dokument.NumerKonta;
            res.SplitPayment = faktura.Dokument.SplitPayment;
            res.RachunekNazwaBanku = faktura.Dokument.RachunekNazwaBanku;
            res.RachunekNumerKonta = faktura.Dokument.RachunekNumerKonta;
            res.RachunekNumerKontaVAT = faktura.Dokument.RachunekNumerKontaVAT;
            res.RachunekSWIFT = faktura.Dokument.RachunekSWIFT;
            res.TytulFaktury = faktura.Dokument.DrukTytul;
            res.UsunDateZaplaty = faktura.Dokument.DrukUsunDateZaplaty;
            res.UsunFormeZaplaty = faktura.Dokument.DrukUsunFormeZaplaty;
            res.UsunDateDostawy = faktura.Dokument.DrukUsunDateDostawy;
            // True when the invoice is flagged as made for a receipt, or when it links a receipt
            // ID greater than zero. A null, zero or negative ID leaves the result to the flag
            // alone.
            res.DoParagonu = (faktura.Dokument.FakturaDoParagonu || (faktura.Dokument.IDParagonu.HasValue && faktura.Dokument.IDParagonu.Value > 0));
            // All three copy-type options start false, and nothing in this method turns them on.
            res.OpcjaDuplikat = false;
            res.OpcjaOryginal = false;
            res.OpcjaKopia = false;
            // The option is true only for a strictly positive net discount, so a discount of zero
            // or below keeps it off.
            res.OpcjaDodatniRabat = (faktura.Licznik.RabatNetto > 0m);
            // The PLN conversion option needs at least one of the two conversion print flags and a
            // foreign currency. A PLN invoice with either flag set still gets false.
            res.OpcjaPrzeliczNaPLN = ((faktura.Dokument.DrukPrzeliczKwotyNB || faktura.Dokument.DrukPrzeliczKwotyVAT) && Waluty.WalutaObca(faktura.Dokument.WalutaSymbol));
            // True if at least one line has its PKWiU marked visible. With no lines, Any returns
            // false.
            res.OpcjaWidocznyPKWiU = faktura.Pozycje.Any((x) => x.WidocznyPKWiU);
            res.PozycjeFaktury = DataSourceFactory.BuildInvoiceItems(faktura.Pozycje, faktura.Licznik, grp);
            res.EtykietyTowarow = LabelBuilder.BuildLabels(faktura.Pozycje, grp);
            res.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels(faktura.Pozycje, grp);
            var sumaBez = faktura.Licznik.SumaNettoPoRabacie;
            var suma = faktura.Licznik.SumaBruttoPoRabacie;
            var zaplacono = faktura.Licznik.Zaplacono;
            var doZaplaty = faktura.Licznik.DoZaplaty;
            string symbolWaluta = faktura.Dokument.WalutaSymbol;
            res.Waluta = symbolWaluta;
            res.WalutaKurs = DataSourceFactory.InvoiceCurrencyInfo(faktura);
            // The exchange-rate block is shown only when InvoiceCurrencyInfo returned a non-empty
            // string. Null or "" hides it.
            res.KursWalutyWidoczny = !string.IsNullOrEmpty(res.WalutaKurs);
            res.RazemEtykieta = string.Format(ResourceStrings.a(1740380327), symbolWaluta);
            // The "n" format uses the current culture, with group separators and two decimals, so
            // 1234.5 prints as "1,234.50" under en-US.
            res.RazemNetto = sumaBez.ToString("n");
            res.RazemBrutto = suma.ToString("n");
            res.RazemNettoPLN = faktura.Licznik.SumaNettoPoRabacieWPLN.ToString("n");
            res.RazemBruttoPLN = faktura.Licznik.SumaBruttoPoRabacieWPLN.ToString("n");
            res.Zaplacono = zaplacono.ToString("n");
            res.DoZaplaty = doZaplaty.ToString("n");
            res.WartoscZaplacona = faktura.Licznik.Zaplacono;
            res.WartoscZaplaconaPLN = faktura.Licznik.ZaplaconoWPLN;
            // The remaining amount is gross after discount minus the amount paid, for example
            // 1230.00 − 230.00 = 1000.00. Plain decimal subtraction lets it go negative when more
            // has been paid than is due.
            res.WartoscDoZaplaty = faktura.Licznik.SumaBruttoPoRabacie - faktura.Licznik.Zaplacono;
            res.WartoscDoZaplatyPLN = faktura.Licznik.SumaBruttoPoRabacieWPLN - faktura.Licznik.ZaplaconoWPLN;
            // CalculateSlownie writes the amount-in-words fields directly onto res, using the
            // counter and the currency symbol.
            DataSourceFactory.CalculateSlownie(res, faktura.Licznik, symbolWaluta);
            res.Stawki = DataSourceFactory.BuildSalesVatRates(faktura);
            res.StawkiFaktury = new StawkiFaktury(faktura);
            res.Informacje = faktura.Dokument.Informacje;
            // The notes and footer RTF are large setting values whose keys are built with the
            // subject ID, so each subject reads its own text.
            res.UwagiRTF = UstawieniaHelper.GetLargeStringValue(string.Format(ResourceStrings.a(1740375345), faktura.Dokument.IDPodmiotu));
            res.StopkaRTF = UstawieniaHelper.GetLargeStringValue(string.Format(ResourceStrings.a(1740375386), faktura.Dokument.IDPodmiotu));
            res.FaktureWystawil = faktura.Dokument.DokumentWystawil;
            res.FaktureOdebral = faktura.Dokument.DokumentOdebral;
            res.WartoscRabatuNetto = faktura.Licznik.RabatNetto.ToString("n");
            res.WartoscRabatuBrutto = faktura.Licznik.RabatBrutto.ToString("n");
            res.UsunPodpisy = faktura.Dokument.DrukUsunPodpisy;
            res.UsunStawkiVAT = faktura.Dokument.DrukUsunPrzeliczenie;
            res.SplitPayment = faktura.Dokument.SplitPayment;
            res.JpkKodyGTU = faktura.Dokument.JpkKodyGTU;
            res.JpkKodyProcedur = faktura.Dokument.JpkKodyProcedur;
            // Both QR payloads are built after the parties, totals and rates are set on res, and
            // res is passed in. The boolean picks the payload variant, false for the first and
            // true for the one stored in KodQRPLN.
            res.KodQR = DataSourceFactory.BuildSalesInvoiceQrData(faktura, res, false);
            res.KodQRPLN = DataSourceFactory.BuildSalesInvoiceQrData(faktura, res, true);
            IntegracjaPlatnosci integracja = Payments.DajIntegracjePlatnosci();
            // A payment link is made only when the integration is on and enabled for invoices, the
            // currency is not foreign, and something is still due. Otherwise PlatnoscLink keeps
            // its default.
            if (integracja.UzyjIntegracji && integracja.UzyjWFakturach && !Waluty.WalutaObca(faktura.Dokument.WalutaSymbol) && faktura.Licznik.DoZaplaty > 0m)
            {
                // The amount sent is DoZaplaty passed through ToDecimalRounded(2), and the
                // document GUID string is passed alongside it. Payer name and email come from
                // faktura.Kontrahent.
                res.PlatnoscLink = Payments.GetLinkForPayment(faktura.Licznik.DoZaplaty.ToDecimalRounded(2), faktura.Dokument.Guid.ToString(), string.Format(ResourceStrings.a(1740380362), res.NumerFaktury), faktura.Kontrahent.NazwaFirmy, faktura.Kontrahent.Email1);
            }
            res.Flaga = DataSourceFactory.GetFlagDescription(faktura.Dokument.IDFlagi);
            var featuresManager = DependencyContainer.Resolve<IFeaturesManager>();
            // The instalment link is generated only while this feature is enabled. When it is off,
            // ZaplacNaRatyLink is left unset.
            if (featuresManager.Instance.IsFeatureEnabled(Feature.Fakturatka))
            {
                res.ZaplacNaRatyLink = FakturatkaHelper.GenerateLink<CFakturaSprzedazy>(faktura.Dokument);
            }
            // Each argument is a lambda, so LoadInvoiceDocuments, LoadOrders and
            // LoadUnpaidInvoices do not run while the model is built. They run only when the
            // delegate is invoked.
            res.SetDokumentyWzFactory(() => DataSourceFactory.LoadInvoiceDocuments(faktura));
            res.SetDokumentyWzFactory(() => DataSourceFactory.LoadOrders(faktura));
            res.SetDokumentyWzFactory(() => DataSourceFactory.LoadUnpaidInvoices(faktura));
            return res;
        }

        /// <summary>
        /// Builds the print model for a pro forma invoice. It follows the same steps as the sales
        /// invoice overload but skips KSeF data, receipt linkage and the PKWiU option, and it gets
        /// parties, currency info, VAT rates and QR data from the pro forma helpers.
        /// </summary>
        public static Modele.Dokumenty.FakturaProforma CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.FakturaProforma faktura)
        {
            var grp = CDatabaseObjectProvider.GetMaterialsProvider(false, false);
            var res = new Modele.Dokumenty.FakturaProforma();
            res.LoadCustomFields(faktura.PolaDodatkowe);
            res._KodKreskowy = string.Format("PF5{0}", faktura.Dokument.ID);
            // DaneKontrahenta must be filled before the payment-link step, which reads the payer
            // name and email from it.
            res.DaneKontrahenta = DataSourceFactory.ContractorDescriptionById(faktura.Dokument.IDKontrahenta);
            res.DanePodmiotu = DataSourceFactory.SubjectFromProforma(faktura);
            res.NumerFaktury = faktura.Dokument.NrDokumentu;
            res.OznaczenieFaktury = faktura.Dokument.Oznaczenie;
            res.EtykietaDatySprzedazy = string.Format("{0}:", faktura.Dokument.DrukTytulDataDostawy);
            res.SprzedawcaNazwa = faktura.Dokument.SprzedawcaNazwa;
            res.SprzedawcaAdres = faktura.Dokument.SprzedawcaAdres;
            res.SprzedawcaNip = DataSourceFactory.JoinWithLabel(faktura.Dokument.SprzedawcaNIP, "NIP: {0}");
            res.SprzedawcaNipCyfry = DataSourceFactory.JoinWithLabel(faktura.Dokument.SprzedawcaNIP, null);
            res.NabywcaNazwa = faktura.Dokument.NabywcaNazwa;
            res.NabywcaAdres = faktura.Dokument.NabywcaAdres;
            res.NabywcaNip = DataSourceFactory.JoinWithLabel(faktura.Dokument.NabywcaNIP, "NIP: {0}");
            res.NabywcaNipCyfry = DataSourceFactory.JoinWithLabel(faktura.Dokument.NabywcaNIP, null);
            res.OdbiorcaNazwa = faktura.Dokument.OdbiorcaNazwa;
            res.OdbiorcaAdres = faktura.Dokument.OdbiorcaAdres;
            res.OdbiorcaNip = DataSourceFactory.JoinWithLabel(faktura.Dokument.OdbiorcaNIP, "NIP: {0}");
            res.OdbiorcaNipCyfry = DataSourceFactory.JoinWithLabel(faktura.Dokument.OdbiorcaNIP, null);
            res.MiejsceWystawienia = faktura.Dokument.MiejsceWystawienia;
            res.DataWystawienia = faktura.Dokument.DataWystawienia;
            res.DataSprzedazy = faktura.Dokument.DataSprzedazy;
            res.DataDuplikatu = DateTime.Today;
            res.TerminZaplaty = faktura.Dokument.DataTerminZaplaty;
            res.FormaPlatnosci = faktura.Dokument.SposobZaplaty;
            res.DniPlatnosci = (res.TerminZaplaty - res.DataWystawienia).Days;
            res.NumerKonta = faktura.Dokument.NumerKonta;
            res.SplitPayment = faktura.Dokument.SplitPayment;
            res.RachunekNazwaBanku = faktura.Dokument.RachunekNazwaBanku;
            res.RachunekNumerKonta = faktura.Dokument.RachunekNumerKonta;
            res.RachunekNumerKontaVAT = faktura.Dokument.RachunekNumerKontaVAT;
            res.RachunekSWIFT = faktura.Dokument.RachunekSWIFT;
            res.JpkKodyGTU = faktura.Dokument.JpkKodyGTU;
            res.JpkKodyProcedur = faktura.Dokument.JpkKodyProcedur;
            // DrukTytul is turned into a string with ToString(), whereas the sales overload
            // assigns it directly.
            res.TytulFaktury = faktura.Dokument.DrukTytul.ToString();
            res.UsunDateZaplaty = faktura.Dokument.DrukUsunDateZaplaty;
            res.UsunFormeZaplaty = faktura.Dokument.DrukUsunFormeZaplaty;
            res.UsunDateDostawy = faktura.Dokument.DrukUsunDateDostawy;
            res.OpcjaDuplikat = false;
            res.OpcjaOryginal = false;
            res.OpcjaKopia = false;
            res.OpcjaDodatniRabat = (faktura.Licznik.RabatNetto > 0m);
            res.OpcjaPrzeliczNaPLN = ((faktura.Dokument.DrukPrzeliczKwotyNB || faktura.Dokument.DrukPrzeliczKwotyVAT) && Waluty.WalutaObca(faktura.Dokument.WalutaSymbol));
            res.PozycjeFaktury = DataSourceFactory.BuildInvoiceItems(faktura.Pozycje, faktura.Licznik, grp);
            res.EtykietyTowarow = LabelBuilder.BuildLabels(faktura.Pozycje, grp);
            res.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels(faktura.Pozycje, grp);
            var sumaBez = faktura.Licznik.SumaNettoPoRabacie;
            var suma = faktura.Licznik.SumaBruttoPoRabacie;
            var zaplacono = faktura.Licznik.Zaplacono;
            var doZaplaty = faktura.Licznik.DoZaplaty;
            // sumaWPLN is read from the counter, but the PLN totals below are computed from the
            // document rate.
            decimal sumaWPLN = faktura.Licznik.SumaBruttoPoRabacieWPLN;
            res.Waluta = faktura.Dokument.WalutaSymbol;
            res.WalutaKurs = DataSourceFactory.ProformaCurrencyInfo(faktura);
            res.KursWalutyWidoczny = !string.IsNullOrEmpty(res.WalutaKurs);
            res.RazemEtykieta = string.Format(ResourceStrings.a(1740380327), faktura.Dokument.WalutaSymbol);
            res.RazemNetto = sumaBez.ToString("n");
            res.RazemBrutto = suma.ToString("n");
            decimal walutaKurs = faktura.Dokument.WalutaKurs;
            // PLN totals here are the currency total times the document rate, rounded to two
            // places by Zaokraglanie.DecimalRound. For example, 100.00 × 4.3215 = 432.15, and
            // 250.00 × 4.32157 = 1080.3925, which rounds to 1080.39.
            res.RazemNettoPLN = Zaokraglanie.DecimalRound(sumaBez * walutaKurs, 2).ToString("n");
            res.RazemBruttoPLN = Zaokraglanie.DecimalRound(suma * walutaKurs, 2).ToString("n");
            res.Zaplacono = zaplacono.ToString("n");
            res.DoZaplaty = doZaplaty.ToString("n");
            res.WartoscZaplacona = faktura.Licznik.Zaplacono;
            res.WartoscZaplaconaPLN = faktura.Licznik.ZaplaconoWPLN;
            // The remaining amount is worked out the same way as on sales invoices, from the gross
            // total and the paid amount in the counter.
            res.WartoscDoZaplaty = faktura.Licznik.SumaBruttoPoRabacie - faktura.Licznik.Zaplacono;
            res.WartoscDoZaplatyPLN = faktura.Licznik.SumaBruttoPoRabacieWPLN - faktura.Licznik.ZaplaconoWPLN;
            DataSourceFactory.CalculateSlownie(res, faktura.Licznik, faktura.Dokument.WalutaSymbol);
            // The VAT-rate table comes from the pro forma builder, while StawkiFaktury is
            // constructed directly from the pro forma object.
            res.Stawki = DataSourceFactory.BuildProformaVatRates(faktura);
            res.StawkiFaktury = new StawkiFaktury(faktura);
            res.Informacje = faktura.Dokument.Informacje;
            res.UwagiRTF = UstawieniaHelper.GetLargeStringValue(string.Format(ResourceStrings.a(1740375345), faktura.Dokument.IDPodmiotu));
            res.StopkaRTF = UstawieniaHelper.GetLargeStringValue(string.Format(ResourceStrings.a(1740375386), faktura.Dokument.IDPodmiotu));
            res.FaktureWystawil = faktura.Dokument.DokumentWystawil;
            res.FaktureOdebral = faktura.Dokument.DokumentOdebral;
            res.WartoscRabatuNetto = faktura.Licznik.RabatNetto.ToString("n");
            res.WartoscRabatuBrutto = faktura.Licznik.RabatBrutto.ToString("n");
            res.UsunPodpisy = faktura.Dokument.DrukUsunPodpisy;
            res.UsunStawkiVAT = faktura.Dokument.DrukUsunPrzeliczenie;
            res.SplitPayment = faktura.Dokument.SplitPayment;
            // As with sales invoices, the QR data is built from the filled res, once with false
            // and once with true.
            res.KodQR = DataSourceFactory.BuildProformaQrData(faktura, res, false);
            res.KodQRPLN = DataSourceFactory.BuildProformaQrData(faktura, res, true);
            IntegracjaPlatnosci integracja = Payments.DajIntegracjePlatnosci();
            // This gate uses the pro forma switch of the payment integration instead of the
            // invoice switch. The currency and amount-due conditions are unchanged.
            if (integracja.UzyjIntegracji && integracja.UzyjWProformach && !Waluty.WalutaObca(faktura.Dokument.WalutaSymbol) && faktura.Licznik.DoZaplaty > 0m)
            {
                // Unlike the sales path, the payer name and email come from the contractor
                // description loaded at the start of this method.
                res.PlatnoscLink = Payments.GetLinkForPayment(faktura.Licznik.DoZaplaty.ToDecimalRounded(2), faktura.Dokument.Guid.ToString(), string.Format(ResourceStrings.a(1740380160), res.NumerFaktury), res.DaneKontrahenta.NazwaFirmy, res.DaneKontrahenta.Email);
            }
            var featuresManager = DependencyContainer.Resolve<IFeaturesManager>();
            if (featuresManager.Instance.IsFeatureEnabled(Feature.Fakturatka))
            {
                // The instalment link is generated for the pro forma document type, under the same
                // feature flag that the sales path uses.
                res.ZaplacNaRatyLink = FakturatkaHelper.GenerateLink<CFakturaProforma>(faktura.Dokument);
            }
            // The flag description is set last here. It reads only the document's flag ID and does
            // not depend on earlier steps.
            res.Flaga = DataSourceFactory.GetFlagDescription(faktura.Dokument.IDFlagi);
            return res;
        }

        public static Modele.Dokumenty.FakturaRR CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.FakturyRR.FakturaRR faktura)
        {
            return new Modele.Dokumenty.FakturaRR();
        }
    }
}
