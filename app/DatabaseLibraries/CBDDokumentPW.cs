/*
 * Loads, edits and saves one table of documents through a disconnected DataSet. The constructor
 * puts select, insert, update and delete commands on the shared adapter. DajDokumenty fills the
 * set, callers edit rows in the returned view, and ZapiszZmiany sends the pending changes or
 * discards them if saving fails. Usun deletes one row with direct SQL, then DodajModyfikacje
 * stores a number read back by a scalar query. Each database step sits between Begin and End, with
 * End in a finally block.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class CBDDokumentPW : CBDBase
    {
        private readonly string cSel_Dokumenty = m.a(-1177997227);
        public CBDDokumentPW()
        {
            // Each adapter command copies the timeout of the base m_Command, so adapter operations
            // wait as long as direct queries.
            m_Adapter.SelectCommand = new SqlCommand(cSel_Dokumenty, m_Connection);
            m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

            m_Adapter.InsertCommand = new SqlCommand(m.a(-1177996965), m_Connection);
            m_Adapter.InsertCommand.CommandTimeout = m_Command.CommandTimeout;
            // The insert command takes ten parameters in this order; the update list below repeats
            // them after one extra leading parameter.
            AddInsertParameter(m.a(-1177996735), SqlDbType.Int);
            AddInsertParameter(m.a(-1178009566), SqlDbType.VarChar);
            AddInsertParameter(m.a(-1177996717), SqlDbType.BigInt);
            AddInsertParameter(m.a(-1177996382), SqlDbType.VarChar);
            AddInsertParameter(m.a(-1177996370), SqlDbType.DateTime);
            AddInsertParameter(m.a(-1177996359), SqlDbType.Int);
            AddInsertParameter(m.a(-1177996404), SqlDbType.Float);
            AddInsertParameter(m.a(-1178009523), SqlDbType.Int);
            AddInsertParameter(m.a(-1177996392), SqlDbType.Int);
            AddInsertParameter(m.a(-1178008773), SqlDbType.Bit);

            m_Adapter.UpdateCommand = new SqlCommand(m.a(-1177996310), m_Connection);
            m_Adapter.UpdateCommand.CommandTimeout = m_Command.CommandTimeout;
            AddUpdateParameter(m.a(-1177994095), SqlDbType.Int);
            AddUpdateParameter(m.a(-1177996735), SqlDbType.Int);
            AddUpdateParameter(m.a(-1178009566), SqlDbType.VarChar);
            AddUpdateParameter(m.a(-1177996717), SqlDbType.BigInt);
            AddUpdateParameter(m.a(-1177996382), SqlDbType.VarChar);
            AddUpdateParameter(m.a(-1177996370), SqlDbType.DateTime);
            AddUpdateParameter(m.a(-1177996359), SqlDbType.Int);
            AddUpdateParameter(m.a(-1177996404), SqlDbType.Float);
            AddUpdateParameter(m.a(-1178009523), SqlDbType.Int);
            AddUpdateParameter(m.a(-1177996392), SqlDbType.Int);
            AddUpdateParameter(m.a(-1178008773), SqlDbType.Bit);

            m_Adapter.DeleteCommand = new SqlCommand(m.a(-1177994086), m_Connection);
            m_Adapter.DeleteCommand.CommandTimeout = m_Command.CommandTimeout;
            // This 4-byte Int key takes its value from the same source column as the first update
            // parameter, which lets Update delete rows removed from the table.
            m_Adapter.DeleteCommand.Parameters.Add(m.a(-1177994042), SqlDbType.Int, 4, m.a(-1177994095));
        }

        public void AnulujZmiany()
        {
            // Undoes uncommitted adds, edits and deletes across the whole DataSet; ZapiszZmiany
            // calls it when saving throws.
            m_DataSet.RejectChanges();
        }

        public DataView DajDokumenty()
        {
            try
            {
                Begin();
                // Clearing first stops repeated calls from stacking rows onto the previous result.
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, m.a(-1177994032));
                return m_DataSet.Tables[m.a(-1177994032)].DefaultView;
            }
            finally
            {
                End();
            }
        }

        public int DajNowyNumerWlasny()
        {
            // Passes the same key string and literal 1 that DodajModyfikacje passes to
            // UstawNumerGMR.
            return GetNextMainDocumentNumber(m.a(-1177994207), 1);
        }

        public void Usun(int id)
        {
            try
            {
                Begin();
                m_Command.CommandText = string.Format(m.a(-1177994198), id);
                m_Command.ExecuteNonQuery();
                // Runs after the delete, opening its own Begin and End inside this pair.
                DodajModyfikacje();
            }
            finally
            {
                End();
            }
        }

        public void ZapiszZmiany()
        {
            try
            {
                if (m_DataSet.HasChanges())
                {
                    Begin();
                    m_Adapter.Update(m_DataSet, m.a(-1177994032));
                    // After a successful Update the rows are marked unchanged, so the next call
                    // has nothing to send.
                    m_DataSet.AcceptChanges();
                }
            }
            catch (Exception)
            {
                // Rolls the set back to its last loaded state; the bare throw keeps the original
                // stack trace.
                AnulujZmiany();
                throw;
            }
            finally
            {
                End();
            }
        }

        private void DodajModyfikacje()
        {
            try
            {
                Begin();
                m_Command.CommandText = m.a(-1177994210);
                object gmr = m_Command.ExecuteScalar();

                // DBNull becomes 0; any other result must unbox to long, or the cast throws
                // InvalidCastException.
                if (gmr != DBNull.Value)
                {
                    UstawNumerGMR(m.a(-1177994207), (long) gmr, 1);
                }
                else
                {
                    UstawNumerGMR(m.a(-1177994207), 0, 1);
                }
            }
            finally
            {
                End();
            }
        }
    }
}
