/*
 * Keeps the Dzialy rows (d_id, d_glowny, d_nazwa) in the DataSet inherited from CBDBase, where
 * they are read, edited and saved through one adapter. Every read clears and refills that table,
 * so edits not yet saved are lost on the next read. Saving sends pending changes and then refills.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
    public class CBDDzialy : CBDBase
    {
        #region Konstruktor
        public CBDDzialy()
            : base()
        {
            m_Adapter.SelectCommand = new SqlCommand("select d_id, d_glowny, d_nazwa from Dzialy", m_Connection);
            m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

            // Creating the builder is enough: it attaches itself to the adapter and supplies the
            // INSERT, UPDATE and DELETE commands that the Update call in ZapiszZmiany needs.
            SqlCommandBuilder cb = new SqlCommandBuilder(m_Adapter);
        }
        #endregion


        #region Publiczne metody

        /* Pobranie wszystkich rekordów z tabeli */
        public DataView DajDzialy()
        {
            try
            {
                LockWrite();
                UpdateDataFromTable();
                return m_DataSet.Tables["Dzialy"].DefaultView;                                          // Pobieranie danych z bazy danych
            }
            finally
            {
                UnLockWrite();
            }
        }

        public DataView DajDzialyAktywne()
        {
            try
            {
                LockWrite();
                UpdateDataFromTable();
                // Builds a new view over the shared table on each call: rows with d_id 0 or less
                // are hidden, and the rest are sorted with the highest d_glowny first.
                return new DataView(m_DataSet.Tables["Dzialy"], "d_id>0", "d_glowny desc", DataViewRowState.CurrentRows);                                          // Pobieranie danych z bazy danych
            }
            finally
            {
                UnLockWrite();
            }
        }

        /*  Zapisanie zmian */
        public void ZapiszZmiany()
        {
            try
            {
                if (m_DataSet.HasChanges())
                {
                    LockWrite();
                    // GetChanges hands only added, edited and deleted rows to the adapter;
                    // AcceptChanges then marks the local rows unchanged before the refill replaces
                    // them.
                    m_Adapter.Update(m_DataSet.GetChanges(), "Dzialy");            // Aktualizacja baza danych
                    m_DataSet.AcceptChanges();     
                    UpdateDataFromTable();
                }
            }
            catch (Exception)
            {
                AnulujZmiany();
                throw;
            }
            finally
            {
                UnLockWrite();
            }
        }

        /* Anulowanie zmian */
        public void AnulujZmiany()
        {
            m_DataSet.RejectChanges();
        }

        public DataRow DajDzial(int idDzialu)
        {
            try
            {
                LockWrite();
                UpdateDataFromTable();
                // An id with no row leaves the array from Select empty, so the [0] index throws
                // IndexOutOfRangeException.
                return m_DataSet.Tables["Dzialy"].Select("d_id="+idDzialu)[0];                                          // Pobieranie danych z bazy danych
            }
            finally
            {
                UnLockWrite();
            }
        }
        #endregion

        #region Metody prywatne
        private void UpdateDataFromTable()
        {
            m_DataSet.Clear();
            m_Adapter.Fill(m_DataSet, "Dzialy");
            // Reapplied after every Fill, because Fill may create the table on first use.
            m_DataSet.Tables["Dzialy"].Columns["d_glowny"].ReadOnly = true;
        }
        #endregion
    }
}
