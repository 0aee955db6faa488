/*
 * Fills the static CCommonSettings properties from three sources: a resolved IUstawienia settings
 * store, the current-user and local-machine registry, and lists held in DatabaseCache.Cache.
 * LoadCommonSettings is the only public entry point. It opens the store's cache window with
 * BeginCacheData, reads scalar values directly, and hands the same resolved wrapper to the private
 * helpers for reports, barcodes, email and cash desks. It then closes the window with
 * EndCacheData. LocalSettings reads only the machine registry. CashDeskSettings can write a
 * corrected id back to the store, and ReportSettings falls back to cached print templates when a
 * key is absent.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using System.Data;
using BaseClasses;
using BaseClasses.Enums;
using Dalbeno.FiscalDevices;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using BaseClasses.Interfaces.Functional;

namespace DatabaseLibraries
{
    /// <summary>
    /// Holds no state of its own; every value it reads ends up in CCommonSettings, so calling
    /// LoadCommonSettings again overwrites all of those properties.
    /// </summary>
    public static class SettingsManager
    {
        /// <summary>
        /// Reads DatabaseCache.Cache.Kasy and SzablonyWydrukow through its helpers, so those cached
        /// lists must already hold the data when this runs.
        /// </summary>
        public static void LoadCommonSettings()
        {
            // The resolved wrapper is disposed at the end of this block; every helper that takes
            // it is called inside the block, and moving a call outside would hand it a disposed
            // wrapper.
            using (Resolvable<IUstawienia> setting = DependencyContainer.Resolve<IUstawienia>())
            {
                // Every read below, including those in the helpers, falls between BeginCacheData
                // and EndCacheData. EndCacheData is reached only if no read throws, since there is
                // no finally block.
                setting.Instance.BeginCacheData();
                CCommonSettings.PodmiotDomyslny = setting.Instance.GetInt("domyslny.podmiot", 1);
                CCommonSettings.MiejscPoPrzecinkuCena = (int)setting.Instance.GetValue("miejsc.po.przecinku", 2);
                CCommonSettings.MiejscPoPrzecinkuIlosc = (int)setting.Instance.GetValue("miejsc.ilosci.po.przecinku", 2);
                CCommonSettings.SposobLiczeniaCeny = (SposobLiczeniaCeny)setting.Instance.GetInt("cena.dokumentu", 0);
                CCommonSettings.SposobLiczeniaSumy = (SposobLiczeniaSumy)setting.Instance.GetInt("rozliczanie.wartosci.brutto", 0);
                CCommonSettings.SposobPrzeliczeniaNaPLN = (SposobPrzeliczeniaNaPLN)setting.Instance.GetInt("sposob.przeliczania.na.pln", 0);
                // Derived from the enum read a few lines earlier, so this must stay after it; it
                // is true only when the stored cena.dokumentu value maps to
                // SposobLiczeniaCeny.Brutto.
                CCommonSettings.LiczOdCenBrutto = CCommonSettings.SposobLiczeniaCeny == SposobLiczeniaCeny.Brutto;
                CCommonSettings.MaxWartoscFaktury = ((object)setting.Instance.GetValue("max.wartosc.dokumentu", 1000000)).ToInt();
                CCommonSettings.KontoDomyslne = setting.Instance.GetInt("konto.domyslne", -1);
                CCommonSettings.DomyslnaStawkaVAT = ((object)setting.Instance.GetValue("domyslna.stawka.vat", 23)).ToInt();
                CCommonSettings.DomyslnaFlaga = setting.Instance.GetInt("domyslna.flaga.dokumentu", 0);
                CCommonSettings.DomyslnaWaluta = setting.Instance.GetString("domyslna.waluta", "PLN");
                // The rate is stored as an integer in hundredths and divided by a decimal 100, so
                // no integer truncation happens: the default 700 gives 7.00, and a stored 1250
                // gives 12.50.
                CCommonSettings.StopaOdsetek = ((decimal)setting.Instance.GetInt("oplata.za.zwloke", 700) / 100m).ToDecimalRounded(2);
                CCommonSettings.DrukPrzelewuFaktura = setting.Instance.GetBool("faktura.ewl.przelew");  
                // The stored flag is negated: a value that converts to true turns QR printing off,
                // and one that converts to false turns it on.
                CCommonSettings.DrukQR = !((object)setting.Instance.GetValue("przelew.ewl.typ", 0)).ToBool();
                // Each title default comes from FormTextsLibrary; the invoice title and the bill
                // title below share the same text id, so both default to the same wording.
                CCommonSettings.TytulDokumentuFaktura = setting.Instance.GetString("tytul.sprzedaz", FormTextsLibrary.Instance.Text(1034));
                CCommonSettings.TytulDokumentuProforma = setting.Instance.GetString("tytul.proforma", FormTextsLibrary.Instance.Text(940));
                CCommonSettings.TytulDokumentuFakturaMarza = setting.Instance.GetString("tytul.marza", FormTextsLibrary.Instance.Text(941));
                CCommonSettings.TytulDokumentuRachunek = setting.Instance.GetString("tytul.rachunek", FormTextsLibrary.Instance.Text(1034));
                CCommonSettings.TytulDataDostawy = setting.Instance.GetString("tytul.dataDostawy", FormTextsLibrary.Instance.Text(939));
                // Only an exact 1 enables this; 0, 2 or any other number leaves it false.
                CCommonSettings.EscAnulujeDokument = setting.Instance.GetInt("esc.ukrywa.okno", 0) == 1;
                // Inverted test: the default 0 yields true, and any nonzero stored value, such as
                // 1, yields false.
                CCommonSettings.OdbiorcaJestKontrahentem = setting.Instance.GetInt("element.skladuj.odbiorca", 0) == 0;
                CCommonSettings.ProdukcjaCenaWytworzenia = setting.Instance.GetInt("produkcja.ceny.wytworzenia", 2);

                // PortionSize comes from the current-user registry rather than the settings store,
                // so it can differ per Windows user; 40 is used when the value is absent.
                using (Registry.VirtualRegistry register = new Registry.VirtualRegistry(Registry.RegistryLocation.HKCU))
                {
                    CCommonSettings.PortionSize = register.GetInt("PortionSize", 40);
                }

                // Helpers run in this fixed order; ReportSettings and CashDeskSettings also query
                // DatabaseCache, while LocalSettings ignores the settings store entirely.
                ReportSettings(setting);
                BarcodeSettings(setting);
                LocalSettings();
                CCommonSettings.WykonujAudytCzynnosci = setting.Instance.GetBool("audyt.czynnosci", true);
                CCommonSettings.ZlecenieDniRealizacji = setting.Instance.GetInt("zlecenie.dni.realizacji", 7);
                CCommonSettings.ZamowienieDniRealizacji = setting.Instance.GetInt("zamowienie.dni.realizacji", 7);
                CCommonSettings.OfertaDniWaznosci = setting.Instance.GetInt("oferta.dni.waznosci", 14);
                EmailSettings(setting);
                CashDeskSettings(setting);
                CCommonSettings.SekwencyjnaAktualizacjaStanow = setting.Instance.GetBool("sekwencyjna-aktualizacja", false);
                CCommonSettings.KontrolaStanow = setting.Instance.GetBool("kontrola.stanow", true);
                CCommonSettings.ShowStockItemInfo = setting.Instance.GetBool("asortymenty.wyswietlanie-informacji", false);
                CCommonSettings.PokazMarzeKartotekowe = setting.Instance.GetBool("asortymenty.wyswietlanie-marz-kartotekowych", false);
                CCommonSettings.PodpowiadajAdresyPoKodachPocztowych = setting.Instance.GetBool("sugeruj-miasta-pocztowe", true);
                CCommonSettings.DomyslnyRodzajCenyZakupu = ((object)setting.Instance.GetValue("domyslnyRodzajCenyZakupu")).ToGuid(null);
                CCommonSettings.DomyslnyRodzajCenySprzedazy = ((object)setting.Instance.GetValue("domyslnyRodzajCenySprzedazy")).ToGuid(null);
                CCommonSettings.InfoZaleglosciKontrahenta = setting.Instance.GetBool("InfoZaleglosciKontrahenta", true);
                CCommonSettings.InfoSplitPaymentTowary = setting.Instance.GetBool("SplitPaymentTowary", true);
                CCommonSettings.InfoSplitPaymentWartosc = setting.Instance.GetBool("SplitPaymentWartosc", true);
                CCommonSettings.CacheMailConfiguration = setting.Instance.GetBool("CacheMailConfiguration", false);
                CCommonSettings.ZlecenieOdroczenieWZ = setting.Instance.GetBool("ZlecenieOdroczenieWZ", true);
                // With no stored FiscalConfig, the default is a freshly generated Guid string that
                // is never written back, so each load without a stored value yields a different
                // id.
                CCommonSettings.FiscalConfig = ((object)setting.Instance.GetString("FiscalConfig", Guid.NewGuid().ToString())).ToGuid(null);
                CCommonSettings.AutomatycznieRozliczParagon = setting.Instance.GetBool("ParagonRozliczenie", true);
                setting.Instance.EndCacheData();
            }
        }

        /// <summary>
        /// Maps sendmode: 0 gives Wysylka and 1 gives Obsluga; any other number, including
        /// negatives such as -1 or values like 5, gives Synchronizacja.
        /// </summary>
        private static void EmailSettings(Resolvable<IUstawienia> setting)
        {
            int sendMode = setting.Instance.GetInt("sendmode", 0);
            if (sendMode == 0)
            {
                CCommonSettings.SposobWysylkiMaila = OdbiorcaWysylkiMaila.Wysylka;
            }
            else if (sendMode == 1)
            {
                CCommonSettings.SposobWysylkiMaila = OdbiorcaWysylkiMaila.Obsluga;
            }
            else
            {
                CCommonSettings.SposobWysylkiMaila = OdbiorcaWysylkiMaila.Synchronizacja;
            }
            // True only when the stored value is exactly 1; the default 1 means sending is allowed
            // around the clock unless changed.
            CCommonSettings.WysylkaMailaCalaDoba = setting.Instance.GetInt("cala-doba", 1) == 1;
            // The default window runs from 8:00 to 18:00; both bounds are read as full DateTime
            // values on a fixed day, and only their hours and minutes carry the defaults.
            CCommonSettings.WysylkaMailaGodzinaOd = setting.Instance.GetDate("time-begin", new DateTime(2000, 1, 1, 8, 0, 0));
            CCommonSettings.WysylkaMailaGodzinaDo = setting.Instance.GetDate("time-end", new DateTime(2000, 1, 1, 18, 0, 0));
            // The two intervals, the package size and the verification delay are passed through as
            // stored integers with no range check, so zero or negative values reach
            // CCommonSettings unchanged.
            CCommonSettings.WysylkaMailaOdstepWysylka = setting.Instance.GetInt("send-interval", 2);
            CCommonSettings.WysylkaMailaOdstepZasilanie = setting.Instance.GetInt("syncro-interval", 120);
            CCommonSettings.WysylkaMailaRozmiarPaczki = setting.Instance.GetInt("email-pack-size", 10);
            CCommonSettings.WysylkaMailaOpoznienieWeryfikacji = setting.Instance.GetInt("delay-check-email", 0);
        }

        /// <summary>
        /// Makes sure DomyslnaKasa names a desk present in the cached Kasy list, replacing and
        /// persisting it when it does not.
        /// </summary>
        private static void CashDeskSettings(Resolvable<IUstawienia> setting)
        {
            CCommonSettings.DomyslnaKasa = setting.Instance.GetInt("domyslna.kasa", 1);
            // A stored id with no matching cash desk leads into the fallback; an empty Kasy keeps
            // the stored id.
            if (DatabaseCache.Cache.Kasy.Any() && DatabaseCache.Cache.Kasy.All((cashDesk) => cashDesk.Id != CCommonSettings.DomyslnaKasa))
            {
                // Kasy is not empty here, so the lowest id
                // is used: with desks 3 and 5 and a stored 1, the result is 3.
                CCommonSettings.DomyslnaKasa = DatabaseCache.Cache.Kasy.Min((cashDesk) => cashDesk.Id);
                // Persisting the corrected id lets the next load find a match and skip this
                // branch; the write happens while the store's cache window is still open.
                setting.Instance.SetInt("domyslna.kasa", CCommonSettings.DomyslnaKasa);
            }
        }

        /// <summary>
        /// Reads machine-wide capability flags from HKLM; every flag defaults to false, so a
        /// machine without these values performs none of those background tasks.
        /// </summary>
        private static void LocalSettings()
        {
            using (Registry.VirtualRegistry local = new Registry.VirtualRegistry(Registry.RegistryLocation.HKLM))
            {

                CCommonSettings.CanThisMachineSendEmails = local.GetBool("CanThisMachineSendEmails", false);
                CCommonSettings.CanThisMachineVerifyPayments = local.GetBool("CanThisMachineVerifyPayments", false);
                CCommonSettings.CanThisMachineCreateCyclicDocuments = local.GetBool("CanThisMachineCreateCyclicDocuments", false);
                CCommonSettings.CanThisMachineProcessDocumentsFromExternalSources = local.GetBool("CanThisMachineProcessDocumentsFromExternalSources", false);

                string fontName = local.GetString("DefaultFontName", string.Empty);
                // Blank or whitespace-only names become null, for example "  " becomes null, while
                // any non-blank name is kept exactly as stored.
                CCommonSettings.DomyslnaCzcionkaNazwa = !string.IsNullOrWhiteSpace(fontName) ? fontName : null;
                // The size defaults to 8 and is taken as stored, with no range check.
                CCommonSettings.DomyslnaCzcionkaRozmiar = local.GetInt("DefaultFontSize", 8);
            }
        }

        /// <summary>
        /// Enum.Parse throws ArgumentException when the stored text is neither a Keys member name
        /// nor a number; the default "None" parses to Keys.None, and "F12" parses to Keys.F12.
        /// </summary>
        private static void BarcodeSettings(Resolvable<IUstawienia> setting)
        {
            CCommonSettings.BarCodePrefixKey = (Keys)Enum.Parse(typeof(Keys), setting.Instance.GetString("bar-code-prefix", "None"));
            CCommonSettings.BarCodeSuffixKey = (Keys)Enum.Parse(typeof(Keys), setting.Instance.GetString("bar-code-suffix", "None"));
            // All four symbologies default to enabled, so an empty store accepts UPC-A, EAN-8,
            // EAN-13 and Code 128.
            CCommonSettings.BarCodeEnabledUPC = setting.Instance.GetBool("UPC-A-enabled", true);
            CCommonSettings.BarCodeEnabledEAN8 = setting.Instance.GetBool("EAN-8-enabled", true);
            CCommonSettings.BarCodeEnabledEAN13 = setting.Instance.GetBool("EAN-13-enabled", true);
            CCommonSettings.BarCodeEnabledCode128 = setting.Instance.GetBool("Code-128-enabled", true);
        }

        /// <summary>
        /// For each document kind, a stored template id is used when the key exists; otherwise the
        /// first cached template with a matching Typ is used. First throws
        /// InvalidOperationException when no template of that Typ exists, which stops
        /// LoadCommonSettings. A stored id is not checked against the cache.
        /// </summary>
        private static void ReportSettings(Resolvable<IUstawienia> setting)
        {
            List<ISzablonWydruku> templates = DatabaseCache.Cache.SzablonyWydrukow;
            // The cached template list is read directly, so the fallback depends on templates
            // whose Typ value matches these codes exactly, including case.
            CCommonSettings.DomyslnySzablonFS = setting.Instance.Exists("szablon.druku.fs") ? setting.Instance.GetInt("szablon.druku.fs") : templates.First((template) => template.Typ == "FS").Id;
            CCommonSettings.DomyslnySzablonFP = setting.Instance.Exists("szablon.druku.fp") ? setting.Instance.GetInt("szablon.druku.fp") : templates.First((template) => template.Typ == "FP").Id;
            CCommonSettings.DomyslnySzablonPZ = setting.Instance.Exists("szablon.druku.pz") ? setting.Instance.GetInt("szablon.druku.pz") : templates.First((template) => template.Typ == "PZ").Id;
            CCommonSettings.DomyslnySzablonWZ = setting.Instance.Exists("szablon.druku.wz") ? setting.Instance.GetInt("szablon.druku.wz") : templates.First((template) => template.Typ == "WZ").Id;
            CCommonSettings.DomyslnySzablonKP = setting.Instance.Exists("szablon.druku.kp") ? setting.Instance.GetInt("szablon.druku.kp") : templates.First((template) => template.Typ == "KP").Id;
            CCommonSettings.DomyslnySzablonKW = setting.Instance.Exists("szablon.druku.kw") ? setting.Instance.GetInt("szablon.druku.kw") : templates.First((template) => template.Typ == "KW").Id;
            CCommonSettings.DomyslnySzablonPW = setting.Instance.Exists("szablon.druku.pw") ? setting.Instance.GetInt("szablon.druku.pw") : templates.First((template) => template.Typ == "PW").Id;
            CCommonSettings.DomyslnySzablonRW = setting.Instance.Exists("szablon.druku.rw") ? setting.Instance.GetInt("szablon.druku.rw") : templates.First((template) => template.Typ == "RW").Id;
            CCommonSettings.DomyslnySzablonMM = setting.Instance.Exists("szablon.druku.mm") ? setting.Instance.GetInt("szablon.druku.mm") : templates.First((template) => template.Typ == "MM").Id;
            CCommonSettings.DomyslnySzablonKS = setting.Instance.Exists("szablon.druku.ks") ? setting.Instance.GetInt("szablon.druku.ks") : templates.First((template) => template.Typ == "KS").Id;
            // From here on, the key suffixes and Typ codes no longer share a pattern, for example
            // kzlecenia pairs with KZ and fzlecenia with FZ, so changing either side requires
            // matching the other by hand.
            CCommonSettings.DomyslnySzablonKZ = setting.Instance.Exists("szablon.druku.kzlecenia") ? setting.Instance.GetInt("szablon.druku.kzlecenia") : templates.First((template) => template.Typ == "KZ").Id;
            CCommonSettings.DomyslnySzablonFZ = setting.Instance.Exists("szablon.druku.fzlecenia") ? setting.Instance.GetInt("szablon.druku.fzlecenia") : templates.First((template) => template.Typ == "FZ").Id;
            CCommonSettings.DomyslnySzablonFK = setting.Instance.Exists("szablon.druku.kartoteki") ? setting.Instance.GetInt("szablon.druku.kartoteki") : templates.First((template) => template.Typ == "FK").Id;
            CCommonSettings.DomyslnySzablonWE = setting.Instance.Exists("szablon.druku.wydrukEtykiety") ? setting.Instance.GetInt("szablon.druku.wydrukEtykiety") : templates.First((template) => template.Typ == "WE").Id;
            CCommonSettings.DomyslnySzablonOF = setting.Instance.Exists("szablon.druku.offers") ? setting.Instance.GetInt("szablon.druku.offers") : templates.First((template) => template.Typ == "OF").Id;
            CCommonSettings.DomyslnySzablonZL = setting.Instance.Exists("szablon.druku.orders") ? setting.Instance.GetInt("szablon.druku.orders") : templates.First((template) => template.Typ == "ZL").Id;
            CCommonSettings.DomyslnySzablonNO = setting.Instance.Exists("szablon.druku.noteCorrection") ? setting.Instance.GetInt("szablon.druku.noteCorrection") : templates.First((template) => template.Typ == "NO").Id;
            CCommonSettings.DomyslnySzablonNK = setting.Instance.Exists("szablon.druku.customerOrder") ? setting.Instance.GetInt("szablon.druku.customerOrder") : templates.First((template) => template.Typ == "NK").Id;
            CCommonSettings.DomyslnySzablonDO = setting.Instance.Exists("szablon.druku.customerContact") ? setting.Instance.GetInt("szablon.druku.customerContact") : templates.First((template) => template.Typ == "DO").Id;
            CCommonSettings.DomyslnySzablonET = setting.Instance.Exists("szablon.druku.errorLog") ? setting.Instance.GetInt("szablon.druku.errorLog") : templates.First((template) => template.Typ == "ET").Id;
            // The Typ codes here are whole words such as ListyEtykiet rather than two letters,
            // while the keys keep their own lowercase names.
            CCommonSettings.DomyslnySzablonListyEtykiet = setting.Instance.Exists("szablon.druku.letterlabel") ? setting.Instance.GetInt("szablon.druku.letterlabel") : templates.First((template) => template.Typ == "ListyEtykiet").Id;
            CCommonSettings.DomyslnySzablonFM = setting.Instance.Exists("szablon.druku.firmowasprzedaz") ? setting.Instance.GetInt("szablon.druku.firmowasprzedaz") : templates.First((template) => template.Typ == "FM").Id;
            CCommonSettings.DomyslnySzablonRA = setting.Instance.Exists("szablon.druku.rachunek") ? setting.Instance.GetInt("szablon.druku.rachunek") : templates.First((template) => template.Typ == "RA").Id;
            CCommonSettings.DomyslnySzablonPA = setting.Instance.Exists("szablon.druku.proforma") ? setting.Instance.GetInt("szablon.druku.proforma") : templates.First((template) => template.Typ == "PA").Id;
            CCommonSettings.DomyslnySzablonZALZAM = setting.Instance.Exists("szablon.druku.zaliczkowe") ? setting.Instance.GetInt("szablon.druku.zaliczkowe") : templates.First((template) => template.Typ == "ZALZAM").Id;
            CCommonSettings.DomyslnySzablonRejestruZakupuVAT = setting.Instance.Exists("szablon.druku.rejestr-vat") ? setting.Instance.GetInt("szablon.druku.rejestr-vat") : templates.First((template) => template.Typ == "RejestrZakupuVAT").Id;
            CCommonSettings.DomyslnySzablonRejestruSprzedazyVAT = setting.Instance.Exists("szablon.druku.rejestr-vat-sp") ? setting.Instance.GetInt("szablon.druku.rejestr-vat-sp") : templates.First((template) => template.Typ == "RejestrSprzedazyVAT").Id;
            CCommonSettings.DomyslnySzablonRaportCzynnosciNaKartoteceKontrahenta = setting.Instance.Exists("szablon.druku.activity-report") ? setting.Instance.GetInt("szablon.druku.activity-report") : templates.First((template) => template.Typ == "RaportCzynnosciNaKartoteceKontrahenta").Id;
            CCommonSettings.DomyslnySzablonRaportCzynnosciNaKartotecePracownika = setting.Instance.Exists("szablon.druku.activity-worker-report") ? setting.Instance.GetInt("szablon.druku.activity-worker-report") : templates.First((template) => template.Typ == "RaportCzynnosciNaKartotecePracownika").Id;
            // The keys speak of verification, but the fallback matches the Typ values
            // RaportAnalizyKonta and RaportAnalizyVAT.
            CCommonSettings.DomyslnySzablonRaportWeryfikacjaKonta = setting.Instance.Exists("szablon.druku.account-verification-report") ? setting.Instance.GetInt("szablon.druku.account-verification-report") : templates.First((template) => template.Typ == "RaportAnalizyKonta").Id;
            CCommonSettings.DomyslnySzablonRaportWeryfikacjaVAT = setting.Instance.Exists("szablon.druku.vat-verification-report") ? setting.Instance.GetInt("szablon.druku.vat-verification-report") : templates.First((template) => template.Typ == "RaportAnalizyVAT").Id;

            // Matches on Nazwa against the SR resource names rather than on Typ; FirstOrDefault
            // returns null when no template carries that name, so a missing template does not
            // throw.
            ISzablonWydruku tmp = templates.FirstOrDefault((template) => template.Nazwa == SR.Template2020Bill);

            // Falls back to DomyslnySzablonFS, so this must run after that assignment; with no
            // template named SR.Template2020, it takes the FS default id.
            CCommonSettings.SzablonFaktura2020 = templates
                .FirstOrDefault((template) => template.Nazwa == SR.Template2020)?.Id ?? CCommonSettings.DomyslnySzablonFS;
            // With no template named SR.Template2020Bill, tmp is null and the RA default id is
            // used; this must therefore run after DomyslnySzablonRA is set.
            CCommonSettings.SzablonRachunek2020 = tmp?.Id ?? CCommonSettings.DomyslnySzablonRA;
        }
    }
}
