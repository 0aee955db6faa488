using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    /// <summary>
    /// Reads one contractor row from BDKontrahenci for the pre-2018 invoice prints (Drukarnia).
    /// </summary>
    public class CBDKontrahenci : CBDBase
    {
        public DataRow DajKontrahent(int idKontrahenta)
        {
            try
            {
                OpenConnection();
                m_Adapter.SelectCommand = new SqlCommand("select * from BDKontrahenci where IDKontrahenta = @IDKontrahenta", m_Connection);
                m_Adapter.SelectCommand.Parameters.AddWithValue("@IDKontrahenta", idKontrahenta);
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, "BDKontrahenci");
                // A missing contractor gives no row, and the print then has no buyer data.
                var tabela = m_DataSet.Tables["BDKontrahenci"];
                return tabela.Rows.Count > 0 ? tabela.Rows[0] : null;
            }
            finally
            {
                CloseConnection();
            }
        }
    }
}
