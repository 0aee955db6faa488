/*
 * Turns three kinds of loaded business documents into flat print models: a margin invoice, an
 * order from the FakturyZaliczkowe provider, and a goods order. Each CreateDataSource overload
 * first fetches one materials provider and passes that same instance to its line-item builder and
 * to both LabelBuilder calls. It then copies header fields, formats totals as text, spells amounts
 * in words in four languages, and last of all sets the flag description. The invoice and order
 * overloads also request an online payment link when the payment integration allows it. Margin
 * invoice rows are built by CreateNetLineItems, which is also in this file.
 */
using System.Collections.Generic;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.FakturyMarza;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow;
using Wydruki.Helpers;

namespace Wydruki.Projektowanie
{
    public static partial class DataSourceFactory
    {
        /// <summary>
        /// Fills the margin invoice model from faktura.Dokument (header), faktura.Licznik (totals),
        /// faktura.Pozycje (rows) and faktura.Kontrahent (payment link). The steps run in order,
        /// and the QR data calls receive the model built so far. Moving them above the field
        /// assignments would hand them an emptier model.
        /// </summary>
        public static Modele.Dokumenty.FakturaMarza CreateDataSource(FakturaMarza faktura)
        {
            // One provider instance serves the rows and both label sets, so all three look up
            // materials in the same object.
            var materials = CDatabaseObjectProvider.GetMaterialsProvider(false, false);

            var invoice = new Modele.Dokumenty.FakturaMarza();
            FillKSeFInfo(faktura.Dokument.IDPodmiotu, invoice, faktura.Dokument);
            invoice.PozycjeFaktury = CreateNetLineItems(faktura, materials);
            invoice.EtykietyTowarow = LabelBuilder.BuildLabels(faktura.Pozycje, materials);
            invoice.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels(faktura.Pozycje, materials);

            // The subject id is converted to int only to build the settings keys below. For
            // example, id 3 gives "Faktura/UwagiRTF3" and "Faktura/Stopka3".
            var idpodmiotu = DataGettingHelper.ToInt(faktura.Dokument.IDPodmiotu);
            invoice.DanePodmiotu = SubjectFromMarginInvoice(faktura);
            invoice.DaneKontrahenta = ContractorDescriptionById(faktura.Dokument.IDKontrahenta);
            invoice.EtykietaDatySprzedazy = faktura.Dokument.DrukTytulDataDostawy;
            invoice.TytulFaktury = faktura.Dokument.DrukTytul;
            invoice.NumerFaktury = faktura.Dokument.NrDokumentu;
            invoice.FaktureWystawil = faktura.Dokument.DokumentWystawil;
            invoice.FaktureOdebral = faktura.Dokument.DokumentOdebral;

            invoice.SprzedawcaNazwa = faktura.Dokument.SprzedawcaNazwa;
            invoice.SprzedawcaAdres = faktura.Dokument.SprzedawcaAdres;
            // Each NIP goes through JoinWithLabel twice: once with the "NIP: {0}" template for the
            // labelled field, and once with a null template for the matching ...NipCyfry field.
            invoice.SprzedawcaNip = JoinWithLabel(faktura.Dokument.SprzedawcaNIP, "NIP: {0}");
            invoice.SprzedawcaNipCyfry = JoinWithLabel(faktura.Dokument.SprzedawcaNIP, null);
            invoice.NabywcaNazwa = faktura.Dokument.NabywcaNazwa;
            invoice.NabywcaAdres = faktura.Dokument.NabywcaAdres;
            invoice.NabywcaNip = JoinWithLabel(faktura.Dokument.NabywcaNIP, "NIP: {0}");
            invoice.NabywcaNipCyfry = JoinWithLabel(faktura.Dokument.NabywcaNIP, null);
            invoice.OdbiorcaNazwa = faktura.Dokument.OdbiorcaNazwa;
            invoice.OdbiorcaAdres = faktura.Dokument.OdbiorcaAdres;
            invoice.OdbiorcaNip = JoinWithLabel(faktura.Dokument.OdbiorcaNIP, "NIP: {0}");
            invoice.OdbiorcaNipCyfry = JoinWithLabel(faktura.Dokument.OdbiorcaNIP, null);
            invoice.MiejsceWystawienia = faktura.Dokument.MiejsceWystawienia;
            invoice.DataWystawienia = faktura.Dokument.DataWystawienia;
            invoice.DataSprzedazy = faktura.Dokument.DataSprzedazy;
            // The duplicate date is today's date with the time cut off, not a value stored on the
            // document, so it changes with each day the print is made.
            invoice.DataDuplikatu = System.DateTime.Now.Date;
            invoice.TerminZaplaty = faktura.Dokument.DataTerminZaplaty;
            // The payment term is the whole days between the due date and the issue date.
            // TimeSpan.Days drops any partial day, and the result is negative if the due date is
            // earlier. For example, issue 1 March and due 15 March give 14.
            invoice.DniPlatnosci = (invoice.TerminZaplaty - invoice.DataWystawienia).Days;
            invoice.FormaPlatnosci = faktura.Dokument.SposobZaplaty;
            invoice.OznaczenieFaktury = faktura.Dokument.Oznaczenie;
            invoice.NumerKonta = faktura.Dokument.NumerKonta;

            invoice.JpkKodyGTU = faktura.Dokument.JpkKodyGTU;
            invoice.JpkKodyProcedur = faktura.Dokument.JpkKodyProcedur;

            // All three copy options start as false, and nothing in this method sets them to true.
            invoice.OpcjaDuplikat = false;
            invoice.OpcjaOryginal = false;
            invoice.OpcjaKopia = false;

            // Set only for a strictly positive gross discount; a zero or negative RabatBrutto
            // leaves it false.
            invoice.OpcjaDodatniRabat = faktura.Licznik.RabatBrutto > 0;
            // Both conditions must hold: at least one of the two conversion print options is on,
            // and the currency is foreign. For a domestic-currency document the options have no
            // effect.
            invoice.OpcjaPrzeliczNaPLN = (faktura.Dokument.DrukPrzeliczKwotyNB || faktura.Dokument.DrukPrzeliczKwotyVAT) &&
                                         Waluty.WalutaObca(faktura.Dokument.WalutaSymbol);

            invoice.WalutaKurs = faktura.Dokument.WalutaInfo;
            invoice.Waluta = faktura.Dokument.WalutaSymbol;
            invoice.KursWalutyWidoczny = Waluty.WalutaObca(faktura.Dokument.WalutaSymbol);
            invoice.Informacje = faktura.Dokument.Informacje;
            // Remarks and footer are read from settings per subject, not from the document.
            invoice.UwagiRTF = UstawieniaHelper.GetLargeStringValue(string.Format("Faktura/UwagiRTF{0}", idpodmiotu));
            invoice.StopkaRTF = UstawieniaHelper.GetLargeStringValue(string.Format("Faktura/Stopka{0}", idpodmiotu));
            invoice.Rabat = faktura.Licznik.RabatBrutto;
            invoice.Razem = faktura.Licznik.SumaBruttoPoRabacie;
            invoice.RazemPLN = faktura.Licznik.SumaBruttoPoRabacieWPLN;
            invoice.RazemEtykieta = "Razem w " + faktura.Dokument.WalutaSymbol;
            invoice.Zaplacono = faktura.Licznik.Zaplacono;
            invoice.DoZaplaty = faktura.Licznik.DoZaplaty;
            invoice.WartoscZaplacona = faktura.Licznik.Zaplacono;
            invoice.WartoscZaplaconaPLN = faktura.Licznik.ZaplaconoWPLN;
            // The remaining amount is recomputed here as gross after discount minus paid,
            // separately from Licznik.DoZaplaty assigned above. For example, 1000.00 minus 250.00
            // paid gives 750.00. The "amount due in words" fields below are spelled from this
            // computed value.
            invoice.WartoscDoZaplaty = faktura.Licznik.SumaBruttoPoRabacie - faktura.Licznik.Zaplacono;
            invoice.WartoscDoZaplatyPLN = faktura.Licznik.SumaBruttoPoRabacieWPLN - faktura.Licznik.ZaplaconoWPLN;
            // Document-currency amounts in words end with the document's currency symbol. The
            // ...WPLN variants always end with " zł", whatever the document currency.
            invoice.RazemSlownie = Liczby.Slownie(faktura.Licznik.SumaBruttoPoRabacie) + " " + faktura.Dokument.WalutaSymbol;
            invoice.RazemSlownieEN = Liczby.SlownieEN(faktura.Licznik.SumaBruttoPoRabacie) + " " + faktura.Dokument.WalutaSymbol;
            invoice.RazemSlownieDE = Liczby.SlownieDE(faktura.Licznik.SumaBruttoPoRabacie) + " " + faktura.Dokument.WalutaSymbol;
            invoice.RazemSlownieFR = Liczby.SlownieFR(faktura.Licznik.SumaBruttoPoRabacie) + " " + faktura.Dokument.WalutaSymbol;
            invoice.RazemSlownieWPLN_PL = Liczby.Slownie(faktura.Licznik.SumaBruttoPoRabacieWPLN) + " zł";
            invoice.RazemSlownieWPLN_EN = Liczby.SlownieEN(faktura.Licznik.SumaBruttoPoRabacieWPLN) + " zł";
            invoice.RazemSlownieWPLN_DE = Liczby.SlownieDE(faktura.Licznik.SumaBruttoPoRabacieWPLN) + " zł";
            invoice.RazemSlownieWPLN_FR = Liczby.SlownieFR(faktura.Licznik.SumaBruttoPoRabacieWPLN) + " zł";
            invoice.SlownieWartoscDoZaplaty_PL = Liczby.Slownie(invoice.WartoscDoZaplaty) + " " + faktura.Dokument.WalutaSymbol;
            invoice.SlownieWartoscDoZaplaty_EN = Liczby.SlownieEN(invoice.WartoscDoZaplaty) + " " + faktura.Dokument.WalutaSymbol;
            invoice.SlownieWartoscDoZaplaty_DE = Liczby.SlownieDE(invoice.WartoscDoZaplaty) + " " + faktura.Dokument.WalutaSymbol;
            invoice.SlownieWartoscDoZaplaty_FR = Liczby.SlownieFR(invoice.WartoscDoZaplaty) + " " + faktura.Dokument.WalutaSymbol;
            invoice.SlownieWartoscDoZaplatyWPLN_PL = Liczby.Slownie(invoice.WartoscDoZaplatyPLN) + " zł";
            invoice.SlownieWartoscDoZaplatyWPLN_EN = Liczby.SlownieEN(invoice.WartoscDoZaplatyPLN) + " zł";
            invoice.SlownieWartoscDoZaplatyWPLN_DE = Liczby.SlownieDE(invoice.WartoscDoZaplatyPLN) + " zł";
            invoice.SlownieWartoscDoZaplatyWPLN_FR = Liczby.SlownieFR(invoice.WartoscDoZaplatyPLN) + " zł";
            invoice.UsunDateZaplaty = faktura.Dokument.DrukUsunDateZaplaty;
            invoice.UsunDateDostawy = faktura.Dokument.DrukUsunDateDostawy;
            invoice.UsunFormeZaplaty = faktura.Dokument.DrukUsunFormeZaplaty;
            invoice.UsunPodpisy = faktura.Dokument.DrukUsunPodpisy;

            // The flag only inverts the document's QR payment print option. Both QR payloads are
            // still built in every case.
            invoice.UsunKodQR = (!faktura.Dokument.DrukKodQRPlatnosc);
            // The last argument picks the payload: false for the document currency, true for the
            // PLN variant.
            invoice.KodQR = BuildMarginInvoiceQrData(faktura, invoice, false);
            invoice.KodQRPLN = BuildMarginInvoiceQrData(faktura, invoice, true);

            // A link is requested only when the integration is on, it is enabled for invoices, the
            // currency is domestic, and something is still due. Otherwise PlatnoscLink keeps the
            // model's default. The amount is rounded to 2 places, and the document Guid is passed
            // as the reference.
            var integracjaPlatnosci = Payments.DajIntegracjePlatnosci();
            if (integracjaPlatnosci.UzyjIntegracji && integracjaPlatnosci.UzyjWFakturach &&
                !Waluty.WalutaObca(faktura.Dokument.WalutaSymbol) && faktura.Licznik.DoZaplaty > 0)
            {
                invoice.PlatnoscLink =
                    Payments.GetLinkForPayment(DataGettingHelper.ToDecimalRounded(faktura.Licznik.DoZaplaty, 2), faktura.Dokument.Guid.ToString(),
                        $"Zapłata za fakturę FS {faktura.Dokument.NrDokumentu}", faktura.Kontrahent.NazwaFirmy,
                        faktura.Kontrahent.Email1);
            }

            // Delivery-note data is handed over as a callback. the model decides when it
            // runs, so it is not necessarily evaluated here.
            invoice.SetDokumentyWzProvider(() => LoadMarginInvoiceDocuments(faktura));
            // The flag description is set last in each of the three overloads.
            invoice.Flaga = GetFlagDescription(faktura.Dokument.IDFlagi);

            return invoice;
        }

        /// <summary>
        /// Builds one row per item of faktura.Pozycje, in list order, with Lp counting from 1.
        /// Prices and values use two decimals, while quantities use the configured quantity
        /// precision. For example, with MiejscPoPrzecinkuIlosc = 3 the quantity format is "N3", so
        /// 1.5 prints as 1.500 with the current culture's separators.
        /// </summary>
        private static Modele.PozycjeBezPodatku CreateNetLineItems(FakturaMarza faktura, MaterialsDictionaryProvider materialy)
        {
            // Always yields "N2"; only the quantity format depends on settings.
            var formatString = string.Format("N{0}", 2);
            var formatStringIlosci = string.Format("N{0}", CCommonSettings.MiejscPoPrzecinkuIlosc);
            var dane = new Modele.PozycjeBezPodatku();

            for (int i = 0; i < faktura.Pozycje.Count; i++)
            {
                PozycjaFakturyMarza item = faktura.Pozycje[i];

                var data = new Modele.PozycjaWycenyBezPodatku
                {
                    Lp = i + 1,
                    NazwaTowaru = item.NazwaTowaru,
                    KodTowaru = item.KodTowaru,
                    KodGTU = item.KodGTU,
                    KodPKWiU = item.KodPKWiU,
                    KodCN = item.KodCN,
                    Jednostka = item.Jednostka,
                    Ilosc = item.Ilosc.ToString(formatStringIlosci),
                    Cena = item.CenaNetto.ToString(formatString),
                    CenaPoRabacie = item.CenaNettoPoRabacie.ToString(formatString),
                    Wartosc = item.WartoscNetto.ToString(formatString),
                    WartoscPoRabacie = item.WartoscNettoPoRabacie.ToString(formatString),
                };

                // The material description is loaded only when IdMaterialu has a value, is greater
                // than zero, and exists in the provider. Every other case gets an empty
                // OpisTowaru, so no row is left with a null _OpisTowaru.
                if (item.IdMaterialu != null)
                {
                    if (item.IdMaterialu > 0)
                    {
                        if (materialy.Istnieje(item.IdMaterialu.GetValueOrDefault()))
                        {
                            var i1 = materialy.DajMaterial(item.IdMaterialu.GetValueOrDefault());
                            data._OpisTowaru = new Modele.OpisTowaru(i1);
                            // The material's custom fields are looked up by its Guid, read through
                            // the IDokument interface, and then copied into the row's description.
                            var dodatkowe = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, ((IDokument)i1).Guid);
                            data._OpisTowaru.LoadCustomFields(dodatkowe);
                        }
                        else
                        {
                            data._OpisTowaru = new Modele.OpisTowaru();
                        }
                    }
                    else
                    {
                        data._OpisTowaru = new Modele.OpisTowaru();
                    }
                }
                else
                {
                    data._OpisTowaru = new Modele.OpisTowaru();
                }
                // Rows are added in the same order as faktura.Pozycje, matching the Lp numbers
                // above.
                dane.Add(data);
            }

            return dane;
        }

        /// <summary>
        /// Builds the order print model in a single object initializer, then adds labels, an
        /// optional payment link and the flag. Unlike the margin invoice, NIPs are copied raw
        /// without JoinWithLabel, and RazemSlownie has no currency suffix. Only the PLN words end
        /// with " zł". The barcode is "zam" followed by the ID, so ID 42 gives "zam42".
        /// </summary>
        public static Modele.Dokumenty.Zamowienie CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CZamowienie zamowienie)
        {
            // One materials provider serves both GetOrderItems and the two label builders below.
            var materials = CDatabaseObjectProvider.GetMaterialsProvider(false, false);

            var id = zamowienie.ID;
            var idpodmiotu = zamowienie.IDPodmiotu;
            var dokument = new Modele.Dokumenty.Zamowienie
            {
                _KodKreskowy = $"zam{id}",
                DanePodmiotu = SubjectFromOrder(zamowienie),
                DaneKontrahenta = ContractorDescriptionById(zamowienie.IDKontrahenta),
                Guid = zamowienie.Guid,
                DataWystawienia = zamowienie.DataWystawienia,
                TerminZaplaty = zamowienie.TerminZaplaty,
                DniPlatnosci = (zamowienie.TerminZaplaty - zamowienie.DataWystawienia).Days,
                NabywcaAdres = zamowienie.NabywcaAdres,
                NabywcaNazwa = zamowienie.NabywcaNazwa,
                NabywcaNip = zamowienie.NabywcaNIP,
                OdbiorcaAdres = zamowienie.OdbiorcaAdres,
                OdbiorcaNazwa = zamowienie.OdbiorcaNazwa,
                OdbiorcaNip = zamowienie.OdbiorcaNIP,
                NazwaBanku = zamowienie.NazwaBanku,
                NumerKonta = zamowienie.NumerKonta,
                NrZamowienia = zamowienie.NrZamowienia,
                RazemBrutto = zamowienie.Licznik.SumaBruttoPoRabacie.ToString("N2"),
                RazemNetto = zamowienie.Licznik.SumaNettoPoRabacie.ToString("N2"),
                RazemEtykieta = "Razem w " + zamowienie.WalutaSymbol,
                RazemSlownie = Liczby.Slownie(zamowienie.Licznik.SumaBruttoPoRabacie),
                RazemSlownieEN = Liczby.SlownieEN(zamowienie.Licznik.SumaBruttoPoRabacie),
                RazemSlownieDE = Liczby.SlownieDE(zamowienie.Licznik.SumaBruttoPoRabacie),
                RazemSlownieFR = Liczby.SlownieFR(zamowienie.Licznik.SumaBruttoPoRabacie),
                RazemSlownieWPLN_PL = Liczby.Slownie(zamowienie.Licznik.SumaBruttoPoRabacieWPLN) + " zł",
                RazemSlownieWPLN_EN = Liczby.SlownieEN(zamowienie.Licznik.SumaBruttoPoRabacieWPLN) + " zł",
                RazemSlownieWPLN_DE = Liczby.SlownieDE(zamowienie.Licznik.SumaBruttoPoRabacieWPLN) + " zł",
                RazemSlownieWPLN_FR = Liczby.SlownieFR(zamowienie.Licznik.SumaBruttoPoRabacieWPLN) + " zł",
                SposobZaplaty = zamowienie.SposobZaplaty,
                SprzedawcaAdres = zamowienie.SprzedawcaAdres,
                SprzedawcaNazwa = zamowienie.SprzedawcaNazwa,
                SprzedawcaNip = zamowienie.SprzedawcaNIP,
                WalutaSymbol = zamowienie.WalutaSymbol,
                WalutaKurs = zamowienie.WalutaKurs,
                PozycjeZamowienia = GetOrderItems(zamowienie, materials),
                Stawki = CalculatePositionStawki(zamowienie),
                ZamowienieWystawil = zamowienie.ZamowienieWystawil,
                ZamowienieOdebral = zamowienie.ZamowienieOdebral,
                Uwagi = zamowienie.Uwagi,
                RazemNettoPLN = Zaokraglanie.DecimalRound(zamowienie.Licznik.SumaNettoPoRabacie * zamowienie.WalutaKurs, 2).ToString("N2"),
                RazemBruttoPLN = Zaokraglanie.DecimalRound(zamowienie.Licznik.SumaBruttoPoRabacie * zamowienie.WalutaKurs, 2).ToString("N2"),
                UwagiRTF = UstawieniaHelper.GetLargeStringValue($"Faktura/UwagiRTF{idpodmiotu}"),
                StopkaRTF = UstawieniaHelper.GetLargeStringValue($"Faktura/Stopka{idpodmiotu}")
            };

            // Labels are assigned after the initializer, using the same materials provider as the
            // order rows.
            dokument.EtykietyTowarow = LabelBuilder.BuildLabels(zamowienie.Pozycje, materials);
            dokument.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels(zamowienie.Pozycje, materials);

            // The same gate as on the invoice, except that it checks the integration switch for
            // orders (UzyjWZleceniach) rather than for invoices.
            var integracja = Payments.DajIntegracjePlatnosci();
            if (integracja.UzyjIntegracji && integracja.UzyjWZleceniach && !Waluty.WalutaObca(zamowienie.WalutaSymbol) &&
                zamowienie.Licznik.DoZaplaty > 0)
            {
                // The payer's name and e-mail come from a contractor lookup by IDKontrahenta, not
                // from an object held on the order.
                var kontrahent = KontrahenciHelper.Kontrahent(zamowienie.IDKontrahenta, false);

                // The amount due is rounded to 2 places, and the order Guid is the payment
                // reference.
                dokument.PlatnoscLink =
                    Payments.GetLinkForPayment(DataGettingHelper.ToDecimalRounded(zamowienie.Licznik.DoZaplaty, 2), zamowienie.Guid.ToString(),
                        $"Zapłata za zamówienie ZAM {zamowienie.NrZamowienia}", kontrahent.NazwaFirmy,
                        kontrahent.Email1);
            }

            dokument.Flaga = GetFlagDescription(zamowienie.IDFlagi);
            return dokument;
        }

        /// <summary>
        /// Builds the goods-order print model. The supplier shown on the print is taken from the
        /// document's seller fields. Custom fields are loaded onto the model before any other field
        /// is set. This overload has no payment link and no PLN conversion of totals.
        /// </summary>
        public static Modele.Dokumenty.ZamowienieTowarow CreateDataSource(
            ZamowienieTowaru zamowienieTowaru)
        {
            var materialy = CDatabaseObjectProvider.GetMaterialsProvider(false, false);

            var dokument = new Modele.Dokumenty.ZamowienieTowarow();
            dokument.LoadCustomFields(zamowienieTowaru.PolaDodatkowe);

            // The barcode is "zt" followed by the document ID, so ID 7 gives "zt7".
            dokument._KodKreskowy = $"zt{zamowienieTowaru.Dokument.ID}";
            dokument.DanePodmiotu = SubjectFromGoodsOrder(zamowienieTowaru);
            // The supplier description is built from the loaded contractor object, not from a
            // lookup by id.
            dokument.DaneDostawcy = BuildContractorDescription(zamowienieTowaru.Kontrahent);
            dokument.DataUtworzenia = zamowienieTowaru.Dokument.DataUtworzenia;
            dokument.TerminDostawy = zamowienieTowaru.Dokument.TerminDostawy;
            dokument.DokumentWystawil = zamowienieTowaru.Dokument.DokumentWystawil;
            dokument.DokumentOdebral = zamowienieTowaru.Dokument.DokumentOdebral;
            dokument.Numer = zamowienieTowaru.Dokument.NrDokumentu;
            dokument.Uwagi = zamowienieTowaru.Dokument.Uwagi;
            // The Sprzedawca* values of the stored document fill the Dostawca* fields of the print
            // model.
            dokument.DostawcaAdres = zamowienieTowaru.Dokument.SprzedawcaAdres;
            dokument.DostawcaNazwa = zamowienieTowaru.Dokument.SprzedawcaNazwa;
            dokument.DostawcaNip = zamowienieTowaru.Dokument.SprzedawcaNIP;
            dokument.RazemBrutto = zamowienieTowaru.Licznik.SumaBruttoPoRabacie.ToString("N2");
            dokument.RazemNetto = zamowienieTowaru.Licznik.SumaNettoPoRabacie.ToString("N2");
            dokument.RazemEtykieta = $"Razem w {zamowienieTowaru.Dokument.WalutaSymbol}";
            dokument.RazemSlownie = Liczby.Slownie(zamowienieTowaru.Licznik.SumaBruttoPoRabacie);
            dokument.RazemSlownieEN = Liczby.SlownieEN(zamowienieTowaru.Licznik.SumaBruttoPoRabacie);
            dokument.RazemSlownieDE = Liczby.SlownieDE(zamowienieTowaru.Licznik.SumaBruttoPoRabacie);
            dokument.RazemSlownieFR = Liczby.SlownieFR(zamowienieTowaru.Licznik.SumaBruttoPoRabacie);
            dokument.RazemSlownieWPLN_PL = Liczby.Slownie(zamowienieTowaru.Licznik.SumaBruttoPoRabacieWPLN) + " zł";
            dokument.RazemSlownieWPLN_EN = Liczby.SlownieEN(zamowienieTowaru.Licznik.SumaBruttoPoRabacieWPLN) + " zł";
            dokument.RazemSlownieWPLN_DE = Liczby.SlownieDE(zamowienieTowaru.Licznik.SumaBruttoPoRabacieWPLN) + " zł";
            dokument.RazemSlownieWPLN_FR = Liczby.SlownieFR(zamowienieTowaru.Licznik.SumaBruttoPoRabacieWPLN) + " zł";
            dokument.Waluta = zamowienieTowaru.Dokument.WalutaSymbol;
            // When no employee is attached, all four employee fields stay null thanks to the
            // null-conditional access.
            dokument.PracownikEmail = zamowienieTowaru.Pracownik?.Email;
            dokument.PracownikNazwisko = zamowienieTowaru.Pracownik?.ImieNazwisko;
            dokument.PracownikStanowisko = zamowienieTowaru.Pracownik?.Stanowisko;
            dokument.PracownikTelefon = zamowienieTowaru.Pracownik?.TelefonKontaktowy;
            dokument.PrzedstawicielNazwa = zamowienieTowaru.Dokument.PrzedstawicielNazwa;
            dokument.PrzedstawicielEmail = zamowienieTowaru.Dokument.PrzedstawicielEmail;
            dokument.PrzedstawicielTelefon = zamowienieTowaru.Dokument.PrzedstawicielTelefon;
            dokument.Opis = zamowienieTowaru.Dokument.Opis;
            // The order rows and both label sets below share the provider fetched at the start.
            dokument.PozycjeZamowienia = BuildGoodsOrderValuation(zamowienieTowaru, materialy);

            dokument.EtykietyTowarow = LabelBuilder.BuildLabels(zamowienieTowaru.Pozycje, materialy);
            dokument.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels(zamowienieTowaru.Pozycje, materialy);

            // Details are stored as a Base64 string and decoded into text only when the value is
            // non-blank. A null, empty or whitespace value leaves Szczegoly at the model's
            // default.
            if (!string.IsNullOrWhiteSpace(zamowienieTowaru.Dokument.Szczegoly))
            {
                var szczegolyOpis = StreamHelper.StreamToString(StreamHelper.Base64StringToStream(zamowienieTowaru.Dokument.Szczegoly));
                dokument.Szczegoly = szczegolyOpis;
            }


            dokument.Flaga = GetFlagDescription(zamowienieTowaru.Dokument.IDFlagi);

            return dokument;
        }
    }
}
