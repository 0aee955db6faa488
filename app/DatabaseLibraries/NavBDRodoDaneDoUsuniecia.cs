/*
 * Maps NavBDRodoDaneDoUsuniecia and offers creating, reading and deleting single rows. Three of
 * its columns are read from RodoNazwaPola through a left join on nIdRodoNazwaPola, so they are
 * null when no matching row exists there. New rows get a fresh cGuid, which is then used to read
 * them back after saving.
 */
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDRodoDaneDoUsuniecia : BaseNavigable
    {
        #region Konstruktor
        public NavBDRodoDaneDoUsuniecia()
            : base("NavBDRodoDaneDoUsuniecia", "nId", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("nId", System.Data.SqlDbType.Int);
            AddColumn("cGuid", System.Data.SqlDbType.UniqueIdentifier);
            AddColumn("nIdRodoNazwaPola", System.Data.SqlDbType.Int);
            AddColumn("nIdSposoPrzetwarzaniaDanych", System.Data.SqlDbType.Int);
            AddColumn("nIdWorkFlowAccount", System.Data.SqlDbType.Int);
            AddColumn("dOkresPrzechowywanych", System.Data.SqlDbType.DateTime);
            AddColumn("cNazwaPola", System.Data.SqlDbType.NVarChar);
            AddColumn("cOpisZrodlaDanych", System.Data.SqlDbType.NVarChar);
            AddColumn("nIdTypAsortymentu", System.Data.SqlDbType.Int);
            AddColumn("cWartoscNowa", System.Data.SqlDbType.NVarChar);
            AddColumn("cWartosaPoprzednia", System.Data.SqlDbType.NVarChar);
            AddColumn("cNumerDokumentu", System.Data.SqlDbType.NVarChar);
            AddColumn("nIdContext", System.Data.SqlDbType.Int);
            AddColumn("RodoNazwaPola", "cNazwaPolaRodo", System.Data.SqlDbType.NVarChar);
            AddColumn("RodoNazwaPola", "cNazwaTowaru", System.Data.SqlDbType.NVarChar);
            AddColumn("RodoNazwaPola", "nIdRodoNazwaPolaTyp", System.Data.SqlDbType.Int);
            AddJoinCondition("left join RodoNazwaPola on RodoNazwaPola.nId = NavBDRodoDaneDoUsuniecia.nIdRodoNazwaPola");
        }
        #endregion

        #region Metody publiczne
        /// <summary>
        /// The argument is written into nIdContext, and no other data column is set. The row is
        /// saved with UpdateData and then looked up again by cGuid, because nId is not known before
        /// saving.
        /// </summary>
        public DataRow CreateNewItem(int idPodmiotu)
        {
            Guid newId = Guid.NewGuid(); DataSet data = GetEmptyDataSet();
            DataRow row = data.Tables[0].NewRow();
            row["cGuid"] = newId;
            row["nIdContext"] = idPodmiotu;
            data.Tables[0].Rows.Add(row);
            UpdateData();
            return GetItem(newId);
        }

        /// <summary>
        /// Deletes by nId without a transaction. The connection is closed in finally even when the
        /// delete fails, and the exception still reaches the caller.
        /// </summary>
        public void DeleteItem(int id)
        {
            try
            {
                OpenConnection();
                m_Command.CommandText = string.Format("delete from {0} where nId = {1}", TableName, id);
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Rows[0] throws when no row has this guid; the same holds for the nId overload below.
        /// </summary>
        public DataRow GetItem(Guid guid)
        {
            return GetRow("cGuid", guid).Tables[TableName].Rows[0];
        }

        public DataRow GetItem(int id)
        {
            return GetRow(id).Tables[TableName].Rows[0];
        }
        #endregion
    }
}
