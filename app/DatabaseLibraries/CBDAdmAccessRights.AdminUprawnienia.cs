/*
 * Loads, edits and saves rows of the Admin_Uprawnienia table through a DataSet filled by a
 * SqlDataAdapter, whose insert, update and delete commands are generated by a SqlCommandBuilder
 * from the adapter's current select. Each public method opens the connection from CBDPolaczenie
 * only if it is closed and closes it again in a finally block. DajNowy hands out a detached row
 * that ZapiszZmiany later adds to the table before pushing all changes to the server. If saving
 * fails, every pending change is rejected.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
	public class CBDAdmAccessRights
	{
		/// <summary>
		/// Static, so all instances share this one field. It only holds the select text while a
		/// select command is being built.
		/// </summary>
		private static string m_SQL;
		private readonly SqlCommand m_Command;
		private readonly SqlConnection m_Connection;
		private readonly DataSet m_DataSet;
		/// <summary>
		/// Row returned by DajNowy. It is not part of the table until ZapiszZmiany adds it.
		/// </summary>
		private DataRow m_NewRow;
		private readonly SqlDataAdapter m_objAdapter;

		public CBDAdmAccessRights(CBDPolaczenie connection)
		{
			this.m_Connection = connection.GetConnection();
			this.m_Command = connection.GetCommand();
			this.m_objAdapter = new SqlDataAdapter();
			this.m_DataSet = new DataSet();

			m_SQL = string.Format("SELECT * FROM {0}", "Admin_Uprawnienia");
			this.m_objAdapter.SelectCommand = new SqlCommand(m_SQL, this.m_Connection) {CommandTimeout = this.m_Command.CommandTimeout};
			// The builder attaches itself to the adapter and derives the insert, update and delete
			// commands from the select, so the reference does not need to be kept.
			new SqlCommandBuilder(this.m_objAdapter);
		}

		public void AnulujZmiany()
		{
			this.m_DataSet.RejectChanges();
		}

		public DataRow DajNowy()
		{
			try
			{
				OtworzPolaczenie();
				WczytajTabele();

				// NewRow gives a detached row with the table's schema. Filling the table first
				// makes sure that schema exists.
				this.m_NewRow = this.m_DataSet.Tables["Admin_Uprawnienia"].NewRow();

				return this.m_NewRow;
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		public DataTable DajUprawnienia(int? idUzytkownika = null)
		{
			try
			{
				if (idUzytkownika.HasValue)
				{
					// Once this runs, the select stays filtered. Later reloads in DajNowy,
					// DajUprawnienie and ZapiszZmiany then fetch only this operator's rows until
					// the method is called again without an id.
					m_SQL = string.Format("SELECT * FROM {0} WHERE IDOperatora = {1}", "Admin_Uprawnienia", idUzytkownika);
				}
				else
				{
					m_SQL = "SELECT * FROM Admin_Uprawnienia";
				}

				this.m_objAdapter.SelectCommand = new SqlCommand(m_SQL, this.m_Connection) {CommandTimeout = this.m_Command.CommandTimeout};
				OtworzPolaczenie();
				// Clearing first makes Fill replace the previous rows rather than merge them.
				this.m_DataSet.Clear();
				this.m_objAdapter.Fill(this.m_DataSet, "Admin_Uprawnienia");

				return this.m_DataSet.Tables["Admin_Uprawnienia"];
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		public DataRow DajUprawnienie(Guid guid)
		{
			try
			{
				// The GUID is upper-cased to build the filter expression text compared against the
				// GUID column.
				string strGuid = guid.ToString().ToUpperInvariant();

				OtworzPolaczenie();
				WczytajTabele();

				// Select returns an array, so [0] throws when nothing matches. The catch below
				// wraps that in EExSesja together with the searched id.
				return this.m_DataSet.Tables["Admin_Uprawnienia"].Select(string.Format("GUID = '{0}'", strGuid))[0];
			}
			catch (Exception ex)
			{
				throw new BaseClasses.EExSesja(string.Format("Nie znaleziono uprawnienia o Id: {0}", guid), ex);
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
					// The pending new row joins the table as Added, and the field is cleared so
					// the row is not added twice.
					this.m_DataSet.Tables["Admin_Uprawnienia"].Rows.Add(this.m_NewRow);
					this.m_NewRow = null;
				}

				// GetChanges returns null when nothing changed; in that case no connection is
				// opened at all.
				DataSet dSetMod = this.m_DataSet.GetChanges();
				if (dSetMod != null)
				{
					OtworzPolaczenie();

					// Update sends the changed rows. AcceptChanges then marks the main set
					// unchanged, and the reload picks up values set by the server.
					this.m_objAdapter.Update(dSetMod, "Admin_Uprawnienia");
					this.m_DataSet.AcceptChanges();

					WczytajTabele();
				}
			}
			catch (Exception)
			{
				// RejectChanges drops Added rows and restores edited ones. Because m_NewRow was
				// already cleared, a new row that failed to save is lost.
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
			if (this.m_Connection.State == ConnectionState.Open)
			{
				this.m_Connection.Close();
			}
		}

		private void OtworzPolaczenie()
		{
			if (this.m_Connection.State == ConnectionState.Closed)
			{
				this.m_Connection.Open();
			}
		}

		private void WczytajTabele()
		{
			// Clearing first makes Fill replace the previous rows rather than append to them.
			this.m_DataSet.Clear();
			this.m_objAdapter.Fill(this.m_DataSet, "Admin_Uprawnienia");
		}

		#endregion
	}
}
