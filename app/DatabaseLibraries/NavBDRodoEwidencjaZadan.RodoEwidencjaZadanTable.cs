/*
 * Maps the RodoEwidencjaZadan table for the navigable base class and adds lookups and a hard
 * delete by key. The constructor registers the table's own columns, plus name and contractor
 * columns that come in through two joins. GetItem reads a row by the IdAutoInc key or by its Guid.
 * DeleteItem first removes the attachments keyed by the row's Guid and then deletes the row
 * itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDRodoEwidencjaZadan : BaseNavigable
    {

        public NavBDRodoEwidencjaZadan()
            : base("RodoEwidencjaZadan", "IdAutoInc", string.Empty)
        {
            // With the page size at Int32.MaxValue, a single page holds every matching row.
            this.PageSize = Int32.MaxValue;
            this.HasDeleteFlagColumn = false;
            AddColumn("IdAutoInc", System.Data.SqlDbType.Int);
            AddColumn("Guid", System.Data.SqlDbType.UniqueIdentifier);
            AddColumn("IdPodmiotu", System.Data.SqlDbType.Int);
            AddColumn("IdKontrahentaGlownego", System.Data.SqlDbType.Int);
            AddColumn("IdKontrahenta", System.Data.SqlDbType.Int);
            AddColumn("IdUzytkownika", System.Data.SqlDbType.Int);
            AddColumn("FiltrPodmiotUzytkownikKontrahentOd", System.Data.SqlDbType.NVarChar);
            AddColumn("FiltrDataDo", System.Data.SqlDbType.NVarChar);
            AddColumn("FiltrPodmiotUzytkownikKontrahentDo", System.Data.SqlDbType.DateTime);
            AddColumn("FiltrDataOd2", System.Data.SqlDbType.NVarChar);
            AddColumn("FiltrDataDo2", System.Data.SqlDbType.DateTime);
            AddColumn("FiltrPodmiotUzytkownikKontrahentOd2", System.Data.SqlDbType.NVarChar);
            AddColumn("FiltrPodmiotUzytkownikKontrahentDo2", System.Data.SqlDbType.NVarChar);
            AddColumn("FiltrDataOdSQLString", System.Data.SqlDbType.NVarChar);
            AddColumn("FiltrDataDoSQLString", System.Data.SqlDbType.NVarChar);

            AddColumn("NowyPodmiot", "Imie", System.Data.SqlDbType.NVarChar);
            AddColumn("NowyPodmiot", "Nazwa", System.Data.SqlDbType.NVarChar);
            AddColumn("NowyPodmiot", "IdKontaKoncowego", System.Data.SqlDbType.Int);
            AddColumn("NowyKontrahent", "NazwaPelna", System.Data.SqlDbType.VarChar);

            // Both joins are inner joins, so every read through this class leaves out a row whose
            // IdPodmiotu has no match in Podmioty or whose IdKontrahenta has no match in
            // ListaKontrahentow.
            AddJoinCondition("JOIN Podmioty AS NowyPodmiot ON RodoEwidencjaZadan.IdPodmiotu = NowyPodmiot.IdPodmiotu", false);
            AddJoinCondition("JOIN ListaKontrahentow AS NowyKontrahent ON NowyKontrahent.IdKontrahenta = RodoEwidencjaZadan.IdKontrahenta", false);

        }

        public void DeleteItem(int id)
        {
            // The Guid can only be read while the row still exists, so the attachments are removed
            // before the DELETE below.
            NavBDZalaczniki.UsunZalacznikiDoDokumentu(DataGettingHelper.ToGuid(ExecuteScalar(string.Format(@"SELECT Guid FROM {0} WHERE {0}.IdAutoInc = {1}", this.TableName, id))));

            try
            {
                base.OpenConnection();
                m_Command.CommandText = string.Format(@"DELETE FROM {0} WHERE {0}.IdAutoInc = {1}", this.TableName, id);
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                base.CloseConnection();
            }
        }


        /// <summary>
        /// Assumes the Guid exists; when no row matches, indexing Rows[0] throws instead of
        /// returning null.
        /// </summary>
        public System.Data.DataRow GetItem(System.Guid guid)
        {
            return GetRow("Guid", guid).Tables[TableName].Rows[0];
        }

        public System.Data.DataRow GetItem(int id)
        {
            return GetRow(id).Tables[TableName].Rows[0];
        }

    }
}
