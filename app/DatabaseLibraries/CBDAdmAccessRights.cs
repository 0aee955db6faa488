/*
 * Loads the access-rights table into a private DataSet through a SqlDataAdapter, lets the caller
 * edit its rows or prepare one new row, and writes the changes back. The adapter's select command
 * is shared state: DajUprawnienia replaces it with a filtered query, and every later refill in
 * DajNowy, DajUprawnienie and ZapiszZmiany reuses that query. Each public method opens the
 * connection only for its own work and closes it in a finally block. Between calls the DataSet is
 * used disconnected.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Data.SqlClient;

    public class CBDAdmAccessRights
    {
        private static String m_Text;

        private readonly SqlCommand m_Command;

        private readonly SqlConnection m_Connection;

        private readonly DataSet m_DataSet;

        private DataRow m_NewRow;

        private readonly SqlDataAdapter m_SDAdapter;

        public CBDAdmAccessRights(CBDPolaczenie connection)
        {
            m_Connection = connection.GetConnection();
            m_Command = connection.GetCommand();

            m_SDAdapter = new SqlDataAdapter();
            m_DataSet = new DataSet();

            m_Text = String.Format("SELECT * FROM {0}", CKeysUPR.TableUPR);

            m_SDAdapter.SelectCommand = new SqlCommand(m_Text, m_Connection) { CommandTimeout = m_Command.CommandTimeout };
            // The builder attaches itself to the adapter and generates its insert, update and
            // delete commands from this select. That is why Update in ZapiszZmiany works even
            // though the builder is never stored in a field.
            new SqlCommandBuilder(m_SDAdapter);
        }

        public void AnulujZmiany()
        { 
            m_DataSet.RejectChanges();
        }

        public DataRow DajNowy()
        { 
            try
            {
                Open_connection();
                FillTable();
                // The refill clears the DataSet first, so any unsaved edits are lost. The new row
                // stays detached until ZapiszZmiany adds it, and a second call replaces the
                // pending row.
                m_NewRow = m_DataSet.Tables[CKeysUPR.TableUPR].NewRow();
                return m_NewRow;
            }
            finally
            { 
                Close_connection();
            }
        }

        public DataTable DajUprawnienia(int? idUzytkownika = null)
        {
            try
            {
                if (idUzytkownika != null)
                {
                    // This filtered select stays on the adapter. After DajUprawnienia(5), the
                    // refills in the other methods load only the active rows of user 5.
                    m_Text = String.Format("SELECT * FROM {0} WHERE {0}._act = 1 AND IDUZYTKOWNIKA = '{1}'", CKeysUPR.TableUPR, idUzytkownika);
                }
                else
                {
                    m_Text = "SELECT * FROM (SELECT * FROM UPR WHERE UPR._ACT = 1 ) ALIAS ORDER BY NAZWAOBCY";
                }

                m_SDAdapter.SelectCommand = new SqlCommand(m_Text, m_Connection)
                                            {CommandTimeout = m_Command.CommandTimeout};
                Open_connection();
                m_DataSet.Clear();
                m_SDAdapter.Fill(m_DataSet, CKeysUPR.TableUPR);
                return m_DataSet.Tables[CKeysUPR.TableUPR];
            }
            finally
            { 
                Close_connection();
            }
        }

        public DataRow DajUprawnienie(Guid guid)
        {
            try
            {
                String ns = guid.ToString().ToUpperInvariant();
                Open_connection();
                FillTable();
                // The guid is matched in upper case. An unknown guid makes Select return an empty
                // array, so [0] throws; the catch wraps that, and any connection failure, in
                // EExSesja.
                return m_DataSet.Tables[CKeysUPR.TableUPR].Select(String.Format("NAZWAOBCY = '{0}'", ns))[0];
            }
            catch (Exception ex)
            {
                throw new BaseClasses.EExSesja(String.Format("Brak klucza dla guid ='{0}'", guid), ex);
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
                    m_DataSet.Tables[CKeysUPR.TableUPR].Rows.Add(m_NewRow);
                    m_NewRow = null;
                }

                DataSet changes = m_DataSet.GetChanges();

                if (changes != null)
                {
                    Open_connection();
                    // Update works on the copy returned by GetChanges, so the original rows stay
                    // marked as changed. AcceptChanges clears those marks before the refill
                    // reloads the values as stored.
                    m_SDAdapter.Update(changes, CKeysUPR.TableUPR);                    
                    m_DataSet.AcceptChanges();
                    FillTable();
                }
            }
            catch (Exception)
            {
                // RejectChanges also removes a new row that was already added above. Because
                // m_NewRow is null by then, the caller must get a fresh row from DajNowy.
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

        private void FillTable()
        { m_DataSet.Clear();
            m_SDAdapter.Fill(m_DataSet, CKeysUPR.TableUPR);
        }
    }
}
