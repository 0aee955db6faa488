/*
 * Builds the print models that report templates read, with one CreateDataSource overload per kind
 * of document loaded from the database layer: the KW and RW documents, offers, products, payment
 * reminders, interest notes, and the personal-data processing registers of contractors and
 * employees. Each overload copies header fields onto a new model of the same name and builds the
 * subject, contractor and employee descriptions through helpers of the same partial class. Most
 * overloads then load custom fields after the object initializer and set Flaga near the end.
 * Totals in words come from Liczby, with the currency symbol appended, in up to four language
 * variants. The overloads share no state; each call fetches its own lookups, such as the materials
 * provider.
 */
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using Wydruki.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider;

namespace Wydruki.Projektowanie
{
    public static partial class DataSourceFactory
    {
        /// <summary>
        /// The contractor description is looked up again by the contractor's Id rather than built
        /// from the loaded object. When Kontrahent is null, that description and the name, address
        /// and NIP fields are all null. The barcode is the document ID as plain text, so an ID of
        /// 1532 prints as "1532".
        /// </summary>
        public static DokumentKW CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW.DokumentKW kw)
        {
            // The issuer comes from the document's IDPodmiotu, not from the main subject. Its
            // print name, address and NIP fill the three FirmaWlasna fields at the end of the
            // initializer.
            IPodmiot wystawca = PodmiotyHelper.DajPodmiot(kw.Dokument.IDPodmiotu);

            // WartoscSlownie is the Liczby.Slownie text for Wartosc, then a space, then
            // SymbolWaluty. An amount with symbol "EUR" therefore ends in " EUR".
            var result = new DokumentKW
            {
                _KodKreskowy = $"{kw.Dokument.ID}",
                DanePodmiotu = BuildSubject(kw.Dokument.IDPodmiotu, null),
                // KH dane
                DaneKontrahenta = kw.Dokument.Kontrahent != null ? ContractorDescriptionById(kw.Dokument.Kontrahent.Id) : null,
                KontrahentNazwa = kw.Dokument.Kontrahent?.DoDrukuNazwa,
                KontrahentAdres = kw.Dokument.Kontrahent?.DoDrukuAdres,
                KontrahentNip = kw.Dokument.Kontrahent?.DoDrukuNip,
                // Dokument
                DataWyplaty = kw.Dokument.DataWyplaty,
                DokumentOdebral = kw.Dokument.KtoOtrzymal,
                DokumentWystawil = kw.Dokument.KtoWystawil,
                NumerDokumentu = kw.Dokument.NrDokumentu,
                Tytul = kw.Dokument.TytulWyplaty,
                Uwagi = kw.Dokument.Uwagi,
                WalutaSymbol = kw.Dokument.SymbolWaluty,
                WalutaKurs = kw.Dokument.KursWaluty,
                WartoscSlownie = $"{Liczby.Slownie(kw.Dokument.Wartosc)} {kw.Dokument.SymbolWaluty}",
                Wartosc = kw.Dokument.Wartosc,
                FirmaWlasnaNazwa = wystawca.DoDrukuNazwa,
                FirmaWlasnaAdres = wystawca.DoDrukuAdres,
                FirmaWlasnaNip = wystawca.DoDrukuNip
                
            };

            return result;
        }
    

        /// <summary>
        /// Builds the RW print model. Price precision is fixed at two decimal places, while
        /// quantity precision comes from the CCommonSettings.MiejscPoPrzecinkuIlosc setting. The
        /// subject and the seller are always the main subject, whatever the document holds.
        /// </summary>
        public static DokumentRW CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW.DokumentRW rw)
        {
            // A single materials provider is fetched here and passed to the item builder and both
            // label builders below, so they all use the same lookup.
            var materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider(false, false);
            int miejscZaPrzecinkiemCena = 2;
            int miejscZaPrzecinkiemIlosc = BaseClasses.CCommonSettings.MiejscPoPrzecinkuIlosc;





            var result = new DokumentRW
            {
                _KodKreskowy = $"{rw.Dokument.Id}",
                Magazyn = MagazynHelper.DajMagazyn(rw.Dokument.IDMagazynu),
                NumerDokumentu = rw.Dokument.NumerWlasny,
                Tytul = rw.Dokument.Tytul,
                DataWydania = rw.Dokument.Data,
                DokumentWystawil = rw.Dokument.DokumentWystawil,
                DokumentOdebral = rw.Dokument.DokumentOdebral,
                WartoscNetto = rw.Dokument.WartoscNetto,
                WartoscBrutto = rw.Dokument.WartoscBrutto,
                Uwagi = rw.Dokument.Uwagi,
                // Waluta
                WalutaSymbol = rw.Dokument.WalutaSymbol,
                WalutaKurs = rw.Dokument.WalutaKurs,
            };

            // Custom fields are loaded only after the initializer has created the model and set
            // its standard fields.
            result.LoadCustomFields(rw.PolaDodatkowe);

            // Seller data and DanePodmiotu come from CDatabaseObjectProvider.PodmiotGlowny, not
            // from any subject id on the document. DaneKontrahenta is set to the empty
            // OpisKontrahenta.Pusty description rather than null, unlike the other overloads in
            // this class.
            IPodmiot podmiot = CDatabaseObjectProvider.PodmiotGlowny;
            result.DanePodmiotu = BuildSubject(CDatabaseObjectProvider.PodmiotGlowny.ID, null);
            result.DaneKontrahenta = OpisKontrahenta.Pusty;

            result.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
            result.SprzedawcaAdres = podmiot.DoDrukuAdres;
            result.SprzedawcaNip = podmiot.DoDrukuNip;


            miejscZaPrzecinkiemCena = 2;

            // The two item lists come from different builders. CreateWzItems gets the price and
            // quantity precision and the LiczOdCenBrutto flag of the document, while
            // BuildRwSalesItems gets only the document.
            result.PozycjeWZSprzedaz = CreateWzItems(rw, materialsProvider, miejscZaPrzecinkiemCena, miejscZaPrzecinkiemIlosc, rw.Dokument.LiczOdCenBrutto);
            result.PozycjeWZZakup = BuildRwSalesItems(rw);

            // Two label sets are built from the same rw.Pozycje: plain product labels and
            // quantity-based collective labels.
            result.EtykietyTowarow = LabelBuilder.BuildLabels(rw.Pozycje, materialsProvider);
            result.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels(rw.Pozycje, materialsProvider);
            result.WagaRazem = result.PozycjeWZSprzedaz.Sum( p => p.Waga);


            // The gross total is written out in Polish, English, German and French. Each variant
            // ends with a space and the document's currency symbol.
            result.RazemSlownieBruttoPL = $"{Liczby.Slownie(rw.Dokument.WartoscBrutto)} {rw.Dokument.WalutaSymbol}";
            result.RazemSlownieBruttoEN = $"{Liczby.SlownieEN(rw.Dokument.WartoscBrutto)} {rw.Dokument.WalutaSymbol}";
            result.RazemSlownieBruttoDE = $"{Liczby.SlownieDE(rw.Dokument.WartoscBrutto)} {rw.Dokument.WalutaSymbol}";
            result.RazemSlownieBruttoFR = $"{Liczby.SlownieFR(rw.Dokument.WartoscBrutto)} {rw.Dokument.WalutaSymbol}";

            result.Flaga = GetFlagDescription(rw.Dokument.IDFlagi);


            return result;
        }



        // oferta
        public static Oferta CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.Oferty.Oferta oferta)
        {

            // This materials provider is shared by BuildOfferValuation and both label builders in
            // the initializer below.
            var materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider(false, false);


            // The contractor and employee descriptions are built only when those objects were
            // loaded, and the recipient is looked up only when IDOdbiorcy has a value; otherwise
            // each is null. Tresc is held as Base64: it is decoded to a stream, then read back as
            // a string into TrescRTF, and blank or whitespace content gives null. The totals in
            // words use Licznik.SumaBruttoPoRabacie, the after-discount gross sum, not
            // Dokument.WartoscBrutto. The _WPLN variants use the PLN sum and always append the
            // literal "PLN". The discounts use "F2" under the current culture, so 12.5 prints as
            // "12.50" or "12,50".
            var result = new Oferta
            {
                ID = oferta.Dokument.ID,
                Guid = oferta.Dokument.Guid,
                // Informacje standardowe
                _KodKreskowy = $"{oferta.Dokument.ID}",
                Numer = oferta.Dokument.NrDokumentu,
                DataUtworzenia = oferta.Dokument.DataUtworzenia,
                DanePodmiotu = BuildSubject(oferta.Dokument.IDPodmiotu, null),
                DaneKontrahenta = oferta.Kontrahent != null? BuildContractorDescription(oferta.Kontrahent) : null,
                DanePracownika = oferta.Pracownik != null ? BuildEmployeeDescription(oferta.Pracownik) : null,
                DaneOdbiorcy = oferta.Dokument.IDOdbiorcy.HasValue? ContractorDescriptionById(oferta.Dokument.IDOdbiorcy.Value) : null,
                // Dane oferty
                Nazwa = oferta.Dokument.Nazwa,
                Uwagi = oferta.Dokument.Uwagi,
                DataWaznosci = oferta.Dokument.DataWaznosci,
                TrescRTF = !string.IsNullOrWhiteSpace(oferta.Dokument.Tresc) ? StreamHelper.StreamToString(StreamHelper.Base64StringToStream(oferta.Dokument.Tresc)) : null,
                KontrahentNazwa = oferta.Dokument.KontrahentNazwa, // wszędzie tu używam bazę, bo mogą być odniesienia który nie mają żadnych informacji o obiektach biznesowych
                KontrahentAdres = oferta.Dokument.KontrahentAdres,
                KontrahentNip = oferta.Dokument.KontrahentNIP,
                // przedstawiciel
                PrzedstawicielNazwa = oferta.Dokument.PrzedstawicielNazwa,
                PrzedstawicielEmail = oferta.Dokument.PrzedstawicielEmail,
                PrzedstawicielTelefon = oferta.Dokument.PrzedstawicielTelefon,
                // Waluta i podsumowania
                WartoscNetto = oferta.Dokument.WartoscNetto,
                WartoscBrutto = oferta.Dokument.WartoscBrutto,
                WalutaSymbol = oferta.Dokument.WalutaSymbol,
                WalutaKurs = oferta.Dokument.WalutaKurs,
                    


                RazemSlownie = $"{Liczby.Slownie(oferta.Licznik.SumaBruttoPoRabacie)} {oferta.Dokument.WalutaSymbol}",
                RazemSlownieEN = $"{Liczby.SlownieEN(oferta.Licznik.SumaBruttoPoRabacie)} {oferta.Dokument.WalutaSymbol}",
                RazemSlownieDE = $"{Liczby.SlownieDE(oferta.Licznik.SumaBruttoPoRabacie)} {oferta.Dokument.WalutaSymbol}",
                RazemSlownieFR = $"{Liczby.SlownieFR(oferta.Licznik.SumaBruttoPoRabacie)} {oferta.Dokument.WalutaSymbol}",

                RazemSlownieWPLN_PL = $"{Liczby.Slownie(oferta.Licznik.SumaBruttoPoRabacieWPLN)} PLN",
                RazemSlownieWPLN_EN = $"{Liczby.SlownieEN(oferta.Licznik.SumaBruttoPoRabacieWPLN)} PLN",
                RazemSlownieWPLN_DE = $"{Liczby.SlownieDE(oferta.Licznik.SumaBruttoPoRabacieWPLN)} PLN",
                RazemSlownieWPLN_FR = $"{Liczby.SlownieFR(oferta.Licznik.SumaBruttoPoRabacieWPLN)} PLN",

                // pozycje

                PozycjeWyceny = BuildOfferValuation(oferta, materialsProvider),

                EtykietyTowarow = LabelBuilder.BuildLabels(oferta.Pozycje, materialsProvider),
                EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels(oferta.Pozycje, materialsProvider),

                WartoscRabatuNetto = oferta.Licznik.RabatNetto.ToString("F2"),
                WartoscRabatuBrutto = oferta.Licznik.RabatBrutto.ToString("F2"),
                Flaga = GetFlagDescription(oferta.Dokument.IDFlagi)
            };

            // Custom fields are loaded after the initializer has created the model and set its
            // standard fields.
            result.LoadCustomFields(oferta.PolaDodatkowe);

          
            return result;
        }




        //Towar
        public static Towar CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.Towary.Towar towar)
        {
            // Only the product description, built from towar.Dokument, is set here. The custom
            // fields are the only other data added before the model is returned.
            var result = new Towar
            {
                OpisTowaru = new OpisTowaru(towar.Dokument),
            };

            result.LoadCustomFields(towar.PolaDodatkowe);
          
            return result;
        }

        /// <summary>
        /// Builds the payment reminder model. WartoscWaluta joins WartoscBrutto in its default
        /// string form with the currency symbol, without the fixed "F2" format used for offer
        /// discounts. The four word variants all take WartoscBrutto and end with the currency
        /// symbol.
        /// </summary>
        public static Wezwanie CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.Wezwania.Wezwanie wezwanie)
        {
            var result = new Wezwanie
            {
                _KodKreskowy = $"{wezwanie.Dokument.ID}",
                ID = wezwanie.Dokument.ID,
                Guid = wezwanie.Dokument.Guid,
                DanePodmiotu = BuildSubject(wezwanie.Dokument.IDPodmiotu, null),
                DaneKontrahenta = wezwanie.Kontrahent != null ? BuildContractorDescription(wezwanie.Kontrahent) : null,
                DanePracownika = wezwanie.Pracownik != null ? BuildEmployeeDescription(wezwanie.Pracownik) : null,
                DataUtworzenia = wezwanie.Dokument.DataUtworzenia,
                DataWyslania = wezwanie.Dokument.DataWyslania,
                TerminPlatnosci = wezwanie.Dokument.TerminPlatnosci,
                Miejscowosc = wezwanie.Dokument.Miejscowosc,
                Numer = wezwanie.Dokument.NrDokumentu,
                Uwagi = wezwanie.Dokument.Uwagi,
                NazwaBanku = wezwanie.Dokument.NazwaBanku,
                NumerKonta = wezwanie.Dokument.NumerKonta,
                DluznikNazwa = wezwanie.Dokument.DluznikNazwa,
                DluznikAdres = wezwanie.Dokument.DluznikAdres,
                DluznikNIP = wezwanie.Dokument.DluznikNIP,
                WierzycielNazwa = wezwanie.Dokument.WierzycielNazwa,
                WierzycielAdres = wezwanie.Dokument.WierzycielAdres,
                WierzycielNIP = wezwanie.Dokument.WierzycielNIP,
                WartoscBrutto = wezwanie.Dokument.WartoscBrutto,
                WalutaSymbol = wezwanie.Dokument.WalutaSymbol,
                WartoscWaluta = $"{wezwanie.Dokument.WartoscBrutto} {wezwanie.Dokument.WalutaSymbol}",

                RazemSlownie = $"{Liczby.Slownie(wezwanie.Dokument.WartoscBrutto)} {wezwanie.Dokument.WalutaSymbol}",
                RazemSlownieEN = $"{Liczby.SlownieEN(wezwanie.Dokument.WartoscBrutto)} {wezwanie.Dokument.WalutaSymbol}",
                RazemSlownieDE = $"{Liczby.SlownieDE(wezwanie.Dokument.WartoscBrutto)} {wezwanie.Dokument.WalutaSymbol}",
                RazemSlownieFR = $"{Liczby.SlownieFR(wezwanie.Dokument.WartoscBrutto)} {wezwanie.Dokument.WalutaSymbol}",
            };

            result.LoadCustomFields(wezwanie.PolaDodatkowe);

            // The QR payload is built from the source document and from the model itself. It runs
            // after the initializer and the custom fields, so it sees those values; moved above
            // them, it would read a half-filled model.
            result.KodQR = BuildReminderQrData(wezwanie, result);

            // The item list is replaced by a new list here, so any items already on the model are
            // dropped before the loop below fills it.
            result.Dokumenty = new List<PozycjaWezwania>();

            // Lp numbers items from 1 in source order. DniPoTerminie is the whole days from the
            // due date to today, truncated. A date due at noon five days ago gives 4, and a date
            // due in three days gives -3. Every item takes the currency symbol of the reminder
            // header, not a symbol of its own.
            for (int i = 0; i < wezwanie.Pozycje.Count; i++)
            {
                DatabaseLibraries.DatabaseObjectProvider.Wezwania.PozycjaWezwania pozycja = wezwanie.Pozycje[i];

                result.Dokumenty.Add(new PozycjaWezwania
                {
                    Lp = (i + 1),
                    TypDokumentu = pozycja.TypDokumentu,
                    NumerDokumentu = pozycja.NazwaDokumentu,
                    DataWystawienia = pozycja.DataDokumentu,
                    TerminZaplaty = pozycja.TerminPlatnosci,
                    DniPoTerminie = (DateTime.Today - pozycja.TerminPlatnosci).Days,
                    WalutaSymbol = result.WalutaSymbol,
                    WartoscBrutto = pozycja.WartoscDokumentu,
                    WartoscZaplacona = pozycja.KwotaZaplaconaBrutto,
                    PozostaloDoZaplaty = pozycja.KwotaZaleglosciBrutto
                });
            }

            // The flag description is resolved from IDFlagi after the items are built.
            result.Flaga = GetFlagDescription(wezwanie.Dokument.IDFlagi);

            return result;
        }

        /// <summary>
        /// Builds the interest note model. It mirrors the reminder, but WartoscWaluta and the four
        /// word variants use SumaBrutto, and the currency rate and info are also copied.
        /// </summary>
        public static NotaOdsetkowa CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe.NotaOdsetkowa nota)
        {
            var result = new NotaOdsetkowa
            {
                _KodKreskowy = $"{nota.Dokument.ID}",
                ID = nota.Dokument.ID,
                Guid = nota.Dokument.Guid,
                DanePodmiotu = BuildSubject(nota.Dokument.IDPodmiotu, null),
                DaneKontrahenta = nota.Kontrahent != null ? BuildContractorDescription(nota.Kontrahent) : null,
                DanePracownika = nota.Pracownik != null ? BuildEmployeeDescription(nota.Pracownik) : null,
                DataUtworzenia = nota.Dokument.DataUtworzenia,
                DataWyslania = nota.Dokument.DataWyslania,
                TerminPlatnosci = nota.Dokument.TerminPlatnosci,
                Miejscowosc = nota.Dokument.Miejscowosc,
                Numer = nota.Dokument.NrDokumentu,
                Uwagi = nota.Dokument.Uwagi,
                NazwaBanku = nota.Dokument.NazwaBanku,
                NumerKonta = nota.Dokument.NumerKonta,
                DluznikNazwa = nota.Dokument.DluznikNazwa,
                DluznikAdres = nota.Dokument.DluznikAdres,
                DluznikNIP = nota.Dokument.DluznikNIP,
                WierzycielNazwa = nota.Dokument.WierzycielNazwa,
                WierzycielAdres = nota.Dokument.WierzycielAdres,
                WierzycielNIP = nota.Dokument.WierzycielNIP,
                WartoscDokumentow = nota.Dokument.WartoscDokumentow,
                WartoscOdsetek = nota.Dokument.WartoscOdsetek,
                SumaBrutto = nota.Dokument.SumaBrutto,
                WalutaSymbol = nota.Dokument.WalutaSymbol,
                WalutaKurs = nota.Dokument.WalutaKurs,
                WalutaInfo = nota.Dokument.WalutaInfo,
                WartoscWaluta = $"{nota.Dokument.SumaBrutto} {nota.Dokument.WalutaSymbol}",

                RazemSlownie = $"{Liczby.Slownie(nota.Dokument.SumaBrutto)} {nota.Dokument.WalutaSymbol}",
                RazemSlownieEN = $"{Liczby.SlownieEN(nota.Dokument.SumaBrutto)} {nota.Dokument.WalutaSymbol}",
                RazemSlownieDE = $"{Liczby.SlownieDE(nota.Dokument.SumaBrutto)} {nota.Dokument.WalutaSymbol}",
                RazemSlownieFR = $"{Liczby.SlownieFR(nota.Dokument.SumaBrutto)} {nota.Dokument.WalutaSymbol}",
            };

            result.LoadCustomFields(nota.PolaDodatkowe);

            // As with the reminder, the QR payload reads the model after the initializer and the
            // custom fields have filled it, so it must stay after those steps.
            result.KodQR = BuildInterestNoteQrData(nota, result);

            result.Dokumenty = new List<PozycjaNoty>();

            // Each item needs both DataWystawieniaDokumentu and TerminPlatnosci. A null in either
            // makes .Value throw InvalidOperationException, which aborts the whole note. A missing
            // DataZaleglosciDo falls back to the note's creation date. LiczbaDniZaleglosci and
            // KwotaOdsetek are copied as stored and not recomputed here, unlike the reminder,
            // whose overdue days are computed against today.
            for (int i = 0; i < nota.Pozycje.Count; i++)
            {
                DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe.PozycjaNotyOdsetkowej pozycja = nota.Pozycje[i];

                result.Dokumenty.Add(new PozycjaNoty
                {
                    Lp = (i + 1),
                    TypDokumentu = pozycja.TypDokumentu,
                    NumerDokumentu = pozycja.NazwaDokumentu,
                    DataWystawienia = pozycja.DataWystawieniaDokumentu.Value,
                    TerminPlatnosci = pozycja.TerminPlatnosci.Value,
                    DataZaleglosciOd = pozycja.DataZaleglosciOd,
                    DataZaleglosciDo = pozycja.DataZaleglosciDo ?? nota.Dokument.DataUtworzenia,
                    WartoscDokumentu = pozycja.WartoscDokumentu,
                    KwotaZaleglosciBrutto = pozycja.KwotaZaleglosciBrutto,
                    KwotaPozostalaBrutto = pozycja.KwotaPozostalaBrutto,
                    StopaOdsetek = pozycja.StopaOdsetek,
                    KwotaOdsetek = pozycja.KwotaOdsetek,
                    LiczbaDniZaleglosci = pozycja.LiczbaDniZaleglosci
                });
            }

            // The flag description is resolved from IDFlagi after the items are built.
            result.Flaga = GetFlagDescription(nota.Dokument.IDFlagi);

            return result;
        }

        /// <summary>
        /// Builds the contractor's personal-data processing register, with one print entry per
        /// stored activity in source order. BuildSubject runs for each activity from that
        /// activity's IdPodmiotu, so different entries can name different subjects. The loop adds
        /// to the CzynnosciPrzetwarzania collection the model already holds and never creates one
        /// here. An empty activity list gives a register with only the contractor description.
        /// </summary>
        public static CzynnosciNaDanychOsobowychKontrahenta CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.Rodo.CzynnosciNaDanychOsobowychKontrahenta czynnosci)
        {
            var result = new CzynnosciNaDanychOsobowychKontrahenta()
            {
                DaneKontrahenta = czynnosci.Kontrahent != null ? BuildContractorDescription(czynnosci.Kontrahent) : null,
            };

            foreach (var item in czynnosci.Czynnosci)
            {
                result.CzynnosciPrzetwarzania.Add(new CzynnosciPrzetwarzania
                {
                    DanePodmiotu = BuildSubject(item.IdPodmiotu, null),
                    AdoNazwa = item.AdoNazwa,
                    AdoAdres = item.AdoAdres,
                    AdoEmail = item.AdoEmail,
                    AdoTelefon = item.AdoTelefon,
                    DataWprowadzenia = item.DataWprowadzenia,
                    CelPrzetwarzania = item.CelPrzetwarzania,
                    KategoriaDanych = item.KategoriaDanych,
                    KategoriaOsoby = item.KategoriaOsoby,
                    KategoriaOdbiorcy = item.KategoriaOdbiorcy,
                    PodstawaPrawna = item.PodstawaPrawna,
                    PodmiotPrzetwarzajacy = item.PodmiotPrzetwarzajacy,
                    SrodkiBezpieczenstwa = item.SrodkiBezpieczenstwa,
                    SzczegolyPrzetwarzania = item.SzczegolyPrzetwarzania,
                    TerminUsuniecia = item.TerminUsuniecia,
                    TerminUsunieciaOpis = item.TerminUsunieciaOpis,
                    TransferDanychPozaUE = item.TransferDanychPozaUE,
                    Wspoladministrator = item.Wspoladministrator,
                    ZrodloDanych = item.ZrodloDanych
                });
            }

            return result;
        }

        /// <summary>
        /// Builds the same register for an employee. The per-activity mapping is identical to the
        /// contractor version above, so a field added to or removed from CzynnosciPrzetwarzania
        /// must be changed in both loops.
        /// </summary>
        public static CzynnosciNaDanychOsobowychPracownika CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.Rodo.CzynnosciNaDanychOsobowychPracownika czynnosci)
        {
            var result = new CzynnosciNaDanychOsobowychPracownika()
            {
                DanePracownika = czynnosci.Pracownik != null ? BuildEmployeeDescription(czynnosci.Pracownik) : null,
            };

            foreach (var item in czynnosci.Czynnosci)
            {
                result.CzynnosciPrzetwarzania.Add(new CzynnosciPrzetwarzania
                {
                    DanePodmiotu = BuildSubject(item.IdPodmiotu, null),
                    AdoNazwa = item.AdoNazwa,
                    AdoAdres = item.AdoAdres,
                    AdoEmail = item.AdoEmail,
                    AdoTelefon = item.AdoTelefon,
                    DataWprowadzenia = item.DataWprowadzenia,
                    CelPrzetwarzania = item.CelPrzetwarzania,
                    KategoriaDanych = item.KategoriaDanych,
                    KategoriaOsoby = item.KategoriaOsoby,
                    KategoriaOdbiorcy = item.KategoriaOdbiorcy,
                    PodstawaPrawna = item.PodstawaPrawna,
                    PodmiotPrzetwarzajacy = item.PodmiotPrzetwarzajacy,
                    SrodkiBezpieczenstwa = item.SrodkiBezpieczenstwa,
                    SzczegolyPrzetwarzania = item.SzczegolyPrzetwarzania,
                    TerminUsuniecia = item.TerminUsuniecia,
                    TerminUsunieciaOpis = item.TerminUsunieciaOpis,
                    TransferDanychPozaUE = item.TransferDanychPozaUE,
                    Wspoladministrator = item.Wspoladministrator,
                    ZrodloDanych = item.ZrodloDanych
                });
            }

            return result;
        }
    }

}
