/*
 * Edits one dictionary table chosen by the caller, using a DataSet and a SqlDataAdapter. The
 * constructor builds the select from the given column list, table name and sort order, and a
 * SqlCommandBuilder generates the update commands. GetTableForEdit loads all rows, while
 * GetTableForView loads only active rows when the table has a visibility column. GetNew, GetRow
 * and SaveChanges refill using whichever select was set last, and a new row waits detached in
 * m_NewRow until SaveChanges adds it.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Data;
    using BaseClasses;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class CBDDictionary
    {
        /// <summary>
        /// Holds this dictionary's select text; GetTableForEdit reads it.
        /// </summary>
        private String m_Text;

        private String m_Columns;

        private readonly SqlCommand m_Command;

        private readonly SqlConnection m_Connection;

        private readonly DataSet m_DataSet;

        private DataRow m_NewRow;

        private readonly String m_OrderBy;

        private readonly SqlDataAdapter m_SDAdapter;

        private readonly String m_TableName;

        private Boolean m_WithVisibility;

        public CBDDictionary(String tableName, IEnumerable<String> columns, String orderBy, Boolean hasVisibilityColumn = true)
        {
            m_TableName = tableName;
            m_OrderBy = orderBy;
            m_WithVisibility = hasVisibilityColumn;

            // The connection and command come from the static CBDPolaczenie.Connection, not from a
            // parameter.
            m_Connection = CBDPolaczenie.Connection.GetConnection();
            m_Command = CBDPolaczenie.Connection.GetCommand();

            m_SDAdapter = new SqlDataAdapter();
            m_DataSet = new DataSet();

            FormatujKolumny(columns);

            // For columns ID and NAZWA on table T ordered by NAZWA, this gives "SELECT ID, NAZWA
            // FROM T ORDER BY NAZWA".
            m_Text = String.Format("SELECT {0} FROM {1} ORDER BY {2}", m_Columns, m_TableName, m_OrderBy);

            m_SDAdapter.SelectCommand = new SqlCommand(m_Text, m_Connection) { CommandTimeout = m_Command.CommandTimeout };
            // The command builder needs the select to return a primary key or unique column before
            // it can build update and delete commands, so the column list should include one.
            // GetRow filters on ID.
            new SqlCommandBuilder(m_SDAdapter);
        }

        #region public methods
        public void CancelChanges()
        {
            m_DataSet.RejectChanges();
        }

        public DataRow GetNew()
        {
            try
            {
                Open_connection();
                Fill_table();
                // The refill clears the DataSet, so unsaved edits are lost; a second call replaces
                // the pending row.
                m_NewRow = m_DataSet.Tables[m_TableName].NewRow();
                return m_NewRow;
            }
            finally
            {
                Close_connection();
            }
        }

        public DataRow GetRow(int id)
        {
            try
            {
                Open_connection();
                Fill_table();
                // If no row has that ID, Select returns an empty array, so [0] throws and the
                // catch wraps the error in EExBase.
                return m_DataSet.Tables[m_TableName].Select(@"ID = " + id)[0];
            }
            catch (Exception ex)
            {
                throw new BaseClasses.EExBase(string.Format("Nie znaleziono elementu słownika o identyfikatorze '{0}'", id), ex);
            }
            finally
            {
                Close_connection();
            }

        }

        public DataTable GetTableForEdit()
        {
            try
            {
                // The field's select is put back on the adapter, replacing the view select that
                // GetTableForView may have left there.
                m_SDAdapter.SelectCommand = new SqlCommand(m_Text, m_Connection) {CommandTimeout = m_Command.CommandTimeout};
                Open_connection();
                m_DataSet.Clear();
                m_SDAdapter.Fill(m_DataSet, m_TableName);
            }
            finally
            {
                Close_connection();
            }
            
            return m_DataSet.Tables[m_TableName];
        }

        public DataTable GetTableForView()
        {

            // This local variable hides the field, so the edit query stays unchanged. The
            // _act filter is added only when the table has a visibility column.
            String m_Text = "SELECT " + m_Columns + " FROM " + m_TableName + " "
                           + (m_WithVisibility ? "WHERE _act = 1" : String.Empty) + " ORDER BY " + m_OrderBy;

            // This select stays on the adapter, so later refills in GetNew, GetRow and SaveChanges
            // load the same rows until GetTableForEdit resets it.
            m_SDAdapter.SelectCommand = new SqlCommand(m_Text, m_Connection);

            Open_connection();
            m_DataSet.Clear();
            m_SDAdapter.Fill(m_DataSet, m_TableName);

            return m_DataSet.Tables[m_TableName];
        }

        public void SaveChanges()
        {
            try
            {
                if (m_NewRow != null)
                {
                    m_DataSet.Tables[m_TableName].Rows.Add(m_NewRow);
                    m_NewRow = null;
                }

                if (m_DataSet.HasChanges())
                {
                    Open_connection();
                    DataSet changes = m_DataSet.GetChanges();

                    // Update sends a copy of the changes, so AcceptChanges on the original is
                    // still needed before the refill.
                    if (changes != null) m_SDAdapter.Update(changes, m_TableName);
                    m_DataSet.AcceptChanges();
                    Fill_table();
                }
            }
            catch (Exception )
            {
                // RejectChanges also removes a new row added above. Since m_NewRow is already
                // null, GetNew must be called again.
                CancelChanges();
                throw;
            }
            finally
            {
                Close_connection();
            }
        } 
        #endregion

        #region private methods
        private void FormatujKolumny(IEnumerable<String> columns)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            foreach (String column in columns)
            {
                // A separator goes between the column names, so ["ID", "NAZWA"] gives "ID, NAZWA".
                if (builder.Length > 0) builder.Append(@", ");
                builder.Append(column);
            }

            m_Columns = builder.ToString();
        }

        private void Fill_table()
        {
            m_DataSet.Clear();
            m_SDAdapter.Fill(m_DataSet, m_TableName);
        }

        private void Close_connection()
        {
            if (m_Connection.State == ConnectionState.Open)
                m_Connection.Close();
        }

        private void Open_connection()
        {
            if (m_Connection.State == ConnectionState.Closed)
                m_Connection.Open();
        } 
        #endregion
    }
}
