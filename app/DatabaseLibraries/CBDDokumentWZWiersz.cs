using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseClasses;
using BaseClasses.Helpers;

using DatabaseLibraries.Properties;

namespace DatabaseLibraries
{
	/// <summary>
	/// Data access for WZ document lines. The select takes one ID parameter, and every fill uses
	/// the value it holds at that moment.
	/// </summary>
	public class CBDDokumentWZWiersz: CBDBase
	{
		private readonly string _selectString;

		public CBDDokumentWZWiersz()
		{
			_selectString = Tekst.A_CBD_51__ID_MaterialowIznaleziono_DB_Dokumenty_WZ_Wiersz;

			m_Adapter.SelectCommand = new SqlCommand(_selectString, m_Connection);
			m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

			// The parameter is created once here; the methods below only change its Value.
			m_Adapter.SelectCommand.Parameters.Add(Tekst.A_CBD_51__ID, SqlDbType.Int);

			new SqlCommandBuilder(m_Adapter);
		}

		/// <summary>
		/// Cofa wszystkie zmiany w danych.
		/// </summary>
		public void AnulujZmiany()
		{
			m_DataSet.RejectChanges();
		}

		/// <summary>
		/// Zwraca ID MaterialuiZnaleziono dla wskazanej WWZ.
		/// </summary>
		/// <param name="idWWZ">id WWZ, dla którego chcemy pobrać id materialu</param>
		/// <returns>ID materialu lub 0, gdy nie znaleziono</returns>
		public int DajIdMaterialuDlaIdWWZ(int idWWZ)
		{
			try
			{
				OpenConnection();
				m_Command.CommandText = string.Format(Tekst.A_CBD_51__SELECT_IDMaterialuiZnaleziono_FROM__0_WHERE_ID_WE___1, Tekst.A_CBD_51__DB_Dokumenty_WZ_Wiersz, idWWZ);
				Object wynik = m_Command.ExecuteScalar();
				// Returns 0 both when no line matches and when the column is NULL.
				return ((wynik != null) && (wynik != DBNull.Value)) ? (int)wynik : 0;
			}
			finally
			{
				CloseConnection();
			}
		}
		
		/// <summary>
		/// Zwraca strukturę tabeli dokumentów. Pobiera strukturę z bazy jeżeli nie została ona załadowana.
		/// </summary>
		public DataTable DajTabele()
		{
			if (!m_DataSet.Tables.Contains(Tekst.A_CBD_51__DB_Dokumenty_WZ_Wiersz))
			{
				m_DataSet.Clear();
				// The fill with ID 0 is meant to bring the column layout, and any rows that happen
				// to match 0 are loaded as well.
				m_Adapter.SelectCommand.Parameters[Tekst.A_CBD_51__ID].Value = 0;
				m_Adapter.Fill(m_DataSet, Tekst.A_CBD_51__DB_Dokumenty_WZ_Wiersz);
			}

			return m_DataSet.Tables[Tekst.A_CBD_51__DB_Dokumenty_WZ_Wiersz];
		}

		/// <summary>
		/// Zwraca wiersz danych dla wybranej pozycji dokumentu WZ.
		/// </summary>
		/// <param name="id"> Nr identyfikacyjny.</param>
		/// <returns>Wiersz danych zawierający definicję pozycji dokumentu WZ.</returns>
		public DataRow DajWiersz(int id)
		{
			try
			{
				OpenConnection();

				m_DataSet.Clear();
				// The parameter is not set here, so the fill reuses the ID from the previous call.
				// A line outside that set raises EExRowNotFound.
				m_Adapter.Fill(m_DataSet, Tekst.A_CBD_51__DB_Dokumenty_WZ_Wiersz);

				DataRow[] wiersze = m_DataSet.Tables[Tekst.A_CBD_51__DB_Dokumenty_WZ_Wiersz].Select(Tekst.A_CBD_51__ID___ + id);

				if (wiersze.Length > 0)
				{
					return wiersze[0];
				}

				throw new EExRowNotFound(Tekst.A_CBD_51__Brak_wiersza_dokumetu_WZ_z_ID___ + id);
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Zwraca widok pozycji dokumentu dla wskazanego dokumentu.
		/// </summary>
		/// <param name="idWZ">ID dokumentu WZ.</param>
		public DataView DajWiersze(int idWZ)
		{
			try
			{
				OpenConnection();

				m_Adapter.SelectCommand.Parameters[Tekst.A_CBD_51__ID].Value = idWZ;

				m_DataSet.Clear();
				m_Adapter.Fill(m_DataSet, Tekst.A_CBD_51__DB_Dokumenty_WZ_Wiersz);

				return m_DataSet.Tables[Tekst.A_CBD_51__DB_Dokumenty_WZ_Wiersz].DefaultView;
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Zwraca widok pozycji dla wskazanej listy dokumentów.
		/// </summary>
		/// <param name="listaId">Lista ID dokumentów WZ.</param>
		public DataView DajWiersze(List<int> listaId)
		{
			try
			{
				OpenConnection();

				m_DataSet.Clear();
				int idWZ = 0;
				if (listaId.Count > 0)
				{
					// The table is cleared once before the loop, so each fill appends, and the
					// result holds the lines of every listed document.
					foreach (int nrId in listaId)
					{
						m_Adapter.SelectCommand.Parameters[Tekst.A_CBD_51__ID].Value = nrId;
						m_Adapter.Fill(m_DataSet, Tekst.A_CBD_51__DB_Dokumenty_WZ_Wiersz);
					}
				}
				else
				{
					// An empty list still fills once, with ID 0, so the table exists and the view
					// can be returned.
					m_Adapter.SelectCommand.Parameters[Tekst.A_CBD_51__ID].Value = idWZ;
					m_Adapter.Fill(m_DataSet, Tekst.A_CBD_51__DB_Dokumenty_WZ_Wiersz);
				}

				return m_DataSet.Tables[Tekst.A_CBD_51__DB_Dokumenty_WZ_Wiersz].DefaultView;
			}
			finally
			{
				CloseConnection();
			}
		}		
		
		/// <summary>
		/// Usuwa wskazaną pozycję dokumentu WZ.
		/// </summary>
		/// <param name="id">Nr identyfikacyjny pozycji</param>
		public void Usun(int id)
		{
			try
			{
				OpenConnection();

				// The delete goes straight to the server; rows already loaded in m_DataSet still
				// hold the deleted line.
				m_Command.CommandText = string.Format(Tekst.A_CBD_51__DELETE_FROM__0__WHERE_ID_WE___1, Tekst.A_CBD_51__DB_Dokumenty_WZ_Wiersz, id);
				m_Command.ExecuteNonQuery();
			}
			finally
			{
				CloseConnection();
			}
		}

		/// <summary>
		/// Zapisuje dane zawarte w pamięci na serwerze bazy danych.
		/// </summary>
		public void ZapiszZmiany()
		{
			try
			{
				if (m_DataSet.HasChanges())
				{
					OpenConnection();

					m_Adapter.Update(m_DataSet.GetChanges(), Tekst.A_CBD_51__DB_Dokumenty_WZ_Wiersz);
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
				CloseConnection();
			}
		}
	}

}
