/*
 * Wraps one database table in a DataSet so callers can read it, edit rows and write the edits back
 * through a SqlDataAdapter. The constructor builds the select from the column list, table name and
 * order-by column, then attaches a SqlCommandBuilder so the adapter can derive its write commands.
 * Each read opens the connection, refills through CacheTable and closes it again. GetNew and
 * GetRow skip the refill while edits are pending, so those edits are not wiped. SaveChanges sends
 * pending rows, accepts them and refills, and CancelChanges rejects whatever is still pending.
 */
namespace DatabaseLibraries
    {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    using BaseClasses;

    public class CBDUniversalDictionary
        {
        #region Public Events

        /// <summary>
        /// Raised with no arguments by CacheTable just before each refill; with no handler it is
        /// skipped.
        /// </summary>
        public event WypelnianieDelegate WypelnianieStart;

        /// <summary>
        /// Raised after Fill returns, and not raised when Fill throws.
        /// </summary>
        public event WypelnianieDelegate WypelnianieStop;

        #endregion

        #region Fields

        /// <summary>
        /// Template command from the connection provider; only its CommandTimeout is used here,
        /// copied onto each edit select.
        /// </summary>
        private readonly SqlCommand m_Command;

        /// <summary>
        /// Opened and closed around each database call by SafeOpenConnection and
        /// SafeCloseConnection, not held open between calls.
        /// </summary>
        private readonly SqlConnection m_Connection;

        /// <summary>
        /// Holds the single table named m_TableName; its row states record pending edits until
        /// SaveChanges or CancelChanges.
        /// </summary>
        private readonly System.Data.DataSet m_DataSet;

        /// <summary>
        /// Full select built once in the constructor; GetTableForEdit puts it back on the adapter
        /// after GetTableForView has swapped in the filtered one.
        /// </summary>
        private readonly string m_GetTable;

        /// <summary>
        /// Column names joined with ", ", e.g. {"Id", "Nazwa"} gives "Id, Nazwa"; shared by the
        /// edit and view selects.
        /// </summary>
        private readonly string m_Kolumny;

        private readonly SqlDataAdapter m_SqlDataAdapter;

        private readonly string m_TableName;

        /// <summary>
        /// Chooses between two pairs of format strings: rootNoir/joseDeMello when set,
        /// killNye/sidJames when clear.
        /// </summary>
        private bool m_BezKolumnyUsuniety;

        /// <summary>
        /// Detached row handed out by GetNew; it joins the table only when SaveChanges adds it.
        /// </summary>
        private DataRow m_NewRow;

        private string m_OrderByColumn;

        private string m_VisibilityCondition;
        #endregion

        /// <summary>
        /// Every part of the select is inserted as text with String.Format, so the column names,
        /// table name and order-by must already be valid SQL fragments; an empty column sequence
        /// leaves m_Kolumny empty.
        /// </summary>
        public CBDUniversalDictionary(string tableName, IEnumerable<string> columns, string orderBy,
            string visibilityCondition, bool bezKolumnyUsuniety = false)
            {
            m_BezKolumnyUsuniety = bezKolumnyUsuniety;
            m_TableName = tableName;
            m_OrderByColumn = orderBy;
            m_VisibilityCondition = visibilityCondition;
            m_Connection = CBDPolaczenie.Connection.GetConnection();
            m_Command = CBDPolaczenie.Connection.GetCommand();
            m_SqlDataAdapter = new SqlDataAdapter();
            m_DataSet = new System.Data.DataSet();
            StringBuilder builder = new StringBuilder();
            foreach (string column in columns)
                {
                if (builder.Length > 0)
                    builder.Append(", ");
                builder.Append(column);
                }
            m_Kolumny = builder.ToString();
            // The same three arguments are used either way; only the format string changes with
            // the flag.
            if (m_BezKolumnyUsuniety)
                m_GetTable = String.Format(KadryDbConsts.rootNoir(), m_Kolumny, m_TableName, m_OrderByColumn);
            else
                m_GetTable = String.Format(KadryDbConsts.killNye(), m_Kolumny, m_TableName, m_OrderByColumn);
            m_SqlDataAdapter.SelectCommand = new SqlCommand(m_GetTable, m_Connection);
            // A new SqlCommand starts with the default timeout, so the template's value is copied
            // over.
            m_SqlDataAdapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
            // The builder hooks itself onto the adapter, which is how Update later gets INSERT,
            // UPDATE and DELETE commands derived from the select; no reference needs to be kept.
            new SqlCommandBuilder(m_SqlDataAdapter);
            }

        #region Public Methods

        public void CancelChanges()
            {
            // Reverts every table in the DataSet to its last accepted state, so added rows are
            // removed and edits undone; m_NewRow is left as it is.
            m_DataSet.RejectChanges();
            }

        public DataRow GetNew()
            {
            try
                {
                SafeOpenConnection();
                // Refill only when nothing is pending, because CacheTable clears the DataSet and
                // would drop unsaved edits.
                if (!m_DataSet.HasChanges())
                    CacheTable();
                // Any earlier m_NewRow not yet saved is overwritten here and never reaches the
                // table.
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
                // The filter comes from formatting lucozaid() with the id; [0] throws
                // IndexOutOfRangeException when no row matches, and the catch turns that into
                // EExBase.
                return m_DataSet.Tables[m_TableName].Select(String.Format(KadryDbConsts.lucozaid(), id))[0];
                }
            catch (Exception ex)
                {
                // Every failure, whether a missing row or a connection or fill error, is rethrown
                // as EExBase with the mkg() message formatted with the id and the original as
                // inner exception.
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
                // Restores the full select in case GetTableForView replaced it, so later refills
                // from GetNew and GetRow read the whole table again.
                m_SqlDataAdapter.SelectCommand = new SqlCommand(m_GetTable, m_Connection);
                m_SqlDataAdapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                SafeOpenConnection();
                // Refills unconditionally, so any unsaved edits in the DataSet are dropped.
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
            string commandString;
            // Four arguments here: columns, table, visibility condition and order-by.
            if (m_BezKolumnyUsuniety)
                commandString = String.Format(KadryDbConsts.joseDeMello(), m_Kolumny, m_TableName, m_VisibilityCondition, m_OrderByColumn);
            else
                commandString = String.Format(KadryDbConsts.sidJames(), m_Kolumny, m_TableName, m_VisibilityCondition, m_OrderByColumn);
            // This command is left with the default timeout.
            m_SqlDataAdapter.SelectCommand = new SqlCommand(commandString, m_Connection); 
            // The adapter keeps this select afterwards, so refills from GetNew and GetRow load
            // only these rows until GetTableForEdit is called.
            try
                {
                SafeOpenConnection();
                // Like GetTableForEdit, this refill discards unsaved edits.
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
                // The row from GetNew is added first so it counts as a pending insert; m_NewRow is
                // cleared at once, so a retry does not add it twice.
                if (m_NewRow != null)
                    {
                    m_DataSet.Tables[m_TableName].Rows.Add(m_NewRow);
                    m_NewRow = null;
                    }

                if (m_DataSet.HasChanges())
                    {
                    SafeOpenConnection();
                    // GetChanges copies only the added, modified and deleted rows; Update sends
                    // them against m_TableName.
                    System.Data.DataSet changedDataSet = m_DataSet.GetChanges();
                    if (changedDataSet != null)
                        m_SqlDataAdapter.Update(changedDataSet, m_TableName);
                    // Update ran on the copy and left the original rows pending, so the original
                    // is marked as saved here.
                    m_DataSet.AcceptChanges();
                    // Refill so the table shows what the database now holds, including values it
                    // assigned on insert.
                    CacheTable();
                    }
                }
            catch (Exception)
                {
                // Rolls back all pending edits, including the row just added, then rethrows with
                // the original stack.
                CancelChanges();
                throw;
                }
            finally
                {
                SafeCloseConnection();
                }
            }

        #endregion

        #region Methods

        private void CacheTable()
            {
            if (WypelnianieStart != null)
                {
                WypelnianieStart();
                }

            // Clear empties the rows of every table but keeps the schema; Fill then loads
            // m_TableName, creating it on the first call.
            m_DataSet.Clear();
            m_SqlDataAdapter.Fill(m_DataSet, m_TableName);

            if (WypelnianieStop != null)
                {
                WypelnianieStop();
                }
            }

        private void SafeCloseConnection()
            {
            // Only an open connection is closed, so a second call does nothing.
            if (m_Connection.State == ConnectionState.Open)
                m_Connection.Close();
            }

        private void SafeOpenConnection()
            {
            // Opens only from Closed; a connection in any other state is left untouched.
            if (m_Connection.State == ConnectionState.Closed)
                m_Connection.Open();
            }
        #endregion
        }
    }
