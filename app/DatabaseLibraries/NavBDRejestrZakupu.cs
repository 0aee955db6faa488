/*
 * Manages purchase register headers in NavBDRejestrZakupu. A header can be found by nId, by cGuid,
 * or by contractor together with the year and month of dDataDokumentuSprzedazy. Headers can also
 * be created, or deleted together with their dependent rows. UsunRejestr removes child rows from
 * three related tables, keyed by the header's cGuid, inside one transaction before it removes the
 * header. The static IDRejestruZakupu overloads open their own CBDBase, so they work without an
 * instance of this class.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class NavBDRejestrZakupu : BaseNavigable
    {
        public NavBDRejestrZakupu()
            : base("NavBDRejestrZakupu", "nId", string.Empty)
        {
            AddColumn("nId", System.Data.SqlDbType.Int);
            AddColumn("cGuid", System.Data.SqlDbType.UniqueIdentifier);
            AddColumn("nTyp", System.Data.SqlDbType.Int);
            AddColumn("nIdPodmiotu", System.Data.SqlDbType.Int);
            AddColumn("cCel", System.Data.SqlDbType.NVarChar);
            AddColumn("cPozycjaKSH", System.Data.SqlDbType.NVarChar);
            AddColumn("cRodzaj", System.Data.SqlDbType.NVarChar);
            AddColumn("dDataOstatniejZmiany", System.Data.SqlDbType.DateTime);
            AddColumn("dTerminRejestracjiFaktury", System.Data.SqlDbType.DateTime);
            AddColumn("nIdTypuDokumentuSprzedazy", System.Data.SqlDbType.Int);
            AddColumn("nIdDokumentuSprzedazy", System.Data.SqlDbType.Int);
            AddColumn("cNazwaDokumentuSprzedazy", System.Data.SqlDbType.NVarChar);
            AddColumn("dDataDokumentuSprzedazy", System.Data.SqlDbType.DateTime);
            AddColumn("nIdTypuDokumentuKorekty", System.Data.SqlDbType.Int);
            AddColumn("cNazwaDokumentuKorekty", System.Data.SqlDbType.NVarChar);
            AddColumn("dDataDokumentuKorekty", System.Data.SqlDbType.DateTime);
            AddColumn("nIdDokumentuKorekty", System.Data.SqlDbType.Int);
            AddColumn("bUsunieta", System.Data.SqlDbType.Bit);
        }

        public DataRow DajRejestr(int id)
        {
            // Rows[0] assumes a register with this nId exists; when none does, indexing the empty
            // row collection throws.
            return GetRow(id).Tables[TableName].Rows[0];
        }

        public DataRow DajRejestr(Guid guid)
        {
            return GetRow("cGuid", guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// The period is matched on the year and month of dDataDokumentuSprzedazy. For idPodmiotu
        /// 7, rok r and miesiac 3 the filter reads year(...) = r and month(...) = 3 and nIdPodmiotu
        /// = 7. Only the first matching row is returned.
        /// </summary>
        public DataRow DajRejestr(int idPodmiotu, int rok, int miesiac)
        {
            SetFilter(string.Format("year(dDataDokumentuSprzedazy) = {0} and month(dDataDokumentuSprzedazy) = {1} and nIdPodmiotu = {2}", rok, miesiac, idPodmiotu));
            return AllDataTable().Rows[0];
        }

        /// <summary>
        /// Counts rows for the same period and contractor as DajRejestr. Rows with bUsunieta set
        /// are counted too, unlike in IDRejestruZakupu.
        /// </summary>
        public bool IstniejeRejestr(int idPodmiotu, int rok, int miesiac)
        {
            return BaseClasses.Helpers.DataGettingHelper.ToInt(ExecuteScalar(string.Format("select count(*) from {0} where year(dDataDokumentuSprzedazy) = {1} and month(dDataDokumentuSprzedazy) = {2} and nIdPodmiotu = {3}", TableName, rok, miesiac, idPodmiotu)), 0) > 0;
        }

        /// <summary>
        /// The header's cGuid is read first because the child tables refer to the header by guid,
        /// not by nId. Children are deleted before the header, all in one transaction. On any
        /// failure the transaction is rolled back and the exception is not passed on to the caller.
        /// </summary>
        public void UsunRejestr(int id)
        {
            try
            {
                OpenConnection();
                m_Command.Transaction = m_Connection.BeginTransaction();
                m_Command.CommandText = string.Format("select cGuid from {0} where nId = {1}", TableName, id);
                Guid guid = BaseClasses.Helpers.DataGettingHelper.ToGuid(m_Command.ExecuteScalar(), null);
                // Parameters are cleared before each statement so @cGuid is never added twice to
                // the shared command.
                m_Command.Parameters.Clear();
                m_Command.Parameters.AddWithValue("@cGuid", guid);
                m_Command.CommandText = "delete from NavBDRejestrVatDokumentuSprzedazyPozycja where nRejestrVatID = @cGuid";
                m_Command.ExecuteNonQuery();
                m_Command.Parameters.Clear();
                m_Command.Parameters.AddWithValue("@cGuid", guid);
                m_Command.CommandText = "delete from NavBDRejestrVatDokumentSprzedaziAdnotacja where NavVAT_GID = @cGuid";
                m_Command.ExecuteNonQuery();
                m_Command.Parameters.Clear();
                m_Command.Parameters.AddWithValue("@cGuid", guid);
                m_Command.CommandText = "delete from NavBDRejestrVatDokumentSprzedazy where nVAT_GID = @cGuid";
                m_Command.ExecuteNonQuery();
                m_Command.Parameters.Clear();
                m_Command.CommandText = string.Format("delete from {0} where nId = {1}", TableName, id);
                m_Command.ExecuteNonQuery();
                m_Command.Transaction.Commit();
            }
            catch
            {
                m_Command.Transaction.Rollback();
            }
            finally
            {
                // The shared command is left without parameters whether the delete committed or
                // rolled back.
                m_Command.Parameters.Clear();
                CloseConnection();
            }
        }

        /// <summary>
        /// Both dates are set to now, so the new register falls in the current month for the period
        /// lookups above. nId is not set here, so after saving the row is read back by the guid
        /// generated for it.
        /// </summary>
        public DataRow UtworzNowyRejestr(int idPodmiotu)
        {
            Guid guid = Guid.NewGuid(); DataSet data = GetEmptyDataSet();
            DataRow row = data.Tables[0].NewRow();
            row["cGuid"] = guid;
            row["nIdPodmiotu"] = idPodmiotu;
            row["bUsunieta"] = false;
            row["dDataDokumentuSprzedazy"] = DateTime.Now;
            row["dDataDokumentuKorekty"] = DateTime.Now;
            data.Tables[0].Rows.Add(row);
            UpdateData();
            return DajRejestr(guid);
        }

        /// <summary>
        /// Returns the nId of the contractor's register for the given year and month, skipping rows
        /// with bUsunieta = 1. The value -1 is passed to ToInt as the fallback when no id comes
        /// back.
        /// </summary>
        internal static int IDRejestruZakupu(int nPodmiotId, int nRok, int nMiesiac)
        {
            using (CBDBase BD = new CBDBase())
            {
                return BaseClasses.Helpers.DataGettingHelper.ToInt(BD.ExecuteScalar(string.Format("select nId from NavBDRejestrZakupu where year(dDataDokumentuSprzedazy) = {0} and month(dDataDokumentuSprzedazy) = {1} and nIdPodmiotu = {2} and bUsunieta != 1", nRok, nMiesiac, nPodmiotId)), -1);
            }
        }

        /// <summary>
        /// Finds a register by cGuid through a SQL parameter. The top 1 keeps the scalar to a
        /// single value, and -1 is the fallback.
        /// </summary>
        internal static int IDRejestruZakupu(Guid guidRejestruVAT)
        {
            using (CBDBase BD = new CBDBase())
            {
                SqlParameter[] parametry = new SqlParameter[] { new SqlParameter("@guidRejestruVAT", guidRejestruVAT) };
                return BaseClasses.Helpers.DataGettingHelper.ToInt(BD.ExecuteScalar("select top 1 nId from NavBDRejestrZakupu where cGuid = @guidRejestruVAT", parametry), -1);
            }
        }
    }
}
