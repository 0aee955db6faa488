using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    /// <summary>
    /// All purchase corrections from BDKorektyFakturZakupu, for the invoice summaries that fold
    /// them into their invoices (Drukarnia).
    /// </summary>
    public class CBDKorektyFakturZakupu : CBDBase
    {
        public DataView DajKorekty()
        {
            try
            {
                OpenConnection();
                m_Adapter.SelectCommand = new SqlCommand("select * from BDKorektyFakturZakupu", m_Connection);
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, "BDKorektyFakturZakupu");
                return new DataView(m_DataSet.Tables["BDKorektyFakturZakupu"]);
            }
            finally
            {
                CloseConnection();
            }
        }
    }
}
