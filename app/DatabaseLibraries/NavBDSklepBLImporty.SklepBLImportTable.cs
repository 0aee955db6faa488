/*
 * Maps the SklepBLImport log of import batches and answers which entry is the newest for a given
 * import type. DajImport reads one entry by its key.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.Filters;
using Newtonsoft.Json;

namespace DatabaseLibraries
{
    public class NavBDSklepBLImporty : BaseNavigable
    {
        public NavBDSklepBLImporty()
            : base("SklepBLImport", "IdAutoInc", string.Empty)
        {
            this.PageSize = Int32.MaxValue;
            AddColumn("IdAutoInc", SqlDbType.Int);
            AddColumn("TypImportu", SqlDbType.Int);
            AddColumn("DataWysylki", SqlDbType.DateTime);
            AddColumn("DataOdebrania", SqlDbType.DateTime);
            AddColumn("IdPartii", SqlDbType.BigInt);
            AddColumn("Kategoria", SqlDbType.NVarChar);
            AddColumn("OdebranoWSklepie", SqlDbType.Bit);
        }

        public int? DajIdOstatniegoImportu(int typImportu)
        {
            try
            {
                OpenConnection();
                // MAX over no rows yields NULL, which arrives as DBNull and becomes null below; a
                // type with no entries therefore returns null rather than 0.
                m_Command.CommandText = $"SELECT MAX(IdAutoInc) FROM SklepBLImport WHERE TypImportu = {typImportu}";
                var id = m_Command.ExecuteScalar();
                if (id == DBNull.Value)
                    return null;
                // The unboxing cast needs the scalar to be an int, which matches IdAutoInc's Int
                // column. The finally block closes the connection on both returns.
                return (int)id;
            }
            finally
            {
                CloseConnection();
            }
        }

        public System.Data.DataRow DajImport(int id)
        {
            return GetRow(id).Tables[TableName].Rows[0];
        }
        
    }
}
