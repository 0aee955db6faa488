/*
 * Reads and deletes the item rows of one purchase register in RejestrZakupuPozycje, where each
 * item carries the register's IdGrupy guid along with IdRejestru and IdDokumentuVat. Both methods
 * key on that IdGrupy guid rather than on the integer register Id.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace DatabaseLibraries
{
	#region NavBDRejestrZakupuPozycje

	public class NavBDRejestrZakupuPozycje : BaseNavigable
	{
        public NavBDRejestrZakupuPozycje()
            : base(
                   "RejestrZakupuPozycje"
                   , "Id"
                   , string.Empty
                  )
        {
            AddColumn("Id", SqlDbType.Int, false, null, null);
            AddColumn("IdRejestru", SqlDbType.Int, false, null, null);
            AddColumn("IdGrupy", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("IdDokumentuVat", SqlDbType.UniqueIdentifier, false, null, null);
        }

        public DataTable DajTabelePozycji(Guid guidRejestru)
        {
            return GetRows("IdGrupy", guidRejestru).Tables[TableName];
        }

        public void UsunRejestr(Guid guidRejestru)
        {
            // Deletes every item that shares the guid in a single statement. These are the same
            // rows that NavBDRejestrZakupu.UsunRejestr removes inside its transaction, but this
            // call runs on its own, outside any transaction.
            ExecuteQuery("delete from " + TableName + " where IdGrupy=@guid", new List<SqlParameter>() { new SqlParameter("@guid", guidRejestru) });
        }
	}

	#endregion
}
