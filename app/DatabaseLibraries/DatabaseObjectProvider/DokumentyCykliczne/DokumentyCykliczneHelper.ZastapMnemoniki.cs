/*
 * Turns one occurrence of a recurring document template into a saved document of the template's
 * kind: sales invoice, pro forma, margin invoice, bill or order. UtworzInstancjeDokumentu picks a
 * builder by kind. Each builder fills the header through the matching UzupełnijNaglowekDokumentu
 * overload, which starts with the shared InicjujNaglowekDokumentu, then adds one row per template
 * row, recalculates and saves. Date placeholders in the row names and in Informacje are replaced
 * with values for the occurrence date. The saved document's number, buyer and ID go back to the
 * caller as an InstancjaDokumentu, after a line is added to the template's history.
 */
using System;
using System.Collections.Generic;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyMarza;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyCykliczne
{
    /// <summary>
    /// The class has no fields, so calls share no state of their own. They read only the template
    /// passed in and the shared CCommonSettings.
    /// </summary>
    public static class DokumentyCykliczneHelper
    {
        /// <summary>
        /// The kind is chosen only from the template header's RodzajDokumentu. A kind that is not
        /// listed raises ArgumentException before anything is built, saved or written to history.
        /// WyslijMailem is copied first, so it is set the same way for every kind.
        /// </summary>
        public static InstancjaDokumentu UtworzInstancjeDokumentu(DokumentCykliczny dokument, DateTime dataWystapienia)
        {
            var instancja = new InstancjaDokumentu();
            instancja.WyslijMailem = dokument.Dokument.WyslijMailem;

            if (dokument.Dokument.RodzajDokumentu == CDokumentCykliczny.RodzajDokumentuCyklicznego.FakturaSprzedazy)
            {
                var faktura = UtworzFaktureSprzedazy(dokument, dataWystapienia);
                // The history entry uses the number the saved document received, so it has to
                // follow the builder call. If building or saving throws, no history line is
                // written.
                dokument.DopiszDoHistorii(dataWystapienia, "Faktura sprzedaży: " + faktura.Dokument.NrDokumentu);
                instancja.RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.FakturaSprzedazy;
                instancja.Nazwa = "Wystawiono faktururę";
                instancja.NrDokumentu = faktura.Dokument.NrDokumentu;
                instancja.NazwaKontrahenta = faktura.Dokument.NabywcaNazwa;
                instancja.ID = faktura.Dokument.ID;
            }
            else if (dokument.Dokument.RodzajDokumentu == CDokumentCykliczny.RodzajDokumentuCyklicznego.FakturaProforma)
            {
                var faktura = UtworzFaktureProforma(dokument, dataWystapienia);
                dokument.DopiszDoHistorii(dataWystapienia, "Faktura sprzedaży: " + faktura.Dokument.NrDokumentu);
                instancja.RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.FakturaProforma;
                instancja.Nazwa = "Wystawiono fakturę Proforma";
                instancja.NrDokumentu = faktura.Dokument.NrDokumentu;
                instancja.NazwaKontrahenta = faktura.Dokument.NabywcaNazwa;
                instancja.ID = faktura.Dokument.ID;
            }
            else if (dokument.Dokument.RodzajDokumentu == CDokumentCykliczny.RodzajDokumentuCyklicznego.FakturaMarza)
            {
                var faktura = UtworzFaktureMarza(dokument, dataWystapienia);
                dokument.DopiszDoHistorii(dataWystapienia, "Faktura sprzedaży: " + faktura.Dokument.NrDokumentu);
                instancja.RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.FakturaMarza;
                instancja.Nazwa = "Wystawiono fakturę Marża";
                instancja.NrDokumentu = faktura.Dokument.NrDokumentu;
                instancja.NazwaKontrahenta = faktura.Dokument.NabywcaNazwa;
                instancja.ID = faktura.Dokument.ID;
            }
            else if (dokument.Dokument.RodzajDokumentu == CDokumentCykliczny.RodzajDokumentuCyklicznego.Rachunek)
            {
                var rachunek = UtworzRachunek(dokument, dataWystapienia);
                dokument.DopiszDoHistorii(dataWystapienia, "Faktura sprzedaży: " + rachunek.Dokument.NrDokumentu);
                instancja.RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.Rachunek;
                instancja.Nazwa = "Wystawiono Rachunek";
                instancja.NrDokumentu = rachunek.Dokument.NrDokumentu;
                instancja.NazwaKontrahenta = rachunek.Dokument.NabywcaNazwa;
                instancja.ID = rachunek.Dokument.ID;
            }
            else if (dokument.Dokument.RodzajDokumentu == CDokumentCykliczny.RodzajDokumentuCyklicznego.Zlecenie)
            {
                var zlecenie = UtworzZlecenie(dokument, dataWystapienia);
                dokument.DopiszDoHistorii(dataWystapienia, "Faktura sprzedaży: " + zlecenie.Dokument.NrDokumentu);
                instancja.RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu.Zlecenie;
                instancja.Nazwa = "Wystawiono Zlecenie";
                instancja.NrDokumentu = zlecenie.Dokument.NrDokumentu;
                instancja.NazwaKontrahenta = zlecenie.Dokument.NabywcaNazwa;
                instancja.ID = zlecenie.Dokument.ID;
            }
            else
                throw new ArgumentException("Brak wspierania przerabiania dokumentu cyklicznego typu: " + dokument.Dokument.RodzajDokumentu);

            // This is reached only after a document was saved and recorded. The unsupported-kind
            // branch throws before it.
            DokumentCykliczny.TmpUpdateCykl(dokument);

            return instancja;
        }

        /// <summary>
        /// Every builder keeps the same order: header, then rows, then Przelicz on the assembled
        /// document, then saving. The object returned by the save call supplies the Dokument whose
        /// number and ID the caller reads. C# picks the header overload from the static type of the
        /// Dokument property.
        /// </summary>
        private static Faktura UtworzFaktureSprzedazy(DokumentCykliczny dokumentCykliczny, DateTime dataWystapienia)
        {
            var faktura = new Faktura();

            UzupełnijNaglowekDokumentu(faktura.Dokument, dokumentCykliczny, dataWystapienia);
            UzupełnijPozycjeDokumentu(faktura.Pozycje, dokumentCykliczny, dataWystapienia);
            faktura.Przelicz();

            return Faktura.ZapiszFakture(faktura);
        }

        /// <summary>
        /// Same sequence as the sales invoice. The margin row overload below replaces each row's
        /// VAT rate after the shared copy.
        /// </summary>
        private static FakturaMarza UtworzFaktureMarza(DokumentCykliczny dokumentCykliczny, DateTime dataWystapienia)
        {
            var faktura = new FakturaMarza();

            UzupełnijNaglowekDokumentu(faktura.Dokument, dokumentCykliczny, dataWystapienia);
            UzupełnijPozycjeDokumentu(faktura.Pozycje, dokumentCykliczny, dataWystapienia);
            faktura.Przelicz();

            return FakturaMarza.ZapiszFakture(faktura);
        }

        private static FakturaProforma UtworzFaktureProforma(DokumentCykliczny dokumentCykliczny, DateTime dataWystapienia)
        {
            var faktura = new FakturaProforma();

            UzupełnijNaglowekDokumentu(faktura.Dokument, dokumentCykliczny, dataWystapienia);
            UzupełnijPozycjeDokumentu(faktura.Pozycje, dokumentCykliczny, dataWystapienia);
            faktura.Przelicz();

            return FakturaProforma.ZapiszFakture(faktura);
        }

        private static Rachunek UtworzRachunek(DokumentCykliczny dokumentCykliczny, DateTime dataWystapienia)
        {
            var rachunek = new Rachunek();

            UzupełnijNaglowekDokumentu(rachunek.Dokument, dokumentCykliczny, dataWystapienia);
            UzupełnijPozycjeDokumentu(rachunek.Pozycje, dokumentCykliczny, dataWystapienia);
            rachunek.Przelicz();

            return Rachunek.ZapiszRachunek(rachunek);
        }

        private static Zlecenie UtworzZlecenie(DokumentCykliczny dokumentCykliczny, DateTime dataWystapienia)
        {
            var zlecenie = new Zlecenie();

            UzupełnijNaglowekDokumentu(zlecenie.Dokument, dokumentCykliczny, dataWystapienia);
            UzupełnijPozycjeDokumentu(zlecenie.Pozycje, dokumentCykliczny, dataWystapienia);
            zlecenie.Przelicz();

            return Zlecenie.ZapiszZlecenie(zlecenie);
        }

        /// <summary>
        /// Replaces fixed placeholders with values derived from the occurrence date, one Replace
        /// after another in the listed order. Month names come from DateTimeHelper.GetMonthName,
        /// and numeric months are two digits, so month 3 gives 03. AddMonths handles the year wrap:
        /// for a January occurrence, [ZA LAST_MONTH] names December and [ZA LAST_YEAR] gives the
        /// previous year. A token listed twice takes its first mapping, because that Replace
        /// already removes every copy, so [NA NMONTH] gives next month and [NA DATE] a two-digit
        /// day. The quarter is a Roman numeral: month 5 passes 3 but not 6, giving II. A null tekst
        /// throws NullReferenceException.
        /// </summary>
        private static string ZastapMnemoniki(string tekst, DateTime dataWystapienia)
        {
            return tekst.Replace("[ZA LAST_MONTH]", DateTimeHelper.GetMonthName(dataWystapienia.AddMonths(-1)))
                .Replace("[NA NEXT_MONTH]", DateTimeHelper.GetMonthName(dataWystapienia.AddMonths(1)))
                .Replace("[ZA LAST_YEAR]", dataWystapienia.AddMonths(-1).Year.ToString())
                .Replace("[NA NEXT_YEAR]", dataWystapienia.AddMonths(1).Year.ToString())
                .Replace("[NA NMONTH]", dataWystapienia.AddMonths(1).Month.ToString("00"))
                .Replace("[ZA LMONTH]", dataWystapienia.AddMonths(-1).Month.ToString("00"))
                .Replace("[NA DATE]", dataWystapienia.Day.ToString("00"))
                .Replace("[NA NMONTH]", dataWystapienia.Month.ToString("00"))
                .Replace("[NA MONTH]", DateTimeHelper.GetMonthName(dataWystapienia))
                .Replace("[NA MONTH.]", dataWystapienia.Month.ToString("00"))
                .Replace("[NA DATE]", dataWystapienia.Day.ToString())
                .Replace("[NA YEAR]", dataWystapienia.Year.ToString())
                .Replace("[NA QUARTER]", dataWystapienia.Month <= 3 ? "I"
                    : dataWystapienia.Month <= 6 ? "II"
                    : dataWystapienia.Month <= 9 ? "III"
                    : "IV");
        }

        /// <summary>
        /// Copies one template row into a document row through IWierszPrzeliczalny, which lets the
        /// four list overloads below share it. Only NazwaTowaru gets placeholders replaced. The
        /// description and every price, discount and value field are copied as stored and only
        /// later go through the document's Przelicz. Some callers overwrite VAT afterwards, so this
        /// call must come before that.
        /// </summary>
        private static void UzupełnijPozycjeDokumentu(IWierszPrzeliczalny wiersz, PozycjaDokumentuCyklicznego pozycja, DateTime dataWystapienia)
        {
            wiersz.NazwaTowaru = ZastapMnemoniki(pozycja.NazwaTowaru, dataWystapienia);
            wiersz.OpisTowaru = pozycja.OpisTowaru;
            wiersz.Jednostka = pozycja.Jednostka;
            wiersz.KodTowaru = pozycja.KodTowaru;
            wiersz.Ilosc = pozycja.Ilosc;
            wiersz.VAT = pozycja.VAT;
            wiersz.Rabat = pozycja.Rabat;
            wiersz.CenaNetto = pozycja.CenaNetto;
            wiersz.CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie;
            wiersz.CenaBrutto = pozycja.CenaBrutto;
            wiersz.CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie;
            wiersz.WartoscNetto = pozycja.WartoscNetto;
            wiersz.WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie;
            wiersz.WartoscBrutto = pozycja.WartoscBrutto;
            wiersz.WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie;
        }

        /// <summary>
        /// The due date is the occurrence date with its time dropped, plus the template's
        /// ZaplataDni, so 14 days after an occurrence on the 1st gives the 15th. Nothing counts as
        /// paid: StanZaplaty is 0 and the whole gross value remains outstanding.
        /// </summary>
        private static void UzupełnijNaglowekDokumentu(CFakturaProforma dokument, DokumentCykliczny dokumentCykliczny, DateTime dataWystapienia)
        {
            InicjujNaglowekDokumentu(dokument, dokumentCykliczny.Dokument, dataWystapienia);
            dokument.DataTerminZaplaty = dataWystapienia.Date.AddDays(dokumentCykliczny.Dokument.ZaplataDni);
            dokument.LiczOdCenBrutto = dokumentCykliczny.Dokument.LiczOdCenBrutto;
            dokument.StanZaplaty = 0;
            dokument.PozostaloDoZaplaty = dokumentCykliczny.Dokument.WartoscBrutto;
            dokument.WartoscNetto = dokumentCykliczny.Dokument.WartoscNetto;
            dokument.WartoscBrutto = dokumentCykliczny.Dokument.WartoscBrutto;
            dokument.SzablonID = dokumentCykliczny.Dokument.SzablonID;
            dokument.DrukKodQRPlatnosc = true;
            dokument.DrukPrzeliczKwotyVAT = true;
            // The printed titles come from the shared settings, not from the template.
            dokument.DrukTytul = CCommonSettings.TytulDokumentuProforma;
            dokument.DrukTytulDataDostawy = CCommonSettings.TytulDataDostawy;
            dokument.JpkKodyGTU = dokumentCykliczny.Dokument.JpkKodyGTU;
            dokument.JpkKodyProcedur = dokumentCykliczny.Dokument.JpkKodyProcedur;
        }

        /// <summary>
        /// An order carries no payment state. ZaplataDni sets the completion deadline
        /// TerminRealizacji here, and DataUtworzenia is the occurrence date rather than the run
        /// time.
        /// </summary>
        private static void UzupełnijNaglowekDokumentu(CZlecenie dokument, DokumentCykliczny dokumentCykliczny, DateTime dataWystapienia)
        {
            InicjujNaglowekDokumentu(dokument, dokumentCykliczny.Dokument, dataWystapienia);
            dokument.DataUtworzenia = dataWystapienia.Date;
            dokument.TerminRealizacji = dataWystapienia.Date.AddDays(dokumentCykliczny.Dokument.ZaplataDni);
            dokument.LiczOdCenBrutto = dokumentCykliczny.Dokument.LiczOdCenBrutto;
            dokument.WartoscNetto = dokumentCykliczny.Dokument.WartoscNetto;
            dokument.WartoscBrutto = dokumentCykliczny.Dokument.WartoscBrutto;
            dokument.SzablonID = dokumentCykliczny.Dokument.SzablonID;
            dokument.JpkKodyGTU = dokumentCykliczny.Dokument.JpkKodyGTU;
            dokument.JpkKodyProcedur = dokumentCykliczny.Dokument.JpkKodyProcedur;
        }

        /// <summary>
        /// Unlike the invoice overloads, this bill header copies no net value and no
        /// LiczOdCenBrutto, and it sets no delivery-date title. Only the gross value is carried
        /// over, and it is left fully unpaid.
        /// </summary>
        private static void UzupełnijNaglowekDokumentu(CRachunek dokument, DokumentCykliczny dokumentCykliczny, DateTime dataWystapienia)
        {
            InicjujNaglowekDokumentu(dokument, dokumentCykliczny.Dokument, dataWystapienia);
            dokument.DataTerminZaplaty = dataWystapienia.Date.AddDays(dokumentCykliczny.Dokument.ZaplataDni);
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
        /// Matches the sales invoice header except that LiczOdCenBrutto is not copied. Each margin
        /// row sets that flag itself.
        /// </summary>
        private static void UzupełnijNaglowekDokumentu(CFakturaMarza dokument, DokumentCykliczny dokumentCykliczny, DateTime dataWystapienia)
        {
            InicjujNaglowekDokumentu(dokument, dokumentCykliczny.Dokument, dataWystapienia);
            dokument.DataTerminZaplaty = dataWystapienia.Date.AddDays(dokumentCykliczny.Dokument.ZaplataDni);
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
        /// Payment is due ZaplataDni days after the occurrence, and the full gross value is
        /// outstanding. The template's GTU and procedure codes are carried over unchanged.
        /// </summary>
        private static void UzupełnijNaglowekDokumentu(CFakturaSprzedazy dokument, DokumentCykliczny dokumentCykliczny, DateTime dataWystapienia)
        {
            InicjujNaglowekDokumentu(dokument, dokumentCykliczny.Dokument, dataWystapienia);
            dokument.DataTerminZaplaty = dataWystapienia.Date.AddDays(dokumentCykliczny.Dokument.ZaplataDni);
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
        /// Sets the header fields shared by every kind. Creation and modification stamps use the
        /// current clock and the current user's profile ID under the name [SYSTEM]. Sale and issue
        /// dates are the occurrence date with its time dropped, so a run that catches up on past
        /// occurrences produces documents dated in the past but stamped now.
        /// </summary>
        private static void InicjujNaglowekDokumentu(DokumentKupnaSprzedazyBase dokument, CDokumentCykliczny dokumentBazowy, DateTime dataWystawienia)
        {
            dokument.GuidLiniiNumeracji = dokumentBazowy.GuidLiniiNumeracji;
            dokument.DCDate = DateTime.Now;
            dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            dokument.DCUserName = "[SYSTEM]";
            dokument.DMDate = DateTime.Now;
            dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            dokument.DMUserName = "[SYSTEM]";
            dokument.DataSprzedazy = dataWystawienia.Date;
            dokument.DataWystawienia = dataWystawienia.Date;
            dokument.DokumentOdebral = dokumentBazowy.DokumentOdebral;
            dokument.DokumentWystawil = dokumentBazowy.DokumentWystawil;
            dokument.IDFlagi = dokumentBazowy.IDFlagi;
            dokument.IDKasy = dokumentBazowy.IDKasy;
            dokument.IDKontrahenta = dokumentBazowy.IDKontrahenta;
            dokument.IDOdbiorcy = dokumentBazowy.IDOdbiorcy;
            dokument.IDPodmiotu = dokumentBazowy.IDPodmiotu;
            dokument.LiczbaMiejscPP = 2;
            dokument.MiejsceWystawienia = dokumentBazowy.MiejsceWystawienia;
            dokument.NazwaBanku = dokumentBazowy.NazwaBanku;
            dokument.NumerKonta = dokumentBazowy.NumerKonta;
            // Both account fields are taken from the template's NumerKonta.
            dokument.RachunekNumerKonta = dokumentBazowy.NumerKonta;
            dokument.SplitPayment = dokumentBazowy.SplitPayment;
            dokument.SposobZaplaty = dokumentBazowy.ZaplataSposob;
            dokument.WalutaKurs = dokumentBazowy.WalutaKurs;
            dokument.WalutaSymbol = dokumentBazowy.WalutaSymbol;
            // Every generated document starts with nothing paid.
            dokument.WartoscZaplacona = 0.0m;

            // Informacje
            dokument.Informacje = ZastapMnemoniki(dokumentBazowy.Informacje, dataWystawienia);

            // Podmiot i kontrahent
            var podmiot = PodmiotyHelper.DajPodmiot(dokument.IDPodmiotu);
            var kontrahent = KontrahenciHelper.Kontrahent(dokument.IDKontrahenta, false);

            // Seller and buyer print data come from records looked up with the IDs assigned above,
            // so those assignments must stay earlier. The data reflects the records at generation
            // time, while the recipient fields below come straight from the template.
            dokument.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
            dokument.SprzedawcaAdres = podmiot.DoDrukuAdres;
            dokument.SprzedawcaNIP = podmiot.DoDrukuNip;
            dokument.NabywcaNazwa = kontrahent.DoDrukuNazwa;
            dokument.NabywcaAdres = kontrahent.DoDrukuAdres;
            dokument.NabywcaNIP = kontrahent.DoDrukuNip;
            dokument.OdbiorcaNazwa = dokumentBazowy.OdbiorcaNazwa;
            dokument.OdbiorcaAdres = dokumentBazowy.OdbiorcaAdres;
            dokument.OdbiorcaNIP = dokumentBazowy.OdbiorcaNIP;

            // Both branches overwrite the rate copied from the template. For a foreign currency,
            // the rate is fetched for the day before the sale date and its table description is
            // stored. For the home currency, the rate is 1.
            if (BaseClasses.Helpers.Waluty.WalutaObca(dokument.WalutaSymbol))
            {
                var kursInfo = CurrencyRateHelper.DajKurs(dokument.WalutaSymbol, dokument.DataSprzedazy.AddDays(-1));
                dokument.WalutaKurs = kursInfo.Kurs;
                dokument.WalutaInfo = CurrencyRateHelper.DajOpisTabeli(kursInfo);
            }

            else
                dokument.WalutaKurs = 1;
        }

        /// <summary>
        /// After the shared copy, VAT is forced to NP and every row computes from gross prices,
        /// whatever the template row holds. CzyTowar is true only when IdMaterialu has a value
        /// above zero, so null or 0 gives false. IdWZ, IdWWZ and IdZlecenia are fixed at -1 instead
        /// of being copied.
        /// </summary>
        private static void UzupełnijPozycjeDokumentu(List<PozycjaFakturyMarza> listaPozycji, DokumentCykliczny dokumentCykliczny, DateTime dataWystapienia)
        {
            // An empty template row list gives a document with no rows.
            foreach (var pozycja in dokumentCykliczny.Pozycje)
            {
                var wiersz = new PozycjaFakturyMarza();
                UzupełnijPozycjeDokumentu(wiersz, pozycja, dataWystapienia);
                wiersz.VAT = BaseClasses.StawkiVATHelper.ToInt(StawkiVAT.NP);
				wiersz.CzyTowar = pozycja.IdMaterialu.HasValue && pozycja.IdMaterialu.Value > 0;
                wiersz.IdMagazynu = pozycja.IdMagazynu;
                wiersz.IdMaterialu = pozycja.IdMaterialu;
                wiersz.IdWZ = -1;
                wiersz.IdWWZ = -1;
                wiersz.IdZlecenia = -1;
                wiersz.KodGTU = pozycja.KodGTU;
                wiersz.KodPKWiU = pozycja.KodPKWiU;
                wiersz.KodCN = pozycja.KodCN;
                wiersz.LiczOdCenBrutto = true;
                listaPozycji.Add(wiersz);
            }
        }

        /// <summary>
        /// These invoice rows keep the template's VAT rate and LiczOdCenBrutto flag. CzyTowar and
        /// the -1 identifiers follow the same rules as margin rows.
        /// </summary>
        private static void UzupełnijPozycjeDokumentu(List<PozycjaFaktury> listaPozycji, DokumentCykliczny dokumentCykliczny, DateTime dataWystapienia)
        {
            foreach (var pozycja in dokumentCykliczny.Pozycje)
            {
                var wiersz = new PozycjaFaktury();
                UzupełnijPozycjeDokumentu(wiersz, pozycja, dataWystapienia);
				wiersz.CzyTowar = pozycja.IdMaterialu.HasValue && pozycja.IdMaterialu.Value > 0;
                wiersz.IdMagazynu = pozycja.IdMagazynu;
                wiersz.IdMaterialu = pozycja.IdMaterialu;
                wiersz.IdWZ = -1;
                wiersz.IdWWZ = -1;
                wiersz.IdZlecenia = -1;
                wiersz.KodGTU = pozycja.KodGTU;
                wiersz.KodPKWiU = pozycja.KodPKWiU;
                wiersz.KodCN = pozycja.KodCN;
                wiersz.LiczOdCenBrutto = pozycja.LiczOdCenBrutto;
                listaPozycji.Add(wiersz);
            }
        }

        /// <summary>
        /// For bill rows, VAT is forced to ZW and gross-price computation is forced on, overriding
        /// the copied values. There is no CzyTowar or IdZlecenia to set here.
        /// </summary>
        private static void UzupełnijPozycjeDokumentu(List<PozycjaRachunku> listaPozycji, DokumentCykliczny dokumentCykliczny, DateTime dataWystapienia)
        {
            foreach (var pozycja in dokumentCykliczny.Pozycje)
            {
                var wiersz = new PozycjaRachunku();
                UzupełnijPozycjeDokumentu(wiersz, pozycja, dataWystapienia);
                wiersz.VAT = BaseClasses.StawkiVATHelper.ToInt(StawkiVAT.ZW);
                wiersz.IdMagazynu = pozycja.IdMagazynu;
                wiersz.IdMaterialu = pozycja.IdMaterialu;
                wiersz.IdWZ = -1;
                wiersz.IdWWZ = -1;
                wiersz.KodGTU = pozycja.KodGTU;
                wiersz.KodPKWiU = pozycja.KodPKWiU;
                wiersz.KodCN = pozycja.KodCN;
                wiersz.LiczOdCenBrutto = true;
                listaPozycji.Add(wiersz);
            }
        }

        /// <summary>
        /// Order rows keep the template's VAT rate and LiczOdCenBrutto. Only IdWZ and IdWWZ are
        /// fixed at -1.
        /// </summary>
        private static void UzupełnijPozycjeDokumentu(List<PozycjaZlecenia> listaPozycji, DokumentCykliczny dokumentCykliczny, DateTime dataWystapienia)
        {
            foreach (var pozycja in dokumentCykliczny.Pozycje)
            {
                var wiersz = new PozycjaZlecenia();
                UzupełnijPozycjeDokumentu(wiersz, pozycja, dataWystapienia);
                wiersz.IdMagazynu = pozycja.IdMagazynu;
                wiersz.IdMaterialu = pozycja.IdMaterialu;
                wiersz.IdWZ = -1;
                wiersz.IdWWZ = -1;
                wiersz.KodGTU = pozycja.KodGTU;
                wiersz.KodPKWiU = pozycja.KodPKWiU;
                wiersz.KodCN = pozycja.KodCN;
                wiersz.LiczOdCenBrutto = pozycja.LiczOdCenBrutto;
                listaPozycji.Add(wiersz);
            }
        }
    }
}
