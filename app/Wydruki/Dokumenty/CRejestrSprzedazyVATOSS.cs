/*
 * Builds a VAT sales register from five kinds of sales documents: invoices, corrections, advance
 * invoices, final invoices and receipts. The constructor reads the filter, writes a text summary
 * of it, and loads each selected kind of document from the DataTables it is given. Invoice and
 * receipt rows are kept as raw rows. Corrections, advance and final invoices are loaded as whole
 * document objects by their IDs. Lazily cached properties turn each source into register
 * positions; PozycjeRejestruVat merges them, sorts them with SalesRegisterComparer, and numbers
 * the result from 1. Counterparty country lookups go through a per-instance cache shared by all
 * the list builders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using NumberComparer = BaseClasses.NumberComparer;

namespace Wydruki.Dokumenty {
    /// <summary>
    /// Holds one report run. Everything is loaded in the constructor, and the position lists are
    /// built on first read and then kept, so later changes to the source lists are not reflected.
    /// </summary>
    public class CRejestrSprzedazyVATOSS {
        /// <summary>
        /// Merged, sorted and renumbered result; stays null until PozycjeRejestruVat is first read.
        /// </summary>
        private List<Projektowanie.Modele.PozycjaRejestruVATOSS> _pozycjeRejestruVat;
        /// <summary>
        /// Cache behind PozycjeRejestruVatFaktury; each of these per-type caches is filled once by
        /// its getter and then reused.
        /// </summary>
        private List<Projektowanie.Modele.PozycjaRejestruVATOSS> _pozycjeRejestruVatFaktury;
        private List<Projektowanie.Modele.PozycjaRejestruVATOSS> _pozycjeRejestruVatKorekty;
        private List<Projektowanie.Modele.PozycjaRejestruVATOSS> _pozycjeRejestruVatZaliczki;
        private List<Projektowanie.Modele.PozycjaRejestruVATOSS> _pozycjeRejestruVatKoncowe;
        private List<Projektowanie.Modele.PozycjaRejestruVATOSS> _pozycjeRejestruVatParagony;

        /// <summary>
        /// Each DataTable is used only when its matching Uwzglednij flag is set, and only when it
        /// is non-null and has rows. Otherwise that source stays empty. The filter object itself
        /// must not be null, since its fields are read without a check.
        /// </summary>
        public CRejestrSprzedazyVATOSS(DataTable faktury, DataTable korekty, DataTable zaliczki, DataTable koncowe,
            DataTable paragony, CFiltrDokumentowSprzedazy filtr) {
            // Only the date part is kept, so any time of day set in the filter is dropped.
            DateFrom = filtr.DateFrom.Date;
            DateTo = filtr.DateTo.Date;
            // The leading space in both texts lets the caller append this directly after other
            // text.
            DataOpis = filtr.DataRejestruVAT == DataRejestruVAT.DataSprzedazy
                ? " data sprzedaży"
                : " data wystawienia";
            DataRejestruVAT = filtr.DataRejestruVAT;
            IDPodmiotu = filtr.PodmiotID;
            IDKontrahenta = filtr.KontrahentID;
            StringBuilder strFiltr = new StringBuilder();
            // A negative KontrahentID means no single counterparty was chosen, so the summary
            // skips the name. Otherwise the name is looked up and trimmed, for example producing
            // kontrahent: "ABC";.
            strFiltr.Append(filtr.KontrahentID >= 0
                ? string.Format(" kontrahent: \"{0}\";",
                    KontrahenciHelper.Kontrahent(filtr.KontrahentID, false).NazwaFirmy.Trim())
                : string.Empty);
            // Each selected document kind adds its own fragment ending in a semicolon, in a fixed
            // order. When no kinds are selected, Filtr is an empty string.
            strFiltr.Append(filtr.UwzglednijFaktury ? " uwzględniono faktury;" : string.Empty);
            strFiltr.Append(filtr.UwzglednijKorekty ? " uwzględniono korekty;" : string.Empty);
            strFiltr.Append(filtr.UwzglednijZaliczki ? " uwzględniono zaliczki;" : string.Empty);
            strFiltr.Append(filtr.UwzglednijKoncowe ? " uwzględniono końcowe;" : string.Empty);
            strFiltr.Append(filtr.UwzglednijParagony ? " uwzględniono paragony;" : string.Empty);
            strFiltr.Append(filtr.UwzglednijFakturyDetaliczne ? " uwzględniono faktury detaliczne;" : string.Empty);
            Filtr = strFiltr.ToString();
            // Created before the branches below, so it is empty rather than null when no invoice
            // branch runs.
            Wiersze = new List<WierszFaktury>();
            // The two flags split the invoice rows by the ID_Paragony column. With both flags set,
            // every row is taken. With only invoices, only rows with a null ID_Paragony are taken.
            // With only detail, only rows with a non-null ID_Paragony are taken. With neither flag
            // set, no invoice rows are taken.
            if (filtr.UwzglednijFaktury && filtr.UwzglednijFakturyDetaliczne && faktury != null &&
                faktury.Rows.Count > 0) {
                //uwzględniaj faktury i ich dane detaliczne
                foreach (DataRow dr in faktury.Rows.OfType<DataRow>()) Wiersze.Add(LoadWierszFaktury(dr));
            }
            else if (filtr.UwzglednijFaktury && !filtr.UwzglednijFakturyDetaliczne && faktury != null &&
                     faktury.Rows.Count > 0) {
                //uwzględniaj faktury, pomijaj ich dane detaliczne
                foreach (DataRow dr in faktury.Rows.OfType<DataRow>().Where(x => DataGettingHelper.IsNull(x["ID_Paragony"])))
                    Wiersze.Add(LoadWierszFaktury(dr));
            }else if (!filtr.UwzglednijFaktury && filtr.UwzglednijFakturyDetaliczne && faktury != null &&
                      faktury.Rows.Count > 0) {
                //pomijaj faktury, uwzględniaj ich dane detaliczne
                foreach (DataRow dr in faktury.Rows.OfType<DataRow>().Where(x => !DataGettingHelper.IsNull(x["ID_Paragony"])))
                    Wiersze.Add(LoadWierszFaktury(dr));
            }

            // Corrections are not kept as rows. Each table row only supplies an ID, and the whole
            // correction is loaded through KorektaSprzedazy.WczytajKorekte.
            if (filtr.UwzglednijKorekty && korekty != null && korekty.Rows.Count > 0)
                foreach (DataRow dr in korekty.Rows.OfType<DataRow>()) {
                    int korektaID = DataGettingHelper.ToInt(dr["ID_Korekta"]);
                    // A correction ID that appears in several rows is loaded and added once per
                    // row.
                    Korekty.Add(KorektaSprzedazy.WczytajKorekte(korektaID));
                }

            // Like corrections, advance invoices are loaded by ID from the table rows. Only the
            // Dokument part of the loaded object is kept.
            if (filtr.UwzglednijZaliczki && zaliczki != null && zaliczki.Rows.Count > 0)
                foreach (DataRow dr in zaliczki.Rows.OfType<DataRow>()) {
                    var zal = FakturaZaliczkowa.WczytajFakture(DataGettingHelper.ToInt(dr["ID_Faktura"]));
                    FakturyZaliczkowe.Add(zal.Dokument);
                }

            // Final invoices are loaded by ID the same way, and only their Dokument part is kept.
            if (filtr.UwzglednijKoncowe && koncowe != null && koncowe.Rows.Count > 0)
                foreach (DataRow dr in koncowe.Rows.OfType<DataRow>()) {
                    var zal = FakturaKoncowa.WczytajFakture(DataGettingHelper.ToInt(dr["ID_Faktura"]));
                    FakturyKoncowe.Add(zal.Dokument);
                }

            // Created here, after the other sources, because WierszeParagony has no initializer;
            // the receipt list builder needs it to be non-null.
            WierszeParagony = new List<WierszParagonu>();
            if (filtr.UwzglednijParagony && paragony != null && paragony.Rows.Count > 0)
                foreach (DataRow dr in paragony.Rows.OfType<DataRow>()) WierszeParagony.Add(LoadWierszParagonu(dr));
        }

        /// <summary>
        /// Start of the reporting period, without a time part; it is only exposed here and not used
        /// in the code below.
        /// </summary>
        public DateTime DateFrom { get; private set; }

        public DateTime DateTo { get; private set; }

        /// <summary>
        /// Decides which date SalesRegisterComparer sorts by in PozycjeRejestruVat. Changing it
        /// after that list is built has no effect on the cached order.
        /// </summary>
        public DataRejestruVAT DataRejestruVAT { get; set; }

        /// <summary>
        /// Human-readable label for the chosen register date, set from the filter.
        /// </summary>
        public string DataOpis { get; set; }

        //Identyfikator podmiotu
        public int IDPodmiotu { get; set; }

        //Zakres kontrahentów
        public int IDKontrahenta { get; set; }

        /// <summary>
        /// Semicolon-separated summary of the filter built in the constructor, for display.
        /// </summary>
        public string Filtr { get; set; }

        /// <summary>
        /// Raw invoice rows, possibly several per document. They are grouped by DocumentId when
        /// positions are built.
        /// </summary>
        private List<WierszFaktury> Wiersze { get; set; }

        /// <summary>
        /// Entry point for the full register. The first read forces all five per-type lists to be
        /// built, which also fills the counterparty cache.
        /// </summary>
        public List<Projektowanie.Modele.PozycjaRejestruVATOSS> PozycjeRejestruVat {
            get {
                if (_pozycjeRejestruVat == null) {
                    var faktury = PozycjeRejestruVatFaktury;
                    var korekty = PozycjeRejestruVatKorekty;
                    var zaliczki = PozycjeRejestruVatZaliczki;
                    var koncowe = PozycjeRejestruVatKoncowe;
                    var paragony = PozycjeRejestruVatParagony;

                    // Union removes entries that the default equality of PozycjaRejestruVATOSS
                    // treats as equal. The combined sequence is then sorted with the date mode
                    // captured at this moment.
                    _pozycjeRejestruVat = faktury.Union(korekty).Union(zaliczki).Union(koncowe).Union(paragony)
                        .OrderBy(x => x, new SalesRegisterComparer(DataRejestruVAT)).ToList();
                    // Overwrites the per-type numbering given by the builders with one running
                    // number over the merged order. For example, an invoice numbered 1 in its own
                    // list may become 3 here.
                    for (int i = 0; i < _pozycjeRejestruVat.Count; i++) _pozycjeRejestruVat[i].Dane.NrPozycji = i + 1;
                }

                return _pozycjeRejestruVat;
            }
        }

        /// <summary>
        /// Builds invoice positions from Wiersze on first read; an empty Wiersze gives an empty
        /// list.
        /// </summary>
        public List<Projektowanie.Modele.PozycjaRejestruVATOSS> PozycjeRejestruVatFaktury {
            get {
                if (_pozycjeRejestruVatFaktury == null)
                    _pozycjeRejestruVatFaktury = CreateListFakturyRejestruVATOSS(Wiersze);
                return _pozycjeRejestruVatFaktury;
            }
        }

        /// <summary>
        /// Builds receipt positions from WierszeParagony on first read.
        /// </summary>
        public List<Projektowanie.Modele.PozycjaRejestruVATOSS> PozycjeRejestruVatParagony {
            get {
                if (_pozycjeRejestruVatParagony == null)
                    _pozycjeRejestruVatParagony = CreateListParagonRejestruVATOSS(WierszeParagony);
                return _pozycjeRejestruVatParagony;
            }
        }

        /// <summary>
        /// Builds correction positions from Korekty on first read.
        /// </summary>
        public List<Projektowanie.Modele.PozycjaRejestruVATOSS> PozycjeRejestruVatKorekty {
            get {
                if (_pozycjeRejestruVatKorekty == null)
                    _pozycjeRejestruVatKorekty = CreateListKorektyRejestruVATOSS();
                return _pozycjeRejestruVatKorekty;
            }
        }

        /// <summary>
        /// Builds advance invoice positions from FakturyZaliczkowe on first read.
        /// </summary>
        public List<Projektowanie.Modele.PozycjaRejestruVATOSS> PozycjeRejestruVatZaliczki {
            get {
                if (_pozycjeRejestruVatZaliczki == null)
                    _pozycjeRejestruVatZaliczki = CreateListZaliczkiRejestruVATOSS();
                return _pozycjeRejestruVatZaliczki;
            }
        }

        /// <summary>
        /// Builds final invoice positions from FakturyKoncowe on first read.
        /// </summary>
        public List<Projektowanie.Modele.PozycjaRejestruVATOSS> PozycjeRejestruVatKoncowe {
            get {
                if (_pozycjeRejestruVatKoncowe == null)
                    _pozycjeRejestruVatKoncowe = CreateListKoncoweRejestruVATOSS();
                return _pozycjeRejestruVatKoncowe;
            }
        }

        /// <summary>
        /// Raw receipt rows, possibly several per receipt; they are grouped by DocumentId when
        /// positions are built.
        /// </summary>
        private List<WierszParagonu> WierszeParagony { get; set; }
        #region pobieranie danych z bazy

        private WierszFaktury LoadWierszFaktury(DataRow dr) {
            WierszFaktury wiersz = new WierszFaktury();
            wiersz.DocumentId = DataGettingHelper.ToInt(dr["ID_Faktura"]);
            wiersz.OriginalDocumentId = DataGettingHelper.ToInt(dr["ID_Kontrahent"]);
            wiersz.CounterpartyId = DataGettingHelper.ToInt(dr["ID_Waluta"]);
            wiersz.DocumentNumber = DataGettingHelper.ToString(dr["Format_NumeruWewnetrznego"]);
            wiersz.NumberFormat = DataGettingHelper.ToString(dr["Waluta_Symbol"]);
            wiersz.IssueDate = DataGettingHelper.ToDateTime(dr["Data_Sprzedaz"]);
            wiersz.SaleDate = DataGettingHelper.ToDateTime(dr["Data_Wystawienia"]);
            wiersz.PaymentDueDate = DataGettingHelper.ToDateTime(dr["Data_Wystawienia"]);
            wiersz.PaymentMethod = DataGettingHelper.ToString(dr["SposobZaplaty_Nazwa"]);
            wiersz.OutstandingAmount = DataGettingHelper.ToDecimal(dr["Waluta_PrzeliczenieNaPLN"]);
            wiersz.SettledAmount = DataGettingHelper.ToDecimal(dr["Cena_Brutto"]);
            wiersz.HasDetailedLines = DataGettingHelper.ToBool(dr["Kupon"]);
            wiersz.ExchangeRate = DataGettingHelper.ToDecimal(dr["Dokument_Kurs_W1"]);
            wiersz.CurrencySymbol = DataGettingHelper.ToString(dr["Numer"]);
            wiersz.CounterpartyName = DataGettingHelper.ToString(dr["Kontrahent_Nazwa"]);
            wiersz.CounterpartyAddress = DataGettingHelper.ToString(dr["Kontrahent_Adres"]);
            wiersz.CounterpartyNip = DataGettingHelper.ToString(dr["Kontrahent_NIP"]);
            wiersz.IsGrossPricing = DataGettingHelper.ToBool(dr["Opcja_CenyBrutto"]);
            wiersz.NetAmount = DataGettingHelper.ToDouble(dr["Waluta_KursRozliczenia"], 2.0);
            wiersz.GrossAmount = DataGettingHelper.ToDouble(dr["Waluta_KursPrzeliczenia"], 6.0);
            wiersz.VatRateCode = DataGettingHelper.ToByte(dr["Opcja_Zaokraglanie"]);
            wiersz.VatAmount = DataGettingHelper.ToDouble(dr["Sprzedaz_DokumentOryginalSpLiczSumPreFV"], 2.0);
            // Missing JPK code columns become empty strings rather than null, because the default
            // is passed explicitly.
            wiersz.JpkGtuCode = DataGettingHelper.ToString(dr["JPK_KodyGTU"], string.Empty);
            wiersz.JpkProcedureCode = DataGettingHelper.ToString(dr["JPK_KodyProceber"], string.Empty);
            return wiersz;
        }

        /// <summary>
        /// Receipt counterpart of LoadWierszFaktury. The counterparty name and address are set to
        /// empty strings, so receipt positions never carry them.
        /// </summary>
        private WierszParagonu LoadWierszParagonu(DataRow dr) {
            WierszParagonu wiersz = new WierszParagonu();
            wiersz.DocumentId = DataGettingHelper.ToInt(dr["ID_Paragon"]);
            wiersz.OriginalDocumentId = DataGettingHelper.ToInt(dr["ID_Kontrahent"]);
            wiersz.DocumentNumber = DataGettingHelper.ToString(dr["Waluta_Symbol"]);
            wiersz.NumberFormat = DataGettingHelper.ToString(dr["Format_NumeruWewnetrznego"]);
            wiersz.IssueDate = DataGettingHelper.ToDateTime(dr["Data_Sprzedaz"]);
            wiersz.SaleDate = DataGettingHelper.ToDateTime(dr["Data_Wystawienia"]);
            wiersz.OutstandingAmount = DataGettingHelper.ToDecimal(dr["Waluta_PrzeliczenieNaPLN"]);
            wiersz.SettledAmount = DataGettingHelper.ToDecimal(dr["Cena_Brutto"]);
            wiersz.ExchangeRate = DataGettingHelper.ToDecimal(dr["Dokument_Kurs_W1"]);
            wiersz.CurrencySymbol = DataGettingHelper.ToString(dr["Numer"]);
            wiersz.PaymentMethod = DataGettingHelper.ToString(dr["Kontrahent_Nazwa"]);
            wiersz.CounterpartyName = string.Empty;
            wiersz.CounterpartyAddress = string.Empty;
            wiersz.CounterpartyNip = DataGettingHelper.ToString(dr["Kontrahent_NIP"]);
            wiersz.IsGrossPricing = DataGettingHelper.ToBool(dr["Opcja_CenyBrutto"]);
            wiersz.NetAmount = DataGettingHelper.ToDouble(dr["Waluta_KursRozliczenia"], 2.0);
            wiersz.GrossAmount = DataGettingHelper.ToDouble(dr["Waluta_KursPrzeliczenia"], 6.0);
            wiersz.VatRateCode = DataGettingHelper.ToByte(dr["Opcja_Zaokraglanie"]);
            wiersz.VatAmount = DataGettingHelper.ToDouble(dr["Sprzedaz_DokumentOryginalSpLiczSumPreFV"], 2.0);
            wiersz.JpkGtuCode = DataGettingHelper.ToString(dr["JPK_KodyGTU"], string.Empty);
            wiersz.JpkProcedureCode = DataGettingHelper.ToString(dr["JPK_KodyProceber"], string.Empty);
            return wiersz;
        }

        private DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CZamowienie ZamowienieKoncowe(Guid zamowienieIdentyfikator) {
            if (!_zamowienieCache.ContainsKey(zamowienieIdentyfikator))
                _zamowienieCache.Add(zamowienieIdentyfikator,
                    Zamowienie.DajZamowienie(zamowienieIdentyfikator));

            return _zamowienieCache[zamowienieIdentyfikator];
        }
        #endregion
        #region konwersja z tabeli faktur do pozycji rejestru

        /// <summary>
        /// Produces one position per invoice. Rows with the same DocumentId are summed in a
        /// LicznikCen, and positions are emitted in ascending DocumentId order. Header fields are
        /// taken only from the first row of each group.
        /// </summary>
        private List<Projektowanie.Modele.PozycjaRejestruVATOSS> CreateListFakturyRejestruVATOSS(
            List<WierszFaktury> wiersze) {
            List<Projektowanie.Modele.PozycjaRejestruVATOSS> rejestrVat = new List<Projektowanie.Modele.PozycjaRejestruVATOSS>();

            int lp = 1;
            // Grouping is what merges several rows of one invoice. For example, three rows with
            // DocumentId 7 become a single position whose values come from all three rows.
            foreach (IGrouping<int, WierszFaktury> dfg in wiersze.GroupBy(x => x.DocumentId).OrderBy(x => x.Key)) {
                WierszFaktury fakturaWiersz = dfg.First();
                // The pricing mode of the first row decides the mode for the whole invoice; later
                // rows are not checked against it.
                bool brutto = fakturaWiersz.IsGrossPricing;
                LicznikCen licznikCen = new LicznikCen(2, 6,
                    brutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto);
                // The exchange rate and currency come from the first row, and are set before any
                // row is added to the sum.
                licznikCen.UstawKursWaluty(fakturaWiersz.ExchangeRate, fakturaWiersz.CurrencySymbol);
                foreach (var fa in dfg) {
                    // In gross mode, the row's NetAmount goes into the second argument and the
                    // first is zero. In net mode, it is the other way round. The other values are
                    // passed the same way in both cases.
                    if (brutto)
                        licznikCen.DodajWierszDoSumy(0.0, fa.NetAmount, fa.VatRateCode, fa.GrossAmount,
                            fa.VatAmount);
                    else
                        licznikCen.DodajWierszDoSumy(fa.NetAmount, 0.0, fa.VatRateCode, fa.GrossAmount,
                            fa.VatAmount);
                }

                // Must run after all rows are added and before PobierzStawki, which reads the
                // computed rate totals.
                licznikCen.ObliczStawkiVAT();
                var pozycja = new Projektowanie.Modele.PozycjaRejestruVATOSS();

                // This is a local number within the invoice list only; PozycjeRejestruVat later
                // replaces it.
                pozycja.Dane.NrPozycji = lp++;
                pozycja.Dane.IdDokumentu = fakturaWiersz.DocumentId;
                pozycja.Dane.DataSprzedazy = fakturaWiersz.SaleDate;
                pozycja.Dane.DataWystawienia = fakturaWiersz.IssueDate;
                pozycja.Dane.TerminPlatnosci = fakturaWiersz.PaymentDueDate;
                pozycja.Dane.FormaPlatnosci = fakturaWiersz.PaymentMethod;
                pozycja.Dane.NumerDokumentu = fakturaWiersz.DocumentNumber;
                pozycja.Dane.FormatNumeru = fakturaWiersz.NumberFormat;
                pozycja.Dane.Rodzaj = "Faktura";
                pozycja.Dane.KontrahentID = fakturaWiersz.CounterpartyId;
                pozycja.Dane.KontrahentNazwa = fakturaWiersz.CounterpartyName;
                pozycja.Dane.KontrahentAdres = fakturaWiersz.CounterpartyAddress;
                pozycja.Dane.KontrahentNIP = fakturaWiersz.CounterpartyNip;
                // KontrahentID is read with .Value here, so it must be set. The country is looked
                // up through the shared cache.
                pozycja.Dane.KontrahentPanstwo = GetKontrahentPanstwo(pozycja.Dane.KontrahentID.Value);
                pozycja.Dane.JPKKodyGTU = fakturaWiersz.JpkGtuCode;
                pozycja.Dane.JPKKodyProcedur = fakturaWiersz.JpkProcedureCode;
                pozycja.Dane.WalutaSymbol = fakturaWiersz.CurrencySymbol;
                pozycja.Dane.WalutaKurs = fakturaWiersz.ExchangeRate;
                var r = licznikCen.PobierzStawki();

                // Fills the position's amount columns from the per-rate results of the counter.
                pozycja.Wartosci.Zasil(r);
                rejestrVat.Add(pozycja);
            }

            return rejestrVat;
        }

        /// <summary>
        /// Returns the counterparty's country in upper case. Each ID is fetched once per instance
        /// and then read from _kontrahentCache, so invoices and corrections for the same buyer
        /// share one lookup.
        /// </summary>
        private string GetKontrahentPanstwo(int kontrahentId) {
            if (!_kontrahentCache.ContainsKey(kontrahentId))
                _kontrahentCache.Add(kontrahentId, KontrahenciHelper.Kontrahent(kontrahentId, false));

            return _kontrahentCache[kontrahentId].Panstwo.ToUpperInvariant();
        }

        /// <summary>
        /// Makes one position per loaded correction, in the order the corrections were loaded.
        /// Header data comes from the correction's Dokument, while currency comes from the
        /// correction object itself.
        /// </summary>
        private List<Projektowanie.Modele.PozycjaRejestruVATOSS> CreateListKorektyRejestruVATOSS() {
            List<Projektowanie.Modele.PozycjaRejestruVATOSS> r = new List<Projektowanie.Modele.PozycjaRejestruVATOSS>();
            int lp = 1;
            foreach (KorektaSprzedazy korektaSprzedazy in Korekty) {
                var pozycja = new Projektowanie.Modele.PozycjaRejestruVATOSS();


                pozycja.Dane.NrPozycji = lp++;
                pozycja.Dane.IdDokumentu = korektaSprzedazy.Dokument.ID;
                pozycja.Dane.DataSprzedazy = korektaSprzedazy.Dokument.DataSprzedazy;
                pozycja.Dane.DataWystawienia = korektaSprzedazy.Dokument.DataWystawienia;
                pozycja.Dane.TerminPlatnosci = korektaSprzedazy.Dokument.DataTerminZaplaty;
                pozycja.Dane.FormaPlatnosci = korektaSprzedazy.Dokument.SposobZaplaty;
                pozycja.Dane.NumerDokumentu = korektaSprzedazy.Dokument.NrDokumentu;
                pozycja.Dane.FormatNumeru = korektaSprzedazy.Dokument.FormatNumeru;
                pozycja.Dane.Rodzaj = "Korekta";
                // Only corrections fill in the number of the corrected document; the other
                // builders leave it unset.
                pozycja.Dane.NumerDokumentuKorygowanego = korektaSprzedazy.Dokument.OryginalNumer;
                pozycja.Dane.KontrahentID = korektaSprzedazy.Dokument.IDKontrahenta;
                pozycja.Dane.KontrahentNazwa = korektaSprzedazy.Dokument.NabywcaNazwa;
                pozycja.Dane.KontrahentAdres = korektaSprzedazy.Dokument.NabywcaAdres;
                pozycja.Dane.KontrahentNIP = korektaSprzedazy.Dokument.NabywcaNIP;
                pozycja.Dane.KontrahentPanstwo = GetKontrahentPanstwo(pozycja.Dane.KontrahentID.Value);
                pozycja.Dane.JPKKodyGTU = korektaSprzedazy.Dokument.JpkKodyGTU;
                pozycja.Dane.JPKKodyProcedur = korektaSprzedazy.Dokument.JpkKodyProcedur;
                pozycja.Dane.WalutaSymbol = korektaSprzedazy.WalutaSymbol;
                pozycja.Dane.WalutaKurs = korektaSprzedazy.WalutaKurs;

                // For corrections, the register shows only the difference per VAT rate, not the
                // values before or after the correction.
                var roznicaStawki =
                    korektaSprzedazy.Stawki.Pozycje.Select(x => x.Roznica).ToList();


                // Feeds the list of per-rate differences, rather than the counter result used by
                // the invoice path, into the same Zasil method.
                pozycja.Wartosci.Zasil(roznicaStawki);
                r.Add(pozycja);
            }

            return r;
        }

        /// <summary>
        /// Receipt version of the invoice builder. It groups rows by DocumentId, sums them in a
        /// LicznikCen the same way, and emits positions in ascending DocumentId order.
        /// </summary>
        private List<Projektowanie.Modele.PozycjaRejestruVATOSS> CreateListParagonRejestruVATOSS(
            List<WierszParagonu> wiersze) {
            List<Projektowanie.Modele.PozycjaRejestruVATOSS> rejestrVat = new List<Projektowanie.Modele.PozycjaRejestruVATOSS>();

            int lp = 1;
            foreach (IGrouping<int, WierszParagonu> dfg in wiersze.GroupBy(x => x.DocumentId).OrderBy(x => x.Key)) {
                WierszParagonu wiersz = dfg.First();
                bool brutto = wiersz.IsGrossPricing;
                LicznikCen licznikCen = new LicznikCen(2, 6,
                    brutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto);
                // The currency is taken from the first row of the receipt, as for invoices.
                licznikCen.UstawKursWaluty(wiersz.ExchangeRate, wiersz.CurrencySymbol);
                foreach (var fa in dfg) {
                    if (brutto)
                        licznikCen.DodajWierszDoSumy(0.0, fa.NetAmount, fa.VatRateCode, fa.GrossAmount,
                            fa.VatAmount);
                    else
                        licznikCen.DodajWierszDoSumy(fa.NetAmount, 0.0, fa.VatRateCode, fa.GrossAmount,
                            fa.VatAmount);
                }

                licznikCen.ObliczStawkiVAT();
                var pozycja = new Projektowanie.Modele.PozycjaRejestruVATOSS();


                pozycja.Dane.NrPozycji = lp++;
                pozycja.Dane.IdDokumentu = wiersz.DocumentId;
                pozycja.Dane.DataSprzedazy = wiersz.SaleDate;
                pozycja.Dane.DataWystawienia = wiersz.IssueDate;
                // Receipts have no separate payment date here, so the issue date is used as the
                // due date.
                pozycja.Dane.TerminPlatnosci = wiersz.IssueDate;
                pozycja.Dane.FormaPlatnosci = wiersz.PaymentMethod;
                pozycja.Dane.NumerDokumentu = wiersz.DocumentNumber;
                pozycja.Dane.FormatNumeru = wiersz.NumberFormat;
                pozycja.Dane.Rodzaj = "Paragon";
                // Receipts get no counterparty ID, so no country lookup is done and
                // KontrahentPanstwo stays unset.
                pozycja.Dane.KontrahentID = null;
                pozycja.Dane.KontrahentNazwa = wiersz.CounterpartyName;
                pozycja.Dane.KontrahentAdres = wiersz.CounterpartyAddress;
                pozycja.Dane.KontrahentNIP = wiersz.CounterpartyNip;
                pozycja.Dane.JPKKodyGTU = wiersz.JpkGtuCode;
                pozycja.Dane.JPKKodyProcedur = wiersz.JpkProcedureCode;
                pozycja.Dane.WalutaSymbol = wiersz.CurrencySymbol;
                pozycja.Dane.WalutaKurs = wiersz.ExchangeRate;
                var r = licznikCen.PobierzStawki();
                pozycja.Wartosci.Zasil(r);
                rejestrVat.Add(pozycja);
            }

            return rejestrVat;
        }

        /// <summary>
        /// Corrections loaded in the constructor, kept in table-row order; they are read once by
        /// CreateListKorektyRejestruVATOSS.
        /// </summary>
        private List<KorektaSprzedazy> Korekty { get; } = new List<KorektaSprzedazy>();

        private List<CFakturaZaliczkowa> FakturyZaliczkowe { get; } = new List<CFakturaZaliczkowa>();

        private List<CFakturaKoncowa> FakturyKoncowe { get; } = new List<CFakturaKoncowa>();

        private List<Rachunek> Rachunki { get; } = new List<Rachunek>();

        private Dictionary<Guid, DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CZamowienie> _zamowienieCache = new Dictionary<Guid, DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CZamowienie>();
        /// <summary>
        /// Country lookup cache keyed by counterparty ID, shared by all builders that call
        /// GetKontrahentPanstwo.
        /// </summary>
        private Dictionary<int, CKontrahent> _kontrahentCache = new Dictionary<int, CKontrahent>();

        /// <summary>
        /// Makes one position per advance invoice, in load order. The amounts come from the
        /// invoice's own Licznik, so no summing happens here.
        /// </summary>
        private List<Projektowanie.Modele.PozycjaRejestruVATOSS> CreateListZaliczkiRejestruVATOSS() {
            List<Projektowanie.Modele.PozycjaRejestruVATOSS> r = new List<Projektowanie.Modele.PozycjaRejestruVATOSS>();
            int lp = 1;
            foreach (CFakturaZaliczkowa fakturaZaliczkowa in FakturyZaliczkowe) {
                var pozycja = new Projektowanie.Modele.PozycjaRejestruVATOSS();


                pozycja.Dane.NrPozycji = lp++;
                pozycja.Dane.IdDokumentu = fakturaZaliczkowa.ID;
                // For advance invoices, the sale date is the advance date, so that date also
                // decides where the entry falls when sorting by sale date.
                pozycja.Dane.DataSprzedazy = fakturaZaliczkowa.DataZaliczki;
                pozycja.Dane.DataWystawienia = fakturaZaliczkowa.DataWystawienia;
                pozycja.Dane.TerminPlatnosci = fakturaZaliczkowa.DataTerminZaplaty;
                pozycja.Dane.FormaPlatnosci = fakturaZaliczkowa.SposobZaplaty;
                pozycja.Dane.NumerDokumentu = fakturaZaliczkowa.NrDokumentu;
                pozycja.Dane.FormatNumeru = fakturaZaliczkowa.FormatNumeru;
                pozycja.Dane.Rodzaj = "Zaliczka";
                pozycja.Dane.KontrahentID = fakturaZaliczkowa.IDKontrahenta;
                pozycja.Dane.KontrahentNazwa = fakturaZaliczkowa.NabywcaNazwa;
                pozycja.Dane.KontrahentAdres = fakturaZaliczkowa.NabywcaAdres;
                pozycja.Dane.KontrahentNIP = fakturaZaliczkowa.NabywcaNIP;
                pozycja.Dane.KontrahentPanstwo = GetKontrahentPanstwo(pozycja.Dane.KontrahentID.Value);
                pozycja.Dane.JPKKodyGTU = fakturaZaliczkowa.JpkKodyGTU;
                pozycja.Dane.JPKKodyProcedur = fakturaZaliczkowa.JpkKodyProcedur;
                pozycja.Dane.WalutaSymbol = fakturaZaliczkowa.WalutaSymbol;
                pozycja.Dane.WalutaKurs = fakturaZaliczkowa.WalutaKurs;
                // The rates are taken as already computed by the loaded invoice's Licznik; no row
                // summing is done here.
                var licznik = fakturaZaliczkowa.Licznik.PobierzStawki();

                pozycja.Wartosci.Zasil(licznik);
                r.Add(pozycja);
            }

            return r;
        }

        /// <summary>
        /// Final invoice builder. It has the same shape as the advance builder but uses
        /// DataSprzedazy as the sale date and labels entries "Końcowa".
        /// </summary>
        private List<Projektowanie.Modele.PozycjaRejestruVATOSS> CreateListKoncoweRejestruVATOSS() {
            List<Projektowanie.Modele.PozycjaRejestruVATOSS> r = new List<Projektowanie.Modele.PozycjaRejestruVATOSS>();
            int lp = 1;
            foreach (CFakturaKoncowa fakturaZaliczkowa in FakturyKoncowe) {
                var pozycja = new Projektowanie.Modele.PozycjaRejestruVATOSS();


                pozycja.Dane.NrPozycji = lp++;
                pozycja.Dane.IdDokumentu = fakturaZaliczkowa.ID;
                pozycja.Dane.DataSprzedazy = fakturaZaliczkowa.DataSprzedazy;
                pozycja.Dane.DataWystawienia = fakturaZaliczkowa.DataWystawienia;
                pozycja.Dane.TerminPlatnosci = fakturaZaliczkowa.DataTerminZaplaty;
                pozycja.Dane.FormaPlatnosci = fakturaZaliczkowa.SposobZaplaty;
                pozycja.Dane.NumerDokumentu = fakturaZaliczkowa.NrDokumentu;
                pozycja.Dane.FormatNumeru = fakturaZaliczkowa.FormatNumeru;
                // This label must match an entry in KolejnoscRodzajow, or the comparer cannot rank
                // it against other kinds.
                pozycja.Dane.Rodzaj = "Końcowa";
                pozycja.Dane.KontrahentID = fakturaZaliczkowa.IDKontrahenta;
                pozycja.Dane.KontrahentNazwa = fakturaZaliczkowa.NabywcaNazwa;
                pozycja.Dane.KontrahentAdres = fakturaZaliczkowa.NabywcaAdres;
                pozycja.Dane.KontrahentNIP = fakturaZaliczkowa.NabywcaNIP;
                pozycja.Dane.KontrahentPanstwo = GetKontrahentPanstwo(pozycja.Dane.KontrahentID.Value);
                pozycja.Dane.JPKKodyGTU = fakturaZaliczkowa.JpkKodyGTU;
                pozycja.Dane.JPKKodyProcedur = fakturaZaliczkowa.JpkKodyProcedur;
                pozycja.Dane.WalutaSymbol = fakturaZaliczkowa.WalutaSymbol;
                pozycja.Dane.WalutaKurs = fakturaZaliczkowa.WalutaKurs;
                // The amounts come from the final invoice's own Licznik, as for advance invoices.
                var licznik = fakturaZaliczkowa.Licznik.PobierzStawki();


                pozycja.Wartosci.Zasil(licznik);
                r.Add(pozycja);
            }

            return r;
        }

        /// <summary>
        /// Sorts register positions first by the chosen register date, then by document kind, then
        /// by document number, with the document ID as the final tie-breaker.
        /// </summary>
        private sealed class SalesRegisterComparer : IComparer<Projektowanie.Modele.PozycjaRejestruVATOSS> {
            /// <summary>
            /// Fixed rank of the kinds when dates tie. The strings must equal the Rodzaj values set
            /// by the builders, including the Polish letter in Końcowa.
            /// </summary>
            private static readonly string[] KolejnoscRodzajow = { "Faktura", "Zaliczka", "Końcowa", "Korekta", "Paragon" };

            public SalesRegisterComparer(DataRejestruVAT dataRejestruVAT) {
                DataRejestru = dataRejestruVAT;
            }

            private DataRejestruVAT DataRejestru { get; set; }

            /// <summary>
            /// Example: with DataSprzedazy mode and equal sale dates, a Zaliczka (index 1) comes
            /// before a Korekta (index 3) and Compare returns -1. If the mode is neither of the two
            /// date values, dates are ignored and the order starts from the kind.
            /// </summary>
            public int Compare(Projektowanie.Modele.PozycjaRejestruVATOSS a, Projektowanie.Modele.PozycjaRejestruVATOSS b) {
                // When the dates differ, the result is decided by the date alone; equal dates fall
                // through to the kind rules below.
                if (DataRejestru == DataRejestruVAT.DataSprzedazy) {
                    if (a.Dane.DataSprzedazy != b.Dane.DataSprzedazy)
                        return DateTime.Compare(a.Dane.DataSprzedazy, b.Dane.DataSprzedazy);
                }
                else if (DataRejestru == DataRejestruVAT.DataWystawienia && a.Dane.DataWystawienia != b.Dane.DataWystawienia) {
                    return DateTime.Compare(a.Dane.DataWystawienia, b.Dane.DataWystawienia);
                }

                // For the same kind, NumberComparer.CompareRows is tried first, using each number
                // with its format. If it reports that it could not decide, the lower document ID
                // comes first.
                if (a.Dane.Rodzaj == b.Dane.Rodzaj) {
                    int wynik;
                    if (NumberComparer.CompareRows(a.Dane.NumerDokumentu, b.Dane.NumerDokumentu, a.Dane.FormatNumeru,
                            b.Dane.FormatNumeru, out wynik))
                        return wynik;
                    return a.Dane.IdDokumentu.CompareTo(b.Dane.IdDokumentu);
                }

                // Both kinds differ at this point, so their indexes cannot be equal and the result
                // is never 0.
                int indeksA = Array.IndexOf(KolejnoscRodzajow, a.Dane.Rodzaj);
                int indeksB = Array.IndexOf(KolejnoscRodzajow, b.Dane.Rodzaj);
                // If either kind is missing from KolejnoscRodzajow, Array.IndexOf returns -1 and
                // the rank is skipped.
                if (indeksA >= 0 && indeksB >= 0)
                    return indeksA < indeksB ? -1 : 1;

                // Last resort for unknown kinds: the lower document ID comes first.
                return a.Dane.IdDokumentu.CompareTo(b.Dane.IdDokumentu);
            }
        }

        /// <summary>
        /// Plain holder for one invoice table row, filled by LoadWierszFaktury and read by
        /// CreateListFakturyRejestruVATOSS.
        /// </summary>
        private sealed class WierszFaktury {
            public double NetAmount { get; set; }

            public DateTime SaleDate { get; set; }

            public DateTime IssueDate { get; set; }

            public DateTime PaymentDueDate { get; set; }

            public string PaymentMethod { get; set; }

            public int DocumentId { get; set; }

            public int OriginalDocumentId { get; set; }

            public int CounterpartyId { get; set; }

            public double GrossAmount { get; set; }

            public bool IsGrossPricing { get; set; }

            public bool HasDetailedLines { get; set; }

            public string CounterpartyAddress { get; set; }

            public string CounterpartyNip { get; set; }

            public string CounterpartyName { get; set; }

            public string DocumentNumber { get; set; }

            public double VatAmount { get; set; }

            public byte VatRateCode { get; set; }

            public decimal ExchangeRate { get; set; }

            public string CurrencySymbol { get; set; }

            public decimal SettledAmount { get; set; }

            public decimal OutstandingAmount { get; set; }

            public string NumberFormat { get; set; }

            public string JpkGtuCode { get; set; }

            public string JpkProcedureCode { get; set; }
        }

        /// <summary>
        /// Plain holder for one receipt table row, filled by LoadWierszParagonu and read by
        /// CreateListParagonRejestruVATOSS; it has no due date or counterparty ID.
        /// </summary>
        private sealed class WierszParagonu {
            public double NetAmount { get; set; }

            public DateTime SaleDate { get; set; }

            public DateTime IssueDate { get; set; }

            public int DocumentId { get; set; }

            public int OriginalDocumentId { get; set; }

            public double GrossAmount { get; set; }

            public bool IsGrossPricing { get; set; }

            public string CounterpartyAddress { get; set; }

            public string CounterpartyNip { get; set; }

            public string CounterpartyName { get; set; }

            public string DocumentNumber { get; set; }

            public double VatAmount { get; set; }

            public byte VatRateCode { get; set; }

            public decimal ExchangeRate { get; set; }

            public string CurrencySymbol { get; set; }

            public decimal SettledAmount { get; set; }

            public decimal OutstandingAmount { get; set; }

            public string NumberFormat { get; set; }

            public string PaymentMethod { get; set; }

            public string JpkGtuCode { get; set; }

            public string JpkProcedureCode { get; set; }
        }
        #endregion
    }
}
