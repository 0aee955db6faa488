/*
 * Reads the rows selected for a given id into the DataSet table named by theDoor() and returns its
 * default view. The constructor attaches a SqlCommandBuilder, but no method here writes changes
 * back.
 */
namespace DatabaseLibraries
    {
    using System;
    using System.Data;
    using System.Data.SqlClient;

    using BaseClasses;

    public class CBDWierszeFakturyZakupu : CBDBase
        {
        #region Fields
        private string m_CommandText;
        #endregion

        #region Constructors and Destructors

        public CBDWierszeFakturyZakupu()
            {
            m_CommandText = KadryDbConsts.lucifer();
            m_Adapter.SelectCommand = new SqlCommand(m_CommandText, m_Connection);
            m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
            new SqlCommandBuilder(m_Adapter);
            }

        #endregion Constructors and Destructors

        #region Methods

        public DataView DajWierszeDoFaktury(int idFaktury)
            {
            try
                {
                SafeOpenConnection();
                // bezLitosci() formatted with the id; later ZapelnijWierszami calls reuse this
                // select.
                m_Adapter.SelectCommand = new SqlCommand(String.Format(KadryDbConsts.bezLitosci(), idFaktury), m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                ZapelnijWierszami();
                return m_DataSet.Tables[KadryDbConsts.theDoor()].DefaultView;
                }
            finally
                {
                SafeCloseConnection();
                }
            }

        public void ZapelnijWierszami()
            {
            m_DataSet.Clear();
            // Clear also discards unsaved edits; no column is made read-only here.
            m_Adapter.Fill(m_DataSet, KadryDbConsts.theDoor());
            }

        #endregion Methods
        }
    }
