/*
 * Maps the sales VAT register document table, RejestrVATDokumentSprzedaz, onto the BaseNavigable
 * data-access base and adds queries for it. Documents are found by numeric DokumentID, by GUID, or
 * by the pair TypDokumentu and DokumentID. A date range plus PodmiotID yields the GUIDs that
 * DajDokumenty turns into DokumentSprzedazyVAT objects. Filter-based lookups share the instance's
 * user parameters and filter, so each one clears them and sets them again before reading.
 * UsunDokument removes a document with its item and rate-summary rows in one transaction.
 * UtworzNowyDokument inserts an empty row keyed by a new GUID and reads it back.
 */
namespace DatabaseLibraries
{
    #region using

    using BaseClasses.Helpers;
    using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    #endregion

    #region NavBDRejestrVatDokumentSprzedazy

    public class NavBDRejestrVatDokumentSprzedazy : BaseNavigable
    {
        /// <summary>
        /// Passes the table name and DokumentID as the key column to the base, and declares each
        /// column with its SQL type. The table is declared to have no delete-flag column.
        /// </summary>
        public NavBDRejestrVatDokumentSprzedazy() : base("RejestrVATDokumentSprzedaz", "DokumentID", string.Empty)
        {
            HasDeleteFlagColumn = false;
            AddColumn("DokumentID", SqlDbType.Int, false, null, null);
            AddColumn("GUID", SqlDbType.UniqueIdentifier, false, null, null);                 
            AddColumn("PodmiotID", SqlDbType.Int, false, null, null);
            AddColumn("PlatnikID", SqlDbType.Int, false, null, null);
            AddColumn("PodmiotGUID", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("PodmiotNazwa", SqlDbType.NVarChar, false, null, null);
            AddColumn("PodmiotKraj", SqlDbType.NVarChar, false, null, null);
            AddColumn("PodmiotNIP", SqlDbType.NVarChar, false, null, null);
            AddColumn("TypDokumentu", SqlDbType.NVarChar, false, null, null);
            AddColumn("NumerWydruku", SqlDbType.NVarChar, false, null, null);
            AddColumn("DataSprzedazy", SqlDbType.DateTime, false, null, null);
            AddColumn("DataDokumentu", SqlDbType.DateTime, false, null, null);
            AddColumn("DataZaplaty", SqlDbType.DateTime, false, null, null);
            AddColumn("DataKursWaluty", SqlDbType.DateTime, false, null, null);
            AddColumn("StawkaVATID", SqlDbType.Int, false, null, null);
            AddColumn("StawkaVATOryg", SqlDbType.Int, false, null, null);
            AddColumn("StawkaVATOrygOpisowa", SqlDbType.NVarChar, false, null, null);
            AddColumn("KwotaNetto", SqlDbType.Decimal, false, null, null);
            AddColumn("KwotaVAT", SqlDbType.NVarChar, false, null, null);
            AddColumn("WalutaDokumentu", SqlDbType.NVarChar, false, null, null);
            AddColumn("KwotaPLN", SqlDbType.NVarChar, false, null, null);
            AddColumn("KwotaPLNopisowa", SqlDbType.NVarChar, false, null, null);
            AddColumn("KwotaWWalucie", SqlDbType.NVarChar, false, null, null);
            AddColumn("WalutaKursPLN", SqlDbType.NVarChar, false, null, null);
            AddColumn("KwotaWWalucieOpisowa", SqlDbType.NVarChar, false, null, null);
            // CzyGTU12 is the one column here that the purchase register class does not declare.
            AddColumn("CzyGTU12", SqlDbType.Bit, false, null, null);
        }

        /// <summary>
        /// Metoda zwraca listę dokumentów VAT Sprzedaz na podstawie wybranego okresu czasu.
        /// </summary>
        /// <param name="dataOd">Data z kalendarza od</param>
        /// <param name="dataDo">Data z kalendarza do</param>
        public static List<DokumentSprzedazyVAT> DajDokumenty(DateTime dataOd, DateTime dataDo, int podmiotID)
        {
            // The range query returns rows, and the GUID is taken from each one. Every document is
            // then loaded separately by WczytajDokument. Both ToList calls run inside the using
            // block, so all loading finishes before navBD is disposed.
            using (NavBDRejestrVatDokumentSprzedazy navBD = new NavBDRejestrVatDokumentSprzedazy())
                return navBD.DajWierszeZOkresu(dataOd, dataDo, podmiotID).Select(wiersz => DataGettingHelper.ToGuid(wiersz["GUID"], null)).ToList().Select(DokumentSprzedazyVAT.WczytajDokument).ToList();
        }

        public bool CzyDokumentIstnieje(string typDokumentu, int idDokumentu)
        {
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@TypKsiegowania", typDokumentu),
                new SqlParameter("@IdentyfikatorEpick", idDokumentu)
            };
            // COUNT(*) is read as an int, with 0 when the result cannot be converted. The method
            // is therefore true when at least one row has this type and DokumentID. TableName is
            // the fixed name given in the constructor.
            return DataGettingHelper.ToInt(ExecuteScalar("SELECT Count(*) from " + TableName + " WHERE TypDokumentu = @TypKsiegowania  AND DokumentID = @IdentyfikatorEpick", parameters), 0) > 0;
        }

        public bool CzyDokumentZaksiegowany(Guid guidDokumentu)
        {
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@GUIDDokumentu", guidDokumentu)
            };
            string sql = @"SELECT Count(*) from RejestrVATZakupTrN WHERE DokumentGUID = @GUIDDokumentu and TransakcjeNiejawneFlags&1<>1";
            return DataGettingHelper.ToInt(ExecuteScalar(sql, parameters), 0) > 0;
        }

        public DataRow DajDokument(int id)
        {
            // Expects the row to exist: with no match, Rows[0] throws instead of returning null,
            // unlike the lookup by type and number.
            return GetRow(id).Tables[TableName].Rows[0];
        }

        public DataRow DajDokument(Guid guid)
        {
            // Same precondition as the lookup by id: a GUID with no row makes Rows[0] throw.
            return GetRow("GUID", guid).Tables[TableName].Rows[0];
        }

        public DataRow DajDokument(string typDokumentu, int idDokumentu)
        {
            // Parameters and filter are instance state, so values left from earlier calls, such as
            // the date-range ones, are dropped before the new filter is set. Columns are prefixed
            // with the table name.
            ClearUserParameters();
            SetUserParameter("@TypKsiegowania", typDokumentu);
            SetUserParameter("@IdentyfikatorEpick", idDokumentu);
            SetFilter(TableName + ".TypDokumentu=@TypKsiegowania and " + TableName + ".DokumentID=@IdentyfikatorEpick");
            List<DataRow> rows = AllDataRows();
            if (rows.Count > 0)
            {
                return rows.First();
            }
            else
            {
                // No match returns null rather than throwing.
                return null;
            }
        }

        public void UsunDokument(Guid guid)
        {
            try
            {
                OpenConnection();
                // m_Command belongs to the instance, so parameters left from an earlier command
                // are cleared before @GUID is added. That one parameter then serves all three
                // deletes.
                m_Command.Parameters.Clear();
                m_Command.Parameters.Add(new SqlParameter("@GUID", guid));
                m_Command.Transaction = m_Connection.BeginTransaction();
                // Item rows and rate-summary rows linked by DokumentGUID are deleted before the
                // header row, which is matched on its own GUID column.
                m_Command.CommandText = @"delete from RejestrVATDokumentSprzedazPozycja where DokumentGUID=@GUID";
                m_Command.ExecuteNonQuery();
                m_Command.CommandText = @"delete from RejestrVATDokumentSprzedazPodsumowanieStawki where DokumentGUID=@GUID";
                m_Command.ExecuteNonQuery();
                m_Command.CommandText = @"delete from RejestrVATDokumentSprzedaz where GUID=@GUID";
                m_Command.ExecuteNonQuery();
                // Commits only after all three deletes have run. A GUID that matches nothing
                // deletes zero rows and still commits.
                m_Command.Transaction.Commit();
            }
            catch
            {
                // Any failure rolls back all three deletes. The exception is rethrown.
                if (m_Command?.Transaction != null && m_Command.Transaction.Connection != null)
                    m_Command.Transaction.Rollback();
                throw;
            }
            finally
            {
                // Closes the connection on success and on failure alike, after any rollback.
                CloseConnection();
            }
        }

        public DataRow UtworzNowyDokument()
        {
            // The new GUID is the only value known for the row before saving, and it is used
            // afterwards to find the saved row.
            Guid guid = Guid.NewGuid();
            DataSet ds = GetEmptyDataSet();
            DataRow dr = ds.Tables[0].NewRow();
            dr["GUID"] = guid;
            ds.Tables[0].Rows.Add(dr);
            // UpdateData saves the pending new row. DajDokument(guid) then reads it back from the
            // table and throws if it cannot be found.
            UpdateData();
            return DajDokument(guid);
        }

        private List<DataRow> DajWierszeZOkresu(DateTime dataOd, DateTime dataDo, int platnikID)
        {
            ClearUserParameters();
            // Both bounds are cut to midnight, and the upper one is moved a day on and compared
            // with a strict <, so the whole last day counts. A range ending on day D takes
            // documents up to the end of D but not from midnight of D+1.
            SetUserParameter("@DataOd", dataOd.Date);
            SetUserParameter("@DataDo", dataDo.Date.AddDays(1));
            // The argument is matched against the PodmiotID column.
            SetUserParameter("@PlatnikID", platnikID);
            SetFilter(@"(DataDokumentu>=@DataOd and DataDokumentu<@DataDo) and PodmiotID=@PlatnikID");
            return AllDataRows();
        }
    }
    #endregion
}
