/*
 * Queues stock-count requests and works them off one at a time. Each AddRequest overload inserts a
 * request row with status 0 unless one already exists for the same date or filter. ProcessRequest
 * reserves an entry under a fresh Guid, reads it back, builds a filter from it and computes the
 * snapshot through RemanentMagazynu. It then saves the snapshot through
 * RemanentIlosci.ZapiszNowyRemanent with that Guid and only after that commits the entry.
 * InitInventory computes and saves a snapshot for one warehouse directly, without touching the
 * queue.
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
			using (var dbRequests = new NavBDRemanentIlosciRequests())
			{
				if (!dbRequests.Istnieje(dataRemanentu))
				{
					var requestRow = dbRequests.GetNewEmptyMainTableRow();
					requestRow[DBRemanentInfo.Cols.Data] = dataRemanentu;
					// A date-only request leaves warehouse and material null; ProcessRequest later
					// sends such a request to the whole-stock computation.
					requestRow[DBRemanentInfo.Cols.MagazynId] = DBNull.Value;
					requestRow[DBRemanentInfo.Cols.MaterialId] = DBNull.Value;
					requestRow["StatusPrzetwarzania"] = 0;
					dbRequests.UpdateData();
				}
			}
		}
		
		public static void AddRequest(CFiltrRemanent filtr)
		{
			// This rewrites the caller's filter object: a Change status becomes Wszystkie and the
			// date becomes today, and the caller sees these values afterwards.
			if (filtr.StatusData == Status.Change)
			{
				filtr.StatusData = Status.Wszystkie;
				filtr.Data = DateTime.Today;
			}

            using (var dbRequests = new NavBDRemanentIlosciRequests())
            {
                if (!dbRequests.Istnieje(filtr))
				{
					var requestRow = dbRequests.GetNewEmptyMainTableRow();
					requestRow[DBRemanentInfo.Cols.Data] = filtr.Data;
					requestRow[DBRemanentInfo.Cols.MagazynId] = filtr.IdMagazynu;
					requestRow[DBRemanentInfo.Cols.MaterialId] = filtr.IdMaterialu;
					requestRow["StatusPrzetwarzania"] = 0;
					dbRequests.UpdateData();
				}
            }
		}

		public static int GetNumberOfItemsToProcess()
		{
			using (var dbRequests = new NavBDRemanentIlosciRequests())
			    return dbRequests.GetNumberOfItemsToProcess();
		}

		public static void ProcessRequest()
		{
			bool istniejeZadanieDoPrzetworzenia = false;
			var nowyFiltr = new CFiltrRemanent();
            var processingId = Guid.NewGuid();
			
            using (var dbRequests = new NavBDRemanentIlosciRequests())
			{	                
                // Reservation and lookup use the same new Guid. If nothing was reserved the lookup
                // returns null, and the method ends without computing anything.
                dbRequests.ReserveEntryForProcessing(processingId);
                var requestRow = dbRequests.GetEntryForProcessing(processingId);
                if (requestRow != null)
				{
					istniejeZadanieDoPrzetworzenia = true;
					nowyFiltr.Data = requestRow[DBRemanentInfo.Cols.Data].ToDateTime();
					// ToInt is given -1 for both ids. A single item is computed only when both ids
					// are above zero. A request with just a warehouse id, for example warehouse 3
					// and material -1, falls to the whole-stock branch with a null warehouse.
					nowyFiltr.IdMagazynu = requestRow[DBRemanentInfo.Cols.MagazynId].ToInt(-1);
					nowyFiltr.IdMaterialu = requestRow[DBRemanentInfo.Cols.MaterialId].ToInt(-1);
					nowyFiltr.StatusData = Status.Wszystkie;
					nowyFiltr.StatusMagazyn = Status.Wszystkie;
					nowyFiltr.StatusMaterial = Status.Wszystkie;
				}				
			}

			if(istniejeZadanieDoPrzetworzenia)
			{
				DataTable remanent;
				if (nowyFiltr.IdMaterialu > 0 && nowyFiltr.IdMagazynu > 0)
                    remanent = RemanentMagazynu.DajRemanentDlaTowaru(nowyFiltr.IdMagazynu, nowyFiltr.IdMaterialu, nowyFiltr.Data);
				else
				{
                    remanent = RemanentMagazynu.DajRemanent(null, nowyFiltr.Data);
				}
                
                
				// The entry is committed only after the save returns. If computing or saving
				// throws, CommitEntry is not reached and the entry stays reserved under this Guid.
				RemanentIlosci.ZapiszNowyRemanent(remanent, nowyFiltr, processingId);
				using (var dbRequests = new NavBDRemanentIlosciRequests())
                    dbRequests.CommitEntry(processingId);
			}
		}

        public static void InitInventory(DateTime inventoryDate, int idMagazynu)
        {
            // StatusMaterial keeps its default, and the snapshot is saved with Guid.Empty because
            // no queue entry exists for it.
            var remanent = RemanentMagazynu.DajRemanent(idMagazynu, inventoryDate);
            var filter = new CFiltrRemanent() {Data = inventoryDate, IdMagazynu = idMagazynu, StatusData = Status.Wszystkie, StatusMagazyn = Status.Wszystkie};
            RemanentIlosci.ZapiszNowyRemanent(remanent, filter, Guid.Empty);
        }
	}
}
