/*
 * Loads and stores stock-count snapshots for a date. WczytajRemanentIlosci looks up the warehouse
 * named in the filter through the resolved database cache. It then reads every row that
 * NavBDRemanentIlosci returns under the same filter into a list of PozycjaRemanentu.
 * ZapiszNowyRemanent goes the other way: it copies a computed DataTable, whose columns come from
 * RemanentMagazynu.Cols, into the stored table column by column, stamps the filter's date and a
 * processing id, and saves it. IstniejeRemanentNaDzien only forwards its date to the data object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.DependencyResolver;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;


namespace DatabaseLibraries.DatabaseObjectProvider.Remanent
{
	public class RemanentIlosci
	{
		/// <summary>
		/// Positions built by WczytajRemanentIlosci. The constructor starts the list empty, and
		/// rows are appended in the order the data table returns them.
		/// </summary>
		private List<PozycjaRemanentu> remanentIlosci;

		private List<PozycjaRemanentu> Data 
		{ 
			get
			{
				return remanentIlosci;
			} 
		}

		public RemanentIlosci() 
		{
			remanentIlosci = new List<PozycjaRemanentu>();
		}

		/// <summary>
		/// Throws from First when no warehouse in the cache has filtr.IdMagazynu, before any
		/// snapshot row is read. An empty result set yields an object with an empty list.
		/// </summary>
		public static RemanentIlosci WczytajRemanentIlosci(CFiltrRemanent filtr)
		{            
			IMagazyn magazyn;
			RemanentIlosci remanent;

			using (var cache = DependencyContainer.Resolve<IDatabaseCache>())
				magazyn = cache.Instance.Magazyny.First(a => a.ID == filtr.IdMagazynu);

			remanent = new RemanentIlosci();

            using (var bdRemanentIlosci = new NavBDRemanentIlosci())
            {
                // The filter is set before AllDataTable so that the read is limited by it.
                bdRemanentIlosci.SetFilter(filtr);

                foreach (DataRow row in bdRemanentIlosci.AllDataTable().Rows)
                {
	                var pozycja = new PozycjaRemanentu
	                {
		                Magazyn = magazyn,
		                Nazwa = (row[DBRemanentInfo.Cols.NazwaTowaru]).ToString(),
		                CenaNetto = (row[DBRemanentInfo.Cols.CenaNetto]).ToDecimal(),
		                CenaBrutto = (row[DBRemanentInfo.Cols.CenaBrutto]).ToDecimal(),
		                WartoscNetto = (row[DBRemanentInfo.Cols.WartoscNetto]).ToDecimal(),
		                WartoscBrutto = (row[DBRemanentInfo.Cols.WartoscBrutto]).ToDecimal(),
		                ID = (row[DBRemanentInfo.Cols.ID]).ToInt(),
		                Data = (row[DBRemanentInfo.Cols.Data]).ToDateTime(),
		                ID_Magazynu = (row[DBRemanentInfo.Cols.MagazynId]).ToInt(),
		                ID_Materialu = (row[DBRemanentInfo.Cols.MaterialId]).ToInt(),
		                Jednostka = (row[DBRemanentInfo.Cols.Jednostka]).ToString(),
		                KodTowaru = (row[DBRemanentInfo.Cols.KodTowaru]).ToString(),
		                StawkaVat = (row[DBRemanentInfo.Cols.StawkaVat]).ToInt(),
		                LiczOdCenBrutto = (row[DBRemanentInfo.Cols.LiczOdCenBrutto]).SafeToBool(),
		                ProcessingID = (row[DBRemanentInfo.Cols.ProcessingID]).ToGuidOrEmpty()
	                };
	                
	                remanent.Data.Add(pozycja);
                }
            }

            return remanent;
		}

		/// <summary>
		/// Rows are paired by index: row i of remanentTable becomes row i of the stored table.
		/// After WyrownajLiczbeWierszy the stored table must therefore hold at least
		/// remanentTable.Rows.Count rows, or Rows[i] throws.
		/// </summary>
		public static void ZapiszNowyRemanent(System.Data.DataTable remanentTable, CFiltrRemanent filtr, Guid processingId)
		{
            using (var dbRemanent = new NavBDRemanentIlosci())
            {
                var remanent = dbRemanent.GetEmptyMainTable();
                remanent.WyrownajLiczbeWierszy(remanentTable.Rows.Count);

                for (int i = 0; i < remanentTable.Rows.Count; ++i)
                {
                    // Only the date part of the filter is stored, so 14:30 on a day is saved as
                    // midnight of that day. Every row gets the same date, whatever the source
                    // table holds.
                    remanent.Rows[i][DBRemanentInfo.Cols.Data] = filtr.Data.Date;
                    remanent.Rows[i][DBRemanentInfo.Cols.MagazynId] = remanentTable.Rows[i][RemanentMagazynu.Cols.IdMagazynu];
                    remanent.Rows[i][DBRemanentInfo.Cols.MaterialId] = remanentTable.Rows[i][RemanentMagazynu.Cols.Id];
                    remanent.Rows[i][DBRemanentInfo.Cols.NazwaTowaru] = remanentTable.Rows[i][RemanentMagazynu.Cols.Nazwa];
                    remanent.Rows[i][DBRemanentInfo.Cols.Jednostka] = remanentTable.Rows[i][RemanentMagazynu.Cols.Jednostka];
                    remanent.Rows[i][DBRemanentInfo.Cols.KodTowaru] = remanentTable.Rows[i][RemanentMagazynu.Cols.KodTowaru];
                    remanent.Rows[i][DBRemanentInfo.Cols.Ilosc] = remanentTable.Rows[i][RemanentMagazynu.Cols.Ilosc];
                    remanent.Rows[i][DBRemanentInfo.Cols.CenaNetto] = remanentTable.Rows[i][RemanentMagazynu.Cols.NetPrice];
                    remanent.Rows[i][DBRemanentInfo.Cols.CenaBrutto] = remanentTable.Rows[i][RemanentMagazynu.Cols.GrossPrice];
                    remanent.Rows[i][DBRemanentInfo.Cols.WartoscNetto] = remanentTable.Rows[i][RemanentMagazynu.Cols.NetValue];
                    remanent.Rows[i][DBRemanentInfo.Cols.WartoscBrutto] = remanentTable.Rows[i][RemanentMagazynu.Cols.GrossValue];
                    remanent.Rows[i][DBRemanentInfo.Cols.StawkaVat] = remanentTable.Rows[i][RemanentMagazynu.Cols.VATRate];
                    remanent.Rows[i][DBRemanentInfo.Cols.LiczOdCenBrutto] = remanentTable.Rows[i][RemanentMagazynu.Cols.CalculateFromGrossPrices];
                    // Every row of one save carries the same processingId, which ties the snapshot
                    // to the request that produced it; InitInventory passes Guid.Empty here.
                    remanent.Rows[i][DBRemanentInfo.Cols.ProcessingID] = processingId;
                }

                // The rows filled above are written to the database only by this call.
                dbRemanent.UpdateData();
            }
		}

		/// <summary>
		/// Opens its own data object for each call and disposes it after the check.
		/// </summary>
		public static bool IstniejeRemanentNaDzien(DateTime dataRemanentu)
		{
            using (var dbRemanent = new NavBDRemanentIlosci())
                return dbRemanent.IstniejeRemanentNaDzien(dataRemanentu);
		}
	}
}
