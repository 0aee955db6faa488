/*
 * Uses the NavBDRemanentIlosciRequests table as a work list, where a row is open while dTimeEnd is
 * null. A worker claims one open, unclaimed row by writing its own guid into gIdProcessing. It
 * reads that row back by the same guid and closes it by stamping dTimeEnd. The calls therefore go
 * ReserveEntryForProcessing, then GetEntryForProcessing, then CommitEntry, while the Istnieje
 * overloads and GetNumberOfItemsToProcess count open rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BaseClasses.Consts;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDRemanentIlosciRequests : BaseNavigable
    {
        #region Konstruktor
        public NavBDRemanentIlosciRequests()
            : base("NavBDRemanentIlosciRequests", "nId", string.Empty)
        {
            HasDeleteFlagColumn = false;
            AddColumn("nId", SqlDbType.Int);
            AddColumn("dDataRemanentu", SqlDbType.DateTime);
            AddColumn("nIdPracownika", SqlDbType.Int);
            AddColumn("nMagazynID", SqlDbType.Int);
            AddColumn("bProcessed", SqlDbType.Bit);
            AddColumn("gIdTowaru", SqlDbType.UniqueIdentifier);
            AddColumn("dTimeStart", SqlDbType.DateTime);
            AddColumn("dTimeEnd", SqlDbType.DateTime);
            AddColumn("Data", SqlDbType.DateTime);
            AddColumn("ID_Magazynu", SqlDbType.Int);
            AddColumn("ID_Materialu", SqlDbType.Int);
            AddColumn("Status", SqlDbType.Int);
        }
        #endregion

        #region Metody publiczne
        public bool Istnieje(DateTime dataRemanentu)
        {
            // Counts only open rows whose dDataRemanentu falls on the given day.
            return DataGettingHelper.ToInt(ExecuteScalar(@"select count(*) from " + TableName + @" where convert(date, dDataRemanentu) = @DataRemanentu 
                                                            and " + TableName + ".dTimeEnd is null", "@DataRemanentu", SqlDbType.DateTime, dataRemanentu), 0) > 0;
        }

        /// <summary>
        /// Adds warehouse and material to the day check. Placeholders {0} and {1} both receive the
        /// table name, and the material id is written into the text as a quoted value.
        /// </summary>
        public bool Istnieje(BaseClasses.Filters.CFiltrRemanent filtr)
        {
            return DataGettingHelper.ToInt(ExecuteScalar(
                string.Format(@"select count(*) from {0} where convert(date, dDataRemanentu) = @DataRemanentu 
                                and nMagazynID = {2} and gIdTowaru = '{3}' and {1}.dTimeEnd is null"
                , TableName, TableName, filtr.IdMagazynu, filtr.IdMaterialu),
                "@DataRemanentu", SqlDbType.DateTime, filtr.Data), 0) > 0;
        }

        public void ReserveEntryForProcessing(Guid processingId)
        {
            // The claim is one UPDATE whose subquery picks a row with no gIdProcessing and no
            // dTimeEnd. The subquery has no ORDER BY, so which open row is taken is not fixed.
            // When no free row exists nothing is updated, and GetEntryForProcessing then returns
            // null. Use a fresh guid for each claim, since later calls find rows by this guid
            // alone.
            string query = "UPDATE " + TableName + " SET gIdProcessing = @processingId WHERE nId = (SELECT TOP 1 firstEntry.nId FROM " + TableName + " AS firstEntry WHERE firstEntry.gIdProcessing is NULL AND firstEntry.dTimeEnd is NULL)";

            SqlParameter processingParameter = new SqlParameter("@processingId", System.Data.SqlDbType.UniqueIdentifier);
            processingParameter.Value = processingId;

            ExecuteQuery(query, new System.Data.SqlClient.SqlParameter[] { processingParameter });
        }

        public System.Data.DataRow GetEntryForProcessing(Guid processingId)
        {
            // If several rows carry the same guid, only the first one returned is given back.
            DataSet dataToReturn = GetRow("gIdProcessing", processingId);
            if (dataToReturn.Tables[TableName].Rows.Count > 0)
            {
                return dataToReturn.Tables[TableName].Rows[0];
            }
            else
            {
                return null;
            }
        }

        public void CommitEntry(Guid processingId)
        {
            // Closes every row claimed with this guid, using the database server's clock; after
            // this those rows no longer count as open.
            string query = "UPDATE " + TableName + " SET dTimeEnd = getdate() WHERE gIdProcessing = @processingId";

            SqlParameter processingParameter = new SqlParameter("@processingId", System.Data.SqlDbType.UniqueIdentifier);
            processingParameter.Value = processingId;

            ExecuteQuery(query, new System.Data.SqlClient.SqlParameter[] { processingParameter });
        }

        public int GetNumberOfItemsToProcess()
        {
            // Claimed but uncommitted rows are still counted, since only dTimeEnd is checked.
            return DataGettingHelper.ToInt(ExecuteScalar(@"select count(*) from " + TableName + @" where dTimeEnd is null"), 0);
        }
        #endregion
    }
}
