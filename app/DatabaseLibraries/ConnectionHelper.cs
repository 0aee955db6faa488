/*
 * Extension methods that open a SqlConnection only when it is Closed and close it only when it is
 * Open, so repeated or unmatched calls skip the call rather than throw.
 */
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public static class ConnectionHelper
    {
        public static void SafeClose(this SqlConnection connection)
        {
            if (connection.State == ConnectionState.Open)
            {
                connection.Close();
            }
        }

        public static void SafeOpen(this SqlConnection connection)
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
        }
    }
}
