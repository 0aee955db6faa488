/*
 * Reads and edits the users table in two ways. Scalar queries on the command look up an ID, a
 * name, the next ID or whether a name exists; an adapter and a DataSet hold the table for row
 * editing. Each method opens the connection for its own work and closes it in a finally block.
 * DajNowy keeps one detached new row, which ZapiszZmiany adds before sending all changes through
 * the adapter's generated commands and reloading the table.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Data.SqlClient;

    public class CBDAdmUzytkownicy : IDisposable
    {
        /// <summary>
        /// Each instance holds its own connection, command, data set and adapter.
        /// </summary>
        private SqlCommand m_Command;

        private SqlConnection m_Connection;

        private DataSet m_DataSet;

        private SqlDataAdapter m_SDAdapter;

        private String m_Text;

        private DataRow m_NewRow;

        public CBDAdmUzytkownicy(CBDPolaczenie connection)
        {
            m_Connection = connection.GetConnection();
            m_Command = connection.GetCommand();

            m_SDAdapter = new SqlDataAdapter();
            m_DataSet = new DataSet();

            m_Text = String.Format("SELECT * FROM {0}", CKeysADM.TableADM);

            m_SDAdapter.SelectCommand = new SqlCommand(m_Text, m_Connection);
            m_SDAdapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
            // The builder registers itself on the adapter and builds the insert, update and delete
            // commands that Update needs in ZapiszZmiany.
            new SqlCommandBuilder(m_SDAdapter);
        }

        /// <summary>
        /// Disposes this instance's data set and adapter.
        /// </summary>
        public void Dispose()
        {
            Close_connection();
            if (m_DataSet != null)
                m_DataSet.Dispose();

            if (m_SDAdapter != null)
                m_SDAdapter.Dispose();
        }

        public void AnulujZmiany()
        {
            m_DataSet.RejectChanges();
        }

        public int DajIdUzytkownika(String userName)
        {
            try
            {
                Open_connection();
                // The name is passed as a parameter, and a null name is sent as an empty string.
                // The list is cleared before and after the query, so the shared command carries no
                // parameter into the next query.
                m_Command.CommandText = String.Format("SELECT ID FROM {0} WHERE NAZWAOBCY = @userName", CKeysADM.TableADM);
                m_Command.Parameters.Clear();
                m_Command.Parameters.AddWithValue("@userName", userName ?? String.Empty);
                Object rv = m_Command.ExecuteScalar();
                m_Command.Parameters.Clear();

                // A missing row gives null from ExecuteScalar and a NULL ID gives DBNull; both
                // become -1. The cast expects the ID column to come back as int.
                if (rv != null && rv != DBNull.Value)
                    return (int)rv;
                else
                    return -1;
                
            }
            finally
            { 
                Close_connection();
            }

        }

        public String DajNazweUzytkownika(int id)
        {
            try
            {
                Open_connection();
                // No parameters are added here; the id is formatted straight into the text.
                m_Command.CommandText = String.Format("SELECT NAZWAOBCY FROM {0} WHERE ID = {1}", CKeysADM.TableADM, id);
                Object rv = m_Command.ExecuteScalar();

                // A missing row (null) or a NULL name (DBNull) is returned as an empty string.
                return (rv is String) ? (String)rv : String.Empty;
            }
            finally
            { 
                Close_connection();
            }
        }

        public DataRow DajNowy()
        { 
            try
            {
                Open_connection();
                Fill_table();
                // Filling clears the DataSet first, so unsaved edits are dropped. The row stays
                // detached until ZapiszZmiany, and a second call replaces the pending row.
                m_NewRow = m_DataSet.Tables[CKeysADM.TableADM].NewRow();
                return m_NewRow;
            }
            finally
            { 
                Close_connection();
            }
        }

        public DataRow DajUzytkownika(int idUzytkownika)
        {
            try
            {
                Open_connection();
                Fill_table();
                // For id 7 the filter is "ID = 7". No match leaves an empty array, so [0] throws
                // and the catch wraps the error in EExSesja.
                return m_DataSet.Tables[CKeysADM.TableADM].Select("ID = " + idUzytkownika)[0];
            }
            catch (Exception ex)
            {
                throw new BaseClasses.EExSesja(String.Format("Brak klucza dla id ='{0}'", idUzytkownika), ex);
            }
            finally
            { 
                Close_connection();
            }
        }

        public DataView DajUzytkownikow()
        { 
            try
            {
                // The full select is put back on the adapter, so this method and later refills
                // load every row of the table.
                m_Text = String.Format("SELECT * FROM {0}", CKeysADM.TableADM);
                m_SDAdapter.SelectCommand = new SqlCommand(m_Text, m_Connection);
                m_SDAdapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

                Open_connection();
                m_DataSet.Clear();
                m_SDAdapter.Fill(m_DataSet, CKeysADM.TableADM);
            }
            finally
            { 
                Close_connection();
            }

            // The DefaultView belongs to this instance's table, so a later fill through any method
            // changes what the returned view shows.
            return m_DataSet.Tables[CKeysADM.TableADM].DefaultView;
        }

        public int GetNextId()
        {
            try
            {
                Open_connection();
                m_Command.CommandText = String.Format("SELECT ISNULL( MAX(ID) , 0 ) AS MAXID FROM {0}", CKeysADM.TableADM);
                Object rv = m_Command.ExecuteScalar();

                // ISNULL turns an empty table into 0, so the first ID is 1; with MAX(ID) = 41 the
                // result is 42. A value that is not an int is treated as 0.
                return ((rv is int) ? (int)rv : 0) + 1;
            }
            finally
            {
                Close_connection();
            }
        }

        public Boolean IstniejeUzytkownik(String userName)
        {
            try
            {
                Open_connection();
                m_Command.CommandText = String.Format("SELECT COUNT(NAZWAOBCY) FROM {0} WHERE NAZWAOBCY = @userName", CKeysADM.TableADM);
                m_Command.Parameters.Clear();
                m_Command.Parameters.AddWithValue("@userName", userName ?? String.Empty);
                // COUNT always returns one int row, so the cast holds even when no user matches;
                // in that case the result is false.
                int count = (int)m_Command.ExecuteScalar();
                m_Command.Parameters.Clear();
                return count > 0;
            }
            finally
            { 
                Close_connection();
            }
        }

        public void ZapiszZmiany()
        {
            try
            {
                if (m_NewRow != null)
                {
                    m_DataSet.Tables[CKeysADM.TableADM].Rows.Add(m_NewRow);
                    m_NewRow = null;
                }

                if (m_DataSet.HasChanges())
                {
                    Open_connection();
                    // Update sends a copy of the changes, so AcceptChanges is still needed on the
                    // original before the refill. Without it the same rows would be sent again on
                    // the next save.
                    m_SDAdapter.Update(m_DataSet.GetChanges(), CKeysADM.TableADM);
                    m_DataSet.AcceptChanges();
                    Fill_table();
                }
            }
            catch (Exception)
            {
                // RejectChanges also removes a new row added above. Since m_NewRow is already
                // null, a new row must be taken from DajNowy.
                AnulujZmiany();
                throw;
            }
            finally
            {
                Close_connection();
            }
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

        private void Fill_table()
        {
            m_DataSet.Clear();
            m_SDAdapter.Fill(m_DataSet, CKeysADM.TableADM);
        }
    }
}
