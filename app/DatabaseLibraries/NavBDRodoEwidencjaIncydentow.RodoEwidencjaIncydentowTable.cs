/*
 * Maps the RodoEwidencjaIncydentow table of incident records keyed by Id and Guid, joined to
 * RodoKwalifikacjaDanychDoUsuniecia and PodmiotGospodarczy and extended with columns from
 * RodoHistoriaOperacji. CreateNewItem inserts a row and returns it through GetItem by its new
 * Guid. DeleteItem first removes the record's attachments, found by the record's Guid through
 * NavBDZalaczniki, and then deletes the row itself.
 */
#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data;

#endregion

namespace DatabaseLibraries
{
    #region NavBDRodoEwidencjaIncydentow

    public class NavBDRodoEwidencjaIncydentow : BaseNavigable
    {
        public NavBDRodoEwidencjaIncydentow()
            : base(
                     "RodoEwidencjaIncydentow"
                   , "Id"
                   , string.Empty
                  )
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("Id", SqlDbType.Int, false, null, null);
            AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("IdPodmiotuDanychOsobowych", SqlDbType.Int, false, null, null);
            AddColumn("IdKwalifikacjiDanychDoUsuniecia", SqlDbType.Int, false, null, null);
            AddColumn("NrEwidencji", SqlDbType.NVarChar, false, null, null);
            AddColumn("NumerSprawyIndywidualnej", SqlDbType.BigInt, false, null, null);
            AddColumn("OpisNaruszenia", SqlDbType.NVarChar, false, null, null);
            AddColumn("PodjeteDzialania", SqlDbType.NVarChar, false, null, null);
            AddColumn("DataPowiazania", SqlDbType.DateTime, false, null, null);
            AddColumn("DataRozpoczecia", SqlDbType.DateTime, false, null, null);
            AddColumn("DataZakonczenia", SqlDbType.DateTime, false, null, null);                        
            AddColumn("KodKwalifikacjiDanychDoUsuniecia", SqlDbType.NVarChar, false, null, null);
            AddColumn("KwalifikacjaGuid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("RodoHistoriaOperacji", "TrescOperacji", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("RodoHistoriaOperacji", "NazwaUzytkownika", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("RodoHistoriaOperacji", "IdUsera", SqlDbType.Int, false, null, null, false);
            AddColumn("OstatniaWeryfikacja", "LastVerification", SqlDbType.VarChar, false, null, null, false);
            // The first join follows IdKwalifikacjiDanychDoUsuniecia, and the second joins the
            // person column IdPodmiotuDanychOsobowych to PodmiotGospodarczy.Id.
            AddJoinCondition("RodoEwidencjaIncydentow.IdKwalifikacjiDanychDoUsuniecia = RodoKwalifikacjaDanychDoUsuniecia.Id", false);
            AddJoinCondition("RodoEwidencjaIncydentow.IdPodmiotuDanychOsobowych = PodmiotGospodarczy.Id", false);

        }
        /// <summary>
        /// Besides the new Guid and the person id, KwalifikacjaGuid is preset to the
        /// Numeracja.LINIA_GLOWNA constant. IdKwalifikacjiDanychDoUsuniecia and the remaining
        /// columns are left unset.
        /// </summary>
        public DataRow CreateNewItem(int idPodmiotu)
        {
            Guid guid = Guid.NewGuid();
            DataSet ds = GetEmptyDataSet();
            DataRow row = ds.Tables[0].NewRow();
            row["Guid"] = guid;
            row["KwalifikacjaGuid"] = BaseClasses.Consts.Numeracja.LINIA_GLOWNA;
            row["IdPodmiotuDanychOsobowych"] = idPodmiotu;
                    
            ds.Tables[0].Rows.Add(row);
            UpdateData();
            return GetItem(guid);
        }

        public void DeleteItem(int id)
        {
            // The Guid has to be read before the row is deleted, because the attachments are found
            // by it and it cannot be looked up afterwards. The attachment removal runs outside the
            // try block, so if it throws, the row is not deleted.
            NavBDZalaczniki.UsunZalacznikiDoDokumentu(BaseClasses.Helpers.DataGettingHelper.ToGuid(ExecuteScalar(string.Format("SELECT Guid FROM {0} WHERE ID = {1}", TableName, id)), null));
            try
            {
                // The delete runs on its own command, which the finally block releases whether or
                // not ExecuteNonQuery succeeds.
                CreateCommand();
                m_Command.CommandText = string.Format("DELETE FROM {0} WHERE ID = {1}", TableName, id);
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                DestroyCommand();
            }

        }
        /// <summary>
        /// As with the Id overload, a Guid with no matching row raises an exception from Rows[0]
        /// instead of returning null.
        /// </summary>
        public DataRow GetItem(Guid guid)
        {
            return GetRow("Guid", guid).Tables[TableName].Rows[0];
        }

        public DataRow GetItem(int id)
        {
            return GetRow(id).Tables[TableName].Rows[0];
        }
    }



    #endregion
}
