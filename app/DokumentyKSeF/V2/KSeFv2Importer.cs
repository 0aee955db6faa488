/*
 * Turns a KSeF FA(2) purchase invoice into local records. CreateKSeFDokumentZakupu runs first: it
 * picks the KSeF document type, resolves the buyer's company and upserts the seller as a
 * contractor, and keeps the raw XML. CreateFakturaZakupu reads the IDs it set to build the
 * purchase invoice, and can match, create or reprice stock materials depending on per-company
 * import settings. CreateDokumentyKW and CreateDokumentPZ then derive cash-out documents and a
 * goods receipt from that invoice. The only state held between calls is the cached list of price
 * kinds used when new goods are created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using CommonClasses;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.RodzajeCen;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using RodzajCeny = BaseClasses.Database.RodzajCeny;

namespace DokumentyKSeF.V2
{
    /// <summary>
    /// Each public method builds one document from the parsed Faktura and the results of earlier
    /// steps; the caller chains them and decides what gets saved.
    /// </summary>
    public class KSeFv2Importer
    {
        /// <summary>
        /// Loaded by NewEmptyTowar on its first call and reused for the rest of this instance's
        /// life, so price kinds added to the database later are not seen by the same importer.
        /// </summary>
        private List<RodzajCeny> m_RodzajeCen;

        /// <summary>
        /// U+00A0, a non-breaking space; GetAddressToPrint puts it in place of every ordinary space
        /// inside an address line.
        /// </summary>
        public const char ADDRESS_FIELD_SEPARATOR = '\u00A0';

        /// <summary>
        /// Works out the KSeF document type, the owning company (from the buyer's NIP) and the
        /// contractor (from the seller's NIP), and saves the contractor. It also stamps audit
        /// fields with the current user. Any other invoice kind throws NotSupportedException.
        /// </summary>
        public KSeFDokumentZakupu CreateKSeFDokumentZakupu(Document<Faktura> document)
        {
            var dokumentKSeF = new KSeFDokumentZakupu();
            var faktura = document.Data;

            switch (faktura.Fa.RodzajFaktury)
            {
                case TRodzajFaktury.KOR:
                // FA(2) has no KORUPR (a simplified invoice's correction is a KOR): its third correction kind stands here.
                case TRodzajFaktury.KOR_ROZ:
                case TRodzajFaktury.KOR_ZAL:
                    dokumentKSeF.Dokument.DokumentTyp = "KZ";
                    break;
                case TRodzajFaktury.VAT:
                case TRodzajFaktury.ZAL:
                case TRodzajFaktury.ROZ:
                case TRodzajFaktury.UPR:
                    dokumentKSeF.Dokument.DokumentTyp = "FZ";
                    break;
                default:
                    throw new NotSupportedException(String.Format("Nieobsługiwany rodzaj faktury: {0}", faktura.Fa.RodzajFaktury));
            }

            // Podmiot2 is the buyer, so the company is found by the NIP of the side receiving the
            // invoice.
            var podmiot = DatabaseLibraries.DatabaseObjectProvider.Helpers.PodmiotyHelper.DajPodmiot(faktura.Podmiot2.DaneIdentyfikacyjne.NIP, 1);
            dokumentKSeF.Dokument.IDPodmiotu = podmiot.ID;

            var nip = faktura.Podmiot1.DaneIdentyfikacyjne.NIP;
            // The seller is matched by NIP; when none is found, an unsaved blank contractor is
            // used instead.
            var istniejacyKontrahent = Kontrahenci.FindByNip(nip);

            if (istniejacyKontrahent == null)
                istniejacyKontrahent = NewEmptyKontrahent();

            // An existing NIP is never overwritten; only a blank one is filled in.
            if (String.IsNullOrWhiteSpace(istniejacyKontrahent.Dokument.Nip))
                istniejacyKontrahent.Dokument.Nip = nip;

            // Name, country, GLN and address are overwritten from the invoice on every import,
            // even for a contractor that already exists.
            istniejacyKontrahent.Dokument.PelnaNazwaFirmy = faktura.Podmiot1.DaneIdentyfikacyjne.Nazwa;
            istniejacyKontrahent.Dokument.NazwaFirmy = faktura.Podmiot1.DaneIdentyfikacyjne.Nazwa;
            istniejacyKontrahent.Dokument.Panstwo = faktura.Podmiot1.Adres?.KodKraju.ToString();
            istniejacyKontrahent.Dokument.NumerGLN = faktura.Podmiot1.Adres?.GLN;
            istniejacyKontrahent.Dokument.Ulica = GetAddressToPrint(faktura.Podmiot1.Adres);

            // The returned object is used from here on, so its Id is the one the contractor has
            // after saving, including for a new contractor.
            istniejacyKontrahent = Kontrahent.ZapiszKontrahenta(istniejacyKontrahent);
            dokumentKSeF.Dokument.IDKontrahenta = istniejacyKontrahent.Dokument.Id;

            // The whole source document is kept as XML.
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
        /// Needs exactly one import-settings entry for the company set by CreateKSeFDokumentZakupu;
        /// Single throws if there are none or several. Builds the header, then one position per
        /// invoice row, matching or creating materials as the settings allow.
        /// </summary>
        public FakturaZakupu CreateFakturaZakupu(KSeFDokumentZakupu dokumentKSeF, Document<Faktura> document)
        {
            var imporSettings = UstawieniaKSeFManager.Instance.GetUstawieniaKSeF().UstawieniaFirm.Single(x => x.IdPodmiotu == dokumentKSeF.Dokument.IDPodmiotu);
            var fa = document.Data;

            var fakturaZakupu = new FakturaZakupu();

            // -1 marks an invoice not yet saved; the later builders copy this ID as it stands when
            // they are called.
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
            // The sale date falls back to the issue date P_1 when P_6 is missing or
            // DateTime.MinValue.
            fakturaZakupu.Dokument.DataSprzedazy = fa.Fa.P_6 != null && fa.Fa.P_6 != DateTime.MinValue ? fa.Fa.P_6.Value : fa.Fa.P_1;
            fakturaZakupu.Dokument.DataWystawienia = fa.Fa.P_1;
            fakturaZakupu.Dokument.DataTerminZaplaty = GetDueDate(fa);
            fakturaZakupu.Dokument.IDKasy = CCommonSettings.DomyslnaKasa;

            // Only VAT, UPR, ZAL and ROZ are handled. Any other kind, including the correction
            // kinds, reaches the final else and throws.
            if (fa.Fa.RodzajFaktury == TRodzajFaktury.VAT || fa.Fa.RodzajFaktury == TRodzajFaktury.UPR)
            {
                // A margin-scheme flag equal to Item1 turns a VAT or UPR invoice into a margin
                // invoice.
                if (fa.Fa.Adnotacje.PMarzy.P_PMarzy == TWybor1.Item1)
                    fakturaZakupu.Dokument.RodzajFakturyZakupu = RodzajFakturyZakupu.FakturaMarzy;
                else
                    fakturaZakupu.Dokument.RodzajFakturyZakupu = RodzajFakturyZakupu.Standardowa;
            }
            else if (fa.Fa.RodzajFaktury == TRodzajFaktury.ZAL)
            {
                fakturaZakupu.Dokument.RodzajFakturyZakupu = RodzajFakturyZakupu.Zaliczkowa;
            }
            else if (fa.Fa.RodzajFaktury == TRodzajFaktury.ROZ)
            {
                fakturaZakupu.Dokument.RodzajFakturyZakupu = RodzajFakturyZakupu.Rozliczeniowa;
            }
            else
            {
                throw new NotSupportedException(String.Format("Nieobsługiwany rodzaj faktury: {0}", fa.Fa.RodzajFaktury));
            }

            var nabywca = fa.Podmiot2;
            fakturaZakupu.Dokument.NabywcaNIP = nabywca.DaneIdentyfikacyjne.NIP;
            fakturaZakupu.Dokument.NabywcaNazwa = nabywca.DaneIdentyfikacyjne.Nazwa;
            fakturaZakupu.Dokument.NabywcaAdres = GetAddressToPrint(nabywca.Adres);

            var sprzedawca = fa.Podmiot1;
            fakturaZakupu.Dokument.SprzedawcaNIP = sprzedawca.DaneIdentyfikacyjne.NIP;
            fakturaZakupu.Dokument.SprzedawcaNazwa = sprzedawca.DaneIdentyfikacyjne.Nazwa;
            fakturaZakupu.Dokument.SprzedawcaAdres = GetAddressToPrint(sprzedawca.Adres);

            fakturaZakupu.Dokument.WartoscNetto = GetNetValue(fa);
            fakturaZakupu.Dokument.WartoscBrutto = GetGrossValue(fa);

            fakturaZakupu.Dokument.LiczOdCenBrutto = GetIsFromGross(fa);

            fakturaZakupu.Dokument.WalutaSymbol = fa.Fa.KodWaluty.ToString();
            // Foreign-currency invoices need a single rate shared by every row;
            // GetCurrencyExchangeRate throws otherwise.
            fakturaZakupu.Dokument.WalutaKurs = fa.Fa.KodWaluty == TKodWaluty.PLN ? 1 : GetCurrencyExchangeRate(fa);

            fakturaZakupu.Dokument.SposobZaplaty = GetPaymentForm(fa);
            fakturaZakupu.Dokument.StanZaplaty = GetPaymentState(fa);

            // A fully paid invoice gets its paid amount set to the gross total and is flagged as
            // paid. Other payment states leave both fields untouched.
            if (fa.Fa.Platnosc.StanyZaplaty == Zaplata.Calkowita)
            {
                fakturaZakupu.Dokument.WartoscZaplacona = fakturaZakupu.Dokument.WartoscBrutto;
                fakturaZakupu.Dokument.DokumentZaplacony = true;
            }

            // Only the first bank account is copied; with none, all three fields stay null.
            var rachunekBankowy = fa.Fa.Platnosc.RachunekBankowy.FirstOrDefault();
            fakturaZakupu.Dokument.RachunekNazwaBanku = rachunekBankowy?.NazwaBanku;
            fakturaZakupu.Dokument.RachunekSWIFT = rachunekBankowy?.SWIFT;
            fakturaZakupu.Dokument.RachunekNumerKonta = rachunekBankowy?.NrRB;

            var materialy = new List<CMaterial>();

            // With name matching off, the list starts empty, so no row can find an existing
            // material and each one is either created or left unlinked.
            if (imporSettings.DopasujMaterialyWgNazw)
            {
                materialy.AddRange(GetExistingMaterialsByName(fa));
            }

            MaterialHelper.WczytajCeny(materialy);

            foreach (var wiersz in fa.Fa.FaWiersz)
            {
                int vatRate = GetVatRate(wiersz.P_12);

                // Missing quantity defaults to 1 and missing prices and values to 0. Each
                // after-discount field gets the same value as its plain one, so no discount is
                // recorded.
                var pozycjaFakturyZakupu = new PozycjaFakturyZakupu()
                {
                    Ilosc = wiersz.P_8B ?? decimal.One,
                    Jednostka = wiersz.P_8A,
                    NazwaTowaru = wiersz.P_7,
                    CenaNetto = wiersz.P_9A ?? decimal.Zero,
                    CenaNettoPoRabacie = wiersz.P_9A ?? decimal.Zero,
                    CenaBrutto = wiersz.P_9B ?? decimal.Zero,
                    CenaBruttoPoRabacie = wiersz.P_9B ?? decimal.Zero,
                    VAT = vatRate,
                    WartoscNetto = wiersz.P_11 ?? decimal.Zero,
                    WartoscNettoPoRabacie = wiersz.P_11 ?? decimal.Zero,
                    WartoscBrutto = wiersz.P_11A ?? decimal.Zero,
                    WartoscBruttoPoRabacie = wiersz.P_11A ?? decimal.Zero,
                    KodCN = wiersz.CN,
                    KodPKWiU = wiersz.PKWiU
                };

                // Names are compared with ==, which is exact and case-sensitive.
                var material = materialy.FirstOrDefault(x => x.Nazwa == pozycjaFakturyZakupu.NazwaTowaru);
                Towar towar = null;

                // A new material is saved at once and added to the list, so a later row with the
                // same name reuses it instead of creating a second one.
                if (material == null && imporSettings.DodajNoweMaterialyDoMagazynu)
                {
                    towar = NewEmptyTowar();
                    towar.Dokument.Jednostka = wiersz.P_8A;
                    towar.Dokument.Nazwa = wiersz.P_7;
                    towar.Dokument.KodCN = wiersz.CN;
                    towar.Dokument.KodPKWiU = wiersz.PKWiU;
                    towar.Dokument.KodGTU = wiersz.GTU != null ? wiersz.GTU.ToString() : null;

                    Towar.ZapiszTowar(towar);
                    material = towar.Dokument;
                    materialy.Add(material);
                }

                // A material that already existed is wrapped in a new Towar here; one created just
                // above is reused as is.
                if (material != null && imporSettings.AktualizujCeneZakupu)
                {
                    towar = towar ?? new Towar(material);
                    var cenaTowaruSprzedaz = towar.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenySprzedazy);
                    var cenaTowaruZakup = towar.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenyZakupu);

                    if (cenaTowaruZakup != null && imporSettings.AktualizujCeneZakupu)
                    {
                        // Gross unit price is taken as the base when the row has P_9B, otherwise
                        // net. The last argument passes a zero discount.
                        var sposobLiczeniaCen = wiersz.P_9B != null ? SposobLiczenia.PoCenieBrutto : SposobLiczenia.PoCenieNetto;

                        var obliczoneCeny = LicznikCen.PrzeliczCeny(sposobLiczeniaCen,
                            wiersz.P_9A ?? decimal.Zero, wiersz.P_9B ?? decimal.Zero, vatRate, decimal.Zero);

                        cenaTowaruZakup.Netto = obliczoneCeny.Netto;
                        cenaTowaruZakup.Brutto = obliczoneCeny.Brutto;
                        cenaTowaruZakup.StawkaVat = vatRate;

                        // Sale markup and margin are recomputed against the new purchase price.
                        WyznaczNarzutMarzeDoSprzedazy(cenaTowaruSprzedaz, cenaTowaruZakup);
                    }

                    // The goods are saved even when no purchase price entry was found for the
                    // default purchase price kind.
                    Towar.ZapiszTowar(towar);
                }

                pozycjaFakturyZakupu.IdMaterialu = material?.Id;
                pozycjaFakturyZakupu.IdMagazynu = imporSettings.IdMagazynu;
                // CzyTowar is true only for rows linked to a material; CreateDokumentPZ uses it to
                // choose which positions go on the goods receipt.
                pozycjaFakturyZakupu.CzyTowar = material != null;
                fakturaZakupu.Pozycje.Add(pozycjaFakturyZakupu);
            }

            // GTU codes are collected, de-duplicated and sorted, so three rows carrying two
            // distinct codes give a two-entry, comma-separated list.
            var distinctGtu = fa.Fa.FaWiersz.Where(x => x.GTU.HasValue).Select(x => x.GTU.ToString()).Distinct().OrderBy(x => x);
            fakturaZakupu.Dokument.JpkKodyGTU = String.Join(", ", distinctGtu);

            // Called only after every position has been added.
            fakturaZakupu.Przelicz();
            return fakturaZakupu;
        }

        /// <summary>
        /// Returns one document for a fully paid invoice, one per partial payment for a partly paid
        /// one, and an empty list otherwise. It copies the invoice's ID and number as they are at
        /// call time; straight from CreateFakturaZakupu the ID is still -1 and NrDokumentu has not
        /// been set.
        /// </summary>
        public List<DokumentKW> CreateDokumentyKW(Document<Faktura> document, FakturaZakupu fakturaZakupu)
        {
            var kasaWypl = new List<DokumentKW>();

            // A full payment gives one document of type 0 for the gross total, dated on the
            // invoice's issue date.
            if (document.Data.Fa.Platnosc.StanyZaplaty == Zaplata.Calkowita)
            {
                var dokKasaWyplaty = new DokumentKW();

                dokKasaWyplaty.Dokument.IDPodmiotu = fakturaZakupu.Dokument.IDPodmiotu;
                dokKasaWyplaty.Dokument.KtoOtrzymalID = fakturaZakupu.Kontrahent.Id;
                dokKasaWyplaty.Dokument.DCDate = DateTime.Now;
                dokKasaWyplaty.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                dokKasaWyplaty.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                dokKasaWyplaty.Dokument.DMDate = DateTime.Now;
                dokKasaWyplaty.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                dokKasaWyplaty.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                dokKasaWyplaty.Dokument.DoFakturyZakupu = fakturaZakupu.Dokument.ID;
                dokKasaWyplaty.Dokument.DataUtworzenia = DateTime.Now;
                dokKasaWyplaty.Dokument.TytulWyplaty = "Należność za fakturę zakupu " + fakturaZakupu.Dokument.NrDokumentu;
                dokKasaWyplaty.Dokument.Typ = 0;
                dokKasaWyplaty.Dokument.Wartosc = fakturaZakupu.Dokument.WartoscBrutto;
                dokKasaWyplaty.Dokument.DataWyplaty = fakturaZakupu.Dokument.DataWystawienia;
                dokKasaWyplaty.Dokument.IDKasy = fakturaZakupu.Dokument.IDKasy;
                dokKasaWyplaty.Dokument.SymbolWaluty = fakturaZakupu.Dokument.WalutaSymbol;
                dokKasaWyplaty.Dokument.KursWaluty = fakturaZakupu.Dokument.WalutaKurs;

                kasaWypl.Add(dokKasaWyplaty);
            }
            else if (document.Data.Fa.Platnosc.StanyZaplaty == Zaplata.Czesciowa)
            {
                // Each partial payment gets a type 1 document carrying its own amount and date.
                // All of them share the invoice's cash desk and currency.
                foreach (var zapl in document.Data.Fa.Platnosc.ZaplataCzesciowa)
                {
                    var dokKasaWyplaty = new DokumentKW();
                    dokKasaWyplaty.Dokument.IDPodmiotu = fakturaZakupu.Dokument.IDPodmiotu;
                    dokKasaWyplaty.Dokument.KtoOtrzymalID = fakturaZakupu.Kontrahent.Id;
                    dokKasaWyplaty.Dokument.DCDate = DateTime.Now;
                    dokKasaWyplaty.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                    dokKasaWyplaty.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                    dokKasaWyplaty.Dokument.DMDate = DateTime.Now;
                    dokKasaWyplaty.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                    dokKasaWyplaty.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                    dokKasaWyplaty.Dokument.DoFakturyZakupu = fakturaZakupu.Dokument.ID;
                    dokKasaWyplaty.Dokument.DataUtworzenia = DateTime.Now;
                    dokKasaWyplaty.Dokument.TytulWyplaty = "Należność za fakturę zakupu " + fakturaZakupu.Dokument.NrDokumentu;
                    dokKasaWyplaty.Dokument.Typ = 1;
                    dokKasaWyplaty.Dokument.Wartosc = zapl.KwotaZaplatyCzesciowej;
                    dokKasaWyplaty.Dokument.DataWyplaty = zapl.DataZaplatyCzesciowej;
                    dokKasaWyplaty.Dokument.IDKasy = fakturaZakupu.Dokument.IDKasy;
                    dokKasaWyplaty.Dokument.SymbolWaluty = fakturaZakupu.Dokument.WalutaSymbol;
                    dokKasaWyplaty.Dokument.KursWaluty = fakturaZakupu.Dokument.WalutaKurs;

                    kasaWypl.Add(dokKasaWyplaty);
                }
            }

            return kasaWypl;
        }

        /// <summary>
        /// Returns null when no position is linked to a material, including when there are no
        /// positions at all, since All is true on an empty list.
        /// </summary>
        public DokumentPZ CreateDokumentPZ(Document<Faktura> document, FakturaZakupu fakturaZakupu)
        {
            bool czyUslugaLubInne = fakturaZakupu.Pozycje.All(x => x.CzyTowar == false);

            if (czyUslugaLubInne)
                return null;
            else
            {
                // The warehouse is taken from the first goods position. CreateFakturaZakupu gives
                // every position the same warehouse from the settings.
                var magazynId = fakturaZakupu.Pozycje.First(x => x.CzyTowar == true).IdMagazynu;

                var dokumentPZ = DokumentPZ.UtworzNowy();
                dokumentPZ.Dokument.IDMagazynu = magazynId;
                dokumentPZ.Dokument.GuidLiniiNumeracji = fakturaZakupu.Dokument.GuidLiniiNumeracji;
                // Only the date part of the sale date is kept.
                dokumentPZ.Dokument.Data = fakturaZakupu.Dokument.DataSprzedazy.Date;
                dokumentPZ.Dokument.DataUtworzenia = DateTime.Now;
                dokumentPZ.Dokument.IDMagazynu = magazynId;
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

                dokumentPZ.Dokument.Tytul = String.Format("Przyjęcie towaru do faktury zakupu {0}", fakturaZakupu.Dokument.NrDokumentu);

                // Only lines linked to a material are copied.
                foreach (var pozycja in fakturaZakupu.Pozycje.Where(x => x.CzyTowar))
                {
                    var pozycjaPZ = new PozycjaPZ();
                    // Quantities and prices are copied by KonwerterPozycjiWycen, and the
                    // gross-or-net basis is then set from the invoice header.
                    KonwerterPozycjiWycen.LoadFrom(pozycjaPZ, pozycja);
                    pozycjaPZ.LiczOdCenBrutto = fakturaZakupu.Dokument.LiczOdCenBrutto;
                    pozycjaPZ.DataUtworzenia = DateTime.Now;
                    dokumentPZ.Pozycje.Add(pozycjaPZ);
                }

                return dokumentPZ;
            }
        }

        /// <summary>
        /// Loads visible materials whose name exactly matches any row name, in a single query.
        /// </summary>
        private static IEnumerable<CMaterial> GetExistingMaterialsByName(Faktura fa)
        {
            using (var matManager = new NavBDMaterialy(excludeHidden: true) { PageSize = int.MaxValue })
            {
                // Duplicate names are dropped first, so each name is bound to one parameter.
                var nazwyTowarow = fa.Fa.FaWiersz.Select(x => x.P_7).Distinct().ToList();

                // Returns early, so the query never runs with an empty IN list.
                if (nazwyTowarow.Count == 0)
                    return new List<CMaterial>();

                for (int i = 0; i < nazwyTowarow.Count; i++)
                {
                    matManager.SetUserParameter(String.Format("@P{0}", i), nazwyTowarow[i]);
                }

                // For two names this gives "@P0, @P1", and the filter becomes Materialy.Nazwa IN
                // (@P0, @P1). The names are passed as parameters, not put into the SQL text.
                var nazwyTowarowParam = Enumerable.Range(0, nazwyTowarow.Count).Select(x => String.Format("@P{0}", x));
                var nazwyTowarowParamString = String.Join(", ", nazwyTowarowParam);

                matManager.SetFilter("Materialy.Nazwa IN (" + nazwyTowarowParamString + ")");

                return matManager.AllDataRows().Select(x => CMaterial.UtworzDokument(x)).ToList();
            }
        }

        /// <summary>
        /// When PlatnoscInna is set, the free-text payment description is returned. Otherwise the
        /// payment form's enum name is returned, or null if no form is given.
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
        /// Partial payment maps to 2 and full payment to 4. Every other state, including a missing
        /// one, maps to 0.
        /// </summary>
        private int GetPaymentState(Faktura fa)
        {
            switch (fa.Fa.Platnosc.StanyZaplaty)
            {
                case Zaplata.Czesciowa:
                    return 2;
                // Faktura zapłacona
                case Zaplata.Calkowita:
                    return 4;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Only the first row decides: true if it has a gross value P_11A. With no rows the result
        /// is false.
        /// </summary>
        private bool GetIsFromGross(Faktura fa)
        {
            foreach (var wiersz in fa.Fa.FaWiersz)
            {
                if (wiersz.P_11A != null)
                    return true;
                else
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Numeric rates map to their percentage. Zw, Np and Oo map to the codes 253, 254 and 251,
        /// which lie outside the percentage range. A missing rate or any other value gives 0.
        /// </summary>
        private int GetVatRate(TStawkaPodatku? stawka)
        {
            if (stawka is null)
            {
                return 0;
            }

            switch (stawka.Value)
            {
                case TStawkaPodatku.Item0:
                    return 0;
                case TStawkaPodatku.Item3:
                    return 3;
                case TStawkaPodatku.Item4:
                    return 4;
                case TStawkaPodatku.Item5:
                    return 5;
                case TStawkaPodatku.Item7:
                    return 7;
                case TStawkaPodatku.Item8:
                    return 8;
                case TStawkaPodatku.Item22:
                    return 22;
                case TStawkaPodatku.Item23:
                    return 23;
                case TStawkaPodatku.Zw:
                    return 253;
                case TStawkaPodatku.Np:
                    return 254;
                case TStawkaPodatku.Oo:
                    return 251;
                default:
                    return 0;
            }
        }

        private static DateTime GetDueDate(Faktura fa)
        {
            // Uses the first payment term's date when there is one, otherwise the issue date P_1.
            return fa.Fa.Platnosc.TerminPlatnosci.FirstOrDefault()?.Termin ?? fa.Fa.P_1;
        }

        /// <summary>
        /// Puts the two address lines on separate lines, with spaces inside each line turned into
        /// ADDRESS_FIELD_SEPARATOR. The final Trim drops the trailing newline. A null address or
        /// two empty lines give an empty string.
        /// </summary>
        private string GetAddressToPrint(TAdres_2 address)
        {
            var sb = new StringBuilder();

            if (!String.IsNullOrEmpty(address?.AdresL1))
                sb.AppendLine(address.AdresL1.Trim().Replace(' ', ADDRESS_FIELD_SEPARATOR));

            if (!String.IsNullOrEmpty(address?.AdresL2))
                sb.AppendLine(address.AdresL2.Trim().Replace(' ', ADDRESS_FIELD_SEPARATOR));

            return sb.ToString().Trim();
        }

        /// <summary>
        /// Sums the net amounts of every rate group in the summary, with missing fields counted as
        /// zero.
        /// </summary>
        private decimal GetNetValue(Faktura fa)
        {
            return
                (fa.Fa.P_13_1 ?? decimal.Zero) +
                (fa.Fa.P_13_2 ?? decimal.Zero) +
                (fa.Fa.P_13_3 ?? decimal.Zero) +
                (fa.Fa.P_13_4 ?? decimal.Zero) +
                (fa.Fa.P_13_5 ?? decimal.Zero) +
                (fa.Fa.P_13_6_1 ?? decimal.Zero) +
                (fa.Fa.P_13_6_2 ?? decimal.Zero) +
                (fa.Fa.P_13_6_3 ?? decimal.Zero) +
                (fa.Fa.P_13_7 ?? decimal.Zero);
        }

        /// <summary>
        /// Adds the tax totals P_14_1 to P_14_5 to the net sum: net 100 with P_14_1 = 23 gives 123.
        /// </summary>
        private decimal GetGrossValue(Faktura fa)
        {
            var netValue = GetNetValue(fa);

            return
                netValue +
                (fa.Fa.P_14_1 ?? decimal.Zero) +
                (fa.Fa.P_14_2 ?? decimal.Zero) +
                (fa.Fa.P_14_3 ?? decimal.Zero) +
                (fa.Fa.P_14_4 ?? decimal.Zero) +
                (fa.Fa.P_14_5 ?? decimal.Zero);
        }

        private decimal GetCurrencyExchangeRate(Faktura fa)
        {
            // A row without a rate counts as 1. So rows at 4.30 plus one row with no rate give two
            // distinct values and throw. No rows at all also throws, since the count is 0.
            var rates =
                fa.Fa.FaWiersz.Select(x =>
                {
                    return x.KursWaluty ?? decimal.One;
                }).Distinct().ToList();

            if (rates.Count != 1)
            {
                throw new ApplicationException("Pozycje faktury zawierają różne kursy waluty.");
            }

            return rates.Single();
        }

        /// <summary>
        /// Returns an unsaved contractor with a fresh Guid, audit fields for the current user and
        /// no assigned employee. CreateKSeFDokumentZakupu fills in the rest.
        /// </summary>
        private Kontrahent NewEmptyKontrahent()
        {
            var k = new Kontrahent();

            k.Dokument.Guid = Guid.NewGuid();
            k.Dokument.DCDate = DateTime.Now;
            k.Dokument.DMDate = DateTime.Now;
            k.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            k.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            k.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            k.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            k.Dokument.PrzydzielonyPracownik = 0;

            return k;
        }

        /// <summary>
        /// Gives the new goods one price entry for each price kind, so the lookups by default sale
        /// and purchase kind in CreateFakturaZakupu can find an entry to update.
        /// </summary>
        private Towar NewEmptyTowar()
        {
            var m = new Towar();

            m_RodzajeCen = m_RodzajeCen ?? RodzajeCen.WczytajRodzajeCen();

            foreach (var rodzajCeny in m_RodzajeCen)
            {
                m.Dokument.Ceny.Add(new CenaTowaru(rodzajCeny));
            }

            m.Dokument.SzablonID = CCommonSettings.DomyslnySzablonET;
            m.Dokument.Dostepny = true;
            m.Dokument.AktualizujCeneSprzedazy = true;
            m.Dokument.GrupaGUID = Guid.Empty.ToString("N");

            return m;
        }

        /// <summary>
        /// Markup is the sale price's percentage above the net purchase price, and margin is the
        /// same gap as a percentage of the sale price. Example: purchase 10 and sale 12.5 give
        /// (1250 - 1000) / 10 = 25 markup, then margin 100 * 25 / 125 = 20.
        /// </summary>
        private void WyznaczNarzutMarzeDoSprzedazy(CenaTowaru cenaTowaruSprzedaz, CenaTowaru cenaTowaruZakup)
        {
            var parsedPurchaseNetPrice = DataGettingHelper.ToDecimalRounded(cenaTowaruZakup.Netto);
            var parsedSaleNetPrice = DataGettingHelper.ToDecimalRounded(cenaTowaruSprzedaz.Netto);

            // A zero or negative purchase price gives markup 0.
            if (parsedPurchaseNetPrice > decimal.Zero)
            {
                decimal markup = 0;

                // When sale and purchase prices are equal, markup stays 0 and no rounding is done.
                if (parsedSaleNetPrice != parsedPurchaseNetPrice)
                {
                    markup = Zaokraglanie.DecimalRound((
                        Zaokraglanie.DecimalRound(100 * parsedSaleNetPrice, 2) -
                        Zaokraglanie.DecimalRound(100 * parsedPurchaseNetPrice, 2)) / parsedPurchaseNetPrice, 4);
                }

                cenaTowaruSprzedaz.Narzut = markup;
            }
            else
                cenaTowaruSprzedaz.Narzut = decimal.Zero;

            // A markup of -100 would make the divisor zero, so margin is set to 0 in that case.
            cenaTowaruSprzedaz.Marza = cenaTowaruSprzedaz.Narzut == -100 ? 0 : 100 * (cenaTowaruSprzedaz.Narzut / (100 + cenaTowaruSprzedaz.Narzut));
        }
    }
}
