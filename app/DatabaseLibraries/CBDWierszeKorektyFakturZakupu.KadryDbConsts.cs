/*
 * Manages rows in the DataSet table named by bene(), the same table name the sales corrections
 * class uses: loading them for one id, for all ids, or as a single row, creating and saving them.
 * Each load method swaps the adapter's select, and ZapelnijWierszami and ZapiszZmiany reuse the
 * last one set. UsunWierszKorekty runs a direct command outside the DataSet, while ZapiszZmiany
 * writes DataSet changes through the adapter. Adapter, connection, command, DataSet and m_NewRow
 * come from CBDBase.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses;

namespace DatabaseLibraries
    {
    public class CBDWierszeKorektyFakturZakupu : CBDBase
        {
        #region Fields
        /// <summary>
        /// Default select from monument(); read only by the constructor.
        /// </summary>
        private string m_CommandText;

        #endregion

        #region Constructors and Destructors

        public CBDWierszeKorektyFakturZakupu()
            {
            m_CommandText = KadryDbConsts.monument();
            m_Adapter.SelectCommand = new SqlCommand(m_CommandText, m_Connection);
            m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
            new SqlCommandBuilder(m_Adapter);
            }

        #endregion Constructors and Destructors

        #region Methods

        public void AnulujZmiany()
            {
            m_DataSet.RejectChanges();
            // Clearing m_NewRow stops a rejected row from being added on the next save.
            m_NewRow = null;
            }

        /// <summary>
        /// Refills with the last select unless edits are pending, then creates a detached row saved
        /// only by ZapiszZmiany.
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
                // The id goes between portmanteau() and stepfordTowns(); this select remains for
                // later refills.
                m_Adapter.SelectCommand = new SqlCommand(KadryDbConsts.portmanteau() + idKorekty + KadryDbConsts.stepfordTowns(), m_Connection);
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
                // The refill before this drops unsaved edits; the filter is plynny() followed by
                // the id.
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
                // Switches the adapter to don(), so later refills by other methods load this full
                // set.
                m_Adapter.SelectCommand = new SqlCommand(KadryDbConsts.don(), m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                m_DataSet.Clear();
                // Fills directly instead of through ZapelnijWierszami.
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
                // tekstDlaWierszaZakupu() formatted with the id runs directly through m_Command,
                // bypassing change tracking; the refill then shows the result.
                m_Command.CommandText = String.Format(KadryDbConsts.tekstDlaWierszaZakupu(), idWiersza);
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
            // Unlike the sales corrections, no column is marked read-only after the fill.
            m_Adapter.Fill(m_DataSet, KadryDbConsts.bene());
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
                    // Guarded by HasChanges, so GetChanges is not null here.
                    m_Adapter.Update(m_DataSet.GetChanges(), KadryDbConsts.bene());
                    m_DataSet.AcceptChanges();
                    m_NewRow = null;
                    ZapelnijWierszami();
                    }
                }
            catch (Exception)
                {
                // Reverts all pending edits and the new row, then rethrows.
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
