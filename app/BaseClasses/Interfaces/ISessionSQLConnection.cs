/*
 * Exposes the session's SqlConnection for direct database access.
 */
using System.Data.SqlClient;

namespace BaseClasses.Interfaces
{
    public interface ISessionSQLConnection
    {
        SqlConnection Connection { get; }
    }
}
