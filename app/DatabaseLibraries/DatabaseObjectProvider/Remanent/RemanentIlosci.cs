/*
 * Loads and stores quantity-based stock snapshot rows through NavBDRemanentIlosci.
 * WczytajRemanentIlosci reads the rows that match a CFiltrRemanent into PozycjaRemanentu objects,
 * which it keeps in a private list, and all of them share one IMagazyn taken from the database
 * cache. ZapiszNowyRemanent copies a computed stock table into a fresh main table, stamps each row
 * with a processing Guid and writes it out. Each method opens and disposes its own navigator, so
 * calls share no state beyond the database rows.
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



namespace DatabaseLibraries.DatabaseObjectProvider.Remanent
{
	public class RemanentIlosci
	{
		/// <summary>
		/// Only WczytajRemanentIlosci fills this list, and only through PozycjeRemanentu; a new
		/// instance starts with it empty.
		/// </summary>
		private readonly List<DatabaseLibraries.Model.PozycjaRemanentu> _pozycjeRemanentu;

		public RemanentIlosci()
		{
			_pozycjeRemanentu = new List<DatabaseLibraries.Model.PozycjaRemanentu>();
		}

		private List<DatabaseLibraries.Model.PozycjaRemanentu> PozycjeRemanentu()
		{
			return _pozycjeRemanentu;
		}

		public static RemanentIlosci WczytajRemanentIlosci(CFiltrRemanent filtr)
		{
			IMagazyn magazyn;
			// First throws if the cache holds no warehouse whose ID equals filtr.IdMagazynu, so a
			// filter naming an unknown warehouse fails before any rows are read.
			using (Resolvable<IDatabaseCache> databaseCache = DependencyContainer.Resolve<IDatabaseCache>())
				magazyn = databaseCache.Instance.Magazyny.First(a => a.ID == filtr.IdMagazynu);

			var remanent = new RemanentIlosci();

			using (var nav = new NavBDRemanentIlosci())
			{
				nav.SetFilter(filtr);
				foreach (DataRow row in nav.AllDataTable().Rows)
				{
					var pozycja = new DatabaseLibraries.Model.PozycjaRemanentu();
					pozycja.ID = DataGettingHelper.ToInt(row["ID_Materialu"]);
					pozycja.Magazyn = magazyn;
					pozycja.Nazwa = DataGettingHelper.ToString(row["NazwaTowaru"]);
					pozycja.CenaNetto = DataGettingHelper.ToDecimal(row["CenaNetto"]);
					pozycja.CenaBrutto = DataGettingHelper.ToDecimal(row["CenaBrutto"]);
					pozycja.WartoscNetto = DataGettingHelper.ToDecimal(row["WartoscNetto"]);
					pozycja.WartoscBrutto = DataGettingHelper.ToDecimal(row["WartoscBrutto"]);
					// ID keeps this second value, the snapshot row key, while the material key
					// stays available in ID_Materialu.
					pozycja.ID = DataGettingHelper.ToInt(row["ID_Remanent_Ilosci"]);
					pozycja.Data = DataGettingHelper.ToDateTime(row["Data"]);
					pozycja.ID_Magazynu = DataGettingHelper.ToInt(row["ID_Magazynu"]);
					pozycja.ID_Materialu = DataGettingHelper.ToInt(row["ID_Materialu"]);
					pozycja.Jednostka = DataGettingHelper.ToString(row["Ilosc_Jedn_Miary"]);
					pozycja.KodTowaru = DataGettingHelper.ToString(row["KodTowaru"]);
					pozycja.StawkaVat = DataGettingHelper.ToInt(row["ID_Klasyfikacji_Stawek_VAT"]);
					pozycja.LiczOdCenBrutto = DataGettingHelper.SafeToBool(row["LiczOdCenBrutto"], false);
					pozycja.ProcessingID = DataGettingHelper.ToGuidOrEmpty(row["TMPProcessingGUID"]);
					remanent.PozycjeRemanentu().Add(pozycja);
				}
			}

			return remanent;
		}

		public static void ZapiszNowyRemanent(DataTable remanentTable, CFiltrRemanent filtr, Guid processingId)
		{
			using (var nav = new NavBDRemanentIlosci())
			{
				var table = nav.GetEmptyMainTable();

				// The loop below writes table.Rows[i] for every source row, so the empty table
				// must first hold as many rows as remanentTable; with an empty source table
				// nothing is copied.
				DataTableHelper.WyrownajLiczbeWierszy(table, remanentTable.Rows.Count);

				for (var i = 0; i < remanentTable.Rows.Count; i++)
				{
					// Every row gets the filter's date with the time stripped, not a date taken
					// from the source table.
					table.Rows[i]["Data"] = filtr.Data.Date;
					table.Rows[i]["ID_Magazynu"] = remanentTable.Rows[i]["ID_Magazynu"];
					table.Rows[i]["ID_Materialu"] = remanentTable.Rows[i]["MaterialID"];
					table.Rows[i]["NazwaTowaru"] = remanentTable.Rows[i]["MaterialName"];
					table.Rows[i]["Ilosc_Jedn_Miary"] = remanentTable.Rows[i]["MaterialUnit"];
					table.Rows[i]["KodTowaru"] = remanentTable.Rows[i]["MaterialCode"];
					table.Rows[i]["Ilosc"] = remanentTable.Rows[i]["QtyActual"];
					table.Rows[i]["CenaNetto"] = remanentTable.Rows[i]["NetBuyPrice"];
					table.Rows[i]["CenaBrutto"] = remanentTable.Rows[i]["GrossBuyPrice"];
					table.Rows[i]["WartoscNetto"] = remanentTable.Rows[i]["NetTotal"];
					table.Rows[i]["WartoscBrutto"] = remanentTable.Rows[i]["GrossTotal"];
					table.Rows[i]["ID_Klasyfikacji_Stawek_VAT"] = remanentTable.Rows[i]["VATRatesClassificationID"];
					table.Rows[i]["LiczOdCenBrutto"] = remanentTable.Rows[i]["LiczOdCenBrutto"];
					// This is the same Guid under which RemanentIlosciProcessor.ProcessRequest
					// reserves and later commits its request; InitInventory passes Guid.Empty.
					table.Rows[i]["TMPProcessingGUID"] = processingId;
				}

				nav.UpdateData();
			}
		}

		public static bool IstniejeRemanentNaDzien(DateTime dataRemanentu)
		{
			using (var nav = new NavBDRemanentIlosci())
				return nav.IstniejeRemanentNaDzien(dataRemanentu);
		}
	}
}
