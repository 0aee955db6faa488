/*
 * Reads warehouse documents and stock movements for one warehouse and date range from the database
 * providers and shapes them for reporting. The incoming and outgoing document lists are built the
 * same way: the same date-and-warehouse filter runs against two document providers, a separate MM
 * filter runs against the MM provider, every row is wrapped with its type code, and the three
 * lists are merged into one ordering. The per-material summary instead takes one dataset from the
 * stock-calculation provider. It groups that dataset's incoming and outgoing rows by material id,
 * maps every row to an operation, and totals quantities and PLN values per material.
 */
using BaseClasses.Database;
using System;
using System.Collections.Generic;
using System.Linq;
using DatabaseLibraries.DatabaseObjectProvider;
using BaseClasses.Helpers;
using System.Data;

namespace DatabaseLibraries.Helpers
{
    public static class OperacjeMagazynu
    {
        /// <summary>
        /// Returns PZ, PW and MM documents for the warehouse whose date falls within the range,
        /// each tagged with its type code, in one list sorted by date, type code and id.
        /// </summary>
        public static IEnumerable<DokumentMagazynowy> PobierzDokumentyPrzychodowe(int idMagazynu, DateTime dateFrom, DateTime dateTo)
        {
            var f = new BaseClasses.Filters.CFiltrMagazynu();
            f.DataOd = dateFrom;
            f.DataDo = dateTo;
            f.IdMagazynu = idMagazynu;
            f.StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Pierwszy;
            f.StatusMagazyn = BaseClasses.Enums.Filtr.Status.Pierwszy;
            IEnumerable<DokumentMagazynowy> dokumentyPZ;
            // Each provider is used inside its own using block, and its rows are materialized with
            // ToList before the block ends, so all rows are read before the provider is disposed.
            using (var pz = new NavBDDokumentPZ())
            {
                pz.SetFilter(f);
                dokumentyPZ = pz.AllDataRows().
                    Select(CDokumentPZWZ.UtworzDokumentPZ).
                    Select(x => new DokumentMagazynowy() { RodzajDokumentu = "PZ", Dokument = x }).ToList();
            }
            IEnumerable<DokumentMagazynowy> dokumentyPW;
            using (var pw = new NavBDDokumentPW())
            {
                pw.SetFilter(f);
                dokumentyPW = pw.AllDataRows().
                    Select(CDokumentPWRW.UtworzDokumentPW).
                    Select(x => new DokumentMagazynowy() { RodzajDokumentu = "PW", Dokument = x }).ToList();
            }
            IEnumerable<DokumentMagazynowy> dokumentyMM;
            using (var mm = new NavBDDokumentMM())
            {
                // MM documents get a separate filter type. For this incoming list the Plus side
                // status is Pierwszy, while the Minus side and the general warehouse status are
                // Drugi, which is the reverse of the Minus/Plus pair set in
                // PobierzDokumentyRozchodowe.
                var lastMonthFilter = new BaseClasses.Filters.CFiltrMagazynuMM();
                lastMonthFilter.DataOd = dateFrom;
                lastMonthFilter.DataDo = dateTo;
                lastMonthFilter.StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Pierwszy;
                lastMonthFilter.IdMagazynu = idMagazynu;
                lastMonthFilter.StatusMagazynPlus = BaseClasses.Enums.Filtr.Status.Pierwszy;
                lastMonthFilter.StatusMagazynMinus = BaseClasses.Enums.Filtr.Status.Drugi;
                lastMonthFilter.StatusMagazyn = BaseClasses.Enums.Filtr.Status.Drugi;
                mm.SetFilter(lastMonthFilter);
                dokumentyMM = mm.AllDataRows().
                    Select(DatabaseLibraries.DatabaseObjectProvider.DokumentMM.CDokumentMM.UtworzDokument).
                    Select(x => new DokumentMagazynowy() { RodzajDokumentu = "MM", Dokument = x }).ToList();
            }
            // Union merges the three lists and drops items that compare equal under the default
            // comparer of DokumentMagazynowy. The sort then orders by date, then by type code as a
            // string, then by id. For example, on the same day a PZ with id 12 and an MM with id
            // 40 come out MM first, because "MM" sorts before "PZ". Id.Value requires every
            // document id to be set, otherwise it throws InvalidOperationException.
            var wszystkie = dokumentyPZ.
                Union(dokumentyPW).
                Union(dokumentyMM).
                OrderBy(x => x.Dokument.Data).
                ThenBy(x => x.RodzajDokumentu).
                ThenBy(x => x.Dokument.Id.Value).
                ToList();
            return wszystkie;
        }


        /// <summary>
        /// Outgoing counterpart of PobierzDokumentyPrzychodowe: WZ and RW documents plus MM
        /// documents, merged and sorted by the same date, type code and id keys.
        /// </summary>
        public static IEnumerable<DokumentMagazynowy> PobierzDokumentyRozchodowe(int idMagazynu, DateTime dateFrom, DateTime dateTo)
        {
            var f = new BaseClasses.Filters.CFiltrMagazynu();
            f.DataOd = dateFrom;
            f.DataDo = dateTo;
            f.IdMagazynu = idMagazynu;
            f.StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Pierwszy;
            f.StatusMagazyn = BaseClasses.Enums.Filtr.Status.Pierwszy;
            IEnumerable<DokumentMagazynowy> dokumentyWZ;
            using (var wz = new NavBDDokumentWZ())
            {
                wz.SetFilter(f);
                dokumentyWZ = wz.AllDataRows().
                    Select(CDokumentPZWZ.UtworzDokumentWZ).
                    Select(x => new DokumentMagazynowy() { RodzajDokumentu = "WZ", Dokument = x }).ToList();
            }
            IEnumerable<DokumentMagazynowy> dokumentyRW;
            using (var rw = new NavBDDokumentRW())
            {
                rw.SetFilter(f);
                dokumentyRW = rw.AllDataRows().
                    Select(CDokumentPWRW.UtworzDokumentRW).
                    Select(x => new DokumentMagazynowy() { RodzajDokumentu = "RW", Dokument = x }).ToList();
            }
            IEnumerable<DokumentMagazynowy> dokumentyMM;
            using (var mm = new NavBDDokumentMM())
            {
                var lastMonthFilter = new BaseClasses.Filters.CFiltrMagazynuMM();
                lastMonthFilter.DataOd = dateFrom;
                lastMonthFilter.DataDo = dateTo;
                lastMonthFilter.StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Pierwszy;
                lastMonthFilter.IdMagazynu = idMagazynu;
                // Here the Minus side status is Pierwszy and the Plus side is Drugi, so the MM
                // query is filtered on the opposite side from the incoming list.
                lastMonthFilter.StatusMagazynMinus = BaseClasses.Enums.Filtr.Status.Pierwszy;
                lastMonthFilter.StatusMagazynPlus = BaseClasses.Enums.Filtr.Status.Drugi;
                lastMonthFilter.StatusMagazyn = BaseClasses.Enums.Filtr.Status.Drugi;
                mm.SetFilter(lastMonthFilter);
                dokumentyMM = mm.AllDataRows().
                    Select(DatabaseLibraries.DatabaseObjectProvider.DokumentMM.CDokumentMM.UtworzDokument).
                    Select(x => new DokumentMagazynowy() { RodzajDokumentu = "MM", Dokument = x }).ToList();
            }
            var wszystkie = dokumentyWZ.Union(dokumentyRW).Union(dokumentyMM).
                OrderBy(x => x.Dokument.Data).
                ThenBy(x => x.RodzajDokumentu).
                ThenBy(x => x.Dokument.Id.Value).
                ToList();
            return wszystkie;
        }


        /// <summary>
        /// Builds one summary entry per material that has at least one row in the incoming or
        /// outgoing table returned for the warehouse and range. A material that appears on only one
        /// side gets an empty list and zero totals on the other side. Entries are added in the
        /// order of the merged key list, with no sort applied.
        /// </summary>
        public static IEnumerable<PozycjaZestawieniaTowaru> PobierzOperacjeNaTowarach(int idMagazynu, DateTime dateFrom, DateTime dateTo)
        {
            var f = new BaseClasses.Filters.CFiltrMagazynu();
            f.DataOd = dateFrom;
            f.DataDo = dateTo;
            f.IdMagazynu = idMagazynu;
            f.StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Pierwszy;
            f.StatusMagazyn = BaseClasses.Enums.Filtr.Status.Pierwszy;
            var materialyDict = CDatabaseObjectProvider.GetMaterialsProvider(false, false);
            using (CBDObliczeniaMagazynowe bd = new CBDObliczeniaMagazynowe())
            {
                // The dataset must contain tables named "Przychody Plus" and "Rozchody Minus".
                // Both are grouped by the same helper, so both need the material id column
                // TRN_WSKIDMAG.
                var trefne = bd.DajPozycjeDokumentowMagazynowych(idMagazynu, dateFrom, dateTo);
                var trefnePrzychody = liczPozycjePrzychodowe(trefne.Tables["Przychody Plus"]);
                var trefneRozchody = liczPozycjePrzychodowe(trefne.Tables["Rozchody Minus"]);
                // Material ids from both sides are merged so each id is handled once; for example,
                // incoming ids {3, 7} and outgoing ids {7, 9} give 3, 7, 9.
                var trefneId = trefnePrzychody.Keys.Union(trefneRozchody.Keys).Distinct().ToList();
                var wynik = new List<PozycjaZestawieniaTowaru>();
                foreach (var idm in trefneId)
                {
                    var przychodyMaterialu = trefnePrzychody.ContainsKey(idm) ? trefnePrzychody[idm] : new List<System.Data.DataRow>();
                    var rozchodyMaterialu = trefneRozchody.ContainsKey(idm) ? trefneRozchody[idm] : new List<System.Data.DataRow>();
                    var listPrzychodow = przychodyMaterialu.Select(utworzOperacje).ToList();
                    var listRozchodow = rozchodyMaterialu.Select(utworzOperacje).ToList();
                    var wynikDlaMaterialu = new PozycjaZestawieniaTowaru();
                    // The material provider must return a material for each id, since its Nazwa is
                    // read right after.
                    wynikDlaMaterialu.Towar = materialyDict.DajMaterial(idm);
                    wynikDlaMaterialu.OperacjePrzychodu.AddRange(listPrzychodow);
                    wynikDlaMaterialu.OperacjeRozchodu.AddRange(listRozchodow);
                    wynikDlaMaterialu.NazwaTowaru = wynikDlaMaterialu.Towar.Nazwa;
                    // Totals are plain sums over the mapped operations; for example, incoming rows
                    // of 3 and 5 units give PrzyjecieIlosc 8, and with no outgoing rows
                    // WydanieIlosc stays 0.
                    wynikDlaMaterialu.PrzyjecieIlosc = listPrzychodow.Sum(x => x.Ilosc);
                    wynikDlaMaterialu.PrzyjecieWartoscNettoPLN = listPrzychodow.Sum(x => x.WartoscNettoPLN);
                    wynikDlaMaterialu.PrzyjecieWartoscBruttoPLN = listPrzychodow.Sum(x => x.WartoscBruttoPLN);
                    wynikDlaMaterialu.WydanieIlosc = listRozchodow.Sum(x => x.Ilosc);
                    wynikDlaMaterialu.WydanieWartoscNettoPLN = listRozchodow.Sum(x => x.WartoscNettoPLN);
                    wynikDlaMaterialu.WydanieWartoscBruttoPLN = listRozchodow.Sum(x => x.WartoscBruttoPLN);
                    wynik.Add(wynikDlaMaterialu);
                }
                return wynik;
            }
        }

        /// <param name="tabela">Tabela z kolumnami TRN_WSKIDMAG</param>
        private static Dictionary<int, List<DataRow>> liczPozycjePrzychodowe(DataTable tabela)
        {
            // Groups rows by material id, keeping their table order within each group; an empty
            // table yields an empty dictionary. The direct cast to int requires the column to hold
            // boxed int values, so a DBNull or any other type there throws InvalidCastException.
            Dictionary<int, List<DataRow>> wynik = new Dictionary<int, List<DataRow>>();
            for (int i = 0; i < tabela.Rows.Count; i++)
            {
                int idm = (int)(tabela.Rows[i]["TRN_WSKIDMAG"]);
                if (!wynik.ContainsKey(idm))
                {
                    wynik.Add(idm, new List<DataRow>());
                }
                wynik[idm].Add(tabela.Rows[i]);
            }
            return wynik;
        }

        /// <summary>
        /// Maps one dataset row to an Operacja through the DataGettingHelper converters. The same
        /// mapping is used for incoming and outgoing rows, so both tables must provide every column
        /// named here, including the ones ending in Przyj. The PLN values it fills feed the totals
        /// in PobierzOperacjeNaTowarach.
        /// </summary>
        private static Operacja utworzOperacje(DataRow d)
        {
            return new Operacja()
            {
                Typ = DataGettingHelper.ToString(d["TRN_FromES"]),
                NrDokumentu = DataGettingHelper.ToString(d["TRN_NumerKontrolny"]),
                IDKontrahenta = DataGettingHelper.ToNullableInt(d["DOS_IdDostawcy"]),
                NazwaKontrahenta = DataGettingHelper.ToString(d["KTH_Nazwa"]),
                IDDokumentu = DataGettingHelper.ToInt(d["TRN_Id"]),
                IDWiersza = DataGettingHelper.ToInt(d["TRN_FromID"]),
                IDMaterialu = DataGettingHelper.ToInt(d["TRN_WSKIDMAG"]),
                Data = DataGettingHelper.ToDateTime(d["TRN_DataWysylkiTowaru"]),
                Ilosc = DataGettingHelper.ToDecimalRounded(d["TRN_IloscPrzyjeta"], Decimal.Zero, 6),
                CenaNetto = DataGettingHelper.ToDecimal(d["TRN_WartoscNetto"]),
                CenaBrutto = DataGettingHelper.ToDecimal(d["TRN_WartoscBrutto"]),
                WartoscNetto = DataGettingHelper.ToDecimal(d["TRN_WartoscNettoPrzyj"]),
                WartoscBrutto = DataGettingHelper.ToDecimal(d["TRN_WartoscBruttoPrzyj"]),
                WartoscNettoPLN = DataGettingHelper.ToDecimal(d["TRN_WartoscPLNNettoPrzyj"]),
                WartoscBruttoPLN = DataGettingHelper.ToDecimal(d["TRN_WartoscPLNBruttoPrzyj"]),
                WartoscVat = DataGettingHelper.ToDecimal(d["TRN_WartoscVatPrzyj"]),
                WartoscVatPLN = DataGettingHelper.ToDecimal(d["TRN_WartoscPLNVatPrzyj"]),
                WalutaSymbol = DataGettingHelper.ToString(d["TRN_Waluta"], "PLN"),
                WalutaKurs = DataGettingHelper.ToDecimal(d["TRN_KursWaluty"], Decimal.One, 6)
            };
        }
    }
}
