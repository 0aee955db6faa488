using BaseClasses;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    /// Data access for the lines of a purchase receipt. It works on the same shared connection,
    /// command, adapter and DataSet setup as the receipt header class.
    /// </summary>
    public class CBDDokumentPZWiersz : CBDBase
    {
        private const string _nazwaTabeliWyposDokPZElementy = "WyposDokPzElementy";
        private readonly string _selectCommand;

        #region Konstruktory

        public CBDDokumentPZWiersz()
        {
            _selectCommand = string.Format(@"SELECT WDP.WDP_ID,WDP.WDP_DP_Id,WDP.WDP_MA_ID,WDP.WDP_NrSeryjny,WDP.WDP_Symbol,WDP.WDP_Nazwa,WDP.WDP_Ilosc,WDP.WDP_MiaraSymbol,WDP.WDP_Vat_Id,WDP.WDP_VatStawka,WDP.WDP_VatSymbol,WDP.WDP_Wartosc,WDP.WDP_WartoscVat,WDP.WDP_CenaNetto,WDP.WDP_Brutto,WDP.WDP_WydanyWaga,WDP.WDP_Jakosc,WDP.WDP_CenaNettoWProcentach FROM {0} WDP WHERE WDP_DP_Id=@param0", _nazwaTabeliWyposDokPZElementy);

            m_Adapter.SelectCommand = new SqlCommand(_selectCommand, m_Connection) { CommandTimeout = m_Command.CommandTimeout };

            // The parameter is declared once here. DajWiersze and DajWiersz set its value before
            // their fills, and DajTabele reuses the value that was set last.
            m_Adapter.SelectCommand.Parameters.Add("@param0", SqlDbType.Int);

            // The builder derives the save statements from this line query when ZapiszZmiany runs.
            SqlCommandBuilder _builder = new SqlCommandBuilder(m_Adapter);
        }

        #endregion

        #region Metody publiczne

        public void AnulujZmiany()
        {
            m_DataSet.RejectChanges();
        }

        /// <summary>
        /// Metoda służy do dajania id magazynu na podstawie id wiersza. Aby pobrać materiał po id wiersza.
        /// </summary>
        /// <param name="idWPZ">Numer id wiersza (WDP_ID)</param>
        public int DajIdMaterialuDlaIdWPZ(int idWPZ)
        {
            try
            {
                Polacz();
                m_Command.CommandText = string.Format($"SELECT WDP_MA_ID FROM {_nazwaTabeliWyposDokPZElementy} WHERE WDP_ID={idWPZ}");

                object id = m_Command.ExecuteScalar();
                // A line that is missing or has no material gives 0 instead of throwing.
                if (id != null && id != DBNull.Value)
                    return (int)id;

                return 0;
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda zwraca główną tablę danych bazy danych
        /// </summary>
        /// <returns> Tabela DataTable bazy danych </returns>
        public DataTable DajTabele()
        {
            if (!m_DataSet.Tables.Contains(_nazwaTabeliWyposDokPZElementy))
            {
                // The first fill loads the lines of whatever receipt id @param0 currently holds.
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, _nazwaTabeliWyposDokPZElementy);
            }

            return m_DataSet.Tables[_nazwaTabeliWyposDokPZElementy];
        }

        /// <summary>
        /// Metoda zwraca jeden rekord bazy danych zdefiniowany poprzez id
        /// </summary>
        /// <param name="id"> Id rekordu </param>
        /// <returns>Zwraca pojedynczy wiersz z bazy danych</returns>
        public DataRow DajWiersz(int id)
        {
            try
            {
                Polacz();
                // The receipt of the requested line is looked up first and set on @param0, so the
                // fill loads that receipt's lines.
                m_Command.CommandText = $"SELECT WDP_DP_Id FROM {_nazwaTabeliWyposDokPZElementy} WHERE WDP_ID=@id";
                m_Command.Parameters.Clear();
                m_Command.Parameters.AddWithValue("@id", id);
                object idPZ = m_Command.ExecuteScalar();
                m_Adapter.SelectCommand.Parameters["@param0"].Value = idPZ ?? DBNull.Value;
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, _nazwaTabeliWyposDokPZElementy);

                DataRow[] rows = m_DataSet.Tables[_nazwaTabeliWyposDokPZElementy].Select($"WDP_ID={id}");
                if (rows.Length > 0)
                    return rows[0];
                else
                    throw new EExRowNotFound("Rekord z bazy danych o id=" + id + " nie istnieje");
            }
            finally
            {
                Rozlacz();
            }
        }

        public DataView DajWiersze(int idPZ)
        {
            try
            {
                Polacz();
                // The receipt id is set before the DataSet is cleared and refilled, so the view
                // holds only that receipt's lines.
                m_Adapter.SelectCommand.Parameters[$"@param0"].Value = idPZ;
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, _nazwaTabeliWyposDokPZElementy);
                return m_DataSet.Tables[_nazwaTabeliWyposDokPZElementy].DefaultView;
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Usuwa rekord bazy danych zdefiniowany poprzez id
        /// </summary>
        /// <param name="id">Id rekordu</param>
        public void Usun(int id)
        {
            try
            {
                Polacz();
                // Only the single line is deleted. Stock and the receipt totals are not adjusted
                // here.
                m_Command.CommandText = $"DELETE FROM {_nazwaTabeliWyposDokPZElementy} WHERE WDP_ID={id}";
                m_Command.ExecuteNonQuery();
            }
            finally
            {
                Rozlacz();
            }
        }

        /// <summary>
        /// Metoda służy do zapisu wszelkich zmian do bazy danych jak i do tabeli głównej
        /// </summary>
        public void ZapiszZmiany()
        {
            try
            {
                if (m_DataSet.HasChanges())
                {
                    Polacz();
                    // Only the changed rows are sent to the database, using statements the builder
                    // derives from the line query.
                    m_Adapter.Update(m_DataSet.GetChanges(), _nazwaTabeliWyposDokPZElementy);
                    // The changes are accepted on the original DataSet so the same rows are not
                    // sent again on the next save.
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
                Rozlacz();
            }
        }
        #endregion
    }
}
