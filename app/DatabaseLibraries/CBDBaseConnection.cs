/*
 * Wraps one SQL connection and one command for running text queries without an adapter or a
 * DataSet. Every execute method except the readers opens the connection, runs the shared command
 * and closes the connection in a finally block. The static helpers create a temporary instance for
 * one scalar query and convert the result with DataGettingHelper. RecreateConnection swaps in a
 * connection built from another connection string.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Data;
    using BaseClasses.Helpers;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Linq;

    public class CBDBaseConnection : IDisposable
    {
        #region private fields

        protected SqlCommand m_Command;
        protected SqlConnection m_Connection;

        #endregion

        #region constructors

        public CBDBaseConnection()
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
                // The fields are nulled after disposal, so Dispose can run more than once; other
                // methods fail after it.
                m_Command.Dispose();
                m_Command = null;
            }

            if (m_Connection != null)
            {
                Close_connection();
                m_Connection.Dispose();
                m_Connection = null;
            }
        }

        #endregion

        #region public methods

        public static int? GetNullableIntScalar(string query)
        {
            // The using block disposes the temporary instance, even when the query throws.
            using (CBDBaseConnection connection = new CBDBaseConnection())
                return DataGettingHelper.ToNullableInt(connection.ExecuteScalar(query));
        }

        public static string GetStringScalar(string query)
        {
            // A temporary instance runs the query, and DataGettingHelper.ToString converts
            // whatever ExecuteScalar returns.
            using (CBDBaseConnection connection = new CBDBaseConnection())
                return DataGettingHelper.ToString(connection.ExecuteScalar(query));
        }

        public void ExecuteQuery(string query)
        {
            try
            {
                Open_connection();
                this.m_Command.CommandText = query;
                this.m_Command.CommandType = CommandType.Text;
                // Clearing drops parameters left on the shared command by an earlier call.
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
                // A SqlParameter belongs to one collection at a time, so the same objects can be
                // passed again only after this list has been cleared.
                this.m_Command.Parameters.AddRange(parameters.ToArray());
                this.m_Command.ExecuteNonQuery();
            }
            finally
            {
                Close_connection();
            }
        }

        public SqlDataReader ExecuteReader(string query)
        {
            // ExecuteReader needs an open connection, so the caller opens it with Open_connection
            // beforehand and closes it after reading.
            this.m_Command.CommandText = query;
            this.m_Command.CommandType = CommandType.Text;
            this.m_Command.Parameters.Clear();
            return this.m_Command.ExecuteReader();
        }

        public SqlDataReader ExecuteReader(string query, IEnumerable<SqlParameter> parameters)
        {
            this.m_Command.CommandText = query;
            this.m_Command.CommandType = CommandType.Text;
            this.m_Command.Parameters.Clear();
            this.m_Command.Parameters.AddRange(parameters.ToArray());
            return m_Command.ExecuteReader();
        }

        public object ExecuteScalar(string query)
        {
            try
            {
                Open_connection();
                // The parameters and command type are not reset here, so whatever the previous
                // call left on the command remains.
                this.m_Command.CommandText = query;
                return this.m_Command.ExecuteScalar();
            }
            finally
            {
                Close_connection();
            }
        }

        public object ExecuteScalar(string query, string parameterName, SqlDbType parameterType, object parameterValue)
        {
            SqlParameter parameter = new SqlParameter(parameterName, parameterType);
            parameter.Value = parameterValue;
            return ExecuteScalar(query, new[] { parameter });
        }

        public object ExecuteScalar(string query, IEnumerable<SqlParameter> parameters)
        {
            try
            {
                Open_connection();
                // The old parameters are cleared before the new ones are added.
                this.m_Command.Parameters.Clear();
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

        #region Protected Methods

        /// <summary>
        /// Recreates connection in current CBDBaseConnection object
        /// </summary>
        /// <param name="connectionString">New connection string</param>
        protected void RecreateConnection(string connectionString)
        {
            if (m_Command != null)
            {
                m_Command.Dispose();
                m_Command = null;
            }

            if (m_Connection != null)
            {
                m_Connection.Dispose();
                m_Connection = null;
            }

            // The new connection is left closed until Open_connection opens it on its next use.
            // The command timeout is taken from the connection's connect timeout.
            m_Connection = new SqlConnection(connectionString);
            m_Command = new SqlCommand();
            m_Command.Connection = m_Connection;
            m_Command.CommandTimeout = m_Connection.ConnectionTimeout;
        }

        #endregion

        internal void Close_connection()
        {
            // Closes only an open connection, so repeated calls do nothing.
            if (m_Connection.State == ConnectionState.Open)
                m_Connection.Close();
        }

        internal void Open_connection()
        {
            // Opens only a closed connection, so an open one is reused as it is.
            if (m_Connection.State == ConnectionState.Closed)
                m_Connection.Open();
        }
    }

}
