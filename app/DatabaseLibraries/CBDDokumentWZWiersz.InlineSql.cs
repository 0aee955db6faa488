/*
 * Loads and saves rows of WZ documents in ewz_WZ_wiersze through the inherited adapter. Its select
 * takes a single @id_WZ parameter, which each read sets before filling the shared m_DataSet.
 * DajWiersz temporarily switches the select to filter by row id and restores the per-document text
 * in its finally block. Rows returned from the data set are edited in place, written by
 * ZapiszZmiany and discarded by AnulujZmiany.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BaseClasses;

namespace DatabaseLibraries
{
    public class CBDDokumentWZWiersz : CBDBase
    {
        /// <summary>
        /// Per-document select text. DajWiersz puts it back after its row-id query, so later fills
        /// and the command builder use it again.
        /// </summary>
        private readonly string m_SqlSelectCommand;

        public CBDDokumentWZWiersz()
        {
            m_SqlSelectCommand = "select * from ewz_WZ_wiersze where id_WZ = @id_WZ";

            m_Adapter.SelectCommand = new SqlCommand(m_SqlSelectCommand, m_Connection)
                {CommandTimeout = m_Command.CommandTimeout};

            // The parameter is created once, without a value. Every fill assigns it first.
            m_Adapter.SelectCommand.Parameters.Add("@id_WZ", SqlDbType.Int);
            SqlCommandBuilder builder = new SqlCommandBuilder(m_Adapter);
        }

        /// <summary>
        /// Anuluje wszystkie zmiany w obiektach klasy.
        /// </summary>
        public void AnulujZmiany()
        {
            m_DataSet.RejectChanges();
        }
        
        /// <summary>
        /// Zwraca ID materiału wiersza WZ o określonym ID.
        /// </summary>
        /// <param name="idWWZ">ID wiersza WZ.</param>
        /// <returns>ID materiału.</returns>
        public int DajIdMaterialuDlaIdWWZ(int idWWZ)
        {
            try
            {
                Zablokuj();
                // Column and table names come from CKolumnyBD and CNazwyTabel. When no row matches
                // or the value is NULL, the method returns 0 instead of throwing.
                m_Command.CommandText =
                    $"select {CKolumnyBD.IdMaterialuFakturyWiersze} from {CNazwyTabel.DokumentWZWiersze} where id = {idWWZ}";
                object wynik = m_Command.ExecuteScalar();
                if (wynik != null && wynik != DBNull.Value)
                {
                    return (int) wynik;
                }
                else
                {
                    return 0;
                }
            }
            finally
            {
                Odblokuj();
            }
        }

        /// <summary>
        /// Zwraca tabele rekordów wierszy dokumentów WZ.
        /// </summary>
        public DataTable DajTabele()
        {
            // Loaded only when the table is absent. The fill uses @id_WZ = 0, which creates the
            // table schema and adds any rows whose id_WZ is 0.
            if (m_DataSet.Tables.Contains(CNazwyTabel.DokumentWZWiersze) == false)
            {
                m_DataSet.Clear();
                m_Adapter.SelectCommand.Parameters["@id_WZ"].Value = 0;
                m_Adapter.Fill(m_DataSet, CNazwyTabel.DokumentWZWiersze);
            }

            return m_DataSet.Tables[CNazwyTabel.DokumentWZWiersze];
        }

        /// <summary>
        /// Zwraca dane pozycji WZ.
        /// </summary>
        /// <param name="id">ID pozycji WZ.</param>
        /// <returns>Dane pozycji.</returns>
        public DataRow DajWiersz(int id)
        {
            try
            {
                Zablokuj();
                // The row id travels in the @id_WZ parameter, since the command has no other. The
                // finally block restores m_SqlSelectCommand even if Fill throws.
                m_Adapter.SelectCommand.CommandText = "select * from ewz_WZ_wiersze where id = @id_WZ";
                m_Adapter.SelectCommand.Parameters["@id_WZ"].Value = id;
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, CNazwyTabel.DokumentWZWiersze);
                // For id 12, the filter is "id=12". A missing row raises EExRowNotFound instead of
                // returning null.
                DataRow[] wynik = m_DataSet.Tables[CNazwyTabel.DokumentWZWiersze].Select("id=" + id);
                if (wynik.Length > 0)
                {
                    return wynik[0];
                }
                else
                {
                    throw new EExRowNotFound("Brak wiersza o podanym numerze id=" + id);
                }
            }
            finally
            {
                m_Adapter.SelectCommand.CommandText = m_SqlSelectCommand;
                Odblokuj();
            }
        }

        /// <summary>
        /// Zwraca wiersze dokumentu WZ o podanym ID.
        /// </summary>
        /// <param name="idWZ">ID dokumentu WZ.</param>
        /// <returns>Wiersze dokumentu WZ.</returns>
        public DataView DajWiersze(int idWZ)
        {
            try
            {
                Zablokuj();
                m_Adapter.SelectCommand.Parameters["@id_WZ"].Value = idWZ;
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, CNazwyTabel.DokumentWZWiersze);
                return m_DataSet.Tables[CNazwyTabel.DokumentWZWiersze].DefaultView;
            }
            finally
            {
                Odblokuj();
            }
        }
        
        /// <summary>
        /// Zwraca wiersze dokumentów WZ o określonych ID.
        /// </summary>
        /// <param name="listaId">ID dokumentów.</param>
        /// <returns>Wiersze dokumentów WZ.</returns>
        public DataView DajWiersze(List<int> listaId)
        {
            try
            {
                Zablokuj();
                m_DataSet.Clear();
                if (listaId.Count > 0)
                {
                    // Each Fill appends one document's rows to the same table, so the ids [3, 8]
                    // produce the rows of both documents in one view.
                    foreach (int idWZ in listaId)
                    {
                        m_Adapter.SelectCommand.Parameters["@id_WZ"].Value = idWZ;
                        m_Adapter.Fill(m_DataSet, CNazwyTabel.DokumentWZWiersze);
                    }
                }
                else
                {
                    // An empty list still fills with id 0, so the returned view has a table and
                    // its columns.
                    m_Adapter.SelectCommand.Parameters["@id_WZ"].Value = 0;
                    m_Adapter.Fill(m_DataSet, CNazwyTabel.DokumentWZWiersze);
                }

                return m_DataSet.Tables[CNazwyTabel.DokumentWZWiersze].DefaultView;
            }
            finally
            {
                Odblokuj();
            }
        }

        /// <summary>
        /// Usuwa rekord z tabeli dla określonego ID.
        /// </summary>
        /// <param name="id">ID wiersza do usunięcia.</param>
        public void Usun(int id)
        {
            try
            {
                Zablokuj();
                // Deletes directly in the database. A copy of the row already in m_DataSet stays
                // there until the next load.
                m_Command.CommandText = $"delete from {CNazwyTabel.DokumentWZWiersze} where id = {id}";
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Odblokuj();
            }
        }
        
        /// <summary>
        /// Zapisuje zmiany w bazie danych.
        /// </summary>
        public void ZapiszZmiany()
        {
            try
            {
                if (m_DataSet.HasChanges() == true)
                {
                    Zablokuj();
                    // Only the changed rows are sent. They are then marked unchanged, so a
                    // repeated call does nothing.
                    m_Adapter.Update(m_DataSet.GetChanges(), CNazwyTabel.DokumentWZWiersze);
                    m_DataSet.AcceptChanges();
                }
            }
            catch (Exception e)
            {
                // A failed save rejects every pending edit before the exception is rethrown.
                AnulujZmiany();
                throw;
            }
            finally
            {
                Odblokuj();
            }
        }
    }
}
