/*
 * Computes warehouse stock as of a date. It takes incoming document rows and outgoing quantities
 * from CBDObliczeniaMagazynowe.DajPZiPWiWZiRW and reduces the incoming rows by what was issued.
 * Every public entry point follows the same order: SetTable groups incoming rows by material id,
 * SetQuantityTable totals outgoing quantity per material, and SubtractDictionary consumes that
 * total against the incoming rows in list order, rewriting the row it only partly consumes. A
 * result builder then turns the surviving nonzero rows into a new DataTable, either grouped by net
 * price, merged with equal-priced neighbours, or kept per delivery with document data. The DajStan
 * methods map those tables to PozycjaStanuTowaru objects and attach material and warehouse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.Model;

namespace DatabaseLibraries.Helpers
{
    /// <summary>
    /// Static helpers with no fields; every call opens its own CBDObliczeniaMagazynowe and works
    /// only on the DataSet that call returns, so the incoming rows it mutates are never shared
    /// between calls.
    /// </summary>
    public static class RemanentMagazynu
    {
        /// <summary>
        /// Passes null for both warehouse and provider, so JoinAndGetResultTable loads a full
        /// materials provider itself.
        /// </summary>
        public static DataTable DajRemanent(DateTime date)
        {
            return DajRemanent(null, date, null);
        }

        /// <summary>
        /// Result has one row per material and distinct net price; materialsProvider may be null,
        /// in which case the builder fetches one.
        /// </summary>
        public static DataTable DajRemanent(int? idMagazynu, DateTime date, MaterialsDictionaryProvider materialsProvider = null)
        {
            using (CBDObliczeniaMagazynowe dbs = new CBDObliczeniaMagazynowe())
            {
                // A null material list is passed here, unlike the per-material overloads below
                // that pass the requested ids.
                DataSet ds = dbs.DajPZiPWiWZiRW(date, null, idMagazynu);

                DataTable pzitab = ds.Tables["$strukturaPZIdanie"];
                DataTable pwiwztab = ds.Tables["$strukturaPWIWZdanie"];

                // Rows stay in the order the incoming table delivers them, and that order decides
                // which rows SubtractDictionary consumes first.
                Dictionary<int, List<DataRow>> pzitowary = SetTable(pzitab);
                Dictionary<int, decimal> pwiwztowary = SetQuantityTable(pwiwztab);

                // Must run before the result builder: it zeroes consumed rows and rewrites
                // quantity and value columns in place, and the builders read exactly those
                // columns.
                SubtractDictionary(pzitowary, pwiwztowary);

                return JoinAndGetResultTable(pzitowary, materialsProvider);
            }
        }

        /// <summary>
        /// Same pipeline as DajRemanent, restricted to one material, with a provider built for that
        /// id alone.
        /// </summary>
        public static DataTable DajRemanentDlaTowaru(int? idMagazynu, int idTowaru, DateTime date)
        {
            using (CBDObliczeniaMagazynowe dbs = new CBDObliczeniaMagazynowe())
            {
                DataSet ds = dbs.DajPZiPWiWZiRW(date, new List<int>() { idTowaru }, idMagazynu);

                DataTable pzitab = ds.Tables["$strukturaPZIdanie"];
                DataTable pwiwztab = ds.Tables["$strukturaPWIWZdanie"];

                Dictionary<int, List<DataRow>> pzitowary = SetTable(pzitab);
                Dictionary<int, decimal> pwiwztowary = SetQuantityTable(pwiwztab);

                SubtractDictionary(pzitowary, pwiwztowary);

                // The provider is built after subtraction only because the builder is the first to
                // need it; it is limited to idTowaru, so lookups for other ids are not expected
                // here.
                var materialsProvider =
                    CDatabaseObjectProvider.GetMaterialsProvider(new[] { idTowaru }, true, true);
                return JoinAndGetResultTable(pzitowary, materialsProvider);
            }
        }

        /// <summary>
        /// Uses MergeAndGetResultTable, which collapses only neighbouring rows with equal net
        /// price, so the same price can appear on several output rows if other prices sit between
        /// them.
        /// </summary>
        public static DataTable DajRemanentSzczegolowy(int? idMagazynu, IEnumerable<int> idTowarow, DateTime date, MaterialsDictionaryProvider materialsProvider)
        {
            using (CBDObliczeniaMagazynowe dbs = new CBDObliczeniaMagazynowe())
            {
                DataSet ds = dbs.DajPZiPWiWZiRW(date, idTowarow.ToList(), idMagazynu);

                DataTable pzitab = ds.Tables["$strukturaPZIdanie"];
                DataTable pwiwztab = ds.Tables["$strukturaPWIWZdanie"];

                Dictionary<int, List<DataRow>> pzitowary = SetTable(pzitab);
                Dictionary<int, decimal> pwiwztowary = SetQuantityTable(pwiwztab);

                SubtractDictionary(pzitowary, pwiwztowary);

                // Merging recomputes values of merged rows through UzupelnijDane, unlike the
                // grouping builder, which just sums existing values.
                return MergeAndGetResultTable(pzitowary, materialsProvider);
            }
        }

        /// <summary>
        /// Keeps one output row per remaining incoming row, with the delivery document's type,
        /// number and date attached.
        /// </summary>
        public static DataTable DajRemanentSzczegolowyZDostawami(int? idMagazynu, DateTime date, MaterialsDictionaryProvider materialsProvider)
        {
            using (CBDObliczeniaMagazynowe dbs = new CBDObliczeniaMagazynowe())
            {
                DataSet ds = dbs.DajPZiPWiWZiRW(date, null, idMagazynu);
                
                DataTable pzitab = ds.Tables["$strukturaPZIdanie"];
                DataTable pwiwztab = ds.Tables["$strukturaPWIWZdanie"];

                Dictionary<int, List<DataRow>> pzitowary = SetTable(pzitab);
                Dictionary<int, decimal> pwiwztowary = SetQuantityTable(pwiwztab);

                SubtractDictionary(pzitowary, pwiwztowary);
                
                // No collapsing at all here, so each partly or wholly unconsumed delivery stays
                // visible.
                return GetResultTableWithAccountingDocuments(pzitowary, materialsProvider);
            }
        }

        /// <summary>
        /// Copies each row with a nonzero remaining quantity into the $strukturaDPrzychodu layout,
        /// adding material name, code and unit from the provider.
        /// </summary>
        static private DataTable GetResultTableWithAccountingDocuments(Dictionary<int, List<DataRow>> dict, MaterialsDictionaryProvider materialsProvider)
        {
            // Falls back to a full provider when the caller passes null, matching the other two
            // builders.
            MaterialsDictionaryProvider materialsProvider2 = materialsProvider ?? CDatabaseObjectProvider.GetMaterialsProvider(false, true);
            DataTable result = new DataTable("$strukturaDPrzychodu");

            result.Columns.Add("iddok", typeof(int));
            result.Columns.Add("iddefmaterialu", typeof(int));
            result.Columns.Add("typdok", typeof(string));
            result.Columns.Add("numer", typeof(int));
            result.Columns.Add("numerpelny", typeof(string));
            result.Columns.Add("data", typeof(DateTime));
            result.Columns.Add("nazwa", typeof(string));
            result.Columns.Add("kodmat", typeof(string));
            result.Columns.Add("jednostka", typeof(string));
            result.Columns.Add("ilosc", typeof(decimal));
            result.Columns.Add("cena_netto", typeof(decimal));
            result.Columns.Add("cena_brutto", typeof(decimal));
            result.Columns.Add("wartosc_podatek", typeof(decimal));
            result.Columns.Add("wartosc_netto", typeof(decimal));
            result.Columns.Add("wartosc_brutto", typeof(decimal));
            result.Columns.Add("lcb", typeof(bool));
            result.Columns.Add("stawkavat", typeof(int));

            foreach (KeyValuePair<int, List<DataRow>> kv in dict)
            {
                int key = kv.Key;
                // Rows zeroed by SubtractDictionary are dropped here; comparing after rounding to
                // six places also drops rows left with a tiny residue.
                List<DataRow> value = kv.Value.Where(x => DataGettingHelper.ToDecimalRounded(x["ilosc"], 6) != 0).ToList();
                CMaterial material = materialsProvider2.DajMaterial(key);
                foreach (DataRow row in value)
                {
                    DataRow dataRow = result.NewRow();
                    dataRow["iddok"] = DataGettingHelper.ToInt(row["iddok"]);
                    dataRow["iddefmaterialu"] = key;
                    dataRow["nazwa"] = ((material != null) ? material.Nazwa : string.Empty);
                    dataRow["kodmat"] = ((material != null) ? material.OznaczenieKodowe : string.Empty);
                    dataRow["jednostka"] = ((material != null) ? material.Jednostka : string.Empty);

                    // Quantity is rounded to the configured number of quantity decimals, while the
                    // prices are copied as stored.
                    dataRow["ilosc"] = DataGettingHelper.ToDecimal(row["ilosc"], CCommonSettings.MiejscPoPrzecinkuIlosc);
                    dataRow["cena_netto"] = row["cena_netto"];
                    dataRow["cena_brutto"] = row["cena_brutto"];

                    dataRow["wartosc_podatek"] = DataGettingHelper.ToDecimal(row["podatek"]);
                    // The source column wartosc_podat holds the net value after UzupelnijDane
                    // runs, which is why it feeds wartosc_netto.
                    dataRow["wartosc_netto"] = DataGettingHelper.ToDecimal(row["wartosc_podat"]);
                    dataRow["wartosc_brutto"] = DataGettingHelper.ToDecimal(row["wartosc_brutto"]);

                    dataRow["lcb"] = DataGettingHelper.ToBool(row["lcb"]);
                    dataRow["typdok"] = row["typdok"];
                    dataRow["numer"] = row["numer"];
                    dataRow["stawkavat"] = DataGettingHelper.ToInt(row["stawkavat"]);
                    dataRow["data"] = row["data"];
                    dataRow["numerpelny"] = row["numerpelny"];

                    result.Rows.Add(dataRow);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds stock items for one warehouse from DajRemanent's grouped table, sharing one
        /// provider between the table build and the item material lookup.
        /// </summary>
        public static List<PozycjaStanuTowaru> DajStanMagazynu(int idMagazynu, DateTime date)
        {
            var magazyny = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.WszystkieMagazyny;
            var materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider(false, true);

            DataTable t = DajRemanent(idMagazynu, date, materialsProvider);
            List<PozycjaStanuTowaru> result = new List<PozycjaStanuTowaru>();
            foreach (DataRow row in t.Rows)
            {
                var item = new PozycjaStanuTowaru();
                item.ID = DataGettingHelper.ToInt(row["iddefmaterialu"]);
                item.Nazwa = DataGettingHelper.ToString(row["nazwa"]);
                // Quantity here is rounded to six places, unlike the other mapping methods, which
                // read it without a rounding argument.
                item.Ilosc = DataGettingHelper.ToDecimal(row["ilosc"], 6);
                item.CenaNetto = DataGettingHelper.ToDecimal(row["cena_netto"]);
                item.CenaBrutto = DataGettingHelper.ToDecimal(row["cena_brutto"]);
                item.WartoscNetto = DataGettingHelper.ToDecimal(row["wartosc_netto"]);
                item.WartoscBrutto = DataGettingHelper.ToDecimal(row["wartosc_brutto"]);
                item.UstawMaterial(materialsProvider.DajMaterial(item.ID));
                // First throws InvalidOperationException when the cache has no warehouse with this
                // id, so an unknown idMagazynu fails here rather than yielding items.
                item.Magazyn = magazyny.First(m => m.ID == idMagazynu);

                result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Maps the merged per-price table for the given materials; the provider is limited to
        /// idTowarow and reused for each item's material.
        /// </summary>
        public static List<PozycjaStanuTowaru> DajStanSzczegolowyTowarow(int? idMagazynu, IEnumerable<int> idTowarow, DateTime date)
        {
            var materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider(idTowarow, true, true);
            var magazyny = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.WszystkieMagazyny;

            DataTable t = DajRemanentSzczegolowy(idMagazynu, idTowarow, date, materialsProvider);
            List<PozycjaStanuTowaru> result = new List<PozycjaStanuTowaru>();
            foreach (DataRow row in t.Rows)
            {
                var item = new PozycjaStanuTowaru();
                item.ID = DataGettingHelper.ToInt(row["iddefmaterialu"]);
                item.Nazwa = DataGettingHelper.ToString(row["nazwa"]);
                item.Ilosc = DataGettingHelper.ToDecimal(row["ilosc"]);
                item.CenaNetto = DataGettingHelper.ToDecimal(row["cena_netto"]);
                item.CenaBrutto = DataGettingHelper.ToDecimal(row["cena_brutto"]);
                item.WartoscNetto = DataGettingHelper.ToDecimal(row["wartosc_netto"]);
                item.WartoscBrutto = DataGettingHelper.ToDecimal(row["wartosc_brutto"]);
                item.UstawMaterial(materialsProvider.DajMaterial(item.ID));
                // With no warehouse given, each row's iddok is matched against warehouse ids;
                // First throws if no warehouse matches.
                item.Magazyn = idMagazynu == null ? magazyny.First(m => m.ID == DataGettingHelper.ToInt(row["iddok"])) : magazyny.First(m => m.ID == idMagazynu);
                result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Maps the per-delivery table to items that also carry the delivery document's type,
        /// number, date, VAT rate and gross-price flag.
        /// </summary>
        public static List<PozycjaStanuTowaruZDokumentemDostawy> DajStanMagazynuZDostawami(int? idMagazynu, DateTime date)
        {
            var materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider(false, true);
            var magazyny = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.WszystkieMagazyny;

            DataTable t = DajRemanentSzczegolowyZDostawami(idMagazynu, date, materialsProvider);
            List<PozycjaStanuTowaruZDokumentemDostawy> result = new List<PozycjaStanuTowaruZDokumentemDostawy>();
            foreach (DataRow row in t.Rows)
            {
                var item = new PozycjaStanuTowaruZDokumentemDostawy();
                item.ID = DataGettingHelper.ToInt(row["iddefmaterialu"]);
                item.Nazwa = DataGettingHelper.ToString(row["nazwa"]);
                item.Ilosc = DataGettingHelper.ToDecimal(row["ilosc"]);
                item.LiczOdCenBrutto = DataGettingHelper.ToBool(row["lcb"]);
                item.StawkaVat = DataGettingHelper.ToInt(row["stawkavat"]);
                // DokumentDostawyID is filled from the numer column, not from iddok.
                item.DokumentDostawyID = DataGettingHelper.ToInt(row["numer"]);
                item.DokumentDostawyTyp = DataGettingHelper.ToString(row["typdok"]);
                item.DokumentDostawyData = DataGettingHelper.ToDateTime(row["data"]);
                item.DokumentDostawyNumer = DataGettingHelper.ToString(row["numerpelny"]);
                item.CenaNetto = DataGettingHelper.ToDecimal(row["cena_netto"]);
                item.CenaBrutto = DataGettingHelper.ToDecimal(row["cena_brutto"]);
                item.WartoscNetto = DataGettingHelper.ToDecimal(row["wartosc_netto"]);
                item.WartoscBrutto = DataGettingHelper.ToDecimal(row["wartosc_brutto"]);
                item.UstawMaterial(materialsProvider.DajMaterial(item.ID));
                item.Magazyn = idMagazynu == null ? magazyny.First(m => m.ID == DataGettingHelper.ToInt(row["iddok"])) : magazyny.First(m => m.ID == idMagazynu);
                result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Builds stock items for one material, taking the material from Towar.WczytajTowar instead
        /// of from a provider.
        /// </summary>
        public static List<PozycjaStanuTowaru> DajStanOgolnyTowaru(int? idMagazynu, int idTowaru, DateTime date)
        {            
            var magazyny = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.WszystkieMagazyny;
            
            DataTable t = DajRemanentDlaTowaru(idMagazynu, idTowaru, date);
            DatabaseObjectProvider.Towary.Towar towar = DatabaseObjectProvider.Towary.Towar.WczytajTowar(idTowaru);
            List<PozycjaStanuTowaru> result = new List<PozycjaStanuTowaru>();
            foreach (DataRow row in t.Rows)
            {
                var item = new PozycjaStanuTowaru();
                item.ID = DataGettingHelper.ToInt(row["iddefmaterialu"]);
                item.Nazwa = DataGettingHelper.ToString(row["nazwa"]);
                item.Ilosc = DataGettingHelper.ToDecimal(row["ilosc"]);
                item.CenaNetto = DataGettingHelper.ToDecimal(row["cena_netto"]);
                item.CenaBrutto = DataGettingHelper.ToDecimal(row["cena_brutto"]);
                item.WartoscNetto = DataGettingHelper.ToDecimal(row["wartosc_netto"]);
                item.WartoscBrutto = DataGettingHelper.ToDecimal(row["wartosc_brutto"]);
                // Every row gets the same loaded material, since the table holds only idTowaru.
                item.UstawMaterial(towar.Dokument);
                item.Magazyn = idMagazynu == null ? magazyny.First(m => m.ID == DataGettingHelper.ToInt(row["iddok"])) : magazyny.First(m => m.ID == idMagazynu);
                result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Members carry explicit numbers, so reordering them leaves their values unchanged.
        /// </summary>
        public enum MetodaWyceny
        {
            OstatniaCenaZakupu = 0,
            MetodaFIFO = 1,
            MetodaLIFO = 2
        }

        /// <summary>
        /// Recomputes a row's values for a new quantity from its own price, VAT and conversion
        /// columns, writing wartosc_netto, wartosc_brutto, wartosc_podat and podatek back into the
        /// same row.
        /// </summary>
        static private void UzupelnijDane(System.Data.DataRow row, decimal ilosc)
        {
            decimal cena_netto = DataGettingHelper.ToDecimal(row["cena_netto"], 0m, 2);
            decimal cena_brutto = DataGettingHelper.ToDecimal(row["cena_brutto"], 0m, 2);
            int stL = DataGettingHelper.ToInt(row["stawkavat"], 0);
            decimal stPod = DataGettingHelper.ToDecimal(row["stawkapod"], 0m, 4);
            // A missing conversion factor defaults to 1, which leaves the document-level values
            // equal to the computed ones.
            decimal przelicznik = DataGettingHelper.ToDecimal(row["przelicznik"], 1m, 6);
            bool LCB = DataGettingHelper.ToBool(row["lcb"], false);
            
            // The lcb flag picks whether the calculator works from the gross or the net price.
            LicznikCen licznik = new BaseClasses.PriceComputator.LicznikCen(2, 6, LCB ? BaseClasses.PriceComputator.SposobLiczenia.LiczOdCenyBrutto : BaseClasses.PriceComputator.SposobLiczenia.liczOdCenyNetto);
            decimal colcena_netto;
            decimal colcena_netto_rabat;
            decimal colrabat_procent;
            decimal colrabat_kwotowo;
            decimal colcena_brutto;
            decimal colcena_brutto_rabat;
            decimal wartnetto;
            decimal wartbrutto;
            // Only the net and gross totals are used; the per-unit and discount outputs are
            // discarded.
            licznik.PrzeliczWierszCenowy(cena_netto, cena_brutto, stL, ilosc, stPod, out colcena_netto,
                out colcena_netto_rabat, out colrabat_procent, out colrabat_kwotowo, out colcena_brutto, out colcena_brutto_rabat, out wartnetto, out wartbrutto);

            // Tax is derived as gross minus net; if the calculator gives net 100.00 and gross
            // 123.00, wartpod is 23.00.
            decimal wartpod = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(wartbrutto - wartnetto, 2);
            row["wartosc_netto"] = wartnetto;
            row["wartosc_brutto"] = wartbrutto;
            row["wartosc_podat"] = wartpod;

            // Tax is scaled by przelicznik and rounded; with the numbers above and przelicznik 4,
            // podatek becomes 92.00.
            decimal wartosci_dokumentu = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(wartpod * przelicznik, 2);

            // When working from gross, scaled gross is kept and net is derived from it (492.00 −
            // 92.00 = 400.00); otherwise scaled net is kept and gross is derived (400.00 + 92.00),
            // so either way wartosc_podat ends up holding the net value.
            if (LCB)
            {
                decimal wartcy_dokumentubrutto = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(wartbrutto * przelicznik, 2);
                row["podatek"] = wartosci_dokumentu;
                row["wartosc_podat"] = wartcy_dokumentubrutto - wartosci_dokumentu;
                row["wartosc_brutto"] = wartcy_dokumentubrutto;
            }
            else
            {
                // The two branches can differ by a cent, because each rounds a different product
                // before adding or subtracting the rounded tax.
                decimal wartcy_dokumentunetto = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(wartnetto * przelicznik, 2);
                row["podatek"] = wartosci_dokumentu;
                row["wartosc_podat"] = wartcy_dokumentunetto;
                row["wartosc_brutto"] = wartcy_dokumentunetto + wartosci_dokumentu;
            }
        }

        /// <summary>
        /// Performs the same computation as UzupelnijDane, step for step, on the given row.
        /// </summary>
        static private void UzupelnijDane2(System.Data.DataRow row, decimal ilosc)
        {
            decimal cena_netto = DataGettingHelper.ToDecimal(row["cena_netto"], 0m, 2);
            decimal cena_brutto = DataGettingHelper.ToDecimal(row["cena_brutto"], 0m, 2);
            int stL = DataGettingHelper.ToInt(row["stawkavat"], 0);
            decimal stPod = DataGettingHelper.ToDecimal(row["stawkapod"], 0m, 4);
            decimal przelicznik = DataGettingHelper.ToDecimal(row["przelicznik"], 1m, 6);
            bool LCB = DataGettingHelper.ToBool(row["lcb"], false);

            LicznikCen licznik = new BaseClasses.PriceComputator.LicznikCen(2, 6, LCB ? BaseClasses.PriceComputator.SposobLiczenia.LiczOdCenyBrutto : BaseClasses.PriceComputator.SposobLiczenia.liczOdCenyNetto);
            decimal colcena_netto;
            decimal colcena_netto_rabat;
            decimal colrabat_procent;
            decimal colrabat_kwotowo;
            decimal colcena_brutto;
            decimal colcena_brutto_rabat;
            decimal wartnetto;
            decimal wartbrutto;
            licznik.PrzeliczWierszCenowy(cena_netto, cena_brutto, stL, ilosc, stPod, out colcena_netto,
                out colcena_netto_rabat, out colrabat_procent, out colrabat_kwotowo, out colcena_brutto, out colcena_brutto_rabat, out wartnetto, out wartbrutto);
            decimal wartpod = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(wartbrutto - wartnetto, 2);
            row["wartosc_netto"] = wartnetto;
            row["wartosc_brutto"] = wartbrutto;
            row["wartosc_podat"] = wartpod;

            decimal wartosci_dokumentu = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(wartpod * przelicznik, 2);

            if (LCB)
            {
                decimal wartcy_dokumentubrutto = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(wartbrutto * przelicznik, 2);
                row["podatek"] = wartosci_dokumentu;
                row["wartosc_podat"] = wartcy_dokumentubrutto - wartosci_dokumentu;
                row["wartosc_brutto"] = wartcy_dokumentubrutto;
            }
            else
            {
                decimal wartcy_dokumentunetto = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(wartnetto * przelicznik, 2);
                row["podatek"] = wartosci_dokumentu;
                row["wartosc_podat"] = wartcy_dokumentunetto;
                row["wartosc_brutto"] = wartcy_dokumentunetto + wartosci_dokumentu;
            }
        }

        /// <summary>
        /// Produces one result row per material and distinct net price, summing quantities and
        /// values of all matching rows wherever they sit in the list.
        /// </summary>
        static private DataTable JoinAndGetResultTable(Dictionary<int, List<DataRow>> dict, MaterialsDictionaryProvider materialsProvider)
        {
            MaterialsDictionaryProvider materialsProvider2 = materialsProvider ?? CDatabaseObjectProvider.GetMaterialsProvider(false, true);
            DataTable result = new DataTable("$strukturaRemanentu");
            result.Columns.Add("iddok", typeof(int));
            result.Columns.Add("iddefmaterialu", typeof(int));
            result.Columns.Add("nazwa", typeof(string));
            result.Columns.Add("kodmat", typeof(string));
            result.Columns.Add("jednostka", typeof(string));
            result.Columns.Add("ilosc", typeof(decimal));
            result.Columns.Add("cena_netto", typeof(decimal));
            result.Columns.Add("cena_brutto", typeof(decimal));
            result.Columns.Add("wartosc_podatek", typeof(decimal));
            result.Columns.Add("wartosc_netto", typeof(decimal));
            result.Columns.Add("wartosc_brutto", typeof(decimal));
            result.Columns.Add("lcb", typeof(bool));

            foreach (KeyValuePair<int, List<DataRow>> keyValuePair in dict)
            {
                int key = keyValuePair.Key;
                // Groups by net price rounded to eight places; rows priced 10.00 with quantities 2
                // and 3 and one at 12.00 with quantity 1 give two rows, 5 at 10.00 and 1 at 12.00.
                var groups = keyValuePair.Value.Where(x => DataGettingHelper.ToDecimalRounded(x["ilosc"], 6) != 0)
                    .GroupBy(x => BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(Convert.ToDecimal(x["cena_netto"]), 8));
                CMaterial material = materialsProvider2.DajMaterial(key);
                foreach (var g in groups)
                {
                    DataRow dataRow = result.NewRow();
                    // iddok, prices and lcb come from the group's first row, so other rows'
                    // document ids are not carried over.
                    dataRow["iddok"] = DataGettingHelper.ToInt(g.First()["iddok"]);
                    dataRow["iddefmaterialu"] = key;
                    dataRow["nazwa"] = ((material != null) ? material.Nazwa : string.Empty);
                    dataRow["kodmat"] = ((material != null) ? material.OznaczenieKodowe : string.Empty);
                    dataRow["jednostka"] = ((material != null) ? material.Jednostka : string.Empty);
                    // Each quantity is rounded before summing, so the total matches the rounded
                    // figures shown elsewhere.
                    dataRow["ilosc"] = g.Sum(x => BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(Convert.ToDecimal(x["ilosc"]), CCommonSettings.MiejscPoPrzecinkuIlosc));
                    dataRow["cena_netto"] = g.First()["cena_netto"];
                    dataRow["cena_brutto"] = g.First()["cena_brutto"];
                    // Values are summed as stored rather than recomputed, so the totals keep each
                    // row's own rounding.
                    dataRow["wartosc_netto"] = g.Sum(x => DataGettingHelper.ToDecimal(x["wartosc_podat"]));
                    dataRow["wartosc_podatek"] = g.Sum(x => DataGettingHelper.ToDecimal(x["podatek"]));
                    dataRow["wartosc_brutto"] = g.Sum(x => DataGettingHelper.ToDecimal(x["wartosc_brutto"]));
                    dataRow["lcb"] = DataGettingHelper.ToBool(g.First()["lcb"]);
                    result.Rows.Add(dataRow);
                }
            }
            return result;
        }

        /// <summary>
        /// Collapses only adjacent rows with equal net price, recomputing the merged row, then
        /// copies the survivors into the $strukturaRemanentu layout.
        /// </summary>
        static private DataTable MergeAndGetResultTable(Dictionary<int, List<DataRow>> dict, MaterialsDictionaryProvider materialsProvider)
        {
            MaterialsDictionaryProvider materialsProvider2 = materialsProvider ?? CDatabaseObjectProvider.GetMaterialsProvider(false, true);
            DataTable result = new DataTable("$strukturaRemanentu");
            result.Columns.Add("iddok", typeof(int));
            result.Columns.Add("iddefmaterialu", typeof(int));
            result.Columns.Add("nazwa", typeof(string));
            result.Columns.Add("kodmat", typeof(string));
            result.Columns.Add("jednostka", typeof(string));
            result.Columns.Add("ilosc", typeof(decimal));
            result.Columns.Add("cena_netto", typeof(decimal));
            result.Columns.Add("cena_brutto", typeof(decimal));
            result.Columns.Add("wartosc_podatek", typeof(decimal));
            result.Columns.Add("wartosc_netto", typeof(decimal));
            result.Columns.Add("wartosc_brutto", typeof(decimal));
            result.Columns.Add("lcb", typeof(bool));
            foreach (KeyValuePair<int, List<DataRow>> keyValuePair in dict)
            {
                int key = keyValuePair.Key;
                // Zero-quantity rows are removed first, so rows separated only by consumed
                // deliveries become neighbours and can merge.
                List<DataRow> value = keyValuePair.Value.Where(x => DataGettingHelper.ToDecimalRounded(x["ilosc"], 6) != 0).ToList();
                int i = 0;
                // Index i advances only when no merge happens, so a merged row is compared again
                // with its new neighbour; prices 10, 10, 10, 12, 10 end as three rows: 10 (three
                // merged), 12 and 10.
                while (i + 1 < value.Count)
                {
                    decimal oldcena = DataGettingHelper.ToDecimal(value[i]["cena_netto"]);
                    decimal newcena = DataGettingHelper.ToDecimal(value[i + 1]["cena_netto"]);                    

                    // Prices are compared as read, without the eight-place rounding used by the
                    // grouping builder.
                    if (oldcena == newcena)
                    {
                        decimal value2 = DataGettingHelper.ToDecimal(value[i]["ilosc"], CCommonSettings.MiejscPoPrzecinkuIlosc);
                        decimal value3 = DataGettingHelper.ToDecimal(value[i + 1]["ilosc"], CCommonSettings.MiejscPoPrzecinkuIlosc);
                        value[i + 1]["ilosc"] = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(value2 + value3, CCommonSettings.MiejscPoPrzecinkuIlosc);

                        // Values are recomputed for the unrounded sum, while ilosc stores the
                        // rounded one, and the later row's price and VAT data are the ones used.
                        UzupelnijDane(value[i + 1], value2 + value3);
                                
                        // Removing the earlier row shifts the merged row down to index i, which is
                        // why continue skips the increment.
                        value.RemoveAt(i);
                        continue;
                    }


                    i++;
                }

                CMaterial material = materialsProvider2.DajMaterial(key);
                foreach (DataRow row in value)
                {
                    DataRow dataRow = result.NewRow();
                    dataRow["iddok"] = DataGettingHelper.ToInt(row["iddok"]);
                    dataRow["iddefmaterialu"] = key;
                    dataRow["nazwa"] = ((material != null) ? material.Nazwa : string.Empty);
                    dataRow["kodmat"] = ((material != null) ? material.OznaczenieKodowe : string.Empty);
                    dataRow["jednostka"] = ((material != null) ? material.Jednostka : string.Empty);
                    dataRow["ilosc"] = DataGettingHelper.ToDecimal(row["ilosc"], CCommonSettings.MiejscPoPrzecinkuIlosc);
                    dataRow["cena_netto"] = row["cena_netto"];
                    dataRow["cena_brutto"] = row["cena_brutto"];
                    dataRow["wartosc_podatek"] = DataGettingHelper.ToDecimal(row["podatek"]);
                    dataRow["wartosc_netto"] = DataGettingHelper.ToDecimal(row["wartosc_podat"]);
                    dataRow["wartosc_brutto"] = DataGettingHelper.ToDecimal(row["wartosc_brutto"]);
                    dataRow["lcb"] = DataGettingHelper.ToBool(row["lcb"]);
                    result.Rows.Add(dataRow);
                }
            }
            return result;
        }

        /// <summary>
        /// Consumes each material's issued quantity against its incoming rows in list order; rows
        /// fully covered get quantity 0, and the first row only partly covered keeps the remainder
        /// and has its values recomputed.
        /// </summary>
        static private void SubtractDictionary(Dictionary<int, List<DataRow>> pzitowary, Dictionary<int, decimal> pwiwztowary)
        {
            foreach (var kPairdict in pzitowary)
            {
                int idTowaru = kPairdict.Key;
                List<DataRow> pzilist = kPairdict.Value;
                // A material with no outgoing rows starts at 0 here; a material that only has
                // outgoing rows is never visited, because the loop runs over incoming materials.
                decimal pwiwzilosc = pwiwztowary.ContainsKey(idTowaru) ? pwiwztowary[idTowaru] : 0;

                for (int i = 0; i < pzilist.Count; i++)
                {
                    decimal pzildilosc = DataGettingHelper.ToDecimalRounded(pzilist[i]["ilosc"], 6);

                    // With incoming rows 5, 3, 4 and an issued total of 6, the first row drops to
                    // 0 and leaves 1, then the second becomes 2 and the loop stops, giving 0, 2,
                    // 4.
                    if (pwiwzilosc >= pzildilosc)
                    {
                        pwiwzilosc = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound((pwiwzilosc - pzildilosc), 6);
                        // Equality counts as fully consumed, so an exact match zeroes the row and
                        // leaves 0 for the next one.
                        pzilist[i]["ilosc"] = 0;
                    }
                    else
                    {
                        // Also reached when nothing is left to issue, so the first positive row
                        // after the consumed ones is recomputed with its unchanged quantity.
                        decimal pomilosc = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound((pzildilosc - pwiwzilosc), 6);
                        pzilist[i]["ilosc"] = pomilosc;
                        // The recomputation writes new value columns that all builders later read,
                        // so it must follow the quantity update.
                        UzupelnijDane(pzilist[i], pomilosc);
                        pwiwzilosc = 0;
                        // Stopping here leaves later rows untouched; if the issued total exceeds
                        // all incoming rows, every row is zeroed and the excess is simply dropped.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Totals the outgoing quantity per material id, rounding each row and each running sum to
        /// six places, with missing quantities counted as 0.
        /// </summary>
        static private Dictionary<int, decimal> SetQuantityTable(DataTable dataTable)
        {
            Dictionary<int, decimal> dcit = new Dictionary<int, decimal>();
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // The unboxing cast requires an int in iddefmaterialu; a DBNull value there throws
                // InvalidCastException.
                var idTowaru = (int)dataTable.Rows[i]["iddefmaterialu"];
                if (!dcit.ContainsKey(idTowaru))
                    dcit.Add(idTowaru, DataGettingHelper.ToDecimalRounded(dataTable.Rows[i]["ilosc"], 0m, 6));
                else
                    dcit[idTowaru] = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(dcit[idTowaru] + DataGettingHelper.ToDecimalRounded(dataTable.Rows[i]["ilosc"], 0m, 6), 6);
            }

            return dcit;
        }

        /// <summary>
        /// Groups the incoming table's own DataRow objects by material id, keeping table order
        /// within each list, so later changes to these rows also change the source table.
        /// </summary>
        static private Dictionary<int, List<DataRow>> SetTable(DataTable dataTable)
        {
            Dictionary<int, List<DataRow>> dcit = new Dictionary<int, List<DataRow>>();
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                var idTowaru = (int)dataTable.Rows[i]["iddefmaterialu"];
                if (!dcit.ContainsKey(idTowaru))
                    dcit.Add(idTowaru, new List<DataRow>());
                // Rows are added by reference, not copied, which is what lets SubtractDictionary
                // and the merge step rewrite them in place.
                dcit[idTowaru].Add(dataTable.Rows[i]);
            }

            return dcit;
        }
    }
}
