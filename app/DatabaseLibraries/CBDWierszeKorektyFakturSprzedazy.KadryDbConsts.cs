/*
 * Manages rows in the DataSet table named by bene(): loading them for one id, for all ids, or as a
 * single row, and creating, editing and saving them. Each load method swaps the adapter's select,
 * and ZapelnijWierszami and ZapiszZmiany then reuse whatever select was set last.
 * UsunWierszKorekty bypasses the DataSet with a direct command, while ZapiszZmiany writes DataSet
 * changes through the adapter. Adapter, connection, command, DataSet and m_NewRow come from
 * CBDBase.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses;

namespace DatabaseLibraries
    {
    public class CBDWierszeKorektyFakturSprzedazy : CBDBase
        {
        #region Fields
        /// <summary>
        /// Default select from kiev(); read only by the constructor.
        /// </summary>
        private string m_CommandText;

        #endregion

        #region Constructors and Destructors

        public CBDWierszeKorektyFakturSprzedazy()
            {
            m_CommandText = KadryDbConsts.kiev();
            m_Adapter.SelectCommand = new SqlCommand(m_CommandText, m_Connection);
            m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
            new SqlCommandBuilder(m_Adapter);
            }

        #endregion Constructors and Destructors

        #region Methods

        public void AnulujZmiany()
            {
            m_DataSet.RejectChanges();
            // Clearing m_NewRow keeps the rejected row from being added again on the next save.
            m_NewRow = null;
            }

        /// <summary>
        /// Refills with whatever select was last set unless edits are pending, then creates a
        /// detached row saved only by ZapiszZmiany.
        /// </summary>
        public DataRow DajNowyWierszKorekty()
            {
            try
                {
                SafeOpenConnection();
                if (!m_DataSet.HasChanges())
                    ZapelnijWierszami();
                m_NewRow = m_DataSet.Tables[KadryDbConsts.bene()].NewRow();
                return m_NewRow;
                }
            finally
                {
                SafeCloseConnection();
                }
            }

        public DataView DajWierszeDoKorekty(int idKorekty)
            {
            try
                {
                SafeOpenConnection();
                // The id is concatenated between sza() and stepfordTowns(); the select stays on
                // the adapter for later refills.
                m_Adapter.SelectCommand = new SqlCommand(KadryDbConsts.sza() + idKorekty + KadryDbConsts.stepfordTowns(),
                    m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                ZapelnijWierszami();
                return m_DataSet.Tables[KadryDbConsts.bene()].DefaultView;
                }
            finally
                {
                SafeCloseConnection();
                }
            }

        public DataRow DajWierszKorekty(int idWiersza)
            {
            try
                {
                SafeOpenConnection();
                ZapelnijWierszami();
                // Always refills first, discarding unsaved edits, then filters on plynny()
                // followed by the id.
                DataRow[] rows = m_DataSet.Tables[KadryDbConsts.bene()].Select(KadryDbConsts.plynny() + idWiersza);
                if (rows.Length != 0)
                    {
                    return rows[0];
                    }
                // No match throws EExFaktury with the mkg() message formatted with the id.
                throw new EExFaktury(String.Format(KadryDbConsts.mkg(), idWiersza));
                }
            finally
                {
                SafeCloseConnection();
                }
            }

        public DataView DajWszystkieWiersze()
            {
            try
                {
                SafeOpenConnection();
                // Replaces the select with flesz(), so later ZapelnijWierszami calls from other
                // methods reload this full set until DajWierszeDoKorekty sets another.
                m_Adapter.SelectCommand = new SqlCommand(KadryDbConsts.flesz(), m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_DataSet.Clear();
                // Fills directly, skipping ZapelnijWierszami and its read-only step.
                m_Adapter.Fill(m_DataSet, KadryDbConsts.bene());
                return m_DataSet.Tables[KadryDbConsts.bene()].DefaultView;
                }
            finally
                {
                SafeCloseConnection();
                }
            }

        public void UsunWierszKorekty(int idWiersza)
            {
            try
                {
                SafeOpenConnection();
                // Runs tekstDlaWiersza() formatted with the id through m_Command, outside the
                // DataSet's change tracking; the refill after it makes the DataSet show the
                // result.
                m_Command.CommandText = String.Format(KadryDbConsts.tekstDlaWiersza(), idWiersza);
                m_Command.ExecuteNonQuery();
                ZapelnijWierszami();
                }
            finally
                {
                SafeCloseConnection();
                }
            }

        public void ZapelnijWierszami()
            {
            m_DataSet.Clear();
            m_Adapter.Fill(m_DataSet, KadryDbConsts.bene());
            // Applied after each Fill, once the column exists; row writes to it then throw.
            m_DataSet.Tables[KadryDbConsts.bene()].Columns[KadryDbConsts.knockEmOut()].ReadOnly = true;
            }

        public void ZapiszZmiany()
            {
            try
                {
                if (m_NewRow != null)
                    {
                    m_DataSet.Tables[KadryDbConsts.bene()].Rows.Add(m_NewRow);
                    }

                if (m_DataSet.HasChanges())
                    {
                    SafeOpenConnection();
                    // HasChanges guards this call, so GetChanges is not null here.
                    m_Adapter.Update(m_DataSet.GetChanges(), KadryDbConsts.bene());
                    m_DataSet.AcceptChanges();
                    m_NewRow = null;
                    ZapelnijWierszami();
                    }
                }
            catch (Exception)
                {
                // Rejects every pending edit and the new row, then rethrows.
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
