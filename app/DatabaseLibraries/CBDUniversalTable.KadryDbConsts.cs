/*
 * Wraps a table in a DataSet for reading, editing and saving through a SqlDataAdapter. It follows
 * the same flow as CBDUniversalDictionary: open the connection, refill through CacheTable, close
 * it again, and write pending rows back in SaveChanges. The select always uses the rootNoir()
 * format, and an overload of GetTableForEdit narrows it with a caller's condition. m_Command,
 * m_TableName and the two connection helpers are protected, so derived classes can open and close
 * the connection and reuse the command's timeout. Any method that swaps the adapter's select also
 * changes what later GetNew and GetRow refills load.
 */
namespace DatabaseLibraries
    {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using BaseClasses;

    /// <summary>
    /// Klasa obudowy dla tabeli w bazie danych
    /// </summary>
    public class CBDUniversalTable
        {
        /// <summary>
        /// Full select from rootNoir(), built in the constructor and restored by the parameterless
        /// GetTableForEdit.
        /// </summary>
        private string GetTable;

        #region Fields
        /// <summary>
        /// Column names joined with ", "; reused by every select this class builds.
        /// </summary>
        private string m_Kolumny;

        /// <summary>
        /// Template command; its CommandTimeout is copied onto each edit select, and derived
        /// classes can read it.
        /// </summary>
        protected readonly SqlCommand m_Command;

        /// <summary>
        /// Opened and closed per call by SafeOpenConnection and SafeCloseConnection.
        /// </summary>
        private readonly SqlConnection m_Connection;

        /// <summary>
        /// Holds one table, m_TableName, whose row states track pending edits.
        /// </summary>
        private readonly System.Data.DataSet m_DataSet;

        /// <summary>
        /// Detached row from GetNew, added only in SaveChanges; a later GetNew replaces it before
        /// that.
        /// </summary>
        private DataRow m_NewRow;

        private readonly string m_OrderByColumn;

        private readonly SqlDataAdapter m_SqlDataAdapter;

        protected readonly string m_TableName;
        #endregion

        #region Public Events

        /// <summary>
        /// Raised with no arguments before each CacheTable fill.
        /// </summary>
        public event WypelnianieDelegate WypelnianieStart;

        /// <summary>
        /// Raised after a fill that succeeds; not raised when Fill throws.
        /// </summary>
        public event WypelnianieDelegate WypelnianieStop;

        #endregion Events

        #region Constructors and Destructors

        /// <summary>
        /// Instancjonowanie nowego obiektu do operowania tabelami o prostej budowie
        /// </summary>
        public CBDUniversalTable(string tableName, IEnumerable<string> columns, string orderBy)
            {
            m_TableName = tableName;
            m_OrderByColumn = orderBy;
            m_Connection = CBDPolaczenie.Connection.GetConnection();
            m_Command = CBDPolaczenie.Connection.GetCommand();
            m_SqlDataAdapter = new SqlDataAdapter();
            m_DataSet = new System.Data.DataSet();
            // Joins the columns as "A, B, C"; an empty sequence gives an empty list.
            StringBuilder builder = new StringBuilder();
            foreach (string column in columns)
                {
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append(column);
                }
            m_Kolumny = builder.ToString();
            // The format is filled with the column list, table name and order-by column, in that
            // order, each inserted as raw SQL text.
            GetTable = String.Format(KadryDbConsts.rootNoir(), m_Kolumny, m_TableName, m_OrderByColumn);
            m_SqlDataAdapter.SelectCommand = new SqlCommand(GetTable, m_Connection);
            // Copies the template timeout, since a new SqlCommand starts with the default.
            m_SqlDataAdapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
            // The builder attaches to the adapter so Update can derive INSERT, UPDATE and DELETE
            // from the select; no variable is needed.
            new SqlCommandBuilder(m_SqlDataAdapter);
            }

        #endregion Constructors and Destructors

        #region Methods

        public void CancelChanges()
            {
            // Rejects pending edits across the whole DataSet; m_NewRow is not cleared.
            m_DataSet.RejectChanges();
            }

        public DataRow GetNew()
            {
            try
                {
                SafeOpenConnection();
                // Skip the refill while edits are pending, since CacheTable would clear them.
                if (!m_DataSet.HasChanges())
                    CacheTable();
                // Overwrites any unsaved m_NewRow, which is then never added.
                m_NewRow = m_DataSet.Tables[m_TableName].NewRow();
                return m_NewRow;
                }
            finally
                {
                SafeCloseConnection();
                }
            }

        public DataRow GetRow(int id)
            {
            try
                {
                SafeOpenConnection();
                if (!m_DataSet.HasChanges())
                    CacheTable();
                // The filter is lucozaid() formatted with the id; no match makes [0] throw, which
                // the catch wraps.
                return m_DataSet.Tables[m_TableName].Select(String.Format(KadryDbConsts.lucozaid(), id))[0];
                }
            catch (Exception ex)
                {
                // Any failure in the try, including a missing row, becomes EExBase with the mkg()
                // message and the original as inner exception.
                throw new EExBase(String.Format(KadryDbConsts.mkg(), id), ex);
                }
            finally
                {
                SafeCloseConnection();
                }
            }

        /// <summary>
        /// Za³adowanie do zmiennej typu DataTable s³ownika danych z tabeli m_TableName
        /// </summary>
        public DataTable GetTableForEdit()
            {
            try
                {
                // Puts the full select back after GetTableForView or the filtered overload
                // replaced it.
                m_SqlDataAdapter.SelectCommand = new SqlCommand(GetTable, m_Connection);
                m_SqlDataAdapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                SafeOpenConnection();
                // Refills unconditionally, dropping unsaved edits.
                CacheTable();
                }
            finally
                {
                SafeCloseConnection();
                }

            return m_DataSet.Tables[m_TableName];
            }
        /// <summary>
        /// whereCondition is inserted verbatim through joseDeMello() with columns, table and
        /// order-by; the adapter keeps this select, so later GetNew and GetRow refills load only
        /// the matching rows.
        /// </summary>
        public DataTable GetTableForEdit(string whereCondition)
            {
            try
                {
                string sql = string.Format(KadryDbConsts.joseDeMello(), m_Kolumny, m_TableName, whereCondition, m_OrderByColumn);
                m_SqlDataAdapter.SelectCommand = new SqlCommand(sql, m_Connection);
                m_SqlDataAdapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                SafeOpenConnection();
                CacheTable();
                }
            finally
                {
                SafeCloseConnection();
                }

            return m_DataSet.Tables[m_TableName];
            }

        /// <summary>
        /// Za³adowanie do zmiennej typu DataTable s³ownika danych z tabeli m_TableName
        /// </summary>
        public DataTable GetTableForView()
            {
            // Same text as the edit select but without the timeout.
            string commandString = String.Format(KadryDbConsts.rootNoir(), m_Kolumny, m_TableName, m_OrderByColumn);
            // This select stays on the adapter, so later refills use it until GetTableForEdit
            // resets it.
            m_SqlDataAdapter.SelectCommand = new SqlCommand(commandString, m_Connection);
            try
                {
                SafeOpenConnection();
                CacheTable();
                }
            finally
                {
                SafeCloseConnection();
                }
            return m_DataSet.Tables[m_TableName];
            }

        public void SaveChanges()
            {
            try
                {
                // The pending new row joins the table as an insert and m_NewRow is cleared at
                // once.
                if (m_NewRow != null)
                    {
                    m_DataSet.Tables[m_TableName].Rows.Add(m_NewRow);
                    m_NewRow = null;
                    }

                if (m_DataSet.HasChanges())
                    {
                    SafeOpenConnection();
                    // GetChanges copies only the changed rows; Update sends them against
                    // m_TableName.
                    System.Data.DataSet changedDataSet = m_DataSet.GetChanges();
                    if (changedDataSet != null)
                        m_SqlDataAdapter.Update(changedDataSet, m_TableName);
                    // Update worked on the copy, so the original rows are accepted here.
                    m_DataSet.AcceptChanges();
                    // Refill to show the database's current rows, including values it assigned.
                    CacheTable();
                    }
                }
            catch (Exception)
                {
                // Rejects every pending edit, the added row included, then rethrows with the
                // original stack.
                CancelChanges();
                throw;
                }
            finally
                {
                SafeCloseConnection();
                }
            }

        #endregion Methods

        /// <summary>
        /// Closes only an Open connection; a second call does nothing.
        /// </summary>
        protected void SafeCloseConnection()
            {
            if (m_Connection.State == ConnectionState.Open)
                m_Connection.Close();
            }

        /// <summary>
        /// Opens only from Closed; other states are left untouched.
        /// </summary>
        protected void SafeOpenConnection()
            {
            if (m_Connection.State == ConnectionState.Closed)
                m_Connection.Open();
            }

        private void CacheTable()
            {
            if (WypelnianieStart != null)
                {
                WypelnianieStart();
                }

            // Clear keeps the schema but empties all rows; Fill recreates m_TableName on the first
            // call.
            m_DataSet.Clear();
            m_SqlDataAdapter.Fill(m_DataSet, m_TableName);

            if (WypelnianieStop != null)
                {
                WypelnianieStop();
                }
            }
        }
    }
