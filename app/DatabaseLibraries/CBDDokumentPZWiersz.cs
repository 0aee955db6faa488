/*
 * Loads and edits line rows of delivery documents in the shared m_DataSet. The adapter's select
 * carries a document-id parameter whose value is set before each fill, so only one document's
 * lines are loaded at a time. DajWiersze and DajWiersz set that value and fill. ZapiszZmiany and
 * AnulujZmiany write back or discard edits through commands from SqlCommandBuilder.
 * DajIdMaterialuDlaIdWPZ and Usun run direct statements on m_Command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public partial class CBDDokumentPZWiersz : CBDBase
    {
        private readonly string selectCommandText;

        public CBDDokumentPZWiersz()
        {
            // The table name is inserted into the shared select template from Tools.
            selectCommandText = string.Format(Tools.c_defaultViewSelectCmd, c_nazwaTabeli);

            m_Adapter.SelectCommand = new SqlCommand(selectCommandText, m_Connection)
                                      {
                                          CommandTimeout = m_Command.CommandTimeout
                                      };
            // The parameter is named after c_dokumentPZIdColumnName; DajWiersz and DajWiersze look
            // it up by that name and set its value.
            m_Adapter.SelectCommand.Parameters.Add(c_dokumentPZIdColumnName, SqlDbType.Int);

            // Inicjuję polecenia wstawiania, modyfikacji i usuwania danych
            _ = new SqlCommandBuilder(m_Adapter);
        }

        public void AnulujZmiany()
        {
            m_DataSet.RejectChanges();
        }

        /// <summary>
        /// Returns 0 when the line does not exist or its IdMaterialu is NULL.
        /// </summary>
        public int DajIdMaterialuDlaIdWPZ(int idWPZ)
        {
            try
            {
                Open(false);
                m_Command.CommandText = String.Format("select IdMaterialu from {0} where Id = {1}",
                    c_nazwaTabeli, idWPZ);
                object wynik = m_Command.ExecuteScalar();

                if (wynik == null || wynik == DBNull.Value)
                    return 0;

                return (int) wynik;
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Fills only when the table is not loaded yet, using whatever parameter value the last
        /// DajWiersz or DajWiersze call left.
        /// </summary>
        public DataTable DajTabele()
        {
            if (!m_DataSet.Tables.Contains(c_nazwaTabeli))
            {
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, c_nazwaTabeli);
            }
            return m_DataSet.Tables[c_nazwaTabeli];
        }

        /// <summary>
        /// Looks up the document id of the line, fills all lines of that document into m_DataSet,
        /// and then picks the requested line in memory so it can be edited and saved. A missing
        /// line or a NULL document id throws EExRowNotFound.
        /// </summary>
        public DataRow DajWiersz(int id)
        {
            try
            {
                Open(false);
                m_Command.CommandText = $"select {c_dokumentPZIdColumnName} from {c_nazwaTabeli} where Id = @id";
                // Clearing the parameters keeps a leftover "@id" or other name from an earlier
                // call off the shared command.
                m_Command.Parameters.Clear();
                m_Command.Parameters.AddWithValue("@id", id);
                object idPZ = m_Command.ExecuteScalar();

                if (idPZ == null || idPZ == DBNull.Value)
                    throw new EExRowNotFound("Brak wiersza w tabeli z kluczem głównym: " + id);

                m_Adapter.SelectCommand.Parameters[c_dokumentPZIdColumnName].Value = idPZ;
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, c_nazwaTabeli);
                var wynik = m_DataSet.Tables[c_nazwaTabeli].Select(Tools.c_KluczGlownyNazwa + "=" + id);

                if (wynik.Length > 0)
                    return wynik[0];

                throw new EExRowNotFound("Brak wiersza w tabeli z kluczem głównym: " + id);
            }
            finally
            {
                Close(false);
            }
        }

        public DataView DajWiersze(int idPZ)
        {
            try
            {
                Open(false);

                // Replaces the previous document id; the following Clear drops the lines loaded
                // before, along with any unsaved edits.
                m_Adapter.SelectCommand.Parameters[c_dokumentPZIdColumnName].Value = idPZ;

                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, c_nazwaTabeli);
                return m_DataSet.Tables[c_nazwaTabeli].DefaultView;
            }
            finally
            {
                Close(false);
            }
        }

        /// <summary>
        /// Usuwa wiersz dokumentu PZ (Przyjęcie Zewnętrzne) z tabeli z danymi
        /// </summary>
        /// <param name="id"></param>
        public void Usun(int id)
        {
            try
            {
                Open(false);

                // Deletes the line at once in the database; any copy of it still held in m_DataSet
                // is left as it is.
                m_Command.CommandText = $"delete from {c_nazwaTabeli} where Id = {id}";

                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Close(false);
            }
        }

        public void ZapiszZmiany()
        {
            try
            {
                // Writes back the pending edits of the currently loaded lines; a failure rejects
                // them all and rethrows.
                if (m_DataSet.HasChanges())
                {
                    Open(false);
                    m_Adapter.Update(m_DataSet.GetChanges(), c_nazwaTabeli);
                    m_DataSet.AcceptChanges();
                }
            }
            catch (Exception)
            {
                AnulujZmiany();
                throw;
            }
            finally
            {
                Close(false);
            }
        }
    }
}
