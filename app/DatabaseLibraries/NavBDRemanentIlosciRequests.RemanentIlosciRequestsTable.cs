/*
 * Treats RemanentIlosciRequests as a work queue. A row with CzyPrzypisywac = 0 is waiting, and a
 * row with CzyPrzypisywac = 1 plus an IdentyfikatorProcesuPrzetwarzania is the entry being
 * processed. A worker calls ReserveEntryForProcessing with its own guid, then
 * GetEntryForProcessing with the same guid to learn whether it got an entry, and calls CommitEntry
 * once the work is done. While any entry is reserved, no other entry can be reserved and both
 * Istnieje checks return false.
 */
#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data;

using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Logics;

#endregion

namespace DatabaseLibraries
{
    #region NavBDRemanentIlosciRequests

    public class NavBDRemanentIlosciRequests : BaseNavigable
    {
        public NavBDRemanentIlosciRequests()
            : base(
                   "RemanentIlosciRequests"
                   , "Id"
                   , string.Empty
                  )
        {
            HasDeleteFlagColumn = false;            
            AddColumn("Id", SqlDbType.Int, false, null, null);
            AddColumn("Data", SqlDbType.DateTime, false, null, null);
            AddColumn("IdPodmiotu", SqlDbType.Int, false, null, null);
            AddColumn("IdMagazynu", SqlDbType.Int, false, null, null);
            AddColumn("CzyPrzypisywac", SqlDbType.Bit, false, null, null);
            AddColumn("IdentyfikatorProcesuPrzetwarzania", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("TerminOd", SqlDbType.DateTime, false, null, null);
            AddColumn("TerminDo", SqlDbType.DateTime, false, null, null);
        }

        public bool Istnieje(DateTime dataRemanentu)
        {
            // Counts the entries for the exact date, but the not exists clause scans the whole
            // table, so the count is 0 whenever any entry is reserved, whatever that entry's date.
            return DataGettingHelper.ToInt(ExecuteScalar("SELECT COUNT(*) FROM " + TableName + " WHERE Data = @Data and not exists (select 1 from " + TableName + " where CzyPrzypisywac=1)", "@Data", SqlDbType.DateTime, dataRemanentu), 0) > 0;
        }

        public bool Istnieje(CFiltrRemanent filtr)
        {
            // Looks for an entry whose TerminOd to TerminDo range contains filtr.Data, bounds
            // included, which is sent as @Data. It applies the same whole-table guard against a
            // reserved entry.
            return DataGettingHelper.ToInt(ExecuteScalar(String.Format("SELECT COUNT(*) FROM {0} WHERE TerminOd <= @Data and TerminDo >= @Data and not exists (select 1 from {1} where CzyPrzypisywac=1)", TableName, TableName, filtr.IdMagazynu, filtr.IdMaterialu), "@Data", SqlDbType.DateTime, filtr.Data), 0) > 0;
        }

        public void ReserveEntryForProcessing(Guid processingId)
        {
            // update top(1) claims one waiting row in no set order, and only when no row is
            // reserved yet, so this path leaves at most one reserved row in the table. When
            // nothing qualifies, nothing changes and no error is raised; the caller learns the
            // outcome from GetEntryForProcessing.
            string query = "update top(1) " + TableName + " set CzyPrzypisywac=1, IdentyfikatorProcesuPrzetwarzania=@processingId where CzyPrzypisywac=0 and not exists (select 1 from " + TableName + " where CzyPrzypisywac=1)";        
            SqlParameter processingIdParam = new SqlParameter("@processingId", System.Data.SqlDbType.UniqueIdentifier);
            processingIdParam.Value = processingId;
            ExecuteQuery(query, new SqlParameter[] { processingIdParam });
        }

        public DataRow GetEntryForProcessing(Guid processingId)
        {
            // The result is null when the reservation did not go to this guid, for example because
            // another entry was already reserved or no entry was waiting.
            DataSet ds = GetRow("IdentyfikatorProcesuPrzetwarzania", processingId);
            if (ds.Tables[TableName].Rows.Count > 0)
            {
                return ds.Tables[TableName].Rows[0];
            } else
            {
                return null;
            }
        }

        /// <summary>
        /// Removes the processed entry from the queue, so it is no longer counted as waiting.
        /// </summary>
        public void CommitEntry(Guid processingId)
        {
            // The delete matches both the flag and the guid, so a guid that never won a
            // reservation deletes nothing. Once the row is gone, the next
            // ReserveEntryForProcessing call can succeed.
            string query = "delete top(1) from " + TableName + " where CzyPrzypisywac = 1 and IdentyfikatorProcesuPrzetwarzania=@processingId";
            SqlParameter processingIdParam = new SqlParameter("@processingId", System.Data.SqlDbType.UniqueIdentifier);
            processingIdParam.Value = processingId;
            ExecuteQuery(query, new SqlParameter[] { processingIdParam });
        }

        /// <summary>
        /// Counts rows with CzyPrzypisywac=0, the entries still waiting.
        /// </summary>
        public int GetNumberOfItemsToProcess()
        {
            // The entry being processed is not counted, so while it is in progress the result is
            // one less than the number of rows in the table.
            return DataGettingHelper.ToInt(ExecuteScalar("SELECT COUNT(*) FROM " + TableName + " WHERE CzyPrzypisywac=0"), 0);
        }
    }

    #endregion
}
