/*
 * Builds a sales VAT register for export from four kinds of sales documents: invoice rows from a
 * query, corrections, advance invoices and final invoices. The constructor reads the filter, keeps
 * the selected invoice rows as WierszFaktury records, and loads each selected correction, advance
 * invoice and final invoice by ID through the database providers. Each per-kind property turns its
 * source into ExportPozycjaEwidencjiVAT entries on first read and caches the list.
 * PozycjeRejestruVat merges all four lists, sorts them with RegisterComparer and numbers them from
 * 1. The merged list holds the same entry objects as the per-kind lists, so reading it overwrites
 * the NrPozycji values seen through those lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;

namespace Wydruki.EksportEwidencji
{
    public class ExportEwidencjaSprzedazyVAT
    {
        #region Private Fields

        /// <summary>
        /// Cache for the merged, sorted register; null until PozycjeRejestruVat is first read, and
        /// never rebuilt afterwards on this instance.
        /// </summary>
        private List<ExportPozycjaEwidencjiVAT> _pozycjeRejestruVat;
        /// <summary>
        /// Per-kind caches, each filled once by its own property; the merged list reuses these same
        /// entry objects rather than copies.
        /// </summary>
        private List<ExportPozycjaEwidencjiVAT> _pozycjeRejestruVatFaktury;
        private List<ExportPozycjaEwidencjiVAT> _pozycjeRejestruVatKoncowe;
        private List<ExportPozycjaEwidencjiVAT> _pozycjeRejestruVatKorekty;
        private List<ExportPozycjaEwidencjiVAT> _pozycjeRejestruVatZaliczki;

        /// <summary>
        /// Filled only in the constructor; each list stays empty when the filter excludes that kind
        /// or its table is null or has no rows.
        /// </summary>
        private readonly List<CFakturaKoncowa> _faktuyKoncowe = new List<CFakturaKoncowa>();
        private readonly List<CFakturaZaliczkowa> _faktuyZaliczkowe = new List<CFakturaZaliczkowa>();
        private readonly List<KorektaSprzedazy> _korekty = new List<KorektaSprzedazy>();
        /// <summary>
        /// Backing store for GetZamowienie, keyed by order guid so each order is fetched at most
        /// once per instance.
        /// </summary>
        private readonly Dictionary<Guid, CZamowienie> _zamowienia = new Dictionary<Guid, CZamowienie>();

        #endregion

        #region Constructor

        /// <summary>
        /// Sets dates and register mode from the filter, then loads all source documents eagerly;
        /// the register entries themselves are built lazily by the properties.
        /// </summary>
        public ExportEwidencjaSprzedazyVAT(DataTable faktury, DataTable korekty, DataTable zaliczki, DataTable koncowe, CFiltrEwidencjiSprzedazyVAT filtr)
        {
            // The time of day is dropped, so a filter ending at 15:30 gives DateTo at midnight of
            // that same day.
            DateFrom = filtr.DateFrom.Date;
            DateTo = filtr.DateTo.Date;
            DataRejestruVAT = filtr.DataRejestruVAT;
            IDPodmiotu = filtr.PodmiotID;

            #region Faktury
            WierszeFaktur = new List<WierszFaktury>();
            // The two flags pick invoice rows by IDRegZam: both set takes every row, only
            // UwzglednijFaktury takes rows where IDRegZam is null, only
            // UwzglednijFakturyDetaliczne takes rows where it is set, and neither leaves
            // WierszeFaktur empty.
            if (filtr.UwzglednijFaktury && filtr.UwzglednijFakturyDetaliczne && faktury != null && faktury.Rows.Count > 0)
            {
                foreach (var wiesz in faktury.Rows.OfType<DataRow>())
                    WierszeFaktur.Add(AddWierszFaktury(wiesz));
            }
            else if (filtr.UwzglednijFaktury && !filtr.UwzglednijFakturyDetaliczne && faktury != null && faktury.Rows.Count > 0)
            {
                foreach (var wiesz in faktury.Rows.OfType<DataRow>().Where(item => DataGettingHelper.IsNull(item["IDRegZam"])))
                    WierszeFaktur.Add(AddWierszFaktury(wiesz));
            }
            else if (!filtr.UwzglednijFaktury && filtr.UwzglednijFakturyDetaliczne && faktury != null && faktury.Rows.Count > 0)
            {
                foreach (var wiesz in faktury.Rows.OfType<DataRow>().Where(item => !DataGettingHelper.IsNull(item["IDRegZam"])))
                    WierszeFaktur.Add(AddWierszFaktury(wiesz));
            }
            #endregion

            #region Korekty
            // Each correction is reloaded in full from its ID column, one load per row; a repeated
            // ID is loaded and added again.
            if (filtr.UwzglednijKorekty && korekty != null && korekty.Rows.Count > 0)
            {
                foreach (var wiersz in korekty.Rows.OfType<DataRow>())
                {
                    int id = DataGettingHelper.ToInt(wiersz["ID"]);
                    _korekty.Add(KorektaSprzedazy.WczytajKorekte(id));
                }
            }
            #endregion

            #region Faktury Zaliczkowe
            if (filtr.UwzglednijZaliczki && zaliczki != null && zaliczki.Rows.Count > 0)
            {
                foreach (DataRow wiersz in zaliczki.Rows.OfType<DataRow>())
                {
                    // Uses the IdFaktury column rather than ID, and keeps only the loaded
                    // Dokument, not the wrapper returned by WczytajFakture.
                    var faktura = FakturaZaliczkowa.WczytajFakture(DataGettingHelper.ToInt(wiersz["IdFaktury"]));
                    _faktuyZaliczkowe.Add(faktura.Dokument);
                }
            }
            #endregion

            #region Faktury Końcowe
            if (filtr.UwzglednijKoncowe && koncowe != null && koncowe.Rows.Count > 0)
            {
                foreach (DataRow wiersz in koncowe.Rows.OfType<DataRow>())
                {
                    // Same loading as for advance invoices: IdFaktury identifies the final invoice
                    // and only its Dokument is kept.
                    var faktura = FakturaKoncowa.WczytajFakture(DataGettingHelper.ToInt(wiersz["IdFaktury"]));
                    _faktuyKoncowe.Add(faktura.Dokument);
                }
            }
            #endregion
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Decides which date places an entry in the register and how entries sort; it is read when
        /// a list is first built, so changing it after any list property has been read leaves the
        /// cached lists unchanged.
        /// </summary>
        public DataRejestruVAT DataRejestruVAT { get; set; }
        public DateTime DateFrom { get; private set; }
        public DateTime DateTo { get; private set; }
        public int IDPodmiotu { get; set; }
        public IEnumerable<ExportPozycjaEwidencjiVAT> PozycjeRejestruVat
        {
            get
            {
                // Reading the four per-kind properties here also fills their caches, so later
                // reads of those properties return these same objects.
                if (_pozycjeRejestruVat == null)
                {
                    var faktury = PozycjeRejestruVatFaktury;
                    var korekty = PozycjeRejestruVatKorekty;
                    var zaliczki = PozycjeRejestruVatZaliczki;
                    var koncowe = PozycjeRejestruVatKoncowe;
                    var comparer = new RegisterComparer(DataRejestruVAT);
                    // Union drops entries that the element type's default equality treats as
                    // equal, and the result is then ordered by RegisterComparer.
                    _pozycjeRejestruVat = faktury
                        .Union(korekty)
                        .Union(zaliczki)
                        .Union(koncowe)
                        .OrderBy(p => p, comparer)
                        .ToList();
                    // Numbers follow the sorted order from 1, replacing whatever each per-kind
                    // builder assigned to the same objects.
                    for (var ind = 0; ind < _pozycjeRejestruVat.Count; ind++)
                    {
                        _pozycjeRejestruVat[ind].NrPozycji = ind + 1;
                    }
                }
                return _pozycjeRejestruVat;
            }
        }
        public List<ExportPozycjaEwidencjiVAT> PozycjeRejestruVatFaktury
        {
            get
            {
                if (_pozycjeRejestruVatFaktury == null)
                {
                    // Built from the rows chosen in the constructor; an empty WierszeFaktur gives
                    // an empty list.
                    _pozycjeRejestruVatFaktury = PozycjeEwidencjiVATForFaktury(WierszeFaktur);
                }
                return _pozycjeRejestruVatFaktury;
            }
        }
        public List<ExportPozycjaEwidencjiVAT> PozycjeRejestruVatKoncowe
        {
            get
            {
                if (_pozycjeRejestruVatKoncowe == null)
                {
                    _pozycjeRejestruVatKoncowe = PozycjeEwidencjiVATForKoncowe();
                }
                return _pozycjeRejestruVatKoncowe;
            }
        }
        public List<ExportPozycjaEwidencjiVAT> PozycjeRejestruVatKorekty
        {
            get
            {
                if (_pozycjeRejestruVatKorekty == null)
                {
                    _pozycjeRejestruVatKorekty = PozycjeEwidencjiVATForKorekty();
                }
                return _pozycjeRejestruVatKorekty;
            }
        }
        public List<ExportPozycjaEwidencjiVAT> PozycjeRejestruVatZaliczki
        {
            get
            {
                if (_pozycjeRejestruVatZaliczki == null)
                {
                    _pozycjeRejestruVatZaliczki = PozycjeEwidencjiVATForZaliczki();
                }
                return _pozycjeRejestruVatZaliczki;
            }
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Invoice rows selected in the constructor, usually several per document, grouped later by
        /// DocumentId.
        /// </summary>
        private List<WierszFaktury> WierszeFaktur { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Maps one query row to a WierszFaktury, converting each column with DataGettingHelper;
        /// CashBasisVat is true only when MetodaKasowaKraj equals exactly "MK".
        /// </summary>
        private WierszFaktury AddWierszFaktury(DataRow row)
        {
            return new WierszFaktury()
            {
                DocumentGuid = DataGettingHelper.ToGuid(row["Dokument_Guid"], null),
                DocumentId = DataGettingHelper.ToInt(row["Fakt_ID"]),
                SourceKind = DataGettingHelper.ToInt(row["Nab_Kraj_ID"]),
                CounterpartyId = DataGettingHelper.ToInt(row["IdKnt"]),
                OrderId = DataGettingHelper.ToNullableInt(row["IDRegZam"]),
                DocumentNumber = DataGettingHelper.ToString(row["NrKsieg"]),
                NumberFormat = DataGettingHelper.ToString(row["NrZam"]),
                IssueDate = DataGettingHelper.ToDateTime(row["Fakt_DataWystawienia"]),
                SaleDate = DataGettingHelper.ToDateTime(row["Fakt_DataSprzedazy"]),
                PaymentDeadline = DataGettingHelper.ToDateTime(row["Fakt_TerminZaplaty"]),
                LocalAmount = DataGettingHelper.ToDecimal(row["Poz_WartoscVAT"]),
                ForeignAmount = DataGettingHelper.ToDecimal(row["Poz_WartoscNetto"]),
                IsJpkMarked = DataGettingHelper.ToBool(row["ValueForeign"], false),
                IsMarked = DataGettingHelper.ToBool(row["RodzajPodmiotu"], false),
                ExchangeRate = DataGettingHelper.ToDecimal(row["Poz_Procent"]),
                CurrencySymbol = DataGettingHelper.ToString(row["KslID"]),
                CounterpartyName = DataGettingHelper.ToString(row["Fakt_Nab_Nazwa"]),
                CounterpartyAddress = DataGettingHelper.ToString(row["Fakt_Nab_Adres"]),
                CounterpartyNip = DataGettingHelper.ToString(row["Fakt_Nab_NIP"]),
                IsForeignCurrency = DataGettingHelper.ToBool(row["UE"]),
                AmountBase = DataGettingHelper.ToDouble(row["WalutaKurs"], 2),
                TaxBaseAmount = DataGettingHelper.ToDouble(row["WalutaKursKorekta"], 6),
                VatRateCode = DataGettingHelper.ToByte(row["SposobLiczenia"]),
                TaxAmount = DataGettingHelper.ToDouble(row["Poz_WartoscStawki"], 2),
                JpkGtuCode = DataGettingHelper.ToString(row["Nab_Kraj"]),
                JpkProcedureCode = DataGettingHelper.ToString(row["Nab_KrajUE"]),
                CashBasisVat = DataGettingHelper.ToString(row["MetodaKasowaKraj"]) == "MK",
            };
        }
        /// <summary>
        /// Looks the order up in _zamowienia and calls Zamowienie.DajZamowienie only on the first
        /// request for a guid, storing whatever it returns.
        /// </summary>
        private CZamowienie GetZamowienie(Guid zamowienieGuid)
        {
            if (!_zamowienia.ContainsKey(zamowienieGuid))
            {
                _zamowienia.Add(zamowienieGuid, Zamowienie.DajZamowienie(zamowienieGuid));
            }
            return _zamowienia[zamowienieGuid];
        }
        /// <summary>
        /// Produces one FS entry per document by grouping its rows and feeding them through a
        /// LicznikCen to get the per-rate VAT totals.
        /// </summary>
        private List<ExportPozycjaEwidencjiVAT> PozycjeEwidencjiVATForFaktury(List<WierszFaktury> wiersze)
        {
            List<ExportPozycjaEwidencjiVAT> pozycje = new List<ExportPozycjaEwidencjiVAT>();
            int i = 1;
            // Groups are ordered by ascending ID; for example rows with DocumentId 7, 7 and 3 form
            // two entries, 3 numbered 1 and 7 numbered 2.
            foreach (var dokumenty in wiersze.GroupBy(x => x.DocumentId).OrderBy(x => x.Key))
            {
                // Header fields, currency and calculation mode come only from the first row of the
                // group; the other rows contribute amounts alone.
                WierszFaktury wiersz = dokumenty.First();

                var sprzedazOpodatkowana = wiersz.IsForeignCurrency;
                // IsForeignCurrency selects Sumowanie, otherwise Przeliczanie; the same choice is
                // written to pozycja.SposobLiczenia below.
                LicznikCen licznik = new LicznikCen(2, 6, sprzedazOpodatkowana ? SposobLiczenia.Sumowanie : SposobLiczenia.Przeliczanie);
                licznik.UstawKursWaluty(wiersz.ExchangeRate, wiersz.CurrencySymbol);

                // In Sumowanie mode AmountBase goes in as the second argument with 0 as the first;
                // in Przeliczanie mode it goes in first with 0 second.
                foreach (var item in dokumenty)
                {
                    if (sprzedazOpodatkowana)
                        licznik.DodajWierszDoSumy(0, item.AmountBase, item.VatRateCode, item.TaxBaseAmount, item.TaxAmount);
                    else
                        licznik.DodajWierszDoSumy(item.AmountBase, 0, item.VatRateCode, item.TaxBaseAmount, item.TaxAmount);
                }
                // Rates are computed once every row of the document has been added, and read back
                // by PobierzStawki when the entry is filled.
                licznik.ObliczStawkiVAT();

                ExportPozycjaEwidencjiVAT pozycja = new ExportPozycjaEwidencjiVAT();
                pozycja.NrPozycji = i++;
                pozycja.IdDokumentu = wiersz.DocumentId;
                pozycja.GuidDokumentu = wiersz.DocumentGuid;
                pozycja.DataSprzedazy = wiersz.SaleDate;
                pozycja.DataWystawienia = wiersz.IssueDate;
                // Sale date when the register runs by sale date, otherwise issue date; the other
                // builders apply the same rule to their own dates.
                pozycja.DataUjeciaWRejestrze = (DataRejestruVAT == DataRejestruVAT.DataSprzedazy) ? wiersz.SaleDate : wiersz.IssueDate;
                pozycja.TerminPlatnosci = wiersz.PaymentDeadline;
                pozycja.NumerDokumentu = wiersz.DocumentNumber;
                pozycja.FormatNumeru = wiersz.NumberFormat;
                pozycja.Rodzaj = "FS";
                pozycja.KontrahentID = wiersz.CounterpartyId;
                pozycja.KontrahentNazwa = wiersz.CounterpartyName;
                pozycja.KontrahentAdres = wiersz.CounterpartyAddress;
                pozycja.KontrahentNIP = wiersz.CounterpartyNip;
                pozycja.WalutaKurs = wiersz.ExchangeRate;
                pozycja.WalutaSymbol = wiersz.CurrencySymbol;
                pozycja.SposobLiczenia = sprzedazOpodatkowana ? SposobPrzeliczenia.Sumowanie : SposobPrzeliczenia.Przeliczanie;
                pozycja.JpkKodyGTU = wiersz.JpkGtuCode;
                pozycja.JpkKodyProcedur = wiersz.JpkProcedureCode;
                // Only FS entries get a JpkKodDokumentu in this class; the other kinds leave it as
                // set by ExportPozycjaEwidencjiVAT.
                pozycja.JpkKodDokumentu = GetKODFaktury(wiersz);
                pozycja.MetodaKasowa = wiersz.CashBasisVat;
                pozycja.Stawki.AddRange(licznik.PobierzStawki().ToList());
                pozycje.Add(pozycja);
            }
            return pozycje;
        }
        /// <summary>
        /// Builds one FKS entry per loaded final invoice in load order, taking calculation mode and
        /// VAT rates from the invoice's own Licznik instead of recomputing them.
        /// </summary>
        private List<ExportPozycjaEwidencjiVAT> PozycjeEwidencjiVATForKoncowe()
        {
            List<ExportPozycjaEwidencjiVAT> pozycje = new List<ExportPozycjaEwidencjiVAT>();
            int i = 0;
            foreach (var item in _faktuyKoncowe)
            {
                ExportPozycjaEwidencjiVAT pozycja = new ExportPozycjaEwidencjiVAT();
                pozycja.NrPozycji = i++;
                pozycja.IdDokumentu = item.ID;
                pozycja.GuidDokumentu = item.Guid;
                pozycja.DataSprzedazy = item.DataSprzedazy;
                pozycja.DataWystawienia = item.DataWystawienia;
                pozycja.DataUjeciaWRejestrze = (DataRejestruVAT == DataRejestruVAT.DataSprzedazy) ? item.DataSprzedazy : item.DataWystawienia;
                pozycja.TerminPlatnosci = item.DataTerminZaplaty;
                pozycja.NumerDokumentu = item.NrDokumentu;
                pozycja.FormatNumeru = item.FormatNumeru;
                pozycja.Rodzaj = "FKS";
                pozycja.KontrahentID = item.IDKontrahenta;
                pozycja.KontrahentNazwa = item.NabywcaNazwa;
                pozycja.KontrahentAdres = item.NabywcaAdres;
                pozycja.KontrahentNIP = item.NabywcaNIP;
                pozycja.WalutaKurs = item.WalutaKurs;
                pozycja.WalutaSymbol = item.WalutaSymbol;
                // Any mode other than Sumowanie maps to Przeliczanie.
                pozycja.SposobLiczenia = (item.Licznik.SposobLiczenia == SposobLiczenia.Sumowanie) ? SposobPrzeliczenia.Sumowanie : SposobPrzeliczenia.Przeliczanie;
                pozycja.JpkKodyGTU = item.JpkKodyGTU;
                pozycja.JpkKodyProcedur = item.JpkKodyProcedur;
                pozycja.Stawki.AddRange(item.Licznik.PobierzStawki().ToList());
                pozycje.Add(pozycja);
            }
            return pozycje;
        }
        /// <summary>
        /// Builds one FKK entry per loaded correction in load order; calculation mode and rates
        /// come from the KorektaSprzedazy object, header data from its Dokument.
        /// </summary>
        private List<ExportPozycjaEwidencjiVAT> PozycjeEwidencjiVATForKorekty()
        {
            List<ExportPozycjaEwidencjiVAT> pozycje = new List<ExportPozycjaEwidencjiVAT>();
            int i = 1;
            foreach (var item in _korekty)
            {
                ExportPozycjaEwidencjiVAT pozycja = new ExportPozycjaEwidencjiVAT();
                pozycja.NrPozycji = i++;
                pozycja.IdDokumentu = item.Dokument.ID;
                pozycja.GuidDokumentu = item.Dokument.Guid;
                pozycja.DataSprzedazy = item.Dokument.DataSprzedazy;
                pozycja.DataWystawienia = item.Dokument.DataWystawienia;
                pozycja.DataUjeciaWRejestrze = (DataRejestruVAT == DataRejestruVAT.DataSprzedazy) ? item.Dokument.DataSprzedazy : item.Dokument.DataWystawienia;
                pozycja.TerminPlatnosci = item.Dokument.DataTerminZaplaty;
                pozycja.NumerDokumentu = item.Dokument.NrDokumentu;
                pozycja.FormatNumeru = item.Dokument.FormatNumeru;
                pozycja.Rodzaj = "FKK";
                pozycja.KontrahentID = item.Dokument.IDKontrahenta;
                pozycja.KontrahentNazwa = item.Dokument.NabywcaNazwa;
                pozycja.KontrahentAdres = item.Dokument.NabywcaAdres;
                pozycja.KontrahentNIP = item.Dokument.NabywcaNIP;
                // Currency rate and symbol come from the correction-specific fields, not from the
                // corrected invoice's own currency fields.
                pozycja.WalutaKurs = item.Dokument.WalutaKursKorekta;
                pozycja.WalutaSymbol = item.Dokument.WalutaSymbolKorekta;
                pozycja.SposobLiczenia = (item.SposobLiczenia == SposobLiczenia.Sumowanie) ? SposobPrzeliczenia.Sumowanie : SposobPrzeliczenia.Przeliczanie;
                pozycja.JpkKodyGTU = item.Dokument.JpkKodyGTU;
                pozycja.JpkKodyProcedur = item.Dokument.JpkKodyProcedur;
                pozycja.Stawki.AddRange(item.PobierzStawki().ToList());
                pozycje.Add(pozycja);
            }
            return pozycje;
        }
        /// <summary>
        /// Builds one FZ entry per loaded advance invoice in load order, with rates and mode taken
        /// from the invoice's Licznik.
        /// </summary>
        private List<ExportPozycjaEwidencjiVAT> PozycjeEwidencjiVATForZaliczki()
        {
            List<ExportPozycjaEwidencjiVAT> pozycje = new List<ExportPozycjaEwidencjiVAT>();
            int i = 1;
            foreach (var item in _faktuyZaliczkowe)
            {
                ExportPozycjaEwidencjiVAT pozycja = new ExportPozycjaEwidencjiVAT();
                pozycja.NrPozycji = i++;
                pozycja.IdDokumentu = item.ID;
                pozycja.GuidDokumentu = item.Guid;
                // DataZaliczki stands in as the sale date, so when the register runs by sale date
                // the advance date decides placement and sorting.
                pozycja.DataSprzedazy = item.DataZaliczki;
                pozycja.DataWystawienia = item.DataWystawienia;
                pozycja.DataUjeciaWRejestrze = (DataRejestruVAT == DataRejestruVAT.DataSprzedazy) ? item.DataZaliczki : item.DataWystawienia;
                pozycja.TerminPlatnosci = item.DataTerminZaplaty;
                pozycja.NumerDokumentu = item.NrDokumentu;
                pozycja.FormatNumeru = item.FormatNumeru;
                pozycja.Rodzaj = "FZ";
                pozycja.KontrahentID = item.IDKontrahenta;
                pozycja.KontrahentNazwa = item.NabywcaNazwa;
                pozycja.KontrahentAdres = item.NabywcaAdres;
                pozycja.KontrahentNIP = item.NabywcaNIP;
                pozycja.WalutaKurs = item.WalutaKurs;
                pozycja.WalutaSymbol = item.WalutaSymbol;
                pozycja.SposobLiczenia = (item.Licznik.SposobLiczenia == SposobLiczenia.Sumowanie) ? SposobPrzeliczenia.Sumowanie : SposobPrzeliczenia.Przeliczanie;
                pozycja.JpkKodyGTU = item.JpkKodyGTU;
                pozycja.JpkKodyProcedur = item.JpkKodyProcedur;
                pozycja.Stawki.AddRange(item.Licznik.PobierzStawki().ToList());
                pozycje.Add(pozycja);
            }
            return pozycje;
        }
        /// <summary>
        /// Returns "KSK_FP" when IsJpkMarked is set or OrderId is above zero, otherwise an empty
        /// string; for example OrderId null and unmarked gives empty, OrderId 12 gives "KSK_FP".
        /// </summary>
        private string GetKODFaktury(WierszFaktury wiersz)
        {
            return (wiersz.IsJpkMarked || (wiersz.OrderId.HasValue && wiersz.OrderId.Value > 0)) ? "KSK_FP" : string.Empty;
        }
        #endregion
        #region Private class RegisterComparer
        /// <summary>
        /// Orders register entries by the mode's date, then by document number within a kind, then
        /// by a fixed kind order, with document ID as the last tie-breaker.
        /// </summary>
        private sealed class RegisterComparer : IComparer<ExportPozycjaEwidencjiVAT>
        {
            /// <summary>
            /// Rank of each kind when dates tie; a lower index sorts earlier, and kinds missing
            /// from this list fall back to ID order.
            /// </summary>
            private static readonly string[] KolejnoscRodzajow = { "FS", "FSD", "FZ", "FKS", "FKK", "FKZ" };

            public RegisterComparer(DataRejestruVAT dataRejestruVAT)
            {
                DataRejestruVAT = dataRejestruVAT;
            }

            private DataRejestruVAT DataRejestruVAT { get; set; }

            public int Compare(ExportPozycjaEwidencjiVAT x, ExportPozycjaEwidencjiVAT y)
            {
                // Issue dates are compared in DataWystawienia mode and sale dates in DataSprzedazy
                // mode; any other mode skips dates, and equal dates fall through to the kind
                // checks.
                if (DataRejestruVAT == DataRejestruVAT.DataWystawienia)
                {
                    if (x.DataWystawienia != y.DataWystawienia)
                        return DateTime.Compare(x.DataWystawienia, y.DataWystawienia);
                }
                else if (DataRejestruVAT == DataRejestruVAT.DataSprzedazy && x.DataSprzedazy != y.DataSprzedazy)
                {
                    return DateTime.Compare(x.DataSprzedazy, y.DataSprzedazy);
                }

                // Within one kind, NumberComparer's result is used when it reports success;
                // otherwise document ID decides.
                if (x.Rodzaj == y.Rodzaj)
                {
                    int wynik;
                    if (NumberComparer.CompareRows(x.NumerDokumentu, y.NumerDokumentu, x.FormatNumeru, y.FormatNumeru, out wynik))
                        return wynik;
                    return x.IdDokumentu.CompareTo(y.IdDokumentu);
                }

                // For different kinds on the same date both listed ranks decide, so FZ (index 2)
                // sorts before FKK (index 4); if either kind is unlisted, document ID decides.
                int indeksX = Array.IndexOf(KolejnoscRodzajow, x.Rodzaj);
                int indeksY = Array.IndexOf(KolejnoscRodzajow, y.Rodzaj);
                if (indeksX >= 0 && indeksY >= 0)
                    return indeksX < indeksY ? -1 : 1;

                return x.IdDokumentu.CompareTo(y.IdDokumentu);
            }
        }
        #endregion
        #region Private class WierszFaktury
        /// <summary>
        /// One invoice row from the query, holding the document header repeated on every row plus
        /// that row's amounts and VAT rate code.
        /// </summary>
        class WierszFaktury
        {
            public Guid DocumentGuid { get; set; }
            public int DocumentId { get; set; }
            public int SourceKind { get; set; }
            public int CounterpartyId { get; set; }
            public int? OrderId { get; set; }
            public double TaxAmount { get; set; }
            public bool IsForeignCurrency { get; set; }
            public bool IsJpkMarked { get; set; }
            public bool IsMarked { get; set; }
            public bool CashBasisVat { get; set; }
            public string CounterpartyName { get; set; }
            public string CounterpartyAddress { get; set; }
            public double AmountBase { get; set; }
            public DateTime IssueDate { get; set; }
            public DateTime SaleDate { get; set; }
            public byte VatRateCode { get; set; }
            public decimal ExchangeRate { get; set; }
            public string CurrencySymbol { get; set; }
            public decimal LocalAmount { get; set; }
            public decimal ForeignAmount { get; set; }
            public string CounterpartyNip { get; set; }
            public DateTime PaymentDeadline { get; set; }
            public string DocumentNumber { get; set; }
            public double TaxBaseAmount { get; set; }
            public string NumberFormat { get; set; }
            public string JpkGtuCode { get; set; }
            public string JpkProcedureCode { get; set; }
        }
        #endregion
    }
}
