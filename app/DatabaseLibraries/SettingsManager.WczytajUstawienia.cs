/*
 * Fills the static CCommonSettings properties from several sources: a resolved IUstawienia
 * settings store, registry values for the machine and the current user, and collections in
 * DatabaseCache. LoadCommonSettings opens the store and calls BeginCacheData. It then reads each
 * key with a fallback default and calls the helper methods, all of which share the same Resolvable
 * wrapper. EndCacheData is called after the last read. Two helpers also read DatabaseCache.Cache,
 * so its SzablonyWydrukow and Kasy collections are consulted while the settings load. The only
 * value written back is the default cash-register id, when the stored id matches no register.
 */
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using Registry;
using System;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    /// Klasa do przypisywania wartości z rejestru do wartości globalnych
    /// </summary>
    public static class SettingsManager
    {
        /// <summary>
        /// Ładowanie wartości ogólnych ustawień programu
        /// </summary>
        public static void LoadCommonSettings()
        {
            // The using disposes the resolved wrapper when the block ends. EndCacheData is not in
            // a finally block, so an exception from any read or helper skips it, although the
            // wrapper is still disposed.
            using (var settingManager =  DependencyContainer.Resolve<IUstawienia>())
            {
                // Every read below, including those in the helpers, happens between this call and
                // the EndCacheData call at the end of the block.
                settingManager.Instance.BeginCacheData();

                #region Ogólne
                // Each getter takes a key and, where given, a default used when the key is absent.
                // Here an absent key gives PodmiotDomyslny = 1.
                CCommonSettings.PodmiotDomyslny = settingManager.Instance.GetInt("UstDef.PodDom", 1);
                // The stored value is cast straight to int, with 2 as the default for both price
                // and quantity precision.
                CCommonSettings.MiejscPoPrzecinkuCena = (int)settingManager.Instance.GetValue("Dokumenty.MiejscPrzecCena", 2);
                CCommonSettings.MiejscPoPrzecinkuIlosc = (int)settingManager.Instance.GetValue("Dokumenty.MiejscPrzecIlosc", 2);
                // These three reads have no explicit default. The integer is cast to the enum
                // without validation, so a stored number with no named member still produces an
                // enum value rather than an error.
                CCommonSettings.SposobLiczeniaCeny = (SposobLiczeniaCeny)settingManager.Instance.GetInt("Dokumenty.SposobLiczeniaCeny");
                CCommonSettings.SposobLiczeniaSumy = (SposobLiczeniaSumy)settingManager.Instance.GetInt("Dokumenty.SposobLiczeniaSumy");
                CCommonSettings.SposobPrzeliczeniaNaPLN = (SposobPrzeliczeniaNaPLN)settingManager.Instance.GetInt("Dokumenty.SposobPrzeliczeniaNaPLN");
                // This is derived from the value assigned two lines above, so it must stay after
                // that line. It is true only when the stored method equals
                // SposobLiczeniaCeny.Brutto.
                CCommonSettings.LiczOdCenBrutto = CCommonSettings.SposobLiczeniaCeny == SposobLiczeniaCeny.Brutto;
                // GetValue returns a raw value that ToInt converts; an absent key yields 1000000.
                CCommonSettings.MaxWartoscFaktury = settingManager.Instance.GetValue("Dokumenty.MaksymalnaWartoscFaktury", 1000000).ToInt();
                CCommonSettings.KontoDomyslne = settingManager.Instance.GetInt("Dokumenty.KontoDomyslne", -1);
                CCommonSettings.DomyslnaStawkaVAT = settingManager.Instance.GetValue("Towary.DomyslnaStawkaVAT", 23).ToInt();
                CCommonSettings.DomyslnaFlaga = settingManager.Instance.GetInt("Dokumenty.DomyslnaFlaga");
                CCommonSettings.DomyslnaWaluta = settingManager.Instance.GetString("Dokumenty.DomyslnaWaluta", "PLN");
                // The 100.0M literal forces decimal division so that fractions survive. For
                // example, a stored 700 gives 7.00 and a stored 1234 gives 12.34, whereas integer
                // division would give 12.
                CCommonSettings.StopaOdsetek = (settingManager.Instance.GetInt("Dokumenty.StopaOdsetek", 700) / 100.0M).ToDecimalRounded(2);
                CCommonSettings.DrukPrzelewuFaktura = settingManager.Instance.GetBool("Dokumenty.DrukujPrzelewFaktura");
                // The result is inverted: DrukQR is the negation of the stored QRBezFaktury flag.
                // The default 0 is passed through ToBool and then compared with false.
                CCommonSettings.DrukQR = settingManager.Instance.GetValue("Dokumenty.QRBezFaktury", 0).ToBool() == false;
                CCommonSettings.TytulDokumentuFaktura = settingManager.Instance.GetString("Dokumenty.TytulDokumentuFaktura", "FAKTURA");
                CCommonSettings.TytulDokumentuProforma = settingManager.Instance.GetString("Dokumenty.TytulDokumentuFakturaProforma", "FAKTURA PROFORMA");
                CCommonSettings.TytulDokumentuFakturaMarza = settingManager.Instance.GetString("Dokumenty.TytulDokumentuFakturaMarza", "FAKTURA VAT MARŻA");
                // The Rachunek title falls back to the same text as the Faktura title, not to a
                // text of its own.
                CCommonSettings.TytulDokumentuRachunek = settingManager.Instance.GetString("Dokumenty.TytulDokumentuRachunek", "FAKTURA");
                CCommonSettings.TytulDataDostawy = settingManager.Instance.GetString("Ogólne.TytulDataKonca", "[Data dostawy lub świadczenia usługi:] ");
                // Only an exact 1 enables this flag. Any other number, including 2 or -1, leaves
                // it false.
                CCommonSettings.EscAnulujeDokument = settingManager.Instance.GetInt("Dokumenty.EscAnulujeDokument", 0) == 1;
                // This comparison is inverted as well. The default 0 makes
                // OdbiorcaJestKontrahentem true, and any non-zero stored value makes it false.
                CCommonSettings.OdbiorcaJestKontrahentem = settingManager.Instance.GetInt("Dokumenty.DomyslnyOdbiorca", 0) == 0;
                CCommonSettings.ProdukcjaCenaWytworzenia = settingManager.Instance.GetInt("Produkcja.CenaWytworzenia", 2);
                // PortionSize comes from the LocalMachine registry rather than the settings store,
                // with a default of 40. The registry object is disposed as soon as the value is
                // read.
                using (var portionRegistry = new VirtualRegistry(RegistryLocation.LocalMachine))
                {
                    CCommonSettings.PortionSize = portionRegistry.GetInt("DataProvider.PortionSize", 40);
                }

                // Both helpers run inside the cache window and can throw: DefaultSzablonyWydrukow
                // through First, WczytajUstawieniaTechniczne through Enum.Parse. If either throws,
                // the settings assigned after this point keep their previous values.
                DefaultSzablonyWydrukow(settingManager);                
                WczytajUstawieniaTechniczne(settingManager);

                // These are per-user registry values. Each capability flag defaults to false, so a
                // user without the value has that capability off.
                using (var virtualRegistry = new VirtualRegistry(RegistryLocation.LocalUser))
                {
                    CCommonSettings.CanThisMachineSendEmails = virtualRegistry.GetBool("CanThisMachineSendEmails", false);
                    CCommonSettings.CanThisMachineVerifyPayments = virtualRegistry.GetBool("CanThisMachineVerifyPayments", false);
                    CCommonSettings.CanThisMachineCreateCyclicDocuments = virtualRegistry.GetBool("CanThisMachineCreateCyclicDocuments", false);
                    CCommonSettings.CanThisMachineProcessDocumentsFromExternalSources = virtualRegistry.GetBool("CanThisMachineProcessDocumentsFromExternalSources", false);
                    var strFontName = virtualRegistry.GetString("DomyslnaCzcionkaNazwa", string.Empty);
                    // A missing, empty or whitespace-only font name is stored as null rather than
                    // as an empty string.
                    CCommonSettings.DomyslnaCzcionkaNazwa = string.IsNullOrWhiteSpace(strFontName) ? null : strFontName;
                    CCommonSettings.DomyslnaCzcionkaRozmiar = virtualRegistry.GetInt("DomyslnaCzcionkaRozmiar", 8);
                }

                // Audit recording defaults to on, while the three day counts below default to 7, 7
                // and 14.
                CCommonSettings.WykonujAudytCzynnosci = settingManager.Instance.GetBool("Ogólne.ZapisywanieAuditu", true);
                CCommonSettings.ZlecenieDniRealizacji = settingManager.Instance.GetInt("Magazyn.DniRealizacjiZlecenia", 7);
                CCommonSettings.ZamowienieDniRealizacji = settingManager.Instance.GetInt("Magazyn.DniRealizacjiZamówienia", 7);
                CCommonSettings.OfertaDniWaznosci = settingManager.Instance.GetInt("Magazyn.DniWaznosciOferty", 14);

                // The mail helper only reads values. The printer helper may also write a corrected
                // register id back through the same store.
                WczytajUstawieniaMaili(settingManager);
                WczytajUstawieniaDrukarki(settingManager);

                CCommonSettings.SekwencyjnaAktualizacjaStanow = settingManager.Instance.GetBool("ModuleMagazyn.SekwencyjnaAktualizacjaStanow", false);
                CCommonSettings.KontrolaStanow = settingManager.Instance.GetBool("Magazyn.Stany.WczytajStany", true);
                CCommonSettings.ShowStockItemInfo = settingManager.Instance.GetBool("Magazyn.Taltevan.PokazanieInfo", false);
                CCommonSettings.PokazMarzeKartotekowe = settingManager.Instance.GetBool("Magazyn.ShowCardMargin", false);
                CCommonSettings.PodpowiadajAdresyPoKodachPocztowych = settingManager.Instance.GetBool("HelpAdreesByPostCode", true);
                // These keys are read without a default, and null is passed as the fallback
                // argument of ToGuid for both price kinds.
                CCommonSettings.DomyslnyRodzajCenyZakupu = settingManager.Instance.GetValue("Towary.CenyTowaru.DomyslnyRodzajCenyZakupu").ToGuid(null);
                CCommonSettings.DomyslnyRodzajCenySprzedazy = settingManager.Instance.GetValue("Towary.CenyTowaru.DomyslnyRodzajCenySprzedazy").ToGuid(null);
                CCommonSettings.InfoZaleglosciKontrahenta = settingManager.Instance.GetBool("Magazyn.InfoZaleglosciKontrahenta", true);
                CCommonSettings.InfoSplitPaymentTowary = settingManager.Instance.GetBool("Magazyn.InfoSplitPaymentTowary", true);
                CCommonSettings.InfoSplitPaymentWartosc = settingManager.Instance.GetBool("Magazyn.InfoSplitPaymentWartosc", true);
                CCommonSettings.CacheMailConfiguration = settingManager.Instance.GetBool("Poczta.CacheMailConfiguration.Enabled", false);
                CCommonSettings.ZlecenieOdroczenieWZ = settingManager.Instance.GetBool("Zlecenie.OdroczenieWZ.Enabled", true);
                // When the key is absent, the default is a newly generated Guid string. Each load
                // therefore yields a different FiscalConfig, and nothing here writes that
                // generated value back to the store.
                CCommonSettings.FiscalConfig = settingManager.Instance.GetString("FiscalConfig", Guid.NewGuid().ToString()).ToGuid(null);
                CCommonSettings.AutomatycznieRozliczParagon = settingManager.Instance.GetBool("Fiskalizacja.AutomatyczneRozliczenie", true);
                // This closes the window opened by BeginCacheData, after every read and after the
                // helper calls that happen between them.
                settingManager.Instance.EndCacheData();
                #endregion Ogólne
            }
        }
        /// <summary>
        /// Wczytywanie ustawień wysyłki maili
        /// </summary>
        private static void WczytajUstawieniaMaili(Resolvable<IUstawienia> resolvable)
        {
            // The stored number selects the recipient: 0 gives TylkoNabywca, 1 gives
            // TylkoOdbiorca, and any other value, such as 2, -1 or 99, falls into the default
            // branch and gives NabywcaIOdbiorca.
            switch (resolvable.Instance.GetInt("Dalbeno.Poczta.OdbiorcaWyslanej", 0))
            {
                case 0:
                    CCommonSettings.SposobWysylkiMaila = OdbiorcaWysylkiMaila.TylkoNabywca;
                    break;
                case 1:
                    CCommonSettings.SposobWysylkiMaila = OdbiorcaWysylkiMaila.TylkoOdbiorca;
                    break;
                default:
                    CCommonSettings.SposobWysylkiMaila = OdbiorcaWysylkiMaila.NabywcaIOdbiorca;
                    break;
            }
            // Only a stored 1 means sending around the clock. The default is 1, so an absent key
            // also enables it.
            CCommonSettings.WysylkaMailaCalaDoba = resolvable.Instance.GetInt("Poczta.Wysylanie.CaluDobe", 1) == 1;
            // The defaults for the sending window carry times of day of 08:00 and 18:00. GetDate
            // returns a full DateTime, so readers of these properties get a date part as well.
            CCommonSettings.WysylkaMailaGodzinaOd = resolvable.Instance.GetDate("Poczta.Wysylanie.GodzinaOd", new DateTime(2000, 1, 1, 8, 0, 0));
            CCommonSettings.WysylkaMailaGodzinaDo = resolvable.Instance.GetDate("Poczta.Wysylanie.GodzinaDo", new DateTime(2000, 1, 1, 18, 0, 0));
            // If the keys are absent, the interval, feed interval, batch size and verification
            // delay default to 2, 120, 10 and 0.
            CCommonSettings.WysylkaMailaOdstepWysylka = resolvable.Instance.GetInt("Poczta.Wysylanie.Odstep", 2);
            CCommonSettings.WysylkaMailaOdstepZasilanie = resolvable.Instance.GetInt("Poczta.Wysylanie.OdstepOdejmowania", 120);
            CCommonSettings.WysylkaMailaRozmiarPaczki = resolvable.Instance.GetInt("Poczta.Wysylanie.RozmiarPaczkiDokumentow", 10);
            CCommonSettings.WysylkaMailaOpoznienieWeryfikacji = resolvable.Instance.GetInt("Poczta.Wysylanie.OpoznienieWeryfikacji", 0);
        }
        /// <summary>
        /// Wczytywanie ustawień drukarki
        /// </summary>
        private static void WczytajUstawieniaDrukarki(Resolvable<IUstawienia> resolvable)
        {
            // The stored register id defaults to 1 before it is checked against the cached
            // registers below.
            CCommonSettings.DomyslnaKasa = resolvable.Instance.GetInt("Drukarka.DomyslnaKasa", 1);

            // A stored id with no matching register leads into the fallback; with no registers
            // the stored id is kept.
            if (DatabaseCache.Cache.Kasy.Any() && DatabaseCache.Cache.Kasy.All(e => e.Id != CCommonSettings.DomyslnaKasa))
            {
                // The fallback takes the smallest register Id, then saves it so that later loads
                // find a valid id. For example, with registers 3, 5 and 9 and a stored 1, the
                // result is 3.
                CCommonSettings.DomyslnaKasa = DatabaseCache.Cache.Kasy.Min(e => e.Id);
                resolvable.Instance.SetInt("Drukarka.DomyslnaKasa", CCommonSettings.DomyslnaKasa);
            }

        }
        /// <summary>
        /// Wczytywanie ustawien czytnika kodów kreskowych
        /// </summary>
        private static void WczytajUstawieniaTechniczne(Resolvable<IUstawienia> resolvable)
        {
            // Enum.Parse expects a Keys member name. The default "None" parses to Keys.None, while
            // an unrecognised or empty string throws ArgumentException and stops the whole load.
            // Matching is case-sensitive, but numeric strings and comma-separated names are also
            // accepted.
            CCommonSettings.BarCodePrefixKey = (System.Windows.Forms.Keys)Enum.Parse(typeof(System.Windows.Forms.Keys), resolvable.Instance.GetString("ModuleMagazyn.Barcode.PrefixKey", "None"));
            CCommonSettings.BarCodeSuffixKey = (System.Windows.Forms.Keys)Enum.Parse(typeof(System.Windows.Forms.Keys), resolvable.Instance.GetString("ModuleMagazyn.Barcode.SuffixKey", "None"));
            // All four barcode symbologies are enabled unless a stored value turns them off.
            CCommonSettings.BarCodeEnabledUPC = resolvable.Instance.GetBool("ModuleMagazyn.Barcode.UPC.IsEnabled", true);
            CCommonSettings.BarCodeEnabledEAN8 = resolvable.Instance.GetBool("ModuleMagazyn.Barcode.EAN8.IsEnabled", true);
            CCommonSettings.BarCodeEnabledEAN13 = resolvable.Instance.GetBool("ModuleMagazyn.Barcode.EAN13.IsEnabled", true);
            CCommonSettings.BarCodeEnabledCode128 = resolvable.Instance.GetBool("ModuleMagazyn.Barcode.Code128.IsEnabled", true);
            
        }
        /// <summary>
        /// Odczyt szablonów domyślnych
        /// </summary>        
        private static void DefaultSzablonyWydrukow(Resolvable<IUstawienia> resolvable)
        {
            // The template collection is read once and reused for every fallback lookup in this
            // method.
            var collection = DatabaseCache.Cache.SzablonyWydrukow;
            // Each line follows the same rule. If the key exists, its stored id is used as is,
            // without checking that a template with that id exists. Otherwise the first template
            // whose Typ equals the code is used. First throws InvalidOperationException when no
            // template of that Typ exists, so every code needs a template unless its key is set.
            CCommonSettings.DomyslnySzablonFS = resolvable.Instance.Exists("Druki.DefaultTemplateFS") ? resolvable.Instance.GetInt("Druki.DefaultTemplateFS") : collection.First(x => x.Typ == "FS").Id;
            CCommonSettings.DomyslnySzablonFP = resolvable.Instance.Exists("Druki.DefaultTemplateFP") ? resolvable.Instance.GetInt("Druki.DefaultTemplateFP") : collection.First(x => x.Typ == "FP").Id;
            CCommonSettings.DomyslnySzablonPZ = resolvable.Instance.Exists("Druki.DefaultTemplatePZ") ? resolvable.Instance.GetInt("Druki.DefaultTemplatePZ") : collection.First(x => x.Typ == "PZ").Id;
            CCommonSettings.DomyslnySzablonWZ = resolvable.Instance.Exists("Druki.DefaultTemplateWZ") ? resolvable.Instance.GetInt("Druki.DefaultTemplateWZ") : collection.First(x => x.Typ == "WZ").Id;
            CCommonSettings.DomyslnySzablonKP = resolvable.Instance.Exists("Druki.DefaultTemplateKP") ? resolvable.Instance.GetInt("Druki.DefaultTemplateKP") : collection.First(x => x.Typ == "KP").Id;
            CCommonSettings.DomyslnySzablonKW = resolvable.Instance.Exists("Druki.DefaultTemplateKW") ? resolvable.Instance.GetInt("Druki.DefaultTemplateKW") : collection.First(x => x.Typ == "KW").Id;
            CCommonSettings.DomyslnySzablonPW = resolvable.Instance.Exists("Druki.DefaultTemplatePW") ? resolvable.Instance.GetInt("Druki.DefaultTemplatePW") : collection.First(x => x.Typ == "PW").Id;
            CCommonSettings.DomyslnySzablonRW = resolvable.Instance.Exists("Druki.DefaultTemplateRW") ? resolvable.Instance.GetInt("Druki.DefaultTemplateRW") : collection.First(x => x.Typ == "RW").Id;
            CCommonSettings.DomyslnySzablonMM = resolvable.Instance.Exists("Druki.DefaultTemplateMM") ? resolvable.Instance.GetInt("Druki.DefaultTemplateMM") : collection.First(x => x.Typ == "MM").Id;
            CCommonSettings.DomyslnySzablonKS = resolvable.Instance.Exists("Druki.DefaultTemplateKS") ? resolvable.Instance.GetInt("Druki.DefaultTemplateKS") : collection.First(x => x.Typ == "KS").Id;
            CCommonSettings.DomyslnySzablonKZ = resolvable.Instance.Exists("Druki.DefaultTemplateKZ") ? resolvable.Instance.GetInt("Druki.DefaultTemplateKZ") : collection.First(x => x.Typ == "KZ").Id;
            CCommonSettings.DomyslnySzablonFZ = resolvable.Instance.Exists("Druki.DefaultTemplateFZ") ? resolvable.Instance.GetInt("Druki.DefaultTemplateFZ") : collection.First(x => x.Typ == "FZ").Id;
            CCommonSettings.DomyslnySzablonFK = resolvable.Instance.Exists("Druki.DefaultTemplateFK") ? resolvable.Instance.GetInt("Druki.DefaultTemplateFK") : collection.First(x => x.Typ == "FK").Id;
            CCommonSettings.DomyslnySzablonWE = resolvable.Instance.Exists("Druki.DefaultTemplateWE") ? resolvable.Instance.GetInt("Druki.DefaultTemplateWE") : collection.First(x => x.Typ == "WE").Id;
            CCommonSettings.DomyslnySzablonOF = resolvable.Instance.Exists("Druki.DefaultTemplateOF") ? resolvable.Instance.GetInt("Druki.DefaultTemplateOF") : collection.First(x => x.Typ == "OF").Id;
            CCommonSettings.DomyslnySzablonZL = resolvable.Instance.Exists("Druki.DefaultTemplateZL") ? resolvable.Instance.GetInt("Druki.DefaultTemplateZL") : collection.First(x => x.Typ == "ZL").Id;
            CCommonSettings.DomyslnySzablonNO = resolvable.Instance.Exists("Druki.DefaultTemplateNO") ? resolvable.Instance.GetInt("Druki.DefaultTemplateNO") : collection.First(x => x.Typ == "NO").Id;
            CCommonSettings.DomyslnySzablonNK = resolvable.Instance.Exists("Druki.DefaultTemplateNK") ? resolvable.Instance.GetInt("Druki.DefaultTemplateNK") : collection.First(x => x.Typ == "NK").Id;
            CCommonSettings.DomyslnySzablonDO = resolvable.Instance.Exists("Druki.DefaultTemplateDO") ? resolvable.Instance.GetInt("Druki.DefaultTemplateDO") : collection.First(x => x.Typ == "DO").Id;
            CCommonSettings.DomyslnySzablonET = resolvable.Instance.Exists("Druki.DefaultTemplateET") ? resolvable.Instance.GetInt("Druki.DefaultTemplateET") : collection.First(x => x.Typ == "ET").Id;
            // The key suffix EL and the Typ "EL" feed a property whose name does not share that
            // suffix. The Typ and key pairs must stay matched by hand.
            CCommonSettings.DomyslnySzablonListyEtykiet = resolvable.Instance.Exists("Druki.DefaultTemplateEL") ? resolvable.Instance.GetInt("Druki.DefaultTemplateEL") : collection.First(x => x.Typ == "EL").Id;
            CCommonSettings.DomyslnySzablonFM = resolvable.Instance.Exists("Druki.DefaultTemplateFM") ? resolvable.Instance.GetInt("Druki.DefaultTemplateFM") : collection.First(x => x.Typ == "FM").Id;
            CCommonSettings.DomyslnySzablonRA = resolvable.Instance.Exists("Druki.DefaultTemplateRA") ? resolvable.Instance.GetInt("Druki.DefaultTemplateRA") : collection.First(x => x.Typ == "RA").Id;
            CCommonSettings.DomyslnySzablonPA = resolvable.Instance.Exists("Druki.DefaultTemplatePA") ? resolvable.Instance.GetInt("Druki.DefaultTemplatePA") : collection.First(x => x.Typ == "PA").Id;
            CCommonSettings.DomyslnySzablonZALZAM = resolvable.Instance.Exists("Druki.DefaultTemplateZALZAM") ? resolvable.Instance.GetInt("Druki.DefaultTemplateZALZAM") : collection.First(x => x.Typ == "ZALZAM").Id;
            // These Typ codes contain a dot, and the key is formed by appending that whole code to
            // "Druki.DefaultTemplate".
            CCommonSettings.DomyslnySzablonRejestruZakupuVAT = resolvable.Instance.Exists("Druki.DefaultTemplateREST.ZAKUP") ? resolvable.Instance.GetInt("Druki.DefaultTemplateREST.ZAKUP") : collection.First(x => x.Typ == "REST.ZAKUP").Id;
            CCommonSettings.DomyslnySzablonRejestruSprzedazyVAT = resolvable.Instance.Exists("Druki.DefaultTemplateREST.SPRZEDAZ") ? resolvable.Instance.GetInt("Druki.DefaultTemplateREST.SPRZEDAZ") : collection.First(x => x.Typ == "REST.SPRZEDAZ").Id;
            CCommonSettings.DomyslnySzablonRaportCzynnosciNaKartoteceKontrahenta = resolvable.Instance.Exists("Druki.DefaultTemplateRK") ? resolvable.Instance.GetInt("Druki.DefaultTemplateRK") : collection.First(x => x.Typ == "RK").Id;
            CCommonSettings.DomyslnySzablonRaportCzynnosciNaKartotecePracownika = resolvable.Instance.Exists("Druki.DefaultTemplateRP") ? resolvable.Instance.GetInt("Druki.DefaultTemplateRP") : collection.First(x => x.Typ == "RP").Id;
            CCommonSettings.DomyslnySzablonRaportWeryfikacjaKonta = resolvable.Instance.Exists("Druki.DefaultTemplateRWK") ? resolvable.Instance.GetInt("Druki.DefaultTemplateRWK") : collection.First(x => x.Typ == "RWK").Id;
            CCommonSettings.DomyslnySzablonRaportWeryfikacjaVAT = resolvable.Instance.Exists("Druki.DefaultTemplateRWV") ? resolvable.Instance.GetInt("Druki.DefaultTemplateRWV") : collection.First(x => x.Typ == "RWV").Id;
            // This template is found by an exact Nazwa match. It is used for SzablonRachunek2020
            // two lines below, not for the Faktura template.
            var template = collection.FirstOrDefault(x => x.Nazwa == "Faktura-spośób plat.-formularz 2020");
            // When no template has this exact name, the null-conditional produces a null Id, and
            // the value falls back to DomyslnySzablonFS. That property is set above, so this line
            // must stay after the FS assignment.
            CCommonSettings.SzablonFaktura2020 = collection.FirstOrDefault(x => x.Nazwa == "Faktura - formularz 2020")?.Id ?? CCommonSettings.DomyslnySzablonFS;
            // This uses the name lookup from two lines above and falls back to DomyslnySzablonRA,
            // which is likewise assigned earlier in this method.
            CCommonSettings.SzablonRachunek2020 = template?.Id ?? CCommonSettings.DomyslnySzablonRA;
        }
    }
}
