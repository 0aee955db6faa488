/*
 * Wraps one SqlConnection and one SqlCommand that are created and opened in the constructor and
 * then shared by every helper below. Each helper sets CommandText on the shared command, and some
 * clear and replace its parameters, before executing, so calls run one after another on the same
 * command. ExecuteInTransaction attaches a transaction to that command, so helper calls made
 * inside the action run in it. It commits or rolls back, then closes the connection only if it was
 * closed on entry. Dispose closes the connection and disposes both objects.
 */
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
    public class DatabaseContext : IDisposable
    {
        /// <summary>
        /// Set by ExecuteInTransaction; commit and rollback go through Command.Transaction, which
        /// holds the same object.
        /// </summary>
        private SqlTransaction Transaction;

        public SqlCommand Command { get; private set; }

        public SqlConnection Connection { get; private set; }



        public DatabaseContext() : this(CBDPolaczenie.FakturyDatabaseConnectionString)
        { }

        /// <summary>
        /// The connection is opened here, so a bad connection string or an unreachable server
        /// throws from the constructor, and callers start with an open connection.
        /// </summary>
        public DatabaseContext(string connectionString)
        {
            Connection = new SqlConnection();
            Command = new SqlCommand();

            OpenConnection(Connection, Command, connectionString);
        }

        #region Metody pomocnicze

        public static void ExecuteConditionalInsertOrUpdate(SqlCommand command, string table, string id, object idValue, string insertQuery, string updateQuery, SqlParameter[] parameters)
        {
            // Clearing first means only @id and the given parameters are sent, not those left from
            // an earlier call on the same command.
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@id", idValue);
            command.Parameters.AddRange(parameters);

            // Doubling "]" keeps a name inside its brackets, e.g. "a]b" becomes [a]]b].
            string safeTable = table?.Replace("]", "]]");
            string safeId = id?.Replace("]", "]]");

            command.CommandText = $@"
IF EXISTS (SELECT TOP 1 [{safeId}] FROM [dbo].[{safeTable}] WHERE [{safeId}] = @id)
    {updateQuery}
ELSE
    {insertQuery}
";
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Uses the shared Command, so the batch joins any transaction set by ExecuteInTransaction.
        /// </summary>
        public void ExecuteConditionalInsertOrUpdate(string table, string id, object idValue, string insertQuery, string updateQuery, SqlParameter[] parameters)
        {
            ExecuteConditionalInsertOrUpdate(Command, table, id, idValue, insertQuery, updateQuery, parameters);
        }

        /// <summary>
        /// Parameters are not cleared here, so any left on the shared command by an earlier call
        /// are sent again.
        /// </summary>
        public void ExecuteNonQuery(string query)
        {
            Command.CommandText = query;
            Command.ExecuteNonQuery();
        }

        /// <summary>
        /// The single parameter replaces all parameters from earlier calls.
        /// </summary>
        public void ExecuteNonQuery(string query, SqlParameter queryParameter)
        {
            Command.Parameters.Clear();
            Command.Parameters.Add(queryParameter);

            Command.CommandText = query;
            Command.ExecuteNonQuery();
        }

        public object ExecuteScalar(string query)
        {
            Command.CommandText = query;
            return Command.ExecuteScalar();
        }

        public object ExecuteScalar(string query, SqlParameter queryParameter)
        {
            Command.Parameters.Clear();
            Command.Parameters.Add(queryParameter);

            Command.CommandText = query;
            return Command.ExecuteScalar();
        }

        public object ExecuteScalar(string query, IEnumerable<SqlParameter> queryParameters)
        {
            Command.Parameters.Clear();
            Command.Parameters.AddRange(queryParameters.ToArray());

            Command.CommandText = query;
            return Command.ExecuteScalar();
        }

        /// <summary>
        /// The raw scalar goes through To&lt;T&gt; with default(T) as the fallback value, e.g. 0
        /// for int.
        /// </summary>
        public T ExecuteScalar<T>(string query)
        {
            return ExecuteScalar(query).To<T>(default(T));
        }

        public T ExecuteScalar<T>(string query, SqlParameter queryParameter)
        {
           return ExecuteScalar(query, queryParameter).To<T>(default(T));
        }

        public T ExecuteScalar<T>(string query, IEnumerable<SqlParameter> queryParameters)
        {
            return ExecuteScalar(query, queryParameters).To<T>(default(T));
        }

        #endregion Metody pomocnicze

        #region Metody prywatne

        /// <summary>
        /// Sets the connection string, binds the command to the connection and sets a 120-second
        /// command timeout, then opens only a connection in the Closed state.
        /// </summary>
        private static void OpenConnection(SqlConnection connection, SqlCommand command, string connectionString)
        {
            connection.ConnectionString = connectionString;
            command.Connection = connection;
            command.CommandTimeout = 120;

            if (connection.State == ConnectionState.Closed)
                connection.Open();
        }

        #endregion Metody prywatne

        #region IDisposable

        /// <summary>
        /// Closes before disposing, so an open connection is closed first; Command and Connection
        /// are then disposed in that order.
        /// </summary>
        public void Dispose()
        {
            CloseConnection();

            if (Command != null)
                Command.Dispose();

            if (Connection != null)
                Connection.Dispose();
        }

        #endregion IDisposable

        #region Obsługa transakcji

        /// <summary>
        /// Runs the action in one transaction, committing on success and rolling back on any
        /// exception; a connection that was open beforehand is left open for later helpers.
        /// </summary>
        public void ExecuteInTransaction(Action action)
        {
            // Recorded before opening, so the finally block closes only a connection this call
            // opened; the constructor opens it, so it normally stays open.
            bool wasClosed = Connection?.State == ConnectionState.Closed;
            try
            {
                OpenConnection();

                // Format "N" gives 32 uppercase hex digits without hyphens, which fits SQL
                // Server's 32-character limit on transaction names.
                Transaction = Connection.BeginTransaction(Guid.NewGuid().ToString("N").ToUpper());

                // Every helper executed inside action uses this command, so it runs inside the
                // transaction.
                Command.Transaction = Transaction;
                action();

                // After commit the command's transaction is cleared so later helper calls do not
                // run against a finished transaction.
                if (Command?.Transaction != null)
                {
                    Command.Transaction.Commit();
                    Command.Transaction = null;
                }
            }
            catch (Exception ex)
            {
                // If BeginTransaction itself failed, nothing is attached and no rollback is tried;
                // if Commit failed, the still attached transaction is rolled back.
                if (Command?.Transaction != null)
                {
                    Command.Transaction.Rollback();
                    Command.Transaction = null;
                }

                // The error is logged, then rethrown with "throw;" so the caller sees the original
                // stack trace.
                ErrorHelper.SaveErrorInformation(ex);
                throw;
            }
            finally
            {
                if (wasClosed)
                    CloseConnection();
            }
        }

        /// <summary>
        /// Null-safe, and closes only an Open connection, so repeated calls do nothing.
        /// </summary>
        private void CloseConnection()
        {
            if (Connection != null)
            {
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
            }
        }
        /// <summary>
        /// Opens only a Closed connection, so calling it on an already open one does nothing.
        /// </summary>
        private void OpenConnection()
        {
            if (Connection != null)
            {
                if (Connection.State == ConnectionState.Closed)
                {
                    Connection.Open();
                }
            }
        }
        #endregion Obsługa transakcji
    }
}
