/*
 * Maps the RodoRejestrCzynnosci register table, reads rows by IdAutoInc or Guid, and deletes a
 * register together with its links. The link rows live in RodoRejestrCzynnosciDoKartoteki and are
 * keyed by the register's Guid, not by its integer key. For that reason DeleteItem reads the Guid
 * first, then removes the register row and its link rows on one open connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDRodoRejestrCzynnosci : BaseNavigable
    {

        public NavBDRodoRejestrCzynnosci()
            : base("RodoRejestrCzynnosci", "IdAutoInc", string.Empty)
        {
            this.PageSize = Int32.MaxValue;
            this.HasDeleteFlagColumn = false;
            AddColumn("IdAutoInc", System.Data.SqlDbType.Int);
            AddColumn("Guid", System.Data.SqlDbType.UniqueIdentifier);
            AddColumn("IdPodmiotu", System.Data.SqlDbType.Int);
            AddColumn("Operator", System.Data.SqlDbType.NVarChar);
            AddColumn("NumerRejestru", System.Data.SqlDbType.NVarChar);
            AddColumn("RozpoczecieProwadzeniaRejestruData", System.Data.SqlDbType.NVarChar);
            AddColumn("RozpoczecieProwadzeniaRejestruMiejsce", System.Data.SqlDbType.NVarChar);
            AddColumn("RodzajRejestru", System.Data.SqlDbType.NVarChar);
            AddColumn("InformacjeDodatkowe", System.Data.SqlDbType.NVarChar);
            AddColumn("ImieNazwiskoWypelniajacego", System.Data.SqlDbType.NVarChar);
            AddColumn("DataWypelnienia", System.Data.SqlDbType.NVarChar);
            AddColumn("OsobaOdpowiedzialnaZaOchroneDanychDane", System.Data.SqlDbType.NVarChar);
            AddColumn("OsobaOdpowiedzialnaZaOchroneDanychDataPowierzenia", System.Data.SqlDbType.DateTime);
            AddColumn("OsobaOdpowiedzialnaZaOchroneDanychMiejscePowierzenia", System.Data.SqlDbType.NVarChar);
            AddColumn("ImieNazwiskoAdministratoraDanych", System.Data.SqlDbType.NVarChar);
            AddColumn("AdresAdministratoraDanych", System.Data.SqlDbType.NVarChar);
            AddColumn("ImieNazwiskoIAdresInspektoraOchronyDanych", System.Data.SqlDbType.NVarChar);
            AddColumn("JednostkaEgzekwowanieOdpowiedzialnosci", System.Data.SqlDbType.NVarChar);
            AddColumn("JednostkaEgzekwowanieOdpowiedzialnosciAdres", System.Data.SqlDbType.NVarChar);
            AddColumn("JednostkaEgzekwowanieOdpowiedzialnosciOsobaKontaktowa", System.Data.SqlDbType.NVarChar);

        }

        public void DeleteItem(int id)
        {
            try
            {
                base.OpenConnection();
                // The Guid is fetched before the DELETE because the link rows are matched by it,
                // and it can no longer be read once the register row is gone.
                m_Command.CommandText = string.Format(@"SELECT Guid FROM {0} WHERE {0}.IdAutoInc = {1}", this.TableName, id);
                var guid = DataGettingHelper.ToGuid(m_Command.ExecuteScalar());
                m_Command.CommandText = string.Format(@"DELETE FROM {0} WHERE {0}.IdAutoInc = {1}", this.TableName, id);
                m_Command.ExecuteNonQuery();

                // The Guid is passed as a SQL parameter. The parameter collection is cleared
                // before and after, so parameters left on the shared m_Command reach neither this
                // statement nor later ones.
                m_Command.CommandText = @"DELETE FROM RodoRejestrCzynnosciDoKartoteki WHERE IdRodoRejestrCzynnosci = @IdRodo";
                m_Command.Parameters.Clear();
                m_Command.Parameters.Add(new SqlParameter("@IdRodo", guid));
                m_Command.ExecuteNonQuery();
                m_Command.Parameters.Clear();
            }
            finally
            {
                // Runs even when a statement throws, so the connection is always closed, but
                // statements that already ran are not undone here.
                base.CloseConnection();
            }
        }

        /// <summary>
        /// When no register has this Guid, indexing Rows[0] throws.
        /// </summary>
        public System.Data.DataRow GetItem(System.Guid guid)
        {
            return GetRow("Guid", guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Looks up by the IdAutoInc key; a missing id likewise throws on Rows[0].
        /// </summary>
        public System.Data.DataRow GetItem(int id)
        {
            return GetRow(id).Tables[TableName].Rows[0];
        }

    }
}
