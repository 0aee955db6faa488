/*
 * Reads and deletes rows of table NavBDRejestrVatDokumentuSprzedazyPozycja that point to a
 * register through nRejestrVatID; NavBDRejestrZakupu.UsunRejestr clears the same table by the same
 * guid.
 */
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class NavBDRejestrZakupuPozycje : BaseNavigable
    {
        public NavBDRejestrZakupuPozycje()
            : base("NavBDRejestrVatDokumentuSprzedazyPozycja", "nId", string.Empty)
        {
            AddColumn("nId", System.Data.SqlDbType.Int);
            AddColumn("nIdDokumentu", System.Data.SqlDbType.Int);
            AddColumn("nRejestrVatID", System.Data.SqlDbType.UniqueIdentifier);
            AddColumn("NavVAT_GID", System.Data.SqlDbType.UniqueIdentifier);
        }

        public System.Data.DataTable DajTabelePozycji(System.Guid guidRejestru)
        {
            return GetRows("nRejestrVatID", guidRejestru).Tables[TableName];
        }

        public void UsunRejestr(System.Guid guidRejestru)
        {
            // Deletes every item row of the register in one statement, with the guid bound through
            // @cGuid.
            ExecuteQuery("delete from " + TableName + " where nRejestrVatID = @cGuid", new SqlParameter[] { new SqlParameter("@cGuid", guidRejestru) });
        }
    }
}
