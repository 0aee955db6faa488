/*
 * Reads and edits the Dictionary_Admin_Uzytkownicy table in two ways. Scalar lookups by name or
 * id, the next free id and an existence check run directly on the command from CBDPolaczenie. Row
 * editing goes through a DataSet and a SqlDataAdapter whose write commands come from a
 * SqlCommandBuilder. Each method opens the connection only if it is closed and closes it in a
 * finally block. DajNowy creates a detached row that ZapiszZmiany adds before sending all changes,
 * and any failure rejects the pending edits.
 */
using BaseClasses;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
	/// <summary>
	/// Klasa CBDAdmUzytkownicy reprezentuje dostęp oraz operacje na danych tabeli Dictionary_Admin_Uzytkownicy w bazie programu Fugart.
	/// </summary>
	public class CBDAdmUzytkownicy : IDisposable
	{
		/// <summary>
		/// The columns of a user's password hash and of the key that signs the user's row.
		/// </summary>
		public const string KeyHaslo = "auzHaslo";
		/// <summary>
		/// Column names are exposed as constants for code that reads those fields from the returned
		/// rows.
		/// </summary>
		public const string KeyKlucz = "auzKlucz";

		/// <summary>
		/// Each instance holds its own connection, command, adapter and data set.
		/// </summary>
		private SqlCommand m_Command;
		private SqlConnection m_Connection;
		private DataSet m_DataSet;
		private SqlDataAdapter m_objAdapter;
		private string m_SQL;
		/// <summary>
		/// Row returned by DajNowy. It is not in the table until ZapiszZmiany adds it.
		/// </summary>
		private DataRow m_NewRow;

		/// <param name="connection">Obiekt połączenia z serwerem</param>
		public CBDAdmUzytkownicy(CBDPolaczenie connection)
		{
			m_Connection = connection.GetConnection();
			m_Command = connection.GetCommand();
			m_objAdapter = new SqlDataAdapter();
			m_DataSet = new DataSet();

			m_SQL = string.Format("SELECT * FROM {0}", "Dictionary_Admin_Uzytkownicy");
			m_objAdapter.SelectCommand = new SqlCommand(m_SQL, m_Connection);
			m_objAdapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
			// The builder attaches itself to the adapter and derives the insert, update and delete
			// commands from the select.
			new SqlCommandBuilder(m_objAdapter);
		}

		/// <summary>
		/// Disposing releases this instance's data set and adapter.
		/// </summary>
		public void Dispose()
		{
			// The connection and command obtained from CBDPolaczenie are only closed here, not
			// disposed.
			ZamknijPolaczenie();

			if (m_DataSet != null)
			{
				m_DataSet.Dispose();
			}

			if (m_objAdapter != null)
			{
				m_objAdapter.Dispose();
			}
		}

		/// <summary>
		/// Anuluje zmiany w uprawnieniach użytkowników
		/// </summary>
		public void AnulujZmiany()
		{
			m_DataSet.RejectChanges();
		}


		/// <summary>
		/// Zwraca Id użytkownika na podstawie nazwy użytkownika
		/// </summary>
		/// <param name="userName">Nazwa użytkownika</param>
		/// <returns>Id uzytkownika lub -1 gdy takiego użytkownika nie znaleziono</returns>
		public int DajIdUzytkownika(string userName)
		{
			try
			{
				OtworzPolaczenie();
				m_Command.CommandText = string.Format("SELECT ID FROM {0} WHERE Nazwa = @Nazwa", "Dictionary_Admin_Uzytkownicy");
				m_Command.Parameters.Clear();
				// A null name is sent as an empty string, and the parameter keeps the name out of
				// the SQL text.
				m_Command.Parameters.AddWithValue("@Nazwa", userName ?? string.Empty);

				object result = m_Command.ExecuteScalar();
				if (result != null && result != DBNull.Value)
				{
					// The cast assumes the ID column is an int. With no matching row ExecuteScalar
					// returns null, and -1 is returned.
					return (int)result;
				}

				return -1;
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		/// <summary>
		/// Pobiera nazwę operatora na podstawie wybranego identyfikatora
		/// </summary>
		/// <param name="id">Id uzytkownika</param>
		/// <returns>Nazwa operatora lub pusty łańcuch znakowy</returns>
		public string DajNazweUzytkownika(int id)
		{
			try
			{
				OtworzPolaczenie();
				// The int id is formatted straight into the SQL text.
				m_Command.CommandText = string.Format("SELECT Nazwa FROM {0} WHERE ID = {1}", "Dictionary_Admin_Uzytkownicy", id);

				object result = m_Command.ExecuteScalar();
				// A null result or DBNull, meaning no such id or a NULL name, gives an empty
				// string.
				return result is string ? result as string : string.Empty;
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		public DataRow DajNowy()
		{
			try
			{
				OtworzPolaczenie();
				WczytajTabele();

				// The table is filled first so that NewRow has the table's schema.
				this.m_NewRow = m_DataSet.Tables["Dictionary_Admin_Uzytkownicy"].NewRow();

				return this.m_NewRow;
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		public DataRow DajUzytkownika(int idUzytkownika)
		{
			try
			{
				OtworzPolaczenie();
				WczytajTabele();

				// For example, id 7 gives the filter "ID = 7". With no match, [0] throws and the
				// catch wraps it in EExSesja.
				return m_DataSet.Tables["Dictionary_Admin_Uzytkownicy"].Select("ID = " + idUzytkownika)[0];
			}
			catch (Exception ex)
			{
				throw new EExSesja(string.Format("Nie znaleziono użytkownika o Id: {0}", idUzytkownika), ex);
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		public DataView DajUzytkownikow()
		{
			try
			{
				// The full-table select is rebuilt here so the returned view always covers all
				// users.
				m_SQL = string.Format("SELECT * FROM {0}", "Dictionary_Admin_Uzytkownicy");
				m_objAdapter.SelectCommand = new SqlCommand(m_SQL, m_Connection);
				m_objAdapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

				OtworzPolaczenie();
				m_DataSet.Clear();
				m_objAdapter.Fill(m_DataSet, "Dictionary_Admin_Uzytkownicy");
			}
			finally
			{
				ZamknijPolaczenie();
			}

			// The view is returned after the connection is closed, so it works on the data already
			// in memory.
			return m_DataSet.Tables["Dictionary_Admin_Uzytkownicy"].DefaultView;
		}

		public int GetNextId()
		{
			try
			{
				OtworzPolaczenie();
				m_Command.CommandText = string.Format("SELECT MAX(ID) FROM {0}", "Dictionary_Admin_Uzytkownicy");
				object result = m_Command.ExecuteScalar();

				// On an empty table MAX gives DBNull, which is not an int, so 1 is returned; a
				// current maximum of 41 gives 42.
				return result is int ? (int)result + 1 : 1;
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		public bool IstniejeUzytkownik(string userName)
		{
			try
			{
				OtworzPolaczenie();
				m_Command.CommandText = string.Format("SELECT COUNT(ID) FROM {0} WHERE Nazwa = @Nazwa", "Dictionary_Admin_Uzytkownicy");
				m_Command.Parameters.Clear();
				m_Command.Parameters.AddWithValue("@Nazwa", userName ?? string.Empty);
				// COUNT always yields a single int, so the cast does not meet null.
				return (int)m_Command.ExecuteScalar() > 0;
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		public void ZapiszZmiany()
		{
			try
			{
				if (this.m_NewRow != null)
				{
					m_DataSet.Tables["Dictionary_Admin_Uzytkownicy"].Rows.Add(this.m_NewRow);
					this.m_NewRow = null;
				}

				// HasChanges skips the round trip and the reload when nothing was edited.
				if (m_DataSet.HasChanges())
				{
					OtworzPolaczenie();
					// Update sends the GetChanges copy. AcceptChanges then marks the main set
					// unchanged, and the reload picks up values set by the server.
					m_objAdapter.Update(m_DataSet.GetChanges(), "Dictionary_Admin_Uzytkownicy");
					m_DataSet.AcceptChanges();
					WczytajTabele();
				}
			}
			catch (Exception)
			{
				// RejectChanges drops Added rows and restores edited ones. A new row that failed
				// to save is lost, because m_NewRow was already cleared.
				AnulujZmiany();
				throw;
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		#region Metody prywatne

		private void ZamknijPolaczenie()
		{
			if (m_Connection.State == ConnectionState.Open)
			{
				m_Connection.Close();
			}
		}

		private void OtworzPolaczenie()
		{
			if (m_Connection.State == ConnectionState.Closed)
			{
				m_Connection.Open();
			}
		}

		private void WczytajTabele()
		{
			m_DataSet.Clear();
			m_objAdapter.Fill(m_DataSet, "Dictionary_Admin_Uzytkownicy");
		}

		#endregion Metody prywatne
	}
}
