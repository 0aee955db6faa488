/*
 * Wraps one SqlConnection taken from CBDPolaczenie at construction and, on Dispose, closes it
 * through ConnectionHelper.SafeClose before disposing it.
 */
using System.Data.SqlClient;

namespace DatabaseLibraries;

public class SessionSQLConnection : BaseClasses.Interfaces.ISessionSQLConnection, IDisposable
{
    private readonly SqlConnection _connection;

    public SessionSQLConnection()
    {
        _connection = CBDPolaczenie.GetNewConnection();
    }

    public SqlConnection Connection => _connection;

    public void Dispose()
    {
        if (Connection != null)
        {
            ConnectionHelper.SafeClose(Connection);
            Connection.Dispose();
        }
    }
}
