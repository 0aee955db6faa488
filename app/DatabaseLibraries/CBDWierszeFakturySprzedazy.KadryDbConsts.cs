/*
 * Loads the rows selected for a given id into the DataSet table named by tripToMainz(), lets them
 * be edited and saves them back, using the adapter, connection, command, DataSet and m_NewRow from
 * CBDBase. The constructor sets a default select from ihab() and a SqlCommandBuilder, and
 * DajWierszeDoFaktury swaps in the per-id select. ZapiszZmiany sends the pending rows and reloads
 * with the current select; AnulujZmiany discards them.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
    {
    public class CBDWierszeFakturySprzedazy : CBDBase
        {
        #region Fields
        /// <summary>
        /// Default select text; only the constructor uses it.
        /// </summary>
        private string m_CommandText;

        #endregion

        #region Constructors and Destructors

        public CBDWierszeFakturySprzedazy()
            {
            m_CommandText = KadryDbConsts.ihab();
            m_Adapter.SelectCommand = new SqlCommand(m_CommandText, m_Connection);
            m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
            new SqlCommandBuilder(m_Adapter);
            }

        #endregion Constructors and Destructors

        #region Methods

        public void AnulujZmiany()
            {
            m_DataSet.RejectChanges();
            // Also forgets the new row so it is not re-added on the next save.
            m_NewRow = null;
            }

        public DataView DajWierszeDoFaktury(int idFaktury)
            {
            try
                {
                SafeOpenConnection();
                // vhd() formatted with the id; the adapter keeps this select for every later
                // refill.
                m_Adapter.SelectCommand = new SqlCommand(String.Format(KadryDbConsts.vhd(), idFaktury), m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                ZapelnijWierszami();
                return m_DataSet.Tables[KadryDbConsts.tripToMainz()].DefaultView;
                }
            finally
                {
                SafeCloseConnection();
                }
            }

        public void ZapelnijWierszami()
            {
            m_DataSet.Clear();
            m_Adapter.Fill(m_DataSet, KadryDbConsts.tripToMainz());
            // Applied after every Fill, once the table and column exist; row writes to the column
            // then throw.
            m_DataSet.Tables[KadryDbConsts.tripToMainz()].Columns[KadryDbConsts.patMurphy()].ReadOnly = true;
            }

        public void ZapiszZmiany()
            {
            try
                {
                if (m_NewRow != null)
                    {
                    // Kept in m_NewRow until the update succeeds, so a failure leaves AnulujZmiany
                    // to clear it.
                    m_DataSet.Tables[KadryDbConsts.tripToMainz()].Rows.Add(m_NewRow);
                    }

                // Null when nothing is pending, which skips the update and refill.
                System.Data.DataSet changedDataSet = m_DataSet.GetChanges();
                if (changedDataSet != null)
                    {
                    SafeOpenConnection();
                    m_Adapter.Update(changedDataSet, KadryDbConsts.tripToMainz());
                    m_DataSet.AcceptChanges();
                    m_NewRow = null;
                    ZapelnijWierszami();
                    }
                }
            catch (Exception)
                {
                // Reverts all pending edits and the new row before rethrowing.
                AnulujZmiany();
                throw;
                }
            finally
                {
                SafeCloseConnection();
                }
            }

        #endregion Methods
        }
    }
