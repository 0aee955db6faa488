/*
 * Handles dictionary tables with a caller-given table name, column list and sort column, on the
 * connection from CBDPolaczenie.Connection. Rows are read into a DataSet through a SqlDataAdapter
 * whose write commands come from a SqlCommandBuilder and follow whatever select the adapter
 * currently holds. GetTableForEdit loads every row, while GetTableForView swaps in a query that
 * can skip hidden rows. GetNew and SaveChanges work as a pair: the detached row is added on save,
 * and a failed save rejects all pending edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using BaseClasses;

namespace DatabaseLibraries
{
	/// <summary>
	/// Klasa CBDDictionary reprezentuje dostęp do danych w tabelach słownikowych typu ID, Nazwa, Ukryty (Dictionary_).
	/// </summary>
	public class CBDDictionary
	{
		/// <summary>
		/// m_SQL holds this dictionary's select text; GetTableForEdit reads it.
		/// </summary>
		private string m_SQL;
		/// <summary>
		/// Comma-separated column list built by StworzPolaSselect and reused by both selects.
		/// </summary>
		private string m_columns;
		private readonly SqlCommand m_Command;
		private readonly SqlConnection m_Connection;
		private readonly DataSet m_DataSet;
		private DataRow m_NewRow;
		private readonly string m_orderBy;
		private readonly string m_TableName;
		private readonly SqlDataAdapter m_objAdapter;
		/// <summary>
		/// When true, GetTableForView keeps only rows with Ukryty=0.
		/// </summary>
		private bool m_hasVisibilityColumn;
		
		public CBDDictionary(string tableName, IEnumerable<string> columns, string orderBy, bool hasVisibilityColumn = true)
		{
			this.m_TableName = tableName;
			this.m_orderBy = orderBy;
			this.m_hasVisibilityColumn = hasVisibilityColumn;
			this.m_Connection = CBDPolaczenie.Connection.GetConnection();
			this.m_Command = CBDPolaczenie.Connection.GetCommand();
			this.m_objAdapter = new SqlDataAdapter();
			this.m_DataSet = new DataSet();

			// The column list has to exist before m_SQL is formatted below.
			this.StworzPolaSselect(columns);

			// For example, columns ID and Nazwa with sort column Nazwa give "SELECT ID, Nazwa FROM
			// T ORDER BY [Nazwa]", where T stands for the table name.
			m_SQL = string.Format("SELECT {0} FROM {1} ORDER BY [{2}]", this.m_columns, this.m_TableName, this.m_orderBy);
			this.m_objAdapter.SelectCommand = new SqlCommand(m_SQL, this.m_Connection);
			this.m_objAdapter.SelectCommand.CommandTimeout = this.m_Command.CommandTimeout;
			// The builder attaches itself to the adapter and derives the write commands from the
			// current select.
			new SqlCommandBuilder(this.m_objAdapter);
		}

		/// <summary>
		/// Anuluje zmiany w tabeli słownika
		/// </summary>
		public void CancelChanges()
		{
			this.m_DataSet.RejectChanges();
		}
		
		/// <summary>
		/// Zwraca nowy wiersz danych (DataRow), na podstawie którego można dodać nowy rekord w tabeli. 
		/// </summary>
		public DataRow GetNew()
		{
			try
			{
				this.OpenConnection();
				this.LoadData();

				// The table is filled first so that NewRow has its schema. The row stays detached
				// until SaveChanges.
				this.m_NewRow = this.m_DataSet.Tables[this.m_TableName].NewRow();

				return this.m_NewRow;
			}
			finally
			{
				this.CloseConnection();
			}
		}
		
		public DataRow GetRow(int id)
		{
			try
			{
				this.OpenConnection();
				this.LoadData();

				// With no match, [0] throws and the catch wraps the error in EExBase together with
				// the id.
				return this.m_DataSet.Tables[this.m_TableName].Select("ID = " + id)[0];
			}
			catch (Exception ex)
			{
				throw new EExBase(string.Format("Nie znaleziono wiersza o Id: {0}", id), ex);
			}
			finally
			{
				this.CloseConnection();
			}
		}

		public DataTable GetTableForEdit()
		{
			try
			{
		        // Re-creating the select from m_SQL restores the editable query after
		        // GetTableForView changed it.
		        m_objAdapter.SelectCommand = new SqlCommand(m_SQL, m_Connection);
		        m_objAdapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

				this.OpenConnection();
				this.m_DataSet.Clear();
				this.m_objAdapter.Fill(this.m_DataSet, this.m_TableName);
			}
			finally
			{
				this.CloseConnection();
			}

			return this.m_DataSet.Tables[this.m_TableName];
		}

		/// <summary>
		/// Zwraca dataview dla zadanego zapytania
		/// </summary>
		public DataTable GetTableForView()
		{
			// With a visibility column this gives " SELECT ID, Nazwa FROM T WHERE Ukryty=0  ORDER
			// BY Nazwa". Here the sort column is not bracketed.
			string query = string.Concat(
				 @" SELECT ",
				 this.m_columns,
				 " FROM " + this.m_TableName,
				 this.m_hasVisibilityColumn ? " WHERE Ukryty=0 " : string.Empty,
				 " ORDER BY ",
				 this.m_orderBy);

			// No timeout is copied here, so the command's default applies. From now on, GetNew,
			// GetRow and SaveChanges reload through this filtered query until GetTableForEdit
			// restores m_SQL.
			this.m_objAdapter.SelectCommand = new SqlCommand(query, this.m_Connection);

			// There is no finally in this method, so the connection stays open after it returns
			// until another method closes it.
			this.OpenConnection();
			this.m_DataSet.Clear();
			this.m_objAdapter.Fill(this.m_DataSet, this.m_TableName);

			return this.m_DataSet.Tables[this.m_TableName];
		}

		/// <summary>
		/// Zapisuje zmiany w tabeli słownika
		/// </summary>
		public void SaveChanges()
		{
			try
			{
				if (this.m_NewRow != null)
				{
					this.m_DataSet.Tables[this.m_TableName].Rows.Add(this.m_NewRow);
					this.m_NewRow = null;
				}

				if (this.m_DataSet.HasChanges())
				{
					this.OpenConnection();
					// GetChanges is called after HasChanges has already returned true, so the null
					// check is only a guard.
					DataSet dSetMod = this.m_DataSet.GetChanges();
					if (dSetMod != null)
					{
						this.m_objAdapter.Update(dSetMod, this.m_TableName);
					}

					// AcceptChanges marks the main set unchanged. The reload then brings in values
					// set by the server.
					this.m_DataSet.AcceptChanges();
					this.LoadData();
				}
			}
			catch (Exception)
			{
				// RejectChanges drops Added rows and restores edited ones. A new row that failed
				// to save is lost, because m_NewRow was already cleared.
				this.CancelChanges();
				throw;
			}
			finally
			{
				this.CloseConnection();
			}
		}

		#region Metody prywatne

		private void StworzPolaSselect(IEnumerable<string> columns)
		{
			// For example, ["ID", "Nazwa", "Ukryty"] becomes "ID, Nazwa, Ukryty", and an empty
			// sequence gives an empty string.
			var sb = new StringBuilder();

			foreach (var column in columns)
			{
				if (sb.Length > 0)
				{
					sb.Append(", ");
				}
				
				sb.Append(column);
			}

			m_columns = sb.ToString();
		}

		private void LoadData()
		{
			// Clearing first makes Fill replace the rows rather than append to them.
			this.m_DataSet.Clear();
			this.m_objAdapter.Fill(this.m_DataSet, this.m_TableName);
		}

		private void CloseConnection()
		{
			if (this.m_Connection.State == ConnectionState.Open)
			{
				this.m_Connection.Close();
			}
		}

		private void OpenConnection()
		{
			if (this.m_Connection.State == ConnectionState.Closed)
			{
				this.m_Connection.Open();
			}
		}

		#endregion Metody prywatne
	}
}
