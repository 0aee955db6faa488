/*
 * Turns a parsed KSeF invoice document into this program's own records: a stored KSeF document, a
 * purchase invoice, cash-out (KW) documents and a goods-receipt (PZ) document. CreateDokumentKSeF
 * runs first, because it finds or saves the seller as a contractor and resolves the buyer's
 * entity; CreateFakturaZakupu then copies both ids. CreateDokumentyKW and CreateDokumentPZ work
 * from the finished purchase invoice, so they come last. The import settings from
 * UstawieniaKSeFManager decide whether lines are matched to stock items by name, whether new items
 * are created, and whether purchase prices are updated. Each importer instance caches the list of
 * price kinds between calls.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using CommonClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DokumentyKSeF
{
    public class KSeFImporter
    {
        /// <summary>
        /// Price kinds, loaded on the first NewEmptyTowar call and then reused by every later call
        /// on the same instance.
        /// </summary>
        private List<RodzajCeny> m_RodzajeCen;

        /// <summary>
        /// Character written between the parts of an address line in GetAddressToPrint.
        /// </summary>
        public const char ADDRESS_FIELD_SEPARATOR = (char)160;

        /// <summary>
        /// Builds the KSeF document record and, as a side effect, saves the seller as a contractor.
        /// The returned record's IDPodmiotu and IDKontrahenta feed CreateFakturaZakupu.
        /// </summary>
        public DokumentKSeF CreateDokumentKSeF(Document<Faktura> document)
        {
            var dokumentKSeF = new DokumentKSeF();

            var fa = document.Data;

            // Only plain VAT invoices are handled; any other invoice kind stops the import with an
            // exception before anything is saved.
            if (fa.Fa.RodzajFaktury != TRodzajFaktury.VAT)
            {
                throw new NotSupportedException($"Nieobsługiwany rodzaj faktury: {fa.Fa.RodzajFaktury}");
            }

            dokumentKSeF.Dokument.DokumentTyp = "FZ";

            // The entity is resolved from the buyer's tax identifier (Podmiot2), while the
            // contractor below comes from the seller (Podmiot1).
            var podmiot = PodmiotyHelper.DajPodmiot(fa.Podmiot2.DaneIdentyfikacyjne.IdentyfikatorPodatkowy, KoncepcjaBazowa.ZHANDLOWAC);
            dokumentKSeF.Dokument.IDPodmiotu = podmiot.ID;

            var nip = fa.Podmiot1.DaneIdentyfikacyjne.NIP;

            // A contractor is matched only by NIP; when none is found, a blank one with audit
            // fields filled is used and is inserted by the save below.
            var kontrahent = Kontrahent.FindByNip(nip);
            if (kontrahent == null)
            {
                kontrahent = NewEmptyKontrahent();
            }

            // An existing NIP is kept; the invoice NIP is written only when the field is empty.
            if (string.IsNullOrWhiteSpace(kontrahent.Dokument.Nip))
            {
                kontrahent.Dokument.Nip = nip;
            }

            // Unlike the NIP, the name and address fields are overwritten from the invoice every
            // time, so an existing contractor takes the invoice's values, including nulls when the
            // invoice has no address.
            kontrahent.Dokument.PelnaNazwaFirmy = fa.Podmiot1.DaneIdentyfikacyjne.PelnaNazwa;
            kontrahent.Dokument.NazwaFirmy = fa.Podmiot1.DaneIdentyfikacyjne.PelnaNazwa;
            kontrahent.Dokument.Imie = fa.Podmiot1.DaneIdentyfikacyjne.ImiePierwsze;
            kontrahent.Dokument.Nazwisko = fa.Podmiot1.DaneIdentyfikacyjne.Nazwisko;
            kontrahent.Dokument.Panstwo = fa.Podmiot1.Adres?.KodKraju.ToString();
            kontrahent.Dokument.Wojewodztwo = fa.Podmiot1.Adres?.Wojewodztwo;
            kontrahent.Dokument.NumerGLN = fa.Podmiot1.Adres?.GLN;
            kontrahent.Dokument.Miejscowosc = fa.Podmiot1.Adres?.Miejscowosc;
            kontrahent.Dokument.Kod = fa.Podmiot1.Adres?.KodPocztowy;
            kontrahent.Dokument.Ulica = fa.Podmiot1.Adres?.Ulica;
            // Joins house and flat number, then trims stray slashes. For example, "12" and "3"
            // give "12/3", "12" with no flat gives "12", and two missing values give an empty
            // string.
            kontrahent.Dokument.NrDomu = $"{fa.Podmiot1.Adres?.NrDomu}/{fa.Podmiot1.Adres?.NrLokalu}".Trim().Trim('/');

            // The returned contractor is used from here on, so its Id is the saved record's Id,
            // also for a newly inserted contractor.
            kontrahent = Kontrahent.ZapiszKontrahenta(kontrahent);

            dokumentKSeF.Dokument.IDKontrahenta = kontrahent.Dokument.Id;

            // The whole source document is stored as XML alongside the record.
            dokumentKSeF.Dokument.XML = document.ToXml();
            dokumentKSeF.Dokument.DCDate = DateTime.Now;
            dokumentKSeF.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            dokumentKSeF.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            dokumentKSeF.Dokument.DMDate = DateTime.Now;
            dokumentKSeF.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            dokumentKSeF.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

            return dokumentKSeF;
        }

        /// <summary>
        /// Maps the invoice header, payment data and lines onto a new purchase invoice, and can
        /// create or update stock items on the way. The invoice gets ID -1 and a fresh Guid;
        /// nothing here saves the invoice itself.
        /// </summary>
        public FakturaZakupu CreateFakturaZakupu(DokumentKSeF dokumentKSeF, Document<Faktura> document)
        {
            var ustawienia = UstawieniaKSeFManager.Instance.GetUstawieniaKSeF();

            var fa = document.Data;

            var fakturaZakupu = new FakturaZakupu();
            fakturaZakupu.Dokument.ID = -1;
            fakturaZakupu.Dokument.Guid = Guid.NewGuid();
            fakturaZakupu.Dokument.DCDate = DateTime.Now;
            fakturaZakupu.Dokument.DMDate = DateTime.Now;
            fakturaZakupu.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            fakturaZakupu.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            fakturaZakupu.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            fakturaZakupu.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            fakturaZakupu.Dokument.IDPodmiotu = dokumentKSeF.Dokument.IDPodmiotu;
            fakturaZakupu.Dokument.IDKontrahenta = dokumentKSeF.Dokument.IDKontrahenta;
            fakturaZakupu.Dokument.NrDokumentuSprzedawcy = fa.Fa.P_2;
            // The sale date is P_6 when it is present and not DateTime.MinValue; otherwise it
            // falls back to the issue date P_1.
            fakturaZakupu.Dokument.DataSprzedazy = (fa.Fa.P_6 != null && fa.Fa.P_6 != DateTime.MinValue) ? fa.Fa.P_6.Value : fa.Fa.P_1;
            fakturaZakupu.Dokument.DataWystawienia = fa.Fa.P_1;

            fakturaZakupu.Dokument.IDKasy = CCommonSettings.DomyslnaKasa;

            var nabywca = fa.Podmiot2;
            fakturaZakupu.Dokument.NabywcaNIP = nabywca.DaneIdentyfikacyjne.IdentyfikatorPodatkowy;
            fakturaZakupu.Dokument.NabywcaNazwa = nabywca.DaneIdentyfikacyjne.PelnaNazwa;
            fakturaZakupu.Dokument.NabywcaAdres = GetAddressToPrint(nabywca.Adres);

            var sprzedawca = fa.Podmiot1;
            fakturaZakupu.Dokument.SprzedawcaNIP = sprzedawca.DaneIdentyfikacyjne.NIP;
            fakturaZakupu.Dokument.SprzedawcaNazwa = sprzedawca.DaneIdentyfikacyjne.PelnaNazwa;
            fakturaZakupu.Dokument.SprzedawcaAdres = GetAddressToPrint(sprzedawca.Adres);

            fakturaZakupu.Dokument.WartoscNetto = GetNetValue(fa);
            fakturaZakupu.Dokument.WartoscBrutto = GetGrossValue(fa);
            fakturaZakupu.Dokument.LiczOdCenBrutto = GetIsFromGross(fa);
            fakturaZakupu.Dokument.WalutaSymbol = fa.Fa.KodWaluty.ToString();
            // A PLN invoice gets rate 1 without looking at the lines; any other currency takes the
            // single rate shared by all lines, or throws (see GetCurrencyExchangeRate).
            fakturaZakupu.Dokument.WalutaKurs = fa.Fa.KodWaluty == TKodWaluty.PLN ? 1m : GetCurrencyExchangeRate(fa);

            fakturaZakupu.Dokument.SposobZaplaty = GetPaymentForm(fa);
            fakturaZakupu.Dokument.StanZaplaty = GetPaymentState(fa);
            // When the payment state is TMP1, the invoice is marked as paid in full at its gross
            // value; CreateDokumentyKW uses the same test to make a single full-amount KW.
            if (fa.Fa.Platnosc.StanyZaplaty == Zaplata.TMP1)
            {
                fakturaZakupu.Dokument.WartoscZaplacona = fakturaZakupu.Dokument.WartoscBrutto;
                fakturaZakupu.Dokument.DokumentZaplacony = true;
            }

            // Only the first bank account is used. The Polish account number wins, and the foreign
            // one is used only when the Polish one is null.
            var rachunek = fa.Fa.Platnosc.RachunekBankowy.FirstOrDefault();
            fakturaZakupu.Dokument.RachunekNazwaBanku = rachunek?.NazwaBanku;
            fakturaZakupu.Dokument.RachunekSWIFT = rachunek?.SWIFT;
            fakturaZakupu.Dokument.RachunekNumerKonta = rachunek?.NrRBPL ?? rachunek?.NrRBZagr;

            fakturaZakupu.Dokument.DataTerminZaplaty = GetDueDate(fa);

            // With name matching off, the list starts empty, so no line is matched to an existing
            // item; only items created in the loop can be found.
            var materialy = new List<CMaterial>();
            if (ustawienia.DopasujMaterialyWgNazw)
            {
                materialy.AddRange(GetExistingMaterialsByName(fa));
            }
            MaterialHelper.WczytajCeny(materialy);

            // Each invoice line becomes one purchase line, possibly linked to a stock item.
            foreach (var pozycja in fa.Fa.FaWiersze.FaWiersz)
            {
                var vatRate = GetVatRate(pozycja.P_12);

                // Missing quantity defaults to 1 and missing prices and values to 0.
                // Before-discount and after-discount fields get the same value, so lines are
                // imported with no discount.
                var pozycjaFakturyZakupu = new PozycjaFakturyZakupu
                {
                    Ilosc = pozycja.P_8B ?? 1,
                    Jednostka = pozycja.P_8A,
                    NazwaTowaru = pozycja.P_7,
                    CenaNetto = pozycja.P_9A ?? 0,
                    CenaNettoPoRabacie = pozycja.P_9A ?? 0,
                    CenaBrutto = pozycja.P_9B ?? 0,
                    CenaBruttoPoRabacie = pozycja.P_9B ?? 0,
                    VAT = vatRate,
                    WartoscNetto = pozycja.P_11 ?? 0,
                    WartoscNettoPoRabacie = pozycja.P_11 ?? 0,
                    WartoscBrutto = pozycja.P_11A ?? 0,
                    WartoscBruttoPoRabacie = pozycja.P_11A ?? 0,
                    KodCN = pozycja.CN,
                    KodPKWiU = pozycja.PKWiU
                };

                // Matching is by exact name equality, and the first item with that name wins.
                var towar = materialy.FirstOrDefault(x => x.Nazwa == pozycjaFakturyZakupu.NazwaTowaru);

                Towar towarModification = null;

                // A new item is created only when no match exists and the setting allows it. It is
                // added to the list so later lines with the same name reuse it instead of creating
                // a duplicate.
                if (towar == null && ustawienia.DodajNoweMaterialyDoMagazynu)
                {
                    towarModification = NewEmptyTowar();

                    towarModification.Dokument.Jednostka = pozycja.P_8A;
                    towarModification.Dokument.Nazwa = pozycja.P_7;
                    towarModification.Dokument.KodCN = pozycja.CN;
                    towarModification.Dokument.KodPKWiU = pozycja.PKWiU;
                    towarModification.Dokument.KodGTU = pozycja.GTU?.ToString();

                    Towar.ZapiszTowar(towarModification);
                    towar = towarModification.Dokument;
                    materialy.Add(towar);
                }

                // The price update works on a Towar wrapper; a newly created item reuses its
                // wrapper, and a matched one is wrapped here.
                if (towar != null && ustawienia.AktualizujCeneZakupu)
                {
                    towarModification = towarModification ?? new Towar(towar);

                    var cenaSprzedazy = towarModification.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenySprzedazy);
                    var cenaZakupu = towarModification.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenyZakupu);

                    if (cenaZakupu != null && ustawienia.AktualizujCeneZakupu)
                    {
                        // The purchase price is recomputed from the gross unit price when P_9B is
                        // present, otherwise from the net one, using the line's VAT rate. The
                        // updated purchase price then drives the markup recalculation on the
                        // default sale price.
                        var cenaZakupuPrzeliczona = LicznikCen.PrzeliczCeny(pozycja.P_9B != null ? SposobLiczenia.ZBRUTTO : SposobLiczenia.ZNETTO, pozycja.P_9A ?? 0, pozycja.P_9B ?? 0, vatRate, 0);

                        cenaZakupu.Netto = cenaZakupuPrzeliczona.Netto;
                        cenaZakupu.Brutto = cenaZakupuPrzeliczona.Brutto;
                        cenaZakupu.StawkaVat = vatRate;

                        WyznaczNarzutMarzeDoSprzedazy(cenaSprzedazy, cenaZakupu);
                    }

                    Towar.ZapiszTowar(towarModification);
                }

                // Lines without a stock item keep a null material id and CzyTowar false, which is
                // how CreateDokumentPZ leaves them out.
                pozycjaFakturyZakupu.IdMaterialu = towar?.Id;
                pozycjaFakturyZakupu.IdMagazynu = ustawienia.IdMagazynu;
                pozycjaFakturyZakupu.CzyTowar = towar != null;

                fakturaZakupu.Pozycje.Add(pozycjaFakturyZakupu);
            }

            // GTU codes from all lines, without repeats and sorted, are joined with ", "; an
            // invoice without GTU codes gets an empty string.
            var codes = fa.Fa.FaWiersze.FaWiersz.Where(x => x.GTU != null).Select(x => x.GTU.ToString()).Distinct().OrderBy(x => x);
            fakturaZakupu.Dokument.JpkKodyGTU = string.Join(", ", codes);

            // Totals are recalculated from the lines at the end, after the header values set
            // above.
            fakturaZakupu.Przelicz();

            return fakturaZakupu;
        }

        /// <summary>
        /// Builds cash-out documents from the payment state: one for the full gross amount on TMP1,
        /// one per partial payment on TMP2, and an empty list for any other state. Document ID and
        /// number are copied as the invoice holds them when this runs.
        /// </summary>
        public List<DokumentKW> CreateDokumentyKW(Document<Faktura> document, FakturaZakupu fakturaZakupu)
        {
            var result = new List<DokumentKW>();

            if (document.Data.Fa.Platnosc.StanyZaplaty == Zaplata.TMP1)
            {
                var dokumentKW = new DokumentKW();
                dokumentKW.Dokument.IDPodmiotu = fakturaZakupu.Dokument.IDPodmiotu;
                dokumentKW.Dokument.KtoOtrzymalID = fakturaZakupu.Kontrahent.Id;
                dokumentKW.Dokument.DCDate = DateTime.Now;
                dokumentKW.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                dokumentKW.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                dokumentKW.Dokument.DMDate = DateTime.Now;
                dokumentKW.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                dokumentKW.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                dokumentKW.Dokument.DoFakturyZakupu = fakturaZakupu.Dokument.ID;
                dokumentKW.Dokument.DataUtworzenia = DateTime.Now;
                dokumentKW.Dokument.TytulWyplaty = "Należność za fakturę zakupu " + fakturaZakupu.Dokument.NrDokumentu;
                // Typ 0 is used for the single full payment and Typ 1 for each partial payment
                // below.
                dokumentKW.Dokument.Typ = 0;
                dokumentKW.Dokument.Wartosc = fakturaZakupu.Dokument.WartoscBrutto;
                dokumentKW.Dokument.DataWyplaty = fakturaZakupu.Dokument.DataWystawienia;
                dokumentKW.Dokument.IDKasy = fakturaZakupu.Dokument.IDKasy;

                dokumentKW.Dokument.SymbolWaluty = fakturaZakupu.Dokument.WalutaSymbol;
                dokumentKW.Dokument.KursWaluty = fakturaZakupu.Dokument.WalutaKurs;

                result.Add(dokumentKW);
            }
            else if (document.Data.Fa.Platnosc.StanyZaplaty == Zaplata.TMP2)
            {
                // Each partial payment keeps its own amount and date; the total of these amounts
                // is not checked against the invoice gross.
                foreach (var platnoscCzesciowa in document.Data.Fa.Platnosc.PlatnosciCzesciowe)
                {
                    var dokumentKW = new DokumentKW();
                    dokumentKW.Dokument.IDPodmiotu = fakturaZakupu.Dokument.IDPodmiotu;
                    dokumentKW.Dokument.KtoOtrzymalID = fakturaZakupu.Kontrahent.Id;
                    dokumentKW.Dokument.DCDate = DateTime.Now;
                    dokumentKW.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                    dokumentKW.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                    dokumentKW.Dokument.DMDate = DateTime.Now;
                    dokumentKW.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                    dokumentKW.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                    dokumentKW.Dokument.DoFakturyZakupu = fakturaZakupu.Dokument.ID;
                    dokumentKW.Dokument.DataUtworzenia = DateTime.Now;
                    dokumentKW.Dokument.TytulWyplaty = "Należność za fakturę zakupu " + fakturaZakupu.Dokument.NrDokumentu;
                    dokumentKW.Dokument.Typ = 1;
                    dokumentKW.Dokument.Wartosc = platnoscCzesciowa.KwotaZaplatyCzesciowej;
                    dokumentKW.Dokument.DataWyplaty = platnoscCzesciowa.DataZaplatyCzesciowej;
                    dokumentKW.Dokument.IDKasy = fakturaZakupu.Dokument.IDKasy;

                    dokumentKW.Dokument.SymbolWaluty = fakturaZakupu.Dokument.WalutaSymbol;
                    dokumentKW.Dokument.KursWaluty = fakturaZakupu.Dokument.WalutaKurs;

                    result.Add(dokumentKW);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds a goods receipt for the stock lines of the purchase invoice, or returns null when
        /// no line is a stock item; an invoice with no lines also gives null, because All is true
        /// on an empty list.
        /// </summary>
        public DokumentPZ CreateDokumentPZ(Document<Faktura> document, FakturaZakupu fakturaZakupu)
        {
            var all = fakturaZakupu.Pozycje.All(x => !x.CzyTowar);
            if (all)
            {
                return null;
            }

            // The warehouse comes from the first stock line; CreateFakturaZakupu gives every line
            // the same warehouse from the settings.
            var idMagazynu = fakturaZakupu.Pozycje.First(x => x.CzyTowar).IdMagazynu;

            var dokumentPZ = DokumentPZ.UtworzNowy();

            dokumentPZ.Dokument.Data = fakturaZakupu.Dokument.DataSprzedazy.Date;
            dokumentPZ.Dokument.DataUtworzenia = DateTime.Now;
            dokumentPZ.Dokument.IDMagazynu = idMagazynu;
            dokumentPZ.Dokument.Typ = 0;
            dokumentPZ.Dokument.IDKontrahenta = fakturaZakupu.Dokument.IDKontrahenta;
            dokumentPZ.Dokument.KtoUtworzyl = CCommonSettings.CurrentUserProfile.Id;

            dokumentPZ.Dokument.WalutaSymbol = fakturaZakupu.Dokument.WalutaSymbol;
            dokumentPZ.Dokument.WalutaKurs = fakturaZakupu.Dokument.WalutaKurs;

            dokumentPZ.Dokument.LiczOdCenBrutto = fakturaZakupu.Dokument.LiczOdCenBrutto;

            dokumentPZ.Dokument.DCDate = DateTime.Now;
            dokumentPZ.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            dokumentPZ.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            dokumentPZ.Dokument.DMDate = DateTime.Now;
            dokumentPZ.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            dokumentPZ.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

            dokumentPZ.Dokument.DoFakturyZakupu = fakturaZakupu.Dokument.ID;
            dokumentPZ.Dokument.IDKontrahenta = fakturaZakupu.Dokument.IDKontrahenta;
            dokumentPZ.Dokument.NazwaFirmy = fakturaZakupu.Dokument.SprzedawcaNazwa;
            dokumentPZ.Dokument.Tytul = string.Format("Przyjęcie towaru do faktury zakupu {0}", fakturaZakupu.Dokument.NrDokumentu);

            // Only invoice lines linked to a stock item are copied.
            foreach (PozycjaFakturyZakupu pozycja in fakturaZakupu.Pozycje.Where(x => x.CzyTowar))
            {
                var pozycjaPZ = new PozycjaPZ();

                // Line data is copied by KonwerterPozycjiWycen; the gross-or-net flag is then set
                // from the invoice header, so it is the same on every line.
                KonwerterPozycjiWycen.LoadFrom(pozycjaPZ, pozycja);

                pozycjaPZ.LiczOdCenBrutto = fakturaZakupu.Dokument.LiczOdCenBrutto;

                pozycjaPZ.DataUtworzenia = DateTime.Now;

                dokumentPZ.Pozycje.Add(pozycjaPZ);
            }

            return dokumentPZ;
        }

        /// <summary>
        /// Builds one SQL parameter per distinct line name, so names reach the filter as parameters
        /// rather than as text. An invoice with no lines gives an empty list.
        /// </summary>
        private static IEnumerable<CMaterial> GetExistingMaterialsByName(Faktura fa)
        {
            using (var materialy = new NavBDMaterialy(true, false) { PageSize = int.MaxValue })
            {
                // Duplicate names are removed first, so each name gets exactly one parameter.
                var names = fa.Fa.FaWiersze.FaWiersz.Select(x => x.P_7).Distinct().ToList();
                if (names.Count == 0)
                    return new List<CMaterial>();

                for (var i = 0; i < names.Count; i++)
                {
                    var name = names[i];
                    materialy.SetUserParameter($"@P{i}", name);
                }

                // Placeholder names match the ones registered above, for example @P0, @P1, @P2 for
                // three distinct names.
                var parameters = Enumerable.Range(0, names.Count).Select(x => $"@P{x}");
                var parametersString = string.Join(", ", parameters);

                // Materials are loaded with a single query whose IN list has one placeholder per
                // name, and every row is returned because PageSize is int.MaxValue.
                materialy.SetFilter("Nazwa IN (" + parametersString + ")");

                return materialy.AllDataRows().Select(CMaterial.UtworzDokument).ToList();
            }
        }

        /// <summary>
        /// When PlatnoscInna is set, the free-text payment description is used; otherwise the
        /// payment form enum is returned as text, or null when there is none.
        /// </summary>
        private string GetPaymentForm(Faktura fa)
        {
            if (fa.Fa.Platnosc.PlatnoscInna.HasValue)
            {
                return fa.Fa.Platnosc?.OpisPlatnosci;
            }
            else
            {
                return fa.Fa.Platnosc?.FormaPlatnosci?.ToString();
            }
        }

        /// <summary>
        /// Maps the payment state to the invoice's numeric state: TMP2 gives 2, TMP1 gives 4, and
        /// anything else gives 0.
        /// </summary>
        private int GetPaymentState(Faktura fa)
        {
            var stan = fa.Fa.Platnosc.StanyZaplaty;
            switch (stan)
            {
                case Zaplata.TMP2:
                    return 2;

                case Zaplata.TMP1:
                    return 4;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Only the first line decides: the result is true when that line has a gross value
        /// (P_11A), false when it does not, and false for an invoice with no lines.
        /// </summary>
        private bool GetIsFromGross(Faktura fa)
        {
            foreach (var fakturaWiersz in fa.Fa.FaWiersze.FaWiersz)
            {
                if (fakturaWiersz.P_11A != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// A null rate and any rate not listed give 0. The named cases return either their
        /// percentage or the fixed code shown.
        /// </summary>
        private int GetVatRate(TStawkaPodatku? stawka)
        {
            if (stawka == null)
            {
                return 0;
            }

            switch (stawka.Value)
            {
                case TStawkaPodatku.Item0KR: return 0;
                case TStawkaPodatku.Item3: return 3;
                case TStawkaPodatku.Item4: return 4;
                case TStawkaPodatku.Item5: return 5;
                case TStawkaPodatku.Item7: return 7;
                case TStawkaPodatku.Item8: return 8;
                case TStawkaPodatku.Item22: return 22;
                case TStawkaPodatku.Item23: return 23;
                case TStawkaPodatku.NPCoVAT: return 253;
                case TStawkaPodatku.OSS: return 254;
                case TStawkaPodatku.ZW: return 251;
                default: return 0;
            }
        }

        /// <summary>
        /// Uses the first payment term, or falls back to the issue date P_1 when no terms exist.
        /// </summary>
        private static DateTime GetDueDate(Faktura fa)
        {
            return fa.Fa.Platnosc.TerminyPlatnosci.FirstOrDefault()?.TerminPlatnosci ?? fa.Fa.P_1;
        }

        /// <summary>
        /// Produces two lines, street then postcode, town and country, with the separator character
        /// between fields. The country part and its leading comma are added only when the country
        /// code text is not blank.
        /// </summary>
        private string GetAddressToPrint(TAdres_2 address)
        {
            var ulica = address.Ulica ?? string.Empty;
            var kod = address.KodPocztowy ?? string.Empty;
            var miejscowosc = address.Miejscowosc ?? string.Empty;
            var panstwo = address.KodKraju.ToString();

            var sb = new StringBuilder();
            sb.AppendLine($"{ulica.Trim()}{ADDRESS_FIELD_SEPARATOR}");
            sb.AppendLine($"{kod.Trim()}{ADDRESS_FIELD_SEPARATOR}{miejscowosc.Trim()}{(string.IsNullOrWhiteSpace(panstwo) ? "" : $",{ADDRESS_FIELD_SEPARATOR}" + panstwo.Trim())}");
            return sb.ToString().Trim();
        }

        /// <summary>
        /// The net total is the sum of fields P_13_1 to P_13_7, and missing fields count as 0.
        /// </summary>
        private decimal GetNetValue(Faktura fa)
        {
            return (fa.Fa.P_13_1 ?? 0) + (fa.Fa.P_13_2 ?? 0) + (fa.Fa.P_13_3 ?? 0) + (fa.Fa.P_13_4 ?? 0) + (fa.Fa.P_13_5 ?? 0) + (fa.Fa.P_13_6 ?? 0) + (fa.Fa.P_13_7 ?? 0);
        }

        /// <summary>
        /// The gross total is the net total plus fields P_14_1 to P_14_5, and missing fields count
        /// as 0.
        /// </summary>
        private decimal GetGrossValue(Faktura fa)
        {
            var netValue = GetNetValue(fa);
            return netValue + (fa.Fa.P_14_1 ?? 0) + (fa.Fa.P_14_2 ?? 0) + (fa.Fa.P_14_3 ?? 0) + (fa.Fa.P_14_4 ?? 0) + (fa.Fa.P_14_5 ?? 0);
        }

        private decimal GetCurrencyExchangeRate(Faktura fa)
        {
            // A line without a rate counts as 1. For example, lines with 4.31 and with no rate
            // give two distinct values and so throw, and an invoice with no lines gives zero
            // values and also throws.
            var values = fa.Fa.FaWiersze.FaWiersz.Select(x => x.KursWaluty ?? 1).Distinct().ToList();
            if (values.Count != 1)
            {
                throw new ApplicationException("Pozycje faktury zawierają różne kursy waluty.");
            }
            return values.Single();
        }

        /// <summary>
        /// Returns an unsaved contractor with only a new Guid, audit fields and
        /// PrzydzielonyPracownik 0; CreateDokumentKSeF fills the rest.
        /// </summary>
        private Kontrahent NewEmptyKontrahent()
        {
            return new Kontrahent
            {
                Dokument =
                {
                    Guid = Guid.NewGuid(),
                    DCDate = DateTime.Now,
                    DMDate = DateTime.Now,
                    DCUserID = CCommonSettings.CurrentUserProfile.Id,
                    DMUserID = CCommonSettings.CurrentUserProfile.Id,
                    DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                    DMUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                    PrzydzielonyPracownik = 0
                }
            };
        }

        /// <summary>
        /// Returns an unsaved item that has one price entry for each known price kind, so the
        /// default purchase and sale prices can be found in CreateFakturaZakupu.
        /// </summary>
        private Towar NewEmptyTowar()
        {
            var towar = new Towar();

            // Price kinds are read from the database once per importer instance.
            m_RodzajeCen = m_RodzajeCen ?? DatabaseLibraries.DatabaseObjectProvider.RodzajeCen.RodzajeCen.WczytajRodzajeCen();
            foreach (var rodzajCeny in m_RodzajeCen)
            {
                towar.Dokument.Ceny.Add(new CenaTowaru(rodzajCeny));
            }

            towar.Dokument.SzablonID = CCommonSettings.DomyslnySzablonET;
            towar.Dokument.Dostepny = true;
            towar.Dokument.AktualizujCeneSprzedazy = true;
            towar.Dokument.GrupaGUID = Guid.Empty.ToString("N");
            return towar;
        }

        /// <summary>
        /// Sets markup (Narzut) and margin (Marza) on the sale price from the purchase and sale net
        /// prices. A purchase net price of zero or less gives markup 0, and equal prices also give
        /// 0.
        /// </summary>
        private void WyznaczNarzutMarzeDoSprzedazy(CenaTowaru cenaTowaruSprzedaz, CenaTowaru cenaTowaruZakup)
        {
            var nettoZakupu = DataGettingHelper.ToDecimalRounded(cenaTowaruZakup.Netto, 0);
            var nettoSprzedazy = DataGettingHelper.ToDecimalRounded(cenaTowaruSprzedaz.Netto, 0);
            if (nettoZakupu > 0)
            {
                var narzut = 0m;
                // Markup is (100·sale − 100·purchase) / purchase, rounded to 4 places. For
                // example, purchase 80 and sale 100 give (10000 − 8000) / 80 = 25.
                if (nettoSprzedazy != nettoZakupu)
                {
                    narzut = 100 * nettoSprzedazy;
                    narzut = narzut.DecimalRound(2);
                    narzut = narzut - (100 * nettoZakupu).DecimalRound(2);
                    narzut = narzut / nettoZakupu;
                    narzut = narzut.DecimalRound(4);
                }
                cenaTowaruSprzedaz.Narzut = narzut;
            }
            else
            {
                cenaTowaruSprzedaz.Narzut = 0;
            }

            // Margin is 100·markup / (100 + markup); the example markup of 25 gives 100·25/125 =
            // 20. A markup of −100 would divide by zero, so it gives margin 0 instead.
            cenaTowaruSprzedaz.Marza = cenaTowaruSprzedaz.Narzut == -100 ? 0 : 100 * (cenaTowaruSprzedaz.Narzut / (100 + cenaTowaruSprzedaz.Narzut));
        }
    }
}
