using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow
{
    /// <summary>
    /// The table of document number counters behind CNumeryDokumentow: one row per document kind,
    /// company and numbering line, read whole and written back through a command builder.
    /// </summary>
    public class CBDNumeryDokumentow : CBDBase
    {
        private const string TableName = "BDNumeracja";

        public CBDNumeryDokumentow()
        {
            m_Adapter.SelectCommand = new SqlCommand("SELECT * FROM " + TableName, m_Connection) { CommandTimeout = m_Command.CommandTimeout };
            // The builder derives the insert, update and delete commands from the select above.
            new SqlCommandBuilder(m_Adapter);
        }

        public DataTable DajNumeryDokumentow()
        {
            try
            {
                OpenConnection();
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, TableName);
                return m_DataSet.Tables[TableName];
            }
            finally
            {
                CloseConnection();
            }
        }

        public void ZapiszZmiany()
        {
            if (!m_DataSet.HasChanges())
                return;
            try
            {
                OpenConnection();
                m_Adapter.Update(m_DataSet, TableName);
            }
            finally
            {
                CloseConnection();
            }
        }
    }
}
