/*
 * Turns a recurring-document template into a real, saved document for one occurrence date. The
 * public entry point reads the document kind from the template. Each kind-specific builder then
 * fills the header and the position rows, recalculates the document and saves it through that
 * kind's own save method. Header filling runs in two layers. A shared overload copies the parties,
 * bank, currency and dates that every sales-type document has, and a kind-specific overload adds
 * due dates, payment state, print settings and JPK codes. After saving, the template gets a
 * history entry, DokumentCykliczny.OperacjaZakonczona is called on it, and a small summary object
 * is returned.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using System;
using System.Collections.Generic;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using BaseClasses.Helpers;
using BaseClasses.Enums;
using DatabaseLibraries.DatabaseObjectProvider.FakturyMarza;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyCykliczne
{
    public static class DokumentyCykliczneHelper
    {
        /// <summary>
        /// Tworzy dokument na podstawie dokumentu cyklicznego.
        /// </summary>
        public static InstancjaDokumentu UtworzInstancjeDokumentu(DokumentCykliczny dokument, DateTime dataWystapienia)
        {
            // Each branch below builds and saves one document, writes a history entry on the
            // template with the saved document's number, and copies the number, buyer name and ID
            // into this summary. OperacjaZakonczona runs only after a branch succeeds. If the kind
            // is unrecognised or a save throws, the template gets no history entry and that call
            // is never made.
            InstancjaDokumentu instancjaDokumentu = new InstancjaDokumentu();
            // The mail flag is copied before the kind is checked, so it is set whichever branch
            // runs.
            instancjaDokumentu.WyslijMailem = dokument.Dokument.WyslijMailem;

            if (dokument.Dokument.RodzajDokumentu == CDokumentCykliczny.RodzajDokumentuCyklicznego.FakturaSprzedazy)
            {
                // The summary reads its values from the object returned by the save call, not from
                // the one built in memory, so the number and ID recorded are those held by the
                // returned object.
                Faktura faktura = UtworzFakture(dokument, dataWystapienia);
                // The history entry receives the occurrence date passed in, not the current time.
                dokument.DodajDoHistorii(dataWystapienia, "Utworzono dokument: " + faktura.Dokument.NrDokumentu);

                // The label on the next line is a fixed display text for each kind. This line maps
                // the template's own recurring-kind enum onto the general document-kind enum.
                instancjaDokumentu.RodzajDokumentu = RodzajDokumentu.FakturaSprzedazy;
                instancjaDokumentu.Nazwa = "Faktura";
                instancjaDokumentu.NrDokumentu = faktura.Dokument.NrDokumentu;
                instancjaDokumentu.NazwaKontrahenta = faktura.Dokument.NabywcaNazwa;
                instancjaDokumentu.ID = faktura.Dokument.ID;
            }
            else if (dokument.Dokument.RodzajDokumentu == CDokumentCykliczny.RodzajDokumentuCyklicznego.FakturaProforma)
            {
                // Same sequence as the sales invoice branch, using the pro forma builder and
                // label.
                FakturaProforma proforma = UtworzFakturaProforma(dokument, dataWystapienia);
                dokument.DodajDoHistorii(dataWystapienia, "Utworzono dokument: " + proforma.Dokument.NrDokumentu);

                instancjaDokumentu.RodzajDokumentu = RodzajDokumentu.FakturaProforma;
                instancjaDokumentu.Nazwa = "FV Proforma";
                instancjaDokumentu.NrDokumentu = proforma.Dokument.NrDokumentu;
                instancjaDokumentu.NazwaKontrahenta = proforma.Dokument.NabywcaNazwa;
                instancjaDokumentu.ID = proforma.Dokument.ID;
            }
            else if (dokument.Dokument.RodzajDokumentu == CDokumentCykliczny.RodzajDokumentuCyklicznego.FakturaMarza)
            {
                // Same sequence again, using the margin invoice builder.
                FakturaMarza fakturaMarza = UtworzFakturaMarza(dokument, dataWystapienia);
                dokument.DodajDoHistorii(dataWystapienia, "Utworzono dokument: " + fakturaMarza.Dokument.NrDokumentu);

                instancjaDokumentu.RodzajDokumentu = RodzajDokumentu.FakturaMarza;
                instancjaDokumentu.Nazwa = "Faktura VAT marża";
                instancjaDokumentu.NrDokumentu = fakturaMarza.Dokument.NrDokumentu;
                instancjaDokumentu.NazwaKontrahenta = fakturaMarza.Dokument.NabywcaNazwa;
                instancjaDokumentu.ID = fakturaMarza.Dokument.ID;
            }
            else if (dokument.Dokument.RodzajDokumentu == CDokumentCykliczny.RodzajDokumentuCyklicznego.Rachunek)
            {
                // Same sequence, using the bill builder.
                Rachunek Rachunek = UtworzRachunek(dokument, dataWystapienia);
                dokument.DodajDoHistorii(dataWystapienia, "Utworzono dokument: " + Rachunek.Dokument.NrDokumentu);

                instancjaDokumentu.RodzajDokumentu = RodzajDokumentu.Rachunek;
                instancjaDokumentu.Nazwa = "Rachunek";
                instancjaDokumentu.NrDokumentu = Rachunek.Dokument.NrDokumentu;
                instancjaDokumentu.NazwaKontrahenta = Rachunek.Dokument.NabywcaNazwa;
                instancjaDokumentu.ID = Rachunek.Dokument.ID;
            }
            else if (dokument.Dokument.RodzajDokumentu == CDokumentCykliczny.RodzajDokumentuCyklicznego.Zlecenie)
            {
                // Same sequence, using the order builder.
                Zlecenie zlecenie = UtworzZlecenia(dokument, dataWystapienia);
                dokument.DodajDoHistorii(dataWystapienia, "Utworzono dokument: " + zlecenie.Dokument.NrDokumentu);

                instancjaDokumentu.RodzajDokumentu = RodzajDokumentu.Zlecenie;
                instancjaDokumentu.Nazwa = "Zlecenie";
                instancjaDokumentu.NrDokumentu = zlecenie.Dokument.NrDokumentu;
                instancjaDokumentu.NazwaKontrahenta = zlecenie.Dokument.NabywcaNazwa;
                instancjaDokumentu.ID = zlecenie.Dokument.ID;
            }
            else
            {
                // Reached when the template's kind matches none of the five handled values;
                // nothing has been saved or recorded at this point.
                throw new ArgumentException("Nierozpoznany rodzaj dokumentu: " + dokument.Dokument.RodzajDokumentu);
            }

            DokumentCykliczny.OperacjaZakonczona(dokument);
            return instancjaDokumentu;
        }

        /// <summary>
        /// Builds a sales invoice in a fixed order: header, then position rows, then Przelicz, then
        /// save. The caller uses the object that the save call returns.
        /// </summary>
        static Faktura UtworzFakture(DokumentCykliczny dokumentCykliczny, DateTime data)
        {
            Faktura faktura = new Faktura();
            WypelnijDanePodstawoweDokumentu(faktura.Dokument, dokumentCykliczny, data);
            WypelnijPozycjeDokumentu(faktura.Pozycje, dokumentCykliczny, data);
            // Przelicz runs after the rows are added so that it works over them.
            faktura.Przelicz();
            return DatabaseObjectProvider.FakturySprzedazy.Faktura.ZapiszFakture(faktura);
        }

        /// <summary>
        /// Margin invoice builder with the same order; its row overload forces NP VAT on every row.
        /// </summary>
        static FakturaMarza UtworzFakturaMarza(DokumentCykliczny dokumentCykliczny, DateTime data)
        {
            FakturaMarza fakturaMarza = new FakturaMarza();
            WypelnijDanePodstawoweDokumentu(fakturaMarza.Dokument, dokumentCykliczny, data);
            WypelnijPozycjeDokumentu(fakturaMarza.Pozycje, dokumentCykliczny, data);
            fakturaMarza.Przelicz();
            return DatabaseObjectProvider.FakturyMarza.FakturaMarza.ZapiszFakture(fakturaMarza);
        }

        /// <summary>
        /// Pro forma builder with the same order of header, rows, recalculation and save.
        /// </summary>
        static FakturaProforma UtworzFakturaProforma(DokumentCykliczny dokumentCykliczny, DateTime data)
        {
            FakturaProforma fakturaProforma = new FakturaProforma();
            WypelnijDanePodstawoweDokumentu(fakturaProforma.Dokument, dokumentCykliczny, data);
            WypelnijPozycjeDokumentu(fakturaProforma.Pozycje, dokumentCykliczny, data);
            fakturaProforma.Przelicz();
            return DatabaseObjectProvider.FakturyProforma.FakturaProforma.ZapiszFakture(fakturaProforma);
        }

        /// <summary>
        /// Bill builder. Its header overload sets no net total, and its row overload forces ZW VAT.
        /// </summary>
        static Rachunek UtworzRachunek(DokumentCykliczny dokumentCykliczny, DateTime data)
        {
            Rachunek rachunek = new Rachunek();
            WypelnijDanePodstawoweDokumentu(rachunek.Dokument, dokumentCykliczny, data);
            WypelnijPozycjeDokumentu(rachunek.Pozycje, dokumentCykliczny, data);
            rachunek.Przelicz();
            return DatabaseObjectProvider.Rachunki.Rachunek.ZapiszRachunek(rachunek);
        }

        /// <summary>
        /// Order builder. Its header overload sets a completion deadline instead of a payment due
        /// date.
        /// </summary>
        static Zlecenie UtworzZlecenia(DokumentCykliczny dokumentCykliczny, DateTime data)
        {
            Zlecenie zlecenie = new Zlecenie();

            WypelnijDanePodstawoweDokumentu(zlecenie.Dokument, dokumentCykliczny, data);
            WypelnijPozycjeDokumentu(zlecenie.Pozycje, dokumentCykliczny, data);
            zlecenie.Przelicz();

            return DatabaseObjectProvider.Zlecenia.Zlecenie.ZapiszZlecenie(zlecenie);
        }

        /// <summary>
        /// Copies one template row into any recalculable row. Only the product name goes through
        /// marker replacement with the occurrence date; every other field is copied as is. The list
        /// overloads call this first and override fields such as VAT afterwards, so their values
        /// win.
        /// </summary>
        private static void WypelnijPozycjeDokumentu(IWierszPrzeliczalny pozycja, PozycjaDokumentuCyklicznego pozycjaCykl, DateTime data)
        {
            pozycja.NazwaTowaru = ZnacznikiHelper.WymienZnaczniki(pozycjaCykl.NazwaTowaru, data);
            pozycja.OpisTowaru = pozycjaCykl.OpisTowaru;
            pozycja.Jednostka = pozycjaCykl.Jednostka;
            pozycja.KodTowaru = pozycjaCykl.KodTowaru;
            pozycja.Ilosc = pozycjaCykl.Ilosc;
            pozycja.VAT = pozycjaCykl.VAT;
            pozycja.Rabat = pozycjaCykl.Rabat;
            pozycja.CenaNetto = pozycjaCykl.CenaNetto;
            pozycja.CenaNettoPoRabacie = pozycjaCykl.CenaNettoPoRabacie;
            pozycja.CenaBrutto = pozycjaCykl.CenaBrutto;
            pozycja.CenaBruttoPoRabacie = pozycjaCykl.CenaBruttoPoRabacie;
            pozycja.WartoscNetto = pozycjaCykl.WartoscNetto;
            pozycja.WartoscNettoPoRabacie = pozycjaCykl.WartoscNettoPoRabacie;
            pozycja.WartoscBrutto = pozycjaCykl.WartoscBrutto;
            pozycja.WartoscBruttoPoRabacie = pozycjaCykl.WartoscBruttoPoRabacie;
        }

        /// <summary>
        /// Pro forma header. The shared overload runs first with the template's inner
        /// CDokumentCykliczny. This overload then adds the due date, payment state, totals,
        /// template ID, print flags and JPK codes.
        /// </summary>
        private static void WypelnijDanePodstawoweDokumentu(CFakturaProforma dokument, DokumentCykliczny dokumentCykliczny, DateTime data)
        {
            WypelnijDanePodstawoweDokumentu(dokument, dokumentCykliczny.Dokument, data);

            // The time part is dropped before the days are added. An occurrence at 14:30 with
            // ZaplataDni 14 gives a due date at midnight, 14 days later.
            dokument.DataTerminZaplaty = data.Date.AddDays((double)dokumentCykliczny.Dokument.ZaplataDni);
            dokument.LiczOdCenBrutto = dokumentCykliczny.Dokument.LiczOdCenBrutto;
            // A new document starts unpaid: StanZaplaty is 0 and the template's full gross value
            // is left to pay.
            dokument.StanZaplaty = 0;
            dokument.PozostaloDoZaplaty = dokumentCykliczny.Dokument.WartoscBrutto;
            dokument.WartoscNetto = dokumentCykliczny.Dokument.WartoscNetto;
            dokument.WartoscBrutto = dokumentCykliczny.Dokument.WartoscBrutto;
            dokument.SzablonID = dokumentCykliczny.Dokument.SzablonID;
            dokument.DrukKodQRPlatnosc = true;
            dokument.DrukPrzeliczKwotyVAT = true;
            // The print titles come from the global settings, not from the template.
            dokument.DrukTytul = CCommonSettings.TytulDokumentuProforma;
            dokument.DrukTytulDataDostawy = CCommonSettings.TytulDataDostawy;
            dokument.JpkKodyGTU = dokumentCykliczny.Dokument.JpkKodyGTU;
            dokument.JpkKodyProcedur = dokumentCykliczny.Dokument.JpkKodyProcedur;
        }

        /// <summary>
        /// Order header. Besides the shared fields, it sets the creation date to the occurrence day
        /// and uses ZaplataDni as the number of days to TerminRealizacji. It sets no payment state,
        /// print flags or print title.
        /// </summary>
        private static void WypelnijDanePodstawoweDokumentu(CZlecenie dokument, DokumentCykliczny dokumentCykliczny, DateTime data)
        {
            WypelnijDanePodstawoweDokumentu(dokument, dokumentCykliczny.Dokument, data);

            dokument.DataUtworzenia = data.Date;
            dokument.TerminRealizacji = data.Date.AddDays((double)dokumentCykliczny.Dokument.ZaplataDni);
            dokument.LiczOdCenBrutto = dokumentCykliczny.Dokument.LiczOdCenBrutto;
            dokument.WartoscNetto = dokumentCykliczny.Dokument.WartoscNetto;
            dokument.WartoscBrutto = dokumentCykliczny.Dokument.WartoscBrutto;
            dokument.SzablonID = dokumentCykliczny.Dokument.SzablonID;
            dokument.JpkKodyGTU = dokumentCykliczny.Dokument.JpkKodyGTU;
            dokument.JpkKodyProcedur = dokumentCykliczny.Dokument.JpkKodyProcedur;
        }

        /// <summary>
        /// Bill header. Unlike the invoice overloads, it copies neither the net total nor
        /// LiczOdCenBrutto and sets no delivery-date title.
        /// </summary>
        private static void WypelnijDanePodstawoweDokumentu(CRachunek dokument, DokumentCykliczny dokumentCykliczny, DateTime data)
        {
            WypelnijDanePodstawoweDokumentu(dokument, dokumentCykliczny.Dokument, data);

            dokument.DataTerminZaplaty = data.Date.AddDays((double)dokumentCykliczny.Dokument.ZaplataDni);
            dokument.StanZaplaty = 0;
            dokument.PozostaloDoZaplaty = dokumentCykliczny.Dokument.WartoscBrutto;
            dokument.WartoscBrutto = dokumentCykliczny.Dokument.WartoscBrutto;
            dokument.SzablonID = dokumentCykliczny.Dokument.SzablonID;
            dokument.DrukKodQRPlatnosc = true;
            dokument.DrukPrzeliczKwotyVAT = true;
            dokument.DrukTytul = CCommonSettings.TytulDokumentuRachunek;
            dokument.JpkKodyGTU = dokumentCykliczny.Dokument.JpkKodyGTU;
            dokument.JpkKodyProcedur = dokumentCykliczny.Dokument.JpkKodyProcedur;
        }

        /// <summary>
        /// Margin invoice header. It sets the same fields as the sales invoice overload, except
        /// that LiczOdCenBrutto is not copied and the print title comes from the margin-invoice
        /// setting.
        /// </summary>
        private static void WypelnijDanePodstawoweDokumentu(CFakturaMarza dokument, DokumentCykliczny dokumentCykliczny, DateTime data)
        {
            WypelnijDanePodstawoweDokumentu(dokument, dokumentCykliczny.Dokument, data);

            dokument.DataTerminZaplaty = data.Date.AddDays((double)dokumentCykliczny.Dokument.ZaplataDni);
            dokument.StanZaplaty = 0;
            dokument.PozostaloDoZaplaty = dokumentCykliczny.Dokument.WartoscBrutto;
            dokument.WartoscNetto = dokumentCykliczny.Dokument.WartoscNetto;
            dokument.WartoscBrutto = dokumentCykliczny.Dokument.WartoscBrutto;
            dokument.SzablonID = dokumentCykliczny.Dokument.SzablonID;
            dokument.DrukKodQRPlatnosc = true;
            dokument.DrukPrzeliczKwotyVAT = true;
            dokument.DrukTytul = CCommonSettings.TytulDokumentuFakturaMarza;
            dokument.DrukTytulDataDostawy = CCommonSettings.TytulDataDostawy;
            dokument.JpkKodyGTU = dokumentCykliczny.Dokument.JpkKodyGTU;
            dokument.JpkKodyProcedur = dokumentCykliczny.Dokument.JpkKodyProcedur;
        }

        /// <summary>
        /// Sales invoice header. Overloads are chosen by the static types of the arguments. The
        /// kind-specific overloads take the DokumentCykliczny wrapper and the shared one takes its
        /// inner CDokumentCykliczny, so the first call below resolves to the shared overload.
        /// </summary>
        private static void WypelnijDanePodstawoweDokumentu(CFakturaSprzedazy dokument, DokumentCykliczny dokumentCykliczny, DateTime data)
        {
            WypelnijDanePodstawoweDokumentu(dokument, dokumentCykliczny.Dokument, data);

            dokument.DataTerminZaplaty = data.Date.AddDays((double)dokumentCykliczny.Dokument.ZaplataDni);
            dokument.LiczOdCenBrutto = dokumentCykliczny.Dokument.LiczOdCenBrutto;
            dokument.StanZaplaty = 0;
            dokument.PozostaloDoZaplaty = dokumentCykliczny.Dokument.WartoscBrutto;
            dokument.WartoscNetto = dokumentCykliczny.Dokument.WartoscNetto;
            dokument.WartoscBrutto = dokumentCykliczny.Dokument.WartoscBrutto;
            dokument.SzablonID = dokumentCykliczny.Dokument.SzablonID;
            dokument.DrukKodQRPlatnosc = true;
            dokument.DrukPrzeliczKwotyVAT = true;
            dokument.DrukTytul = CCommonSettings.TytulDokumentuFaktura;
            dokument.DrukTytulDataDostawy = CCommonSettings.TytulDataDostawy;
            dokument.JpkKodyGTU = dokumentCykliczny.Dokument.JpkKodyGTU;
            dokument.JpkKodyProcedur = dokumentCykliczny.Dokument.JpkKodyProcedur;
        }

        /// <summary>
        /// Shared header filling for every kind. The DC and DM audit fields both get the current
        /// clock time, the current user profile ID and a fixed literal user name, not the profile's
        /// name. The sale and issue dates get the occurrence date without its time.
        /// </summary>
        private static void WypelnijDanePodstawoweDokumentu(DokumentKupnaSprzedazyBase dokument, CDokumentCykliczny dokumentCykliczny, DateTime data)
        {
            dokument.GuidLiniiNumeracji = dokumentCykliczny.GuidLiniiNumeracji;
            dokument.DCDate = DateTime.Now;
            dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            dokument.DCUserName = "Dalbeno";
            dokument.DMDate = DateTime.Now;
            dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            dokument.DMUserName = "Dalbeno";
            dokument.DataSprzedazy = data.Date;
            dokument.DataWystawienia = data.Date;
            dokument.DokumentOdebral = dokumentCykliczny.DokumentOdebral;
            dokument.DokumentWystawil = dokumentCykliczny.DokumentWystawil;
            dokument.IDFlagi = dokumentCykliczny.IDFlagi;
            dokument.IDKasy = dokumentCykliczny.IDKasy;
            dokument.IDKontrahenta = dokumentCykliczny.IDKontrahenta;
            dokument.IDOdbiorcy = dokumentCykliczny.IDOdbiorcy;
            dokument.IDPodmiotu = dokumentCykliczny.IDPodmiotu;
            dokument.LiczbaMiejscPP = 2;
            dokument.MiejsceWystawienia = dokumentCykliczny.MiejsceWystawienia;
            dokument.NazwaBanku = dokumentCykliczny.NazwaBanku;
            dokument.NumerKonta = dokumentCykliczny.NumerKonta;
            // The template's single account number fills both NumerKonta and RachunekNumerKonta.
            dokument.RachunekNumerKonta = dokumentCykliczny.NumerKonta;
            dokument.SplitPayment = dokumentCykliczny.SplitPayment;
            dokument.SposobZaplaty = dokumentCykliczny.ZaplataSposob;
            // This copied rate never survives: both branches of the currency block at the end of
            // this method overwrite it.
            dokument.WalutaKurs = dokumentCykliczny.WalutaKurs;
            dokument.WalutaSymbol = dokumentCykliczny.WalutaSymbol;
            dokument.WartoscZaplacona = 0M;
            // Informacje goes through the same marker replacement as product names, using the
            // occurrence date.
            dokument.Informacje = ZnacznikiHelper.WymienZnaczniki(dokumentCykliczny.Informacje, data);

            // These lookups use the IDs assigned above, so those assignments must stay before
            // them. Seller and buyer data come from the current records when the document is
            // generated, while recipient data below is copied straight from the template.
            IPodmiot podmiot = PodmiotyHelper.DajPodmiot(dokument.IDPodmiotu);
            CKontrahent kontrahent = KontrahenciHelper.Kontrahent(dokument.IDKontrahenta, false);

            dokument.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
            dokument.SprzedawcaAdres = podmiot.DoDrukuAdres;
            dokument.SprzedawcaNIP = podmiot.DoDrukuNip;

            dokument.NabywcaNazwa = kontrahent.DoDrukuNazwa;
            dokument.NabywcaAdres = kontrahent.DoDrukuAdres;
            dokument.NabywcaNIP = kontrahent.DoDrukuNip;

            dokument.OdbiorcaNazwa = dokumentCykliczny.OdbiorcaNazwa;
            dokument.OdbiorcaAdres = dokumentCykliczny.OdbiorcaAdres;
            dokument.OdbiorcaNIP = dokumentCykliczny.OdbiorcaNIP;

            // For a foreign currency, the rate is fetched for the day before the sale date, and
            // the table description is stored in WalutaInfo. For example, a sale date on the 10th
            // of a month uses the rate for the 9th. Otherwise the rate is fixed at 1 and
            // WalutaInfo is not set here.
            if (Waluty.WalutaObca(dokument.WalutaSymbol))
            {
                var wybranaWaluta = CurrencyRateHelper.DajKurs(dokument.WalutaSymbol, dokument.DataSprzedazy.AddDays(-1));
                dokument.WalutaKurs = wybranaWaluta.Kurs;
                dokument.WalutaInfo = CurrencyRateHelper.DajOpisTabeli(wybranaWaluta);
            }
            else
            {
                dokument.WalutaKurs = 1M;
            }
        }

        /// <summary>
        /// Margin invoice rows: one new row for each template position, in template order. If there
        /// are no positions, the list is left unchanged.
        /// </summary>
        private static void WypelnijPozycjeDokumentu(List<PozycjaFakturyMarza> pozycje, DokumentCykliczny dokumentCykliczny, DateTime data)
        {
            foreach (var pozycja in dokumentCykliczny.Pozycje)
            {
                var pozycjaFaktury = new PozycjaFakturyMarza();
                WypelnijPozycjeDokumentu(pozycjaFaktury, pozycja, data);

                // VAT is forced to NP after the shared copy, replacing the template row's rate.
                pozycjaFaktury.VAT = StawkiVATHelper.ToInt(StawkiVAT.NP);
                // A row counts as goods only when its material ID is not null and greater than
                // zero; null or 0 gives false.
                pozycjaFaktury.CzyTowar = pozycja.IdMaterialu != null && pozycja.IdMaterialu > 0;
                pozycjaFaktury.IdMagazynu = pozycja.IdMagazynu;
                pozycjaFaktury.IdMaterialu = pozycja.IdMaterialu;
                // The link IDs are set to -1, not copied from the template.
                pozycjaFaktury.IdWZ = -1;
                pozycjaFaktury.IdWWZ = -1;
                pozycjaFaktury.IdZlecenia = -1;
                pozycjaFaktury.KodGTU = pozycja.KodGTU;
                pozycjaFaktury.KodPKWiU = pozycja.KodPKWiU;
                pozycjaFaktury.KodCN = pozycja.KodCN;
                // Gross-based calculation is forced on every margin row, whatever the template row
                // says.
                pozycjaFaktury.LiczOdCenBrutto = true;

                pozycje.Add(pozycjaFaktury);
            }
        }

        /// <summary>
        /// Rows for any PozycjaFaktury list. Here the VAT rate and LiczOdCenBrutto are kept from
        /// the template row, unlike the margin and bill overloads.
        /// </summary>
        private static void WypelnijPozycjeDokumentu(List<PozycjaFaktury> pozycje, DokumentCykliczny dokumentCykliczny, DateTime data)
        {
            foreach (var pozycja in dokumentCykliczny.Pozycje)
            {
                var pozycjaFaktury = new PozycjaFaktury();
                WypelnijPozycjeDokumentu(pozycjaFaktury, pozycja, data);

                pozycjaFaktury.CzyTowar = pozycja.IdMaterialu != null && pozycja.IdMaterialu > 0;
                pozycjaFaktury.IdMagazynu = pozycja.IdMagazynu;
                pozycjaFaktury.IdMaterialu = pozycja.IdMaterialu;
                pozycjaFaktury.IdWZ = -1;
                pozycjaFaktury.IdWWZ = -1;
                pozycjaFaktury.IdZlecenia = -1;
                pozycjaFaktury.KodGTU = pozycja.KodGTU;
                pozycjaFaktury.KodPKWiU = pozycja.KodPKWiU;
                pozycjaFaktury.KodCN = pozycja.KodCN;
                pozycjaFaktury.LiczOdCenBrutto = pozycja.LiczOdCenBrutto;

                pozycje.Add(pozycjaFaktury);
            }
        }

        /// <summary>
        /// Bill rows: VAT is forced to ZW and gross-based calculation is forced on. No goods flag
        /// and no IdZlecenia are set.
        /// </summary>
        private static void WypelnijPozycjeDokumentu(List<PozycjaRachunku> pozycje, DokumentCykliczny dokumentCykliczny, DateTime data)
        {
            foreach (var pozycja in dokumentCykliczny.Pozycje)
            {
                var pozycjaRachunku = new PozycjaRachunku();
                WypelnijPozycjeDokumentu(pozycjaRachunku, pozycja, data);
                pozycjaRachunku.VAT = StawkiVATHelper.ToInt(StawkiVAT.ZW);
                pozycjaRachunku.IdMagazynu = pozycja.IdMagazynu;
                pozycjaRachunku.IdMaterialu = pozycja.IdMaterialu;
                pozycjaRachunku.IdWZ = -1;
                pozycjaRachunku.IdWWZ = -1;
                pozycjaRachunku.KodGTU = pozycja.KodGTU;
                pozycjaRachunku.KodPKWiU = pozycja.KodPKWiU;
                pozycjaRachunku.KodCN = pozycja.KodCN;
                pozycjaRachunku.LiczOdCenBrutto = true;
                pozycje.Add(pozycjaRachunku);
            }
        }

        /// <summary>
        /// Order rows: VAT and LiczOdCenBrutto are kept from the template row. No goods flag and no
        /// IdZlecenia are set.
        /// </summary>
        private static void WypelnijPozycjeDokumentu(List<PozycjaZlecenia> pozycje, DokumentCykliczny dokumentCykliczny, DateTime data)
        {
            foreach (var pozycja in dokumentCykliczny.Pozycje)
            {
                var pozycjaZlecenia = new PozycjaZlecenia();
                WypelnijPozycjeDokumentu(pozycjaZlecenia, pozycja, data);

                pozycjaZlecenia.IdMagazynu = pozycja.IdMagazynu;
                pozycjaZlecenia.IdMaterialu = pozycja.IdMaterialu;
                pozycjaZlecenia.IdWZ = -1;
                pozycjaZlecenia.IdWWZ = -1;
                pozycjaZlecenia.KodGTU = pozycja.KodGTU;
                pozycjaZlecenia.KodPKWiU = pozycja.KodPKWiU;
                pozycjaZlecenia.KodCN = pozycja.KodCN;
                pozycjaZlecenia.LiczOdCenBrutto = pozycja.LiczOdCenBrutto;
                pozycje.Add(pozycjaZlecenia);
            }
        }

       
    }
}
