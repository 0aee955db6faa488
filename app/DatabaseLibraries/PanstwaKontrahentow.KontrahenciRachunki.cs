/*
 * Returns the distinct country names found in the nabywcaKraj columns of kontrahenci and rachunki.
 * It does this through a short-lived instance whose command and connection come from CBDBase.
 */
using BaseClasses.Helpers;

namespace DatabaseLibraries;

public class PanstwaKontrahentow:CBDBase
{
    public PanstwaKontrahentow()
    {
    }

    public static List<string> DajPanstwaKontrahentow()
    {
        // The using disposes the instance after one query, so each call works on a fresh object.
        using var panstwaKontrahentow = new PanstwaKontrahentow(); 
        return panstwaKontrahentow.DajPanstwaKontrahentow_();
    }
    
    private List<string> DajPanstwaKontrahentow_()
    {
        try
        {
            SetConnectionString();

            // UNION merges the raw values first, then trimming and UPPER run before DISTINCT, so '
            // pl' and 'PL ' both come back once as 'PL'.
            m_Command.CommandText = "SELECT DISTINCT UPPER(LTRIM(RTRIM(nabywcaKraj))) AS panstwo FROM (SELECT nabywcaKraj FROM dbo.kontrahenci UNION SELECT nabywcaKraj FROM dbo.rachunki) AS kraje";
            m_Command.CommandType = System.Data.CommandType.Text;
            m_Command.Parameters.Clear();

                using System.Data.DataTable dT = new System.Data.DataTable();
                using (System.Data.SqlClient.SqlDataAdapter dA = new System.Data.SqlClient.SqlDataAdapter(m_Command))
                {
                    dA.Fill(dT);
                }
                if (dT.Rows.Count > 0)
                    return dT.Rows.Cast<System.Data.DataRow>().Select(r => DataGettingHelper.ToString(r[0])).ToList();

                // An empty result gives an empty list, never null.
                return new List<string>();    
        
        }
        finally
        {
            // Runs whether the fill succeeds or throws.
            CloseConnection();
        }
    }
}
