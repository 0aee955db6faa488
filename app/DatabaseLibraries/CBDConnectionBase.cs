/*
 * Holds one SQL connection and one command and runs text statements and scalar queries on them.
 * Each call opens the connection and closes it again in a finally block. Parameterized calls clear
 * the command's parameter list before adding the new parameters. Dispose releases the command and
 * the connection and nulls both fields, so a second call does nothing.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Linq;


    public class CBDConnectionBase : IDisposable
    {
        #region private fields

        protected SqlCommand m_Command;

        protected SqlConnection m_Connection;

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the CBDConnectionBase class using database settings stored in application settings
        /// </summary>
        public CBDConnectionBase()
        {
            m_Connection = CBDPolaczenie.GetNewConnection();
            m_Command = CBDPolaczenie.GetNewCommand(m_Connection);
        }

        #endregion

        #region properties

        public SqlCommand Command { get { return m_Command; } }
        public SqlConnection Connection { get { return m_Connection; } }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // c# "using" feature, IDisposable interface implementation
            if (m_Command != null)
            {
                m_Command.Dispose();
                m_Command = null;
            }

            if (m_Connection != null)
            {
                // Close_connection acts only on an open connection, so this step is harmless if
                // the connection is already closed.
                Close_connection();
                m_Connection.Dispose();
                m_Connection = null;
            }
        }

        #endregion

        #region public methods

        public void ExecuteQuery(string query)
        {
            try
            {
                Open_connection();
                this.m_Command.CommandText = query;
                this.m_Command.CommandType = CommandType.Text;
                // Clearing drops parameters left on the shared command by an earlier parameterized
                // call.
                this.m_Command.Parameters.Clear();
                this.m_Command.ExecuteNonQuery();
            }
            finally
            {
                Close_connection();
            }
        }

        public void ExecuteQuery(string query, IEnumerable<SqlParameter> parameters)
        {
            try
            {
                Open_connection();
                this.m_Command.CommandText = query;
                this.m_Command.CommandType = CommandType.Text;
                this.m_Command.Parameters.Clear();
                this.m_Command.Parameters.AddRange(parameters.ToArray());
                this.m_Command.ExecuteNonQuery();
            }
            finally
            {
                Close_connection();
            }
        }
        
        /// <summary>
        ///     Executes query and returns scalar value
        /// </summary>
        /// <param name="query">Command</param>
        public object ExecuteScalar(string query)
        {
            try
            {
                Open_connection();
                this.m_Command.CommandText = query;
                // This overload leaves the parameter list and command type unchanged, so
                // parameters from the previous call are still sent.
                return this.m_Command.ExecuteScalar();
            }
            finally
            {
                Close_connection();
            }
        }

        public object ExecuteScalar(string query, params SqlParameter[] parameters)
        {
            // The cast makes the call bind to the IEnumerable overload. Without it, the array
            // argument would select this params overload again and recurse endlessly.
            return ExecuteScalar(query, (IEnumerable<SqlParameter>)parameters);
        }

        public object ExecuteScalar(string query, IEnumerable<SqlParameter> parameters)
        {
            try
            {
                Open_connection();
                this.m_Command.Parameters.Clear();
                // A SqlParameter can be in one collection at a time, so the same objects can be
                // passed again only once this list has been cleared.
                this.m_Command.Parameters.AddRange(parameters.ToArray());
                this.m_Command.CommandText = query;
                return this.m_Command.ExecuteScalar();
            }
            finally
            {
                Close_connection();
            }
        }

        #endregion

        #region internal methods

        internal void Close_connection()
        {
            // Closes only an open connection.
            if (m_Connection.State == ConnectionState.Open)
                m_Connection.Close();
        }

        internal void Open_connection()
        {
            // Opens only a closed connection, so calling it on an open connection does nothing.
            if (m_Connection.State == ConnectionState.Closed)
                m_Connection.Open();
        }

        #endregion
    }
}
