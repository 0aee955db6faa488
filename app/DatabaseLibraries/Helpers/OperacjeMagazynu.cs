/*
 * Collects stock movements for one warehouse over a date range. Two methods load document headers
 * through navigator objects, each configured with a filter: incoming PZ, PW and MM+ documents, or
 * outgoing WZ, RW and MM- documents. Each header is wrapped in a DokumentMagazynowy tagged with
 * its kind, and the lists are merged into one sorted list. The third method reads line rows from
 * one dataset, groups them by material with ZUstawTowary, maps each row with Zwrot, and builds
 * per-material totals. Each navigator or database object is disposed by a using block once its
 * query has been copied into a list.
 */
#region Using

using System.Data;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.DokumentMM;
using BaseClasses.Database;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using System.Collections.Generic;
using System;
using System.Linq;
using BaseClasses.Helpers;

#endregion

namespace DatabaseLibraries.Helpers
{
    /// <summary>
    /// Stateless helper, so any method can be called on its own and in any order.
    /// </summary>
    public static class OperacjeMagazynu
    {

        /// <summary>
        /// Returns receipt documents of warehouse idMagazynu dated between dateFrom and dateTo,
        /// sorted by date, then kind, then document id.
        /// </summary>
        public static IEnumerable<DokumentMagazynowy> PobierzDokumentyPrzychodowe(
            int idMagazynu,
            DateTime dateFrom,
            DateTime dateTo)
        {
            // The PZ and PW queries share this filter instance, which turns on both the date range
            // and the warehouse criterion.
            var fltr = new CFiltrMagazynu
            {
                DataOd = dateFrom,
                DataDo = dateTo,
                IdMagazynu = idMagazynu,
                StatusDatyOdDo = Status.Aktywny,
                StatusMagazyn = Status.Aktywny
            };

            IEnumerable<DokumentMagazynowy> idokPZ;
            using (var nb = new NavBDDokumentPZ())
            {
                nb.SetFilter(fltr);
                // ToList runs the lazy Select chain inside the using block, so every row is read
                // and converted before nb is disposed.
                idokPZ = nb.AllDataRows().Select(CDokumentPZWZ.UtworzDokumentPZ).Select(a => new DokumentMagazynowy {RodzajDokumentu = "PZ", Dokument = a}).ToList();
            }
            
            IEnumerable<DokumentMagazynowy> idokPW;
            using (var nb = new NavBDDokumentPW())
            {
                nb.SetFilter(fltr);
                idokPW = nb.AllDataRows().Select(CDokumentPWRW.UtworzDokumentPW).Select(a => new DokumentMagazynowy {RodzajDokumentu = "PW", Dokument = a}).ToList();
            }
            
            IEnumerable<DokumentMagazynowy> idokMM;
            using (var nb = new NavBDDokumentMM())
            {
                // MM documents get their own filter type. Only the StatusMagazynPlus criterion is
                // active here, while StatusMagazynMinus and StatusMagazyn are off;
                // PobierzDokumentyRozchodowe uses the mirror image of this setting.
                var fltrMm = new CFiltrMagazynuMM
                {
                    DataOd = dateFrom,
                    DataDo = dateTo,
                    IdMagazynu = idMagazynu,
                    StatusDatyOdDo = Status.Aktywny,
                    StatusMagazynPlus = Status.Aktywny,
                    StatusMagazynMinus = Status.Off,
                    StatusMagazyn = Status.Off
                };

                nb.SetFilter(fltrMm);
                idokMM = nb.AllDataRows().Select(CDokumentMM.UtworzDokument).Select(a => new DokumentMagazynowy {RodzajDokumentu = "MM+", Dokument = a}).ToList();
            }


            // Documents on the same date are ordered by their kind string, so "MM+" comes before
            // "PW" and "PW" before "PZ". Among documents of the same kind, Dokument.Id.Value
            // decides the order.
            return idokPZ.Union(idokPW).Union(idokMM).OrderBy(a => a.Dokument.Data).ThenBy(a => a.RodzajDokumentu).ThenBy(a => a.Dokument.Id.Value).ToList();
        }

        /// <summary>
        /// Returns issue documents (WZ, RW and MM-) of the warehouse in the date range, built the
        /// same way as PobierzDokumentyPrzychodowe.
        /// </summary>
        public static IEnumerable<DokumentMagazynowy> PobierzDokumentyRozchodowe(
            int idMagazynu,
            DateTime dateFrom,
            DateTime dateTo)
        {
            var fltr = new CFiltrMagazynu
            {
                DataOd = dateFrom,
                DataDo = dateTo,
                IdMagazynu = idMagazynu,
                StatusDatyOdDo = Status.Aktywny,
                StatusMagazyn = Status.Aktywny
            };

            IEnumerable<DokumentMagazynowy> wydania;
            using (var nb = new NavBDDokumentWZ())
            {
                nb.SetFilter(fltr);
                wydania = nb.AllDataRows().Select(CDokumentPZWZ.UtworzDokumentWZ).Select(a => new DokumentMagazynowy {RodzajDokumentu = "WZ", Dokument = a}).ToList();
            }

            IEnumerable<DokumentMagazynowy> wydaniaInne;
            using (var nb = new NavBDDokumentRW())
            {
                nb.SetFilter(fltr);
                wydaniaInne = nb.AllDataRows().Select(CDokumentPWRW.UtworzDokumentRW).Select(a => new DokumentMagazynowy {RodzajDokumentu = "RW", Dokument = a}).ToList();
            }

            IEnumerable<DokumentMagazynowy> idokMM;
            using (var nb = new NavBDDokumentMM())
            {
                // Only the StatusMagazynMinus side is active here, so the MM documents picked are
                // the ones tagged "MM-", the opposite choice to the receipt query.
                var fltrMm = new CFiltrMagazynuMM
                {
                    DataOd = dateFrom,
                    DataDo = dateTo,
                    IdMagazynu = idMagazynu,
                    StatusDatyOdDo = Status.Aktywny,
                    StatusMagazynMinus = Status.Aktywny,
                    StatusMagazynPlus = Status.Off,
                    StatusMagazyn = Status.Off
                };

                nb.SetFilter(fltrMm);
                idokMM = nb.AllDataRows().Select(CDokumentMM.UtworzDokument).Select(a => new DokumentMagazynowy { RodzajDokumentu = "MM-", Dokument = a }).ToList();
            }


            // Documents on the same date sort as "MM-", then "RW", then "WZ", and then by document
            // id.
            return wydania.Union(wydaniaInne).Union(idokMM).OrderBy(a => a.Dokument.Data).ThenBy(a => a.RodzajDokumentu).ThenBy(a => a.Dokument.Id.Value).ToList();
        }

        /// <summary>
        /// Builds one PozycjaZestawieniaTowaru per material that has any receipt or issue line in
        /// the range. Each entry holds that material's operations and summed quantities and PLN
        /// values.
        /// </summary>
        public static IEnumerable<PozycjaZestawieniaTowaru> PobierzOperacjeNaTowarach(
            int idMagazynu,
            DateTime dateFrom,
            DateTime dateTo)
        {
            var fltr = new CFiltrMagazynu
            {
                DataOd = dateFrom,
                DataDo = dateTo,
                IdMagazynu = idMagazynu,
                StatusDatyOdDo = Status.Aktywny,
                StatusMagazyn = Status.Aktywny
            };

            var materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider(false, false);
            using (var baza = new CBDObliczeniaMagazynowe())
            {
                // A single database call returns both line tables. They are then read by the table
                // names "WierszePrzyjecia" and "WierszeRozchody".
                var all = baza.DajPozycjeDokumentowMagazynowych(idMagazynu, dateFrom, dateTo);

                var przyjecia = ZUstawTowary(all.Tables["WierszePrzyjecia"]);
                var rozchody = ZUstawTowary(all.Tables["WierszeRozchody"]);

            
                // Union already drops duplicate ids, so Distinct adds nothing. Ids appear in order
                // of first occurrence: receipt materials first, then materials that only have
                // issues.
                var idTowary = przyjecia.Keys.Union(rozchody.Keys).Distinct().ToList();
                var result = new List<PozycjaZestawieniaTowaru>();
                foreach (var idTowar in idTowary)
                {
                    // When a material has lines on only one side, the other side gets an empty
                    // list. Its sums then come out as 0 instead of raising a KeyNotFoundException.
                    var wierszePrzyjecia = przyjecia.ContainsKey(idTowar) ? przyjecia[idTowar] : new List<DataRow>();
                    var wierszeRozchody = rozchody.ContainsKey(idTowar) ? rozchody[idTowar] : new List<DataRow>();

                    #region Wiersze

                    var pozycjePrzyjecia = wierszePrzyjecia.Select(Zwrot).ToList();
                    var pozycjeRozchody = wierszeRozchody.Select(Zwrot).ToList();
                

                    #endregion

                    // Towar is fetched from the materials provider for each id. NazwaTowaru below
                    // reads its Nazwa, so the provider must return a material for every id found
                    // in the rows.
                    var pozycja = new PozycjaZestawieniaTowaru
                    {
                        Towar = materialsProvider.DajMaterial(idTowar)
                    };

                    pozycja.OperacjePrzychodu.AddRange(pozycjePrzyjecia);
                    pozycja.OperacjeRozchodu.AddRange(pozycjeRozchody);


                    pozycja.NazwaTowaru = pozycja.Towar.Nazwa;
                    // Example: two receipt lines with Ilosc 5 and 2.5 give PrzyjecieIlosc 7.5. The
                    // value sums use the PLN columns, not the document-currency ones.
                    pozycja.PrzyjecieIlosc = pozycjePrzyjecia.Sum(z => z.Ilosc);
                    pozycja.PrzyjecieWartoscNettoPLN = pozycjePrzyjecia.Sum(z => z.WartoscNettoPLN);
                    pozycja.PrzyjecieWartoscBruttoPLN = pozycjePrzyjecia.Sum(z => z.WartoscBruttoPLN);

                    pozycja.WydanieIlosc = pozycjeRozchody.Sum(z => z.Ilosc);
                    pozycja.WydanieWartoscNettoPLN = pozycjeRozchody.Sum(z => z.WartoscNettoPLN);
                    pozycja.WydanieWartoscBruttoPLN = pozycjeRozchody.Sum(z => z.WartoscBruttoPLN);

                    result.Add(pozycja);
                }


                return result;
            }


        }

        /// <summary>
        /// Groups a table's rows by the Tw_Id column and keeps the original row order inside each
        /// group. The direct (int) cast means Tw_Id must hold a boxed int; a DBNull or another
        /// numeric type throws InvalidCastException.
        /// </summary>
        private static Dictionary<int, List<DataRow>> ZUstawTowary(DataTable dt)
        {
            var dictionaryRow = new Dictionary<int, List<DataRow>>();
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var idTowar = (int) dt.Rows[i]["Tw_Id"];
                
                if (!dictionaryRow.ContainsKey(idTowar))
                {
                    dictionaryRow.Add(idTowar, new List<DataRow>());
                }

                dictionaryRow[idTowar].Add(dt.Rows[i]);
            }

            return dictionaryRow;
        }

        /// <summary>
        /// Maps one line row to an Operacja, reading every field through DataGettingHelper
        /// converters. When Wa_Symbol has no usable value, the currency symbol falls back to "PLN",
        /// while quantity and exchange rate go through the overloads that take extra numeric
        /// arguments.
        /// </summary>
        private static Operacja Zwrot(DataRow r)
        {
            return new Operacja()
            {
                Typ = DataGettingHelper.ToString(r["TypDokumentu"]),
                NrDokumentu = DataGettingHelper.ToString(r["NumerDokumentu"]),
                IDKontrahenta = DataGettingHelper.ToNullableInt(r["Bd_ObcyID"]),
                NazwaKontrahenta = DataGettingHelper.ToString(r["Kh_Symbol"]),
                IDDokumentu = DataGettingHelper.ToInt(r["BH_BHID"]),
                IDWiersza = DataGettingHelper.ToInt(r["BI_ID"]),
                IDMaterialu = DataGettingHelper.ToInt(r["Tw_Id"]),
                Data = DataGettingHelper.ToDateTime(r["Dokument_Data"]),
                Ilosc= DataGettingHelper.ToDecimalRounded(r["BI_Ilosc"], 0, 6),
                CenaNetto = DataGettingHelper.ToDecimal(r["BI_Netto"]),
                CenaBrutto = DataGettingHelper.ToDecimal(r["BI_Brutto"]),
                WartoscNetto = DataGettingHelper.ToDecimal(r["BI_WartoscNetto"]),
                WartoscBrutto = DataGettingHelper.ToDecimal(r["BI_WartoscBrutto"]),
                WartoscNettoPLN = DataGettingHelper.ToDecimal(r["BI_KWNetto"]),
                WartoscBruttoPLN = DataGettingHelper.ToDecimal(r["BI_KWBrutto"]),
                WartoscVat = DataGettingHelper.ToDecimal(r["BI_WartoscVat"]),
                WartoscVatPLN = DataGettingHelper.ToDecimal(r["BI_KWVat"]),
                WalutaSymbol = DataGettingHelper.ToString(r["Wa_Symbol"], "PLN"),
                WalutaKurs = DataGettingHelper.ToDecimal(r["BH_KursL"], 1, 6)
            };
        }
    }
}
