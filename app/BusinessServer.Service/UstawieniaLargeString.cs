/*
 * Reads and writes long text settings in the KonfiguracjaLCD table by ID through one shared
 * SqlConnection and SqlCommand. Each call takes a lock, opens the connection if it is closed, runs
 * its query and clears the parameters. In finally it closes the connection and logs the elapsed
 * time. When built with a null connection or command, reads return an empty string and writes do
 * nothing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries;

namespace BusinessServer.Service
{
    public class UstawieniaLargeString : IUstawieniaLargeString
    {
        private SqlCommand m_Command;
        private SqlConnection m_Connection;
        /// <summary>
        /// Fixed at construction; when false, neither method touches the database.
        /// </summary>
        private bool m_ConnectionInitialized;

        /// <summary>
        /// The lock serializes use of the shared command, whose text and parameters each call
        /// overwrites.
        /// </summary>
        private readonly object m_ThisLock = new object();

        public UstawieniaLargeString(SqlConnection connection, SqlCommand command)
        {
            m_Connection = connection;
            m_Command = command;
            m_ConnectionInitialized = (connection != null) && (command != null);
        }

        #region IUstawieniaLargeString Members
        public string GetLargeString(string id)
        {
            lock (m_ThisLock)
            {
                if (m_ConnectionInitialized)
                {
                    var startTime = DateTime.Now;
                    try
                    {
                        SafeOpenConnection();
                        m_Command.Parameters.Clear();
                        m_Command.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
                        m_Command.CommandText = "SELECT Value FROM KonfiguracjaLCD WHERE ID = @ID";
                        // The as cast turns both a missing row and a NULL Value into null, which
                        // becomes an empty string below. As a result, callers cannot tell a
                        // missing ID from an empty value.
                        var result = m_Command.ExecuteScalar() as string;
                        m_Command.Parameters.Clear();

                        if (result == null)
                        {
                            result = string.Empty;
                        }

                        return result;
                    }
                    finally
                    {
                        // Runs on success and on exception, so the connection is closed and the
                        // timing logged even when the query fails. The "n3" format shows seconds
                        // with three decimals, for example 0.125.
                        SafeCloseConnection();
                        DatabaseOperationLogger.Logger.LogQuery(string.Format("GET LARGE STRING [{0}] IN {1} [sec]", id, (DateTime.Now - startTime).TotalSeconds.ToString("n3")));
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Empty and missing values both fall back to defaultValue, so an ID with no row, or with
        /// an empty Value, returns defaultValue.
        /// </summary>
        public string GetLargeString(string id, string defaultValue)
        {
            string result = GetLargeString(id);
            return string.IsNullOrEmpty(result) ? defaultValue : result;
        }

        public void SetLargeString(string id, string value)
        {
            lock (m_ThisLock)
            if (m_ConnectionInitialized)
            {
                var startTime = DateTime.Now;
                try
                {
                    // The updlock and serializable hints keep the ID range locked from the
                    // existence check to the insert, so two concurrent writers of the same new ID
                    // cannot both insert it.
                    m_Command.CommandText = @"
BEGIN TRAN
    IF EXISTS (SELECT * FROM KonfiguracjaLCD WITH (updlock, serializable) WHERE ID=@ID)
BEGIN
    UPDATE KonfiguracjaLCD SET Value=@Tekst WHERE ID=@ID
END
ELSE
BEGIN
    INSERT INTO KonfiguracjaLCD (ID, Value) VALUES (@ID, @Tekst)
END
COMMIT TRAN";

                    m_Command.Parameters.Clear();
                    m_Command.Parameters.Add("@ID", SqlDbType.VarChar).Value = id;
                    // Text is the large text type, so the value is not bound to a fixed length.
                    m_Command.Parameters.Add("@Tekst", SqlDbType.Text).Value = value;

                    SafeOpenConnection();
                    m_Command.ExecuteNonQuery();
                    m_Command.Parameters.Clear();
                }
                finally
                {
                    SafeCloseConnection();
                    DatabaseOperationLogger.Logger.LogQuery(string.Format("SET LARGE STRING [{0}] IN {1} [sec]", id, (DateTime.Now - startTime).TotalSeconds.ToString("n3")));

                }
            }
        }
        #endregion

        /// <summary>
        /// Opens only from Closed, so a connection that is already open is reused as it is.
        /// </summary>
        private void SafeOpenConnection()
        {
            if (m_Connection.State == ConnectionState.Closed)
            {
                m_Connection.Open();
            }
        }

        /// <summary>
        /// Closes only when Open, so calling it from finally after a failed open does nothing.
        /// </summary>
        private void SafeCloseConnection()
        {
            if (m_Connection.State == ConnectionState.Open)
            {
                m_Connection.Close();
            }
        }
    }
}
