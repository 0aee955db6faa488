/*
 * Maps NavBDRodoEwidencjaIncydentow, left-joined to NavBDPodmiot through nIdZrodlaDanych and to
 * NavBDPracownik through nIdPracownika. It creates, reads and deletes single rows. A deletion
 * first hands the row's cGuid to NavBDZalaczniki.UsunZalacznikiDoDokumentu, and only then removes
 * the row itself.
 */
using System;
using System.Data;

using BaseClasses.Consts;

namespace DatabaseLibraries
{
    public class NavBDRodoEwidencjaIncydentow : BaseNavigable
    {
        #region Konstruktor
        public NavBDRodoEwidencjaIncydentow()
            : base("NavBDRodoEwidencjaIncydentow", "nId", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("nId", System.Data.SqlDbType.Int);
            AddColumn("cGuid", System.Data.SqlDbType.UniqueIdentifier);
            AddColumn("nIdContext", System.Data.SqlDbType.Int);
            AddColumn("nIdWorkFlowAccount", System.Data.SqlDbType.Int);
            AddColumn("cNazwa", System.Data.SqlDbType.NVarChar);
            AddColumn("nIdZrodlaDanych", System.Data.SqlDbType.BigInt);
            AddColumn("cIdentyfikatorZrodlaDanych", System.Data.SqlDbType.NVarChar);
            AddColumn("cOpis", System.Data.SqlDbType.NVarChar);
            AddColumn("dDataZdarzenia", System.Data.SqlDbType.DateTime);
            AddColumn("dDataWykryciaZdarzenia", System.Data.SqlDbType.DateTime);
            AddColumn("dDataZglosenia", System.Data.SqlDbType.DateTime);
            AddColumn("cNumerDokumentu", System.Data.SqlDbType.NVarChar);
            AddColumn("gIdNumer", System.Data.SqlDbType.UniqueIdentifier);
            AddColumn("RodoNazwaPola", "cNazwaPolaRodo", System.Data.SqlDbType.NVarChar);
            AddColumn("RodoNazwaPola", "cNazwaTowaru", System.Data.SqlDbType.NVarChar);
            AddColumn("RodoNazwaPola", "nIdRodoNazwaPolaTyp", System.Data.SqlDbType.Int);
            AddColumn("NavBDPracownik", "cImie", System.Data.SqlDbType.VarChar);
            AddJoinCondition("left join NavBDPodmiot on NavBDPodmiot.nId = NavBDRodoEwidencjaIncydentow.nIdZrodlaDanych");
            AddJoinCondition("left join NavBDPracownik on NavBDPracownik.nId = NavBDRodoEwidencjaIncydentow.nIdPracownika");
        }
        #endregion

        #region Metody publiczne
        /// <summary>
        /// gIdNumer gets the Numeracja.LINIA_GLOWNA constant, and nIdZrodlaDanych gets the
        /// argument, which the join to NavBDPodmiot uses. After UpdateData the row is read back by
        /// its new cGuid, since nId is not set here.
        /// </summary>
        public DataRow CreateNewItem(int idPodmiotu)
        {
            Guid newId = Guid.NewGuid(); DataSet data = GetEmptyDataSet();
            DataRow row = data.Tables[0].NewRow();
            row["cGuid"] = newId;
            row["gIdNumer"] = Numeracja.LINIA_GLOWNA;
            row["nIdZrodlaDanych"] = idPodmiotu;
            data.Tables[0].Rows.Add(row);
            UpdateData();
            return GetItem(newId);
        }

        public void DeleteItem(int id)
        {
            // The cGuid must be read while the row still exists. The attachment call runs before
            // and outside the delete, so it has already taken effect if the row delete then fails.
            NavBDZalaczniki.UsunZalacznikiDoDokumentu(BaseClasses.Helpers.DataGettingHelper.ToGuid(ExecuteScalar(string.Format("select cGuid from {0} where nId = {1}", TableName, id)), null));
            try
            {
                // The connection is closed in finally even when the delete throws, and the
                // exception still reaches the caller.
                OpenConnection();
                m_Command.CommandText = string.Format("delete from {0} where nId = {1}", TableName, id);
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection();
            }
        }

        public DataRow GetItem(Guid guid)
        {
            // Rows[0] throws when no row has this guid; the same holds for the nId overload below.
            return GetRow("cGuid", guid).Tables[TableName].Rows[0];
        }

        public DataRow GetItem(int id)
        {
            return GetRow(id).Tables[TableName].Rows[0];
        }
        #endregion
    }
}
