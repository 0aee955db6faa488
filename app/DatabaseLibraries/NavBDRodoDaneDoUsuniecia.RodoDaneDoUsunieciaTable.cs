/*
 * Maps RodoDaneDoUsuniecia rows, each keyed by an integer Id and a Guid and linked to a person
 * through IdPodmiotuDanychOsobowych. The rows are joined to RodoRodzajDanych and extended with
 * columns from RodoHistoriaOperacji. CreateNewItem inserts a row and reads it back through GetItem
 * by its new Guid, and DeleteItem removes one row by Id using its own command.
 */
#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data;

#endregion

namespace DatabaseLibraries
{
    #region NavBDRodoDaneDoUsuniecia

    public class NavBDRodoDaneDoUsuniecia : BaseNavigable
    {
        public NavBDRodoDaneDoUsuniecia()
            : base(
                     "RodoDaneDoUsuniecia"
                   , "Id"
                   , string.Empty
                  )
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("Id", SqlDbType.Int, false, null, null);
            AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("IdRodzajuDanych", SqlDbType.Int, false, null, null);
            AddColumn("IdKwalifikacjiDanychDoUsuniecia", SqlDbType.Int, false, null, null);
            AddColumn("IdPodmiotuDanychOsobowych", SqlDbType.Int, false, null, null);
            AddColumn("DataModyfikacji", SqlDbType.DateTime, false, null, null);                       
            AddColumn("KodRodzajuDanych", SqlDbType.NVarChar, false, null, null);                        
            AddColumn("Kod", SqlDbType.NVarChar, false, null, null);
            AddColumn("IdLista", SqlDbType.Int, false, null, null);
            AddColumn("Lista", SqlDbType.NVarChar, false, null, null);
            AddColumn("NazwaZlecenia", SqlDbType.NVarChar, false, null, null);
            AddColumn("Opis", SqlDbType.NVarChar, false, null, null);
            // These three columns use the seven-argument AddColumn form, naming
            // RodoHistoriaOperacji as their table, with the final flag set to false.
            AddColumn("RodoHistoriaOperacji", "TrescOperacji", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("RodoHistoriaOperacji", "NazwaUzytkownika", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("RodoHistoriaOperacji", "IdUsera", SqlDbType.Int, false, null, null, false);            
            AddJoinCondition(" RodoDaneDoUsuniecia.IdRodzajuDanych = RodoRodzajDanych.Id", false);

        }
        /// <summary>
        /// Only Guid and IdPodmiotuDanychOsobowych are filled in; the other columns reach
        /// UpdateData unset. The row is then read back by the Guid, and GetItem raises an exception
        /// if that read finds nothing.
        /// </summary>
        public DataRow CreateNewItem(int idPodmiotu)
        {
            Guid guid = Guid.NewGuid();
            DataSet ds = GetEmptyDataSet();
            DataRow row = ds.Tables[0].NewRow();
            row["Guid"] = guid;
            row["IdPodmiotuDanychOsobowych"] = idPodmiotu;
            ds.Tables[0].Rows.Add(row);
            UpdateData();
            return GetItem(guid);
        }

        /// <summary>
        /// Deletes only the row with that Id, with no transaction and no related rows removed; an
        /// unknown id deletes nothing. The finally block releases the command even when the delete
        /// throws.
        /// </summary>
        public void DeleteItem(int id)
        {
            try
            {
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
        /// Both GetItem overloads take Rows[0] without a check, so a Guid or Id with no matching
        /// row raises an exception instead of returning null.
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
