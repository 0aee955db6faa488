/*
 * Reads rows of the PS_Imports table, which records imports with their type, start and end dates
 * and a description. One query finds the newest import of a given type, and another fetches a
 * single import row by its id.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class NavBDSklepPSImporty : BaseNavigable
    {
        public NavBDSklepPSImporty()
            : base("PS_Imports", "PS_ImportsID", string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn("PS_ImportsID", SqlDbType.Int, false, null, null);
            AddColumn("PS_ImportsPID", SqlDbType.Int, false, null, null);
            AddColumn("Start_Date", SqlDbType.DateTime, false, null, null);
            AddColumn("End_Date", SqlDbType.DateTime, false, null, null);
            AddColumn("Description", SqlDbType.NVarChar, false, null, null);
            AddColumn("deleteflag", SqlDbType.Bit, false, null, null);
        }

        public int? DajIdOstatniegoImportu(int typImportu)
        {
            OpenConnection();
            // Newest means the highest PS_ImportsID among rows whose PS_ImportsPID equals the
            // given type. The query runs on the shared m_Command after OpenConnection.
            m_Command.CommandText = $"SELECT TOP 1 PS_ImportsID FROM PS_Imports WITH (NOLOCK) WHERE PS_ImportsPID = {typImportu} ORDER BY PS_ImportsID DESC";
            var i = m_Command.ExecuteScalar();
            // ExecuteScalar returns null when no row matches, and DBNull when the stored value is
            // NULL; both cases give null.
            if (i == null || i == DBNull.Value)
            {
                return null;
            }

            return (int)i;
        }

        public DataRow DajImport(int id)
        {
            // Rows[0] throws when no import has this id.
            return GetRow(id).Tables[this.TableName].Rows[0];
        }
    }
}
