/*
 * Reads import-run records from BDSklepPSImporty, either as the highest IdImportu for one import
 * type or as a single row by id.
 */
using BaseClasses.Enums;
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDSklepPSImporty : BaseNavigable
    {
        public NavBDSklepPSImporty()
            : base("BDSklepPSImporty", "IdImportu", string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn("IdImportu", SqlDbType.Int);
            AddColumn("IdTypuImportu", SqlDbType.Int);
            AddColumn("DataOd", SqlDbType.DateTime);
            AddColumn("DataDo", SqlDbType.DateTime);
            AddColumn("Wynik", SqlDbType.NVarChar);
            AddColumn("FlagAktywne", SqlDbType.Bit);
        }

        public int? DajIdOstatniegoImportu(int typImportu)
        {
            // Runs its own scalar query on m_Command after opening the connection, instead of
            // going through the paging readers.
            this.OpenConnection();
            m_Command.CommandText = string.Format("SELECT MAX(IdImportu) FROM BDSklepPSImporty WHERE IdTypuImportu = {0}", typImportu);
            object result = m_Command.ExecuteScalar();
            // MAX over no rows of that type gives SQL NULL, which arrives as DBNull.Value and is
            // mapped to null; any other value is unboxed as int.
            return result == DBNull.Value ? (int?)null : (int)result;
        }

        public DataRow DajImport(int id)
        {
            // When no import has this id, Rows[0] throws.
            return this.GetRow(id).Tables[TableName].Rows[0];
        }
    }
}
