/*
 * Reads, creates and removes purchase registers (RejestrZakupu rows). Each register has an integer
 * Id and an IdGrupy guid, and is tied to an own entity, month and year through IdWlasnegoPodmiotu
 * and DataRejestracjiDok. Lookups go through the inherited filter and row helpers or through
 * one-off scalar queries; the static lookups open and dispose their own CBDBase, while instance
 * methods use this object's connection and command. UsunRejestr removes a register together with
 * its VAT documents, their items and its register items in one transaction, and UtworzNowyRejestr
 * inserts a row and reads it back by its new guid.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;

using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Logics;

#endregion

namespace DatabaseLibraries
{
	#region NavBDRejestrZakupu

	public class NavBDRejestrZakupu : BaseNavigable
	{
        public NavBDRejestrZakupu()
            : base(
                   "RejestrZakupu"
                   , "Id"
                   , string.Empty
                  )
        {
            AddColumn("Id", SqlDbType.Int, false, null, null);
            AddColumn("IdGrupy", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("Lp", SqlDbType.Int, false, null, null);
            AddColumn("IdWlasnegoPodmiotu", SqlDbType.Int, false, null, null);
            AddColumn("OpisRejestru", SqlDbType.NVarChar, false, null, null);
            AddColumn("OpisDokumentu", SqlDbType.NVarChar, false, null, null);
            AddColumn("OpisPartnera", SqlDbType.NVarChar, false, null, null);
            AddColumn("DataDokumentu", SqlDbType.DateTime, false, null, null);
            AddColumn("DataRejestracjiDok", SqlDbType.DateTime, false, null, null);
            AddColumn("IdRejestru", SqlDbType.Int, false, null, null);
            AddColumn("IdPonaglowek", SqlDbType.Int, false, null, null);
            AddColumn("PonumerDokumentu", SqlDbType.NVarChar, false, null, null);
            AddColumn("PoDataDokumentu", SqlDbType.DateTime, false, null, null);
            AddColumn("IdPonagPartnera", SqlDbType.Int, false, null, null);
            AddColumn("PoNumerDokumentu", SqlDbType.NVarChar, false, null, null);
            AddColumn("PoDataRejestracjiDok", SqlDbType.DateTime, false, null, null);
            AddColumn("IdKontrahenta", SqlDbType.Int, false, null, null);
            AddColumn("BlokadaRejestru", SqlDbType.Bit, false, null, null);
        }

        /// <summary>
        /// Both DajRejestr overloads index Rows[0] without a check, so a register that does not
        /// exist raises an exception instead of returning null.
        /// </summary>
        public DataRow DajRejestr(int id)
        {
            return GetRow(id).Tables[TableName].Rows[0];
        }

        public DataRow DajRejestr(Guid guid)
        {
            return GetRow("IdGrupy", guid).Tables[TableName].Rows[0];
        }

        public DataRow DajRejestr(int idPodmiotu, int rok, int miesiac)
        {
            // The placeholders are out of argument order: {0} is rok, {1} is miesiac and {2} is
            // idPodmiotu. For idPodmiotu 7 and miesiac 3 the filter reads IdWlasnegoPodmiotu=7 and
            // month(DataRejestracjiDok)=3 and year(DataRejestracjiDok)=rok. When a month has
            // several registers, the first row AllDataTable returns is used.
            SetFilter(string.Format("IdWlasnegoPodmiotu={2} and month(DataRejestracjiDok)={1} and year(DataRejestracjiDok)={0}", rok, miesiac, idPodmiotu));
            return AllDataTable().Rows[0];
        }

        /// <summary>
        /// Returns the Id of the earliest unblocked register (BlokadaRejestru = 0, lowest
        /// DataRejestracjiDok) for the entity and month, with -1 passed to ToInt as the fallback
        /// for an empty result. Here {0} is miesiac, {1} is idPodmiotu and {2} is rok. Unlike
        /// IstniejeRejestr, this lookup skips blocked registers.
        /// </summary>
        internal static int PobierzIdRejestruZakupu(int rok, int miesiac, int idPodmiotu)
        {           
            using (CBDBase inst = new CBDBase())
            {
                return DataGettingHelper.ToInt(inst.ExecuteScalar(string.Format("select top(1) Id from RejestrZakupu where Month(DataRejestracjiDok) = {0} and YEAR(DataRejestracjiDok) = {2} and IdWlasnegoPodmiotu = {1} and BlokadaRejestru = 0 order by DataRejestracjiDok asc", miesiac, idPodmiotu, rok)), -1);
            }
        }

        /// <summary>
        /// Uses the same -1 fallback, but finds the register by its IdGrupy guid, which is sent as
        /// a SQL parameter; top(1) keeps the result to a single row even if the guid were repeated.
        /// </summary>
        internal static int PobierzIdRejestruZakupu(Guid guidRejestru)
        {
            using (CBDBase inst = new CBDBase())
            {
                SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@guidRejestru", guidRejestru) };
                return DataGettingHelper.ToInt(inst.ExecuteScalar("select top(1) Id from RejestrZakupu where IdGrupy = @guidRejestru", parameters), -1);
            }
        }

        public bool IstniejeRejestr(int idPodmiotu, int rok, int miesiac)
        {
            // Counts every register of the entity in that year and month, blocked ones included.
            // It can therefore return true while PobierzIdRejestruZakupu finds nothing for the
            // same arguments.
            return DataGettingHelper.ToInt(ExecuteScalar(string.Format("select Count(*) from {0} where YEAR(DataRejestracjiDok) = {1} and MONTH(DataRejestracjiDok) = {2} and IdWlasnegoPodmiotu = {3}", TableName, rok, miesiac, idPodmiotu)), 0) > 0;
        }

        /// <summary>
        /// Deletes from the bottom up inside one transaction: it reads the register's IdGrupy, then
        /// deletes the VAT document items, the VAT documents and the register items tied to that
        /// guid, and deletes the register row by Id last. This order is needed because each earlier
        /// delete finds its rows through subqueries on RejestrVatDokumentZakupu and RejestrZakupu,
        /// so those rows must still exist when it runs.
        /// </summary>
        public void UsunRejestr(int id)
        {
            try
            {
                CreateCommand();
                m_Command.Transaction = m_Connection.BeginTransaction();
                m_Command.CommandText = string.Format("select IdGrupy from RejestrZakupu where Id={0}", id);
                Guid guid = DataGettingHelper.ToGuid(m_Command.ExecuteScalar(), null);
                // Parameters are cleared and @guid is added again before each statement, so every
                // command carries exactly one @guid. The final delete uses the formatted id and no
                // parameters.
                m_Command.Parameters.Clear();
                m_Command.Parameters.AddWithValue("@guid", guid);
                m_Command.CommandText = "delete from RejestrVatDokumentZakupuPozycja where IdDokumentuVat in (select Id from RejestrVatDokumentZakupu where IdRejestru in (select Id from RejestrZakupu where IdGrupy=@guid))";
                m_Command.ExecuteNonQuery();
                m_Command.Parameters.Clear();
                m_Command.Parameters.AddWithValue("@guid", guid);
                m_Command.CommandText = "delete from RejestrVatDokumentZakupu where IdRejestru in (select Id from RejestrZakupu where IdGrupy=@guid)";
                m_Command.ExecuteNonQuery();
                m_Command.Parameters.Clear();
                m_Command.Parameters.AddWithValue("@guid", guid);
                m_Command.CommandText = "delete from RejestrZakupuPozycje where IdGrupy=@guid";
                m_Command.ExecuteNonQuery();
                m_Command.Parameters.Clear();
                m_Command.CommandText = string.Format("delete from RejestrZakupu where Id={0}", id);
                m_Command.ExecuteNonQuery();
                m_Command.Transaction.Commit();
            }
            catch
            {
                // A failure at any step rolls back every delete done so far. The exception is not
                // rethrown, so the register stays in place and the method returns normally.
                m_Command.Transaction.Rollback();
            }
            finally
            {
                // This block runs on success and on failure alike; it clears the parameters and
                // releases the command opened by CreateCommand.
                m_Command.Parameters.Clear();
                DestroyCommand();
            }
        }

        /// <summary>
        /// Builds the row in an empty data set with a fresh IdGrupy, the owning entity,
        /// BlokadaRejestru set to false and both document dates set to the current time; the other
        /// columns are left unset. After UpdateData writes the row, it is read back by the
        /// generated guid so that the caller gets the stored row rather than the in-memory one.
        /// </summary>
        public DataRow UtworzNowyRejestr(int idPodmiotu)
        {
            Guid guid = Guid.NewGuid();
            DataSet ds = GetEmptyDataSet();
            DataRow row = ds.Tables[0].NewRow();
            row["IdGrupy"] = guid;
            row["IdWlasnegoPodmiotu"] = idPodmiotu;
            row["BlokadaRejestru"] = false;
            row["DataDokumentu"] = DateTime.Now;
            row["PoDataDokumentu"] = DateTime.Now;
            ds.Tables[0].Rows.Add(row);
            UpdateData();
            return DajRejestr(guid);
        }
	}

	#endregion
}
