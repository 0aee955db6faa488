/*
 * Runs a queue of stock-snapshot requests stored through NavBDRemanentIlosciRequests. AddRequest
 * adds a row with Status 0 for a date, or for a date, warehouse and material, unless a matching
 * request already exists. ProcessRequest reserves one entry under a fresh Guid and rebuilds the
 * filter from it. It then computes the stock table through RemanentMagazynu, saves it with
 * RemanentIlosci.ZapiszNowyRemanent, and only then commits the entry. InitInventory bypasses the
 * queue and saves a snapshot for one warehouse at once.
 */
using System;
using System.Data;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Remanent
{
	public class RemanentIlosciProcessor
	{

		public static void AddRequest(DateTime dataRemanentu)
		{
			using (var nav = new NavBDRemanentIlosciRequests())
			{
				if (!nav.Istnieje(dataRemanentu))
				{
					var row = nav.GetNewEmptyMainTableRow();
					row["Data"] = dataRemanentu;
					row["ID_Magazynu"] = DBNull.Value;
					row["ID_Materialu"] = DBNull.Value;
					row["Status"] = 0;
					nav.UpdateData();
				}
			}
		}

		public static void AddRequest(CFiltrRemanent filtr)
		{
			// A filter with no active date is changed in place to today's date, and the caller's
			// object keeps that change.
			if (filtr.StatusData == Status.Off)
			{
				filtr.StatusData = Status.Aktywny;
				filtr.Data = DateTime.Today;
			}

			using (var nav = new NavBDRemanentIlosciRequests())
			{
				if (!nav.Istnieje(filtr))
				{
					var row = nav.GetNewEmptyMainTableRow();
					row["Data"] = filtr.Data;
					row["ID_Magazynu"] = filtr.IdMagazynu;
					row["ID_Materialu"] = filtr.IdMaterialu;
					row["Status"] = 0;
					nav.UpdateData();
				}
			}
		}

		public static int GetNumberOfItemsToProcess()
		{
			using (var nav = new NavBDRemanentIlosciRequests())
				return nav.GetNumberOfItemsToProcess();
		}

		public static void ProcessRequest()
		{
			bool found = false;
			var filtr = new CFiltrRemanent();
			var processingId = Guid.NewGuid();

			using (var nav = new NavBDRemanentIlosciRequests())
			{
				// The entry is reserved under this call's Guid and then fetched by that same Guid;
				// a null row means nothing was found, and the method then does nothing more.
				nav.ReserveEntryForProcessing(processingId);
				var row = nav.GetEntryForProcessing(processingId);

				if (row != null)
				{
					found = true;
					filtr.Data = DataGettingHelper.ToDateTime(row["Data"]);
					// Null IDs read as -1. For example, a request with warehouse 3 and no material
					// reads as 3 and -1, fails the check below and takes the DajRemanent branch
					// with a null warehouse.
					filtr.IdMagazynu = DataGettingHelper.ToInt(row["ID_Magazynu"], -1);
					filtr.IdMaterialu = DataGettingHelper.ToInt(row["ID_Materialu"], -1);
					filtr.StatusData = Status.Aktywny;
					filtr.StatusMagazyn = Status.Aktywny;
					filtr.StatusMaterial = Status.Aktywny;
				}
			}

			if (found)
			{
				DataTable remanentMagazynuTable;
				if (filtr.IdMaterialu > 0 && filtr.IdMagazynu > 0)
					remanentMagazynuTable = RemanentMagazynu.DajRemanentDlaTowaru(filtr.IdMagazynu,
							filtr.IdMaterialu, filtr.Data);
				else
					remanentMagazynuTable = RemanentMagazynu.DajRemanent(null, filtr.Data, null);

				// If computing or saving throws, CommitEntry is never reached and the entry stays
				// reserved under this Guid.
				RemanentIlosci.ZapiszNowyRemanent(remanentMagazynuTable, filtr, processingId);

				using (var nav = new NavBDRemanentIlosciRequests())
					nav.CommitEntry(processingId);
			}
		}

		public static void InitInventory(DateTime inventoryDate, int idMagazynu)
		{
			RemanentIlosci.ZapiszNowyRemanent(RemanentMagazynu.DajRemanent(idMagazynu, inventoryDate, null),
					new CFiltrRemanent() { Data = inventoryDate, IdMagazynu = idMagazynu, StatusData = Status.Aktywny, StatusMagazyn = Status.Aktywny }, Guid.Empty);
		}
	}
}
