/*
 * Queues stock-count requests and turns them into stored snapshots. AddRequest writes a request
 * row with processing_status 0 unless an equal request already exists. ProcessRequest reserves one
 * pending entry under a fresh Guid and reads its date, warehouse and material. It then computes
 * the snapshot through RemanentMagazynu, saves it with RemanentIlosci.ZapiszNowyRemanent under
 * that same Guid and commits the entry. The Guid ties the reserved request to the saved rows, so
 * reserve, save and commit use the same value in that order. InitInventory bypasses the queue and
 * saves one warehouse snapshot directly.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Remanent
{
    using System;
    using static BaseClasses.Enums.Filtr;
    using BaseClasses.Filters;
    using BaseClasses.Helpers;
    using DatabaseLibraries.Helpers;

    public class RemanentIlosciProcessor
    {
        /// <summary>
        /// Queues a request covering every warehouse and material on the given date, because both
        /// ids are stored as database nulls; nothing is added when Istnieje already finds a request
        /// for that date.
        /// </summary>
        public static void AddRequest(DateTime dataRemanentu)
        {
            using (var kdd = new NavBDRemanentIlosciRequests())
            {
                if (kdd.Istnieje(dataRemanentu) == false)
                {
                    var row = kdd.GetNewEmptyMainTableRow();
                    row["data"] = dataRemanentu;
                    row["id_magazynu"] = DBNull.Value;
                    row["id_materialu"] = DBNull.Value;
                    row["processing_status"] = 0;
                    kdd.UpdateData();
                }
            }
        }

        public static void AddRequest(CFiltrRemanent filtr)
        {
            // When the date status is Wszystkie, the caller's filter object itself is changed to
            // Aktywny with today's date, so the request is queued for today and the caller sees
            // the altered filter.
            if (filtr.StatusData == Status.Wszystkie)
            {
                filtr.StatusData = Status.Aktywny;
                filtr.Data = DateTime.Today;
            }

            using (var kdd = new NavBDRemanentIlosciRequests())
            {
                if (kdd.Istnieje(filtr) == false)
                {
                    var row = kdd.GetNewEmptyMainTableRow();
                    row["data"] = filtr.Data;
                    row["id_magazynu"] = filtr.IdMagazynu;
                    row["id_materialu"] = filtr.IdMaterialu;
                    row["processing_status"] = 0;
                    kdd.UpdateData();
                }
            }
        }

        public static int GetNumberOfItemsToProcess()
        {
            using (var kdd = new NavBDRemanentIlosciRequests())
            {
                return kdd.GetNumberOfItemsToProcess();
            }
        }

        public static void ProcessRequest()
        {
            var resourcesReserved = false;
            var filtr = new CFiltrRemanent();
            var processingId = Guid.NewGuid();

            using (var kdd = new NavBDRemanentIlosciRequests())
            {
                // Reservation and lookup use the same Guid; a null row means this call reserved
                // nothing, and the method then ends without computing or saving anything.
                kdd.ReserveEntryForProcessing(processingId);
                var row = kdd.GetEntryForProcessing(processingId);
                if (row != null)
                {
                    resourcesReserved = true;
                    filtr.Data = DataGettingHelper.ToDateTime(row["data"]);
                    // Null ids are read as -1, so a request queued by the date-only AddRequest
                    // overload takes the all-warehouses branch below.
                    filtr.IdMagazynu = DataGettingHelper.ToInt(row["id_magazynu"], -1);
                    filtr.IdMaterialu = DataGettingHelper.ToInt(row["id_materialu"], -1);
                    filtr.StatusData = Status.Aktywny;
                    filtr.StatusMagazyn = Status.Aktywny;
                    filtr.StatusMaterial = Status.Aktywny;
                }
            }

            if (resourcesReserved)
            {
                System.Data.DataTable tabela;
                // The per-material computation needs both ids to be positive; any other
                // combination, including a warehouse id with no material, computes for all
                // warehouses by passing null. Example: a request with id_magazynu 3 and a null
                // material gives IdMaterialu -1 and goes to DajRemanent(null, date).
                if (filtr.IdMaterialu > 0 && filtr.IdMagazynu > 0)
                {
                    tabela = RemanentMagazynu.DajRemanentDlaTowaru((int?)filtr.IdMagazynu, filtr.IdMaterialu, filtr.Data);
                }
                else
                {
                    tabela = RemanentMagazynu.DajRemanent((int?)null, filtr.Data);
                }

                // The entry is committed only after the save returns; if the save throws,
                // CommitEntry is not reached for this Guid.
                RemanentIlosci.ZapiszNowyRemanent(tabela, filtr, processingId);

                using (var kdd = new NavBDRemanentIlosciRequests())
                {
                    kdd.CommitEntry(processingId);
                }
            }
        }

        /// <summary>
        /// Computes and saves the snapshot of one warehouse for the given date without creating a
        /// queue entry; the rows get Guid.Empty as processing id, and only the date part of
        /// inventoryDate is stored.
        /// </summary>
        public static void InitInventory(DateTime inventoryDate, int idMagazynu)
        {
            var filtr = new CFiltrRemanent
            {
                Data = inventoryDate,
                IdMagazynu = idMagazynu,
                StatusData = Status.Aktywny,
                StatusMagazyn = Status.Aktywny,
            };

            var tabela = RemanentMagazynu.DajRemanent((int?)idMagazynu, inventoryDate);
            RemanentIlosci.ZapiszNowyRemanent(tabela, filtr, Guid.Empty);
        }
    }
}
