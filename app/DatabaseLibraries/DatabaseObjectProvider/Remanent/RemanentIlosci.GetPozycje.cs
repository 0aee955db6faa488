/*
 * Loads and saves stock-count snapshot positions for a warehouse through the NavBDRemanentIlosci
 * data object. WczytajRemanentIlosci reads the rows selected by a filter and turns each one into a
 * PozycjaRemanentu collected in a RemanentIlosci. ZapiszNowyRemanent copies a computed table row
 * by row into that data object's main table, stamps every row with one processing id and persists
 * it. IstniejeRemanentNaDzien only asks the data object whether a snapshot exists for a date. Each
 * method opens and disposes its own data object, so no connection state is carried between calls.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Remanent
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using BaseClasses;
    using BaseClasses.DependencyResolver;
    using static BaseClasses.Enums.Filtr;
    using BaseClasses.Filters;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Entities;
    using BaseClasses.Interfaces.Functional;
    using DatabaseLibraries.DatabaseObjectProvider.Helpers;
    using DatabaseLibraries.Helpers;
    using DatabaseLibraries.Model;

    public class RemanentIlosci
    {
        /// <summary>
        /// Positions gathered by WczytajRemanentIlosci; the list is readonly, so it is created once
        /// in the constructor and only its contents change.
        /// </summary>
        private readonly List<PozycjaRemanentu> ListaPozycji;

        public RemanentIlosci()
        {
            this.ListaPozycji = new List<PozycjaRemanentu>();
        }

        public static RemanentIlosci WczytajRemanentIlosci(CFiltrRemanent filtr)
        {
            IMagazyn magazyn;
            // The warehouse lookup runs in its own using block, so the cache is disposed before
            // the row data object is opened. First throws InvalidOperationException when no cached
            // warehouse has the filter's IdMagazynu, and the load then fails before any rows are
            // read.
            using (var dbCache = DependencyContainer.Resolve<IDatabaseCache>())
            {
                magazyn = dbCache.Instance.Magazyny.First(item => item.ID == filtr.IdMagazynu);
            }

            var remanent = new RemanentIlosci();
            using (var kdd = new NavBDRemanentIlosci())
            {
                // The filter is applied before AllDataTable reads the rows.
                kdd.SetFilter(filtr);
                foreach (DataRow row in kdd.AllDataTable().Rows)
                {
                    // Every position shares the one warehouse object taken from the filter, while
                    // ID_Magazynu comes from each row's own magazyn_id column.
                    var pozycja = new PozycjaRemanentu
                    {
                        ID = DataGettingHelper.ToInt(row["material_id"]),
                        Magazyn = magazyn,
                        Nazwa = DataGettingHelper.ToString(row["nazwa"]),
                        CenaNetto = DataGettingHelper.ToDecimal(row["cena_netto"]),
                        CenaBrutto = DataGettingHelper.ToDecimal(row["cena_brutto"]),
                        WartoscNetto = DataGettingHelper.ToDecimal(row["wartosc_netto"]),
                        WartoscBrutto = DataGettingHelper.ToDecimal(row["wartosc_brutto"]),
                        Data = DataGettingHelper.ToDateTime(row["data"]),

                        ID_Magazynu = DataGettingHelper.ToInt(row["magazyn_id"]),
                        ID_Materialu = DataGettingHelper.ToInt(row["material_id"]),
                        Jednostka = DataGettingHelper.ToString(row["jednostka"]),
                        KodTowaru = DataGettingHelper.ToString(row["kodtow"]),
                        StawkaVat = DataGettingHelper.ToInt(row["stavat"]),

                        LiczOdCenBrutto = DataGettingHelper.SafeToBool(row["CenaBruttoEwidencja"], false),
                        ProcessingID = DataGettingHelper.ToGuidOrEmpty(row["processing_id"]),
                    };
                    // The final ID is the row's numerId; the material_id assigned in the
                    // initializer is overwritten here and is kept only in ID_Materialu.
                    pozycja.ID = DataGettingHelper.ToInt(row["numerId"]);
                    remanent.GetPozycje().Add(pozycja);
                }

                return remanent;
            }
        }

        /// <summary>
        /// The source table must have the columns id, mat_id, NAZWA, jednostka, KODTOW,
        /// cena_ewidencji, cena_netto, cena_brutto, wartosc_netto, wartosc_brutto, stavat and
        /// CenaBruttoEwidencja; a missing one throws on the first copied row.
        /// </summary>
        public static void ZapiszNowyRemanent(DataTable remanentTable, CFiltrRemanent filtr, Guid processingId)
        {
            using (var kdd = new NavBDRemanentIlosci())
            {
                var mainTable = kdd.GetEmptyMainTable();

                // The loop below indexes mainTable.Rows[i] for each source row, so the main
                // table's row count is first brought to the source count; with an empty source
                // nothing is copied but UpdateData is still called.
                DataTableHelper.WyrownajLiczbeWierszy(mainTable, remanentTable.Rows.Count);

                for (int i = 0; i < remanentTable.Rows.Count; ++i)
                {
                    // Only the date part of the filter's Data is stored, so a filter set to 14:30
                    // on a day writes midnight of that day.
                    mainTable.Rows[i]["data"] = filtr.Data.Date;
                    // The source's id column supplies the warehouse id, and further down
                    // cena_ewidencji is stored under cena_zew.
                    mainTable.Rows[i]["magazyn_id"] = remanentTable.Rows[i]["id"];
                    mainTable.Rows[i]["material_id"] = remanentTable.Rows[i]["mat_id"];
                    mainTable.Rows[i]["nazwa"] = remanentTable.Rows[i]["NAZWA"];
                    mainTable.Rows[i]["jednostka"] = remanentTable.Rows[i]["jednostka"];
                    mainTable.Rows[i]["kodtow"] = remanentTable.Rows[i]["KODTOW"];
                    mainTable.Rows[i]["cena_zew"] = remanentTable.Rows[i]["cena_ewidencji"];
                    mainTable.Rows[i]["cena_netto"] = remanentTable.Rows[i]["cena_netto"];
                    mainTable.Rows[i]["cena_brutto"] = remanentTable.Rows[i]["cena_brutto"];
                    mainTable.Rows[i]["wartosc_netto"] = remanentTable.Rows[i]["wartosc_netto"];
                    mainTable.Rows[i]["wartosc_brutto"] = remanentTable.Rows[i]["wartosc_brutto"];
                    mainTable.Rows[i]["stavat"] = remanentTable.Rows[i]["stavat"];
                    mainTable.Rows[i]["CenaBruttoEwidencja"] = remanentTable.Rows[i]["CenaBruttoEwidencja"];
                    // All rows of one save share this id, which WczytajRemanentIlosci reads back
                    // into ProcessingID; InitInventory passes Guid.Empty.
                    mainTable.Rows[i]["processing_id"] = processingId;
                }

                // The filled rows are persisted in one call after the whole table has been copied.
                kdd.UpdateData();
            }
        }

        /// <summary>
        /// Delegates the existence check for the given day to the data object and disposes it
        /// afterwards.
        /// </summary>
        public static bool IstniejeRemanentNaDzien(DateTime dataRemanentu)
        {
            using (var kdd = new NavBDRemanentIlosci())
            {
                return kdd.IstniejeRemanentNaDzien(dataRemanentu);
            }
        }

        private List<PozycjaRemanentu> GetPozycje()
        {
            return this.ListaPozycji;
        }
    }
}
