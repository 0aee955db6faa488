/*
 * Reads and writes records of the DokumentRW table through the BaseNavigable base class. The
 * constructor registers the table's columns and join conditions; the lookup methods then return
 * single values or rows by id, Guid or number. SetFilter builds the WHERE fragment and its
 * parameters for browsing lists. DajIdDlaNumeruGuid and DajNrDlaId open and close the connection
 * around the shared m_Command themselves, while the other methods go through base helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Filters;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    /// <summary>
    /// Navigable access to DokumentRW, joined with the CRM_Podmiot and Magazyn tables of the
    /// ZRODLOWY_BS database.
    /// </summary>
    public class NavBDDokumentRW : BaseNavigable
    {
        /// <summary>
        /// TableName, used by the queries below, is the first argument passed to the base
        /// constructor here.
        /// </summary>
        public NavBDDokumentRW()
            : base("DokumentRW", "IDDokumentRW", string.Empty)
        {
            AddColumn("IDDokumentRW", SqlDbType.Int, false, null, null);
            AddColumn("IDPodmiot", SqlDbType.Int, false, null, null);
            AddColumn("IDMagazynDostawy", SqlDbType.Int, false, null, null);
            AddColumn("NrDokumentu", SqlDbType.VarChar, false, null, null);
            AddColumn("IDKtoDodajUser", SqlDbType.BigInt, false, null, null);
            AddColumn("Guid", SqlDbType.VarChar, false, null, null);
            AddColumn("KiedyDodany", SqlDbType.DateTime, false, null, null);
            AddColumn("UwagiNaKarceUtworzenia", SqlDbType.NVarChar, false, null, null);
            AddColumn("UwagiNaKarceUtworzeniaDoc", SqlDbType.NVarChar, false, null, null);
            AddColumn("NKU", SqlDbType.Float, false, null, null);
            AddColumn("NKUDoc", SqlDbType.Float, false, null, null);
            AddColumn("IDWaluta", SqlDbType.Int, false, null, null);
            AddColumn("IDKtoDodajUserDoc", SqlDbType.Int, false, null, null);
            AddColumn("RWPrzekazane", SqlDbType.Bit, false, null, null);
            AddColumn("RWPrzekazaneDoc", SqlDbType.Bit, false, null, null);
            AddColumn("KiedyDodanyDoc", SqlDbType.DateTime, false, null, null);
            AddColumn("NrDokumentuDoc", SqlDbType.VarChar, false, null, null);
            AddColumn("UwagiNaKarceUtworzeniaDoc", SqlDbType.NVarChar, false, null, null);
            AddColumn("StatusWydruku", SqlDbType.Int, false, null, null);
            AddColumn("IDUDDokumentu", SqlDbType.Int, false, null, null);
            AddColumn("SposobWyliczeniaCen", SqlDbType.VarChar, false, null, null);
            AddColumn("NarzutMarzy", SqlDbType.Decimal, false, null, null);
            AddColumn("IDDokumentStorno", SqlDbType.Int, false, null, null);
            AddColumn("NrDokumentuStorno", SqlDbType.VarChar, false, null, null);
            AddColumn("datStorno", SqlDbType.DateTime, false, null, null);
            AddColumn("IDUserStorno", SqlDbType.Int, false, null, null);
            AddColumn("UwagiStorno", SqlDbType.VarChar, false, null, null);
            AddColumn("KiedyStorno", SqlDbType.DateTime, false, null, null);
            AddColumn("DokumentGuid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("Nazwa", "Nazwa2", SqlDbType.VarChar, false, null, null, false);
            AddColumn("NrMagazynuDoc", "Nazwa", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("NrMagazynuDoc", "Nazwa", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("NrMagazynuDoc", "IDMagazyn", SqlDbType.Int, false, null, null, false);
            // The entity is joined on DokumentRW.IDPodmiot, so queries that use these joins pull
            // entity columns such as Nazwa.
            AddJoinCondition("DokumentRW.IDPodmiot=ZRODLOWY_BS.dbo.CRM_Podmiot.IDPodmiot", false);
            // The warehouse is joined through IDMagazynDostawy, not through a column named
            // IDMagazyn.
            AddJoinCondition("DokumentRW.IDMagazynDostawy=ZRODLOWY_BS.dbo.Magazyn.IDMagazyn", false);
        }

        /// <summary>
        /// Returns null both when no row has this Guid and when the stored id is NULL.
        /// </summary>
        public int? DajIdDlaNumeruGuid(string guid)
        {
            try
            {
                OtworzPolaczenie();
                m_Command.CommandText =
                    "SELECT IDDokumentRW FROM [ZRODLOWY_BS].[dbo].[DokumentRW] WHERE [ZRODLOWY_BS].[dbo].[DokumentRW].[Guid]=@Guid";
                // m_Command is shared, so parameters left by an earlier call are cleared before
                // @Guid is added.
                m_Command.Parameters.Clear();
                // A null guid is sent as an empty string rather than as a NULL parameter.
                m_Command.Parameters.Add(new SqlParameter("@Guid", SqlDbType.VarChar) { Value = guid ?? string.Empty });
                var result = m_Command.ExecuteScalar();
                // Unboxing to int? works because IDDokumentRW is read as an int column.
                return (result != null) && (result != DBNull.Value) ? (int?)result : null;
            }
            finally
            {
                // Runs even when the query throws, so no later use of m_Command inherits @Guid.
                m_Command.Parameters.Clear();
                ZamknijPolaczenie();
            }
        }

        /// <summary>
        /// NrDokumentu is matched with LIKE, so wildcards in numer can match several documents.
        /// ExecuteScalar then takes the first column of the first row returned, and ToInt is given
        /// -1 as its fallback.
        /// </summary>
        public int DajIdDokumentu(int idPodmiotu, string numer)
        {
            var lista = new List<SqlParameter> { new SqlParameter("IDPodmiotu", SqlDbType.Int) { Value = idPodmiotu }, new SqlParameter("NUMER", SqlDbType.VarChar) { Value = numer } };
            return ExecuteScalar($"SELECT IDDokumentRW FROM [{TableName}] WHERE IDPodmiot = @IDPodmiotu AND NrDokumentu LIKE @NUMER", lista).ToInt(-1);
        }


        /// <summary>
        /// Gives an empty string when no document has this id or its number is NULL.
        /// </summary>
        public string DajNrDlaId(int id)
        {
            try
            {
                OtworzPolaczenie();
                m_Command.CommandText =
                    $"SELECT NrDokumentu FROM [ZRODLOWY_BS].[dbo].[DokumentRW] WHERE [ZRODLOWY_BS].[dbo].[DokumentRW].[IDDokumentRW]='{id}'";
                var result = m_Command.ExecuteScalar();
                return (result != null) && (result != DBNull.Value) ? result.ToString() : string.Empty;
            }
            finally
            {
                ZamknijPolaczenie();
            }
        }

        /// <summary>
        /// Rows[0] throws IndexOutOfRangeException when no row has this id.
        /// </summary>
        public DataRow DajRW(int idRW)
        {
            return GetRow(idRW).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Looks the row up by the Guid column. It throws in the same way when nothing matches.
        /// </summary>
        public DataRow DajRW(string guid)
        {
            return GetRow("Guid", guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Builds a filter from the CFiltrMagazynu options. Each condition is used only when its
        /// status is Uzyj_wartosc.
        /// </summary>
        public void SetFilter(CFiltrMagazynu filtr)
        {
            var filter = string.Empty;
            // Clears earlier user parameters so date values from a previous filter do not linger
            // when dates are no longer used.
            ClearUserParameters();
            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Uzyj_wartosc)
            {
                // The range is half-open over whole days. For example, DataOd on the 5th at 14:00
                // and DataDo on the 7th give KiedyDodany >= 5th 00:00 and < 8th 00:00, so all of
                // the last day is included.
                var dateFrom = filtr.DataOd.Date;
                var dateTo = filtr.DataDo.Date.AddDays(1);
                filter += $" AND [{TableName}].KiedyDodany>=@dateFrom";
                filter += $" AND [{TableName}].KiedyDodany<@dateTo";
                SetUserParameter("dateFrom", dateFrom);
                SetUserParameter("dateTo", dateTo);
            }
            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Uzyj_wartosc) filter += $" AND [{TableName}].IDPodmiot={filtr.IdPodmiotu}";
            if (filtr.StatusMagazyn == BaseClasses.Enums.Filtr.Status.Uzyj_wartosc) filter += $" AND [{TableName}].IDMagazynDostawy={filtr.IdMagazynu}";
            if (filtr.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Uzyj_wartosc) filter += $" AND [{TableName}].IDKtoDodajUser={filtr.IdUzytkownika}";
            // Always appended, so the filter is never empty and excludes rows with an
            // IDDokumentStorno set.
            filter += $" AND [{TableName}].IDDokumentStorno is null";
            filter = filter.Trim().Replace(@"WHERE  AND", "WHERE");
            // Every condition starts with " AND ". After Trim, the first one begins with "AND ",
            // which is removed to leave a bare condition list.
            if (filter.StartsWith("AND ")) filter = filter.Substring(4);
            base.SetFilter(filter);
        }

        public void UstawStatusWydruku(int idRW, bool wydrukowany)
        {
            // Stores 1 for printed and 0 for not printed.
            ExecuteQuery($"UPDATE DokumentRW set StatusWydruku={(wydrukowany ? 1 : 0)} WHERE IDDokumentRW = '{idRW}'");
        }

        public void UsunRW(int idRW)
        {
            ExecuteQuery($"DELETE FROM DokumentRW where IDDokumentRW = '{idRW}'");
        }
    }
}
