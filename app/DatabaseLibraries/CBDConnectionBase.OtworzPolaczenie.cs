/*
 * Gives each instance its own connection and command from CBDPolaczenie for running non-query and
 * scalar statements. Every helper opens the connection only if it is closed and closes it in a
 * finally block, so no call leaves it open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
	public class CBDConnectionBase : IDisposable
	{
		protected SqlCommand m_Command;
		protected SqlConnection m_Connection;

		public CBDConnectionBase()
		{
			m_Connection = CBDPolaczenie.GetNewConnection();
			m_Command = CBDPolaczenie.GetNewCommand(m_Connection);
		}

		public SqlCommand Command
		{
			get { return m_Command; }
		}

		public SqlConnection Connection
		{
			get { return m_Connection; }
		}

		/// <summary>
		/// Nulling the fields makes a second Dispose do nothing. Any other member called afterwards
		/// meets a null field and throws.
		/// </summary>
		public void Dispose()
		{
			if (m_Command != null)
			{
				m_Command.Dispose();
				m_Command = null;
			}

			if (m_Connection != null)
			{
				ZamknijPolaczenie();
				m_Connection.Dispose();
				m_Connection = null;
			}
		}

		public void ExecuteQuery(string query)
		{
			try
			{
				OtworzPolaczenie();
				m_Command.CommandText = query;
				m_Command.CommandType = CommandType.Text;
				// Clearing removes parameters left on the command by an earlier call.
				m_Command.Parameters.Clear();

				m_Command.ExecuteNonQuery();
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		public void ExecuteQuery(string query, IEnumerable<SqlParameter> parameters)
		{
			try
			{
				OtworzPolaczenie();
				m_Command.CommandText = query;
				m_Command.CommandType = CommandType.Text;
				m_Command.Parameters.Clear();
				m_Command.Parameters.AddRange(parameters.ToArray());

				m_Command.ExecuteNonQuery();
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		public object ExecuteScalar(string query)
		{
			try
			{
				OtworzPolaczenie();
				m_Command.CommandText = query;
				// Neither Parameters nor CommandType is reset here, so both stay as the previous
				// call left them.
				return m_Command.ExecuteScalar();
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		public object ExecuteScalar(string query, IEnumerable<SqlParameter> parameters)
		{
			try
			{
				OtworzPolaczenie();
				m_Command.Parameters.Clear();
				// Parameters are replaced before the text is set, and each call's list fully
				// replaces the previous one.
				m_Command.Parameters.AddRange(parameters.ToArray());
				m_Command.CommandText = query;

				return m_Command.ExecuteScalar();
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		internal void ZamknijPolaczenie()
		{
			if (m_Connection.State == ConnectionState.Open)
			{
				m_Connection.Close();
			}
		}

		internal void OtworzPolaczenie()
		{
			if (m_Connection.State == ConnectionState.Closed)
			{
				m_Connection.Open();
			}
		}
	}
}
