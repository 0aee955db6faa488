/*
 * Maps the BDSklepBLImporty log table. It returns one import row by id and finds the highest
 * import id recorded for a given import type.
 */
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDSklepBLImporty : BaseNavigable
    {
        public NavBDSklepBLImporty() : base("BDSklepBLImporty", "id", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.AddColumn("id", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("Guid", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("data_utworzenia", System.Data.SqlDbType.DateTime, false, null, null);
            this.AddColumn("data_ostatniej_zmiany", System.Data.SqlDbType.DateTime, false, null, null);
            this.AddColumn("czas_trwania", System.Data.SqlDbType.BigInt, false, null, null);
            this.AddColumn("TypImportu", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("rezultatImportu", System.Data.SqlDbType.Bit, false, null, null);
        }

        public int? DajIdOstatniegoImportu(int typImportu)
        {
            // OpenConnection sits outside the try, so if it throws, nothing is closed; once it
            // succeeds, the finally closes the command's connection directly.
            this.OpenConnection();
            try
            {
                // MAX over no matching rows yields NULL, which arrives as DBNull and is returned
                // as null. Any other value is unboxed by the cast below, which needs the scalar to
                // be a boxed int.
                this.m_Command.CommandText = string.Format(@"SELECT MAX(id) FROM BDSklepBLImporty U WHERE U.TypImportu = {0}", typImportu);
                object ostatnieId = this.m_Command.ExecuteScalar();
                if (ostatnieId == System.DBNull.Value)
                    return null;
                return (int?)((int)ostatnieId);
            }
            finally
            {
                this.m_Command.Connection.Close();
            }
        }

        public System.Data.DataRow DajImport(int id)
        {
            return GetRow(id).Tables[TableName].Rows[0];
        }
    }
}
