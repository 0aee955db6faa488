/*
 * Follows the same load, edit and save pattern as CBDDokumentPW, but on its own select, insert,
 * update and delete statements, table name and number key. DajDokumenty refills the set, and
 * callers edit rows through the returned view. ZapiszZmiany sends only a copy holding the changed
 * rows. Usun deletes one row directly and then refreshes the stored number through
 * DodajModyfikacje. Begin and End bracket each step, and End sits in a finally block so it runs
 * even when a query throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class CBDDokumentRW : CBDBase
    {
        private readonly string cSel_Dokumenty = m.a(-1178001182);
        public CBDDokumentRW()
        {
            m_Adapter.SelectCommand = new SqlCommand(cSel_Dokumenty, m_Connection);
            // Adapter commands reuse the timeout of the base m_Command.
            m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

            m_Adapter.InsertCommand = new SqlCommand(m.a(-1178000922), m_Connection);
            m_Adapter.InsertCommand.CommandTimeout = m_Command.CommandTimeout;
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

            m_Adapter.UpdateCommand = new SqlCommand(m.a(-1178000756), m_Connection);
            m_Adapter.UpdateCommand.CommandTimeout = m_Command.CommandTimeout;
            // The update command takes one leading key parameter before the same ten parameters as
            // the insert. The delete key below is filled from that parameter's source column.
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

            m_Adapter.DeleteCommand = new SqlCommand(m.a(-1178000461), m_Connection);
            m_Adapter.DeleteCommand.CommandTimeout = m_Command.CommandTimeout;
            // The 4-byte Int value comes from each deleted row's source column during Update.
            m_Adapter.DeleteCommand.Parameters.Add(m.a(-1177994042), SqlDbType.Int, 4, m.a(-1177994095));
        }

        public void AnulujZmiany()
        {
            // Drops every pending change in the DataSet; ZapiszZmiany relies on this after a
            // failed save.
            m_DataSet.RejectChanges();
        }

        public DataView DajDokumenty()
        {
            try
            {
                Begin();
                // Without the Clear, a second call would append the reloaded rows to the earlier
                // ones.
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, m.a(-1178000481));
                return m_DataSet.Tables[m.a(-1178000481)].DefaultView;
            }
            finally
            {
                End();
            }
        }

        public int DajNowyNumerWlasny()
        {
            // The key string and the 1 match those that DodajModyfikacje hands to UstawNumerGMR.
            return GetNextMainDocumentNumber(m.a(-1178000400), 1);
        }

        public void Usun(int id)
        {
            try
            {
                Begin();
                m_Command.CommandText = string.Format(m.a(-1178000391), id);
                m_Command.ExecuteNonQuery();
                // Refreshes the stored number from the rows left after the delete; it opens its
                // own nested Begin and End.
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
                    // Update receives a copy holding only the changed rows and commits that copy.
                    // The AcceptChanges call that follows then commits the original set.
                    m_Adapter.Update(m_DataSet.GetChanges(), m.a(-1178000481));
                    m_DataSet.AcceptChanges();
                }
            }
            catch (Exception)
            {
                // Discards the edits so the set matches the last load, then rethrows with the
                // original stack trace.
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
                m_Command.CommandText = m.a(-1178000595);
                object gmr = m_Command.ExecuteScalar();

                // A DBNull result stores 0. Otherwise the boxed value must be a long, or unboxing
                // throws InvalidCastException.
                if (gmr != DBNull.Value)
                {
                    UstawNumerGMR(m.a(-1178000400), (long)gmr, 1);
                }
                else
                {
                    UstawNumerGMR(m.a(-1178000400), 0, 1);
                }
            }
            finally
            {
                End();
            }
        }
    }
}
