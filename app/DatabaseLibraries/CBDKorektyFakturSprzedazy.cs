using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    /// <summary>
    /// All sales corrections from BDKorektyFakturSprzedazy, for the invoice summaries that fold
    /// them into their invoices by KluczDokumentuSprzedazy (Drukarnia).
    /// </summary>
    public class CBDKorektyFakturSprzedazy : CBDBase
    {
        public DataView DajKorekty()
        {
            try
            {
                OpenConnection();
                m_Adapter.SelectCommand = new SqlCommand("select * from BDKorektyFakturSprzedazy", m_Connection);
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, "BDKorektyFakturSprzedazy");
                return new DataView(m_DataSet.Tables["BDKorektyFakturSprzedazy"]);
            }
            finally
            {
                CloseConnection();
            }
        }
    }
}
