/*
 * Wraps one SqlConnection and one SqlCommand that every query method shares. The constructors bind
 * the command to the connection, set a 120-second timeout and open the connection, which then
 * stays open until Dispose. Each Execute method overwrites Command.CommandText, and most first
 * clear Command.Parameters, so calls on one context must not overlap. ExecuteInTransaction
 * attaches a transaction to the shared command and runs the caller's action, which is expected to
 * use the Execute methods. It then commits, or on any exception rolls back, records the error and
 * rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class DatabaseContext : IDisposable
    {
        /// <summary>
        /// Holds the transaction most recently started by ExecuteInTransaction; commit and rollback
        /// go through Command.Transaction instead.
        /// </summary>
        private SqlTransaction transaction;

        /// <summary>
        /// Uses the connection string from CBDPolaczenie, so constructing the context opens a
        /// database connection at once.
        /// </summary>
        public DatabaseContext() : this(CBDPolaczenie.FakturyDatabaseConnectionString)
        {
        }

        public DatabaseContext(string connectionString)
        {
            Connection = new SqlConnection();
            Command = new SqlCommand();
            InitializeSqlObjectsState(Connection, Command, connectionString);
        }

        public SqlCommand Command { get; private set; }

        public SqlConnection Connection { get; private set; }

        public static void ExecuteConditionalInsertOrUpdate(SqlCommand command, string table, string id, object idValue,
            string insertQuery, string updateQuery,
            SqlParameter[] parameters)
        {
            // Clearing first keeps parameters from an earlier call out of this batch; a parameter
            // in parameters named @id would clash with the one added next.
            command.Parameters.Clear();
            command.Parameters.AddWithValue("@id", idValue);
            command.Parameters.AddRange(parameters);
            command.CommandText = string.Format(
                "if exists (select * from {0} where {1} = @id) begin {2} end else begin {3} end", table, id, updateQuery,
                insertQuery);
            command.ExecuteNonQuery();
        }

        public void ExecuteConditionalInsertOrUpdate(string table, string id, object idValue, string insertQuery, string updateQuery,
            SqlParameter[] parameters)
        {
            ExecuteConditionalInsertOrUpdate(Command, table, id, idValue, insertQuery, updateQuery, parameters);
        }

        /// <summary>
        /// Command.Parameters is not cleared here, so any parameters left from an earlier call are
        /// still attached when this query runs.
        /// </summary>
        public void ExecuteNonQuery(string query)
        {
            Command.CommandText = query;
            Command.ExecuteNonQuery();
        }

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
        /// Passes the raw scalar and default(T) to DataGettingHelper.To; for example,
        /// ExecuteScalar&lt;int&gt; gives it 0 as the second argument.
        /// </summary>
        public T ExecuteScalar<T>(string query)
        {
            return DataGettingHelper.To(ExecuteScalar(query), default(T));
        }

        public T ExecuteScalar<T>(string query, SqlParameter queryParameter)
        {
            return DataGettingHelper.To(ExecuteScalar(query, queryParameter), default(T));
        }

        public T ExecuteScalar<T>(string query, IEnumerable<SqlParameter> queryParameters)
        {
            return DataGettingHelper.To(ExecuteScalar(query, queryParameters), default(T));
        }

        /// <summary>
        /// CommandTimeout is in seconds, so every command may run for up to two minutes before
        /// SqlClient stops it.
        /// </summary>
        private static void InitializeSqlObjectsState(SqlConnection connection, SqlCommand command, string connectionString)
        {
            connection.ConnectionString = connectionString;
            command.Connection = connection;
            command.CommandTimeout = 120;

            // The connection opens here and stays open until Dispose.
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
        }

        #region IDisposable

        /// <summary>
        /// Closes an open connection first, then disposes the command before the connection it
        /// uses.
        /// </summary>
        public void Dispose()
        {
            EnsureConnectionIsClosed();

            if (Command != null)
            {
                Command.Dispose();
            }

            if (Connection != null)
            {
                Connection.Dispose();
            }
        }
        #endregion

        #region Transaction

        /// <summary>
        /// wasOpen is recorded before anything is opened so that the finally block can restore the
        /// earlier state; because the constructor opens the connection, it normally stays open
        /// afterwards.
        /// </summary>
        public void ExecuteInTransaction(Action action)
        {
            var wasOpen = Connection != null && Connection.State == ConnectionState.Open;
            try
            {
                EnsureConnectionIsOpen();

                // Each call starts a fresh transaction named with an upper-case GUID, and
                // assigning it to Command makes every Execute method run inside it.
                transaction = Connection.BeginTransaction(Guid.NewGuid().ToString("D").ToUpper());
                Command.Transaction = transaction;

                action.Invoke();

                // The null check covers an action that has already cleared Command.Transaction;
                // clearing it after commit makes later commands run outside any transaction.
                if (Command?.Transaction != null)
                {
                    Command.Transaction.Commit();
                    Command.Transaction = null;
                }
            }
            catch (Exception ex)
            {
                // Rollback happens before the error is logged and rethrown, so the caller gets the
                // original exception and the action's writes through Command are undone.
                if (Command?.Transaction != null)
                {
                    Command.Transaction.Rollback();
                    Command.Transaction = null;
                }

                ErrorHelper.SaveErrorInformation(ex);
                throw;
            }
            finally
            {
                // The connection closes on both commit and rollback only if this method opened it;
                // the Execute methods expect it open.
                if (!wasOpen)
                    EnsureConnectionIsClosed();
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Both helpers do nothing when Connection is null or already in the target state.
        /// </summary>
        private void EnsureConnectionIsClosed()
        {
            if (Connection != null && Connection.State == ConnectionState.Open)
                Connection.Close();
        }

        private void EnsureConnectionIsOpen()
        {
            if (Connection != null && Connection.State == ConnectionState.Closed)
                Connection.Open();
        }

        #endregion
    }
}
