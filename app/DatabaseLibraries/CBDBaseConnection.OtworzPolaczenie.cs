/*
 * Gives each instance its own connection and command from CBDPolaczenie and runs queries, readers
 * and scalars on them. The query and scalar helpers open the connection only if it is closed and
 * close it again in a finally block. The static helpers create a throwaway instance per call to
 * return one converted scalar value.
 */
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
	public class CBDBaseConnection : IDisposable
	{
		protected SqlCommand m_Command;
		protected SqlConnection m_Connection;

		public CBDBaseConnection()
		{
			// Each instance gets its own new connection rather than a shared one.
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

		#region Metody statyczne

		public static int? GetNullableIntScalar(string query)
		{
			using (CBDBaseConnection conn = new CBDBaseConnection())
			{
				// ToNullableInt converts the scalar, so a query that finds no value can come back
				// as null rather than a number.
				return conn.ExecuteScalar(query).ToNullableInt();
			}
		}

		public static string GetStringScalar(string query)
		{
			using (CBDBaseConnection conn = new CBDBaseConnection())
			{
				// The raw scalar, which may be null or DBNull, is passed to
				// DataGettingHelper.ToString for conversion.
				return DataGettingHelper.ToString(conn.ExecuteScalar(query));
			}
		}

		#endregion Metody statyczne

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

		/// <summary>
		/// This method neither opens nor closes the connection. The caller must have it open and
		/// close it when the reader is finished.
		/// </summary>
		public SqlDataReader ExecuteReader(string query)
		{
			m_Command.CommandText = query;
			m_Command.CommandType = CommandType.Text;
			m_Command.Parameters.Clear();

			return m_Command.ExecuteReader();
		}

		public SqlDataReader ExecuteReader(string query, IEnumerable<SqlParameter> parameters)
		{
			m_Command.CommandText = query;
			m_Command.CommandType = CommandType.Text;
			m_Command.Parameters.Clear();
			m_Command.Parameters.AddRange(parameters.ToArray());

			return m_Command.ExecuteReader();
		}

		public object ExecuteScalar(string query)
		{
			try
			{
				OtworzPolaczenie();
				// Neither Parameters nor CommandType is reset here, so both stay as the previous
				// call left them.
				m_Command.CommandText = query;
				return m_Command.ExecuteScalar();
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		public object ExecuteScalar(string query, string parameterName, SqlDbType parameterType, object parameterValue)
		{
			SqlParameter parameter = new SqlParameter(parameterName, parameterType);
			parameter.Value = parameterValue;

			// Wraps the single typed parameter in an array and reuses the list-based overload.
			return ExecuteScalar(query, new SqlParameter[] { parameter });
		}

		public object ExecuteScalar(string query, IEnumerable<SqlParameter> parameters)
		{
			try
			{
				OtworzPolaczenie();
				m_Command.Parameters.Clear();
				m_Command.Parameters.AddRange(parameters.ToArray());
				m_Command.CommandText = query;

				return m_Command.ExecuteScalar();
			}
			finally
			{
				ZamknijPolaczenie();
			}
		}

		/// <summary>
		/// The old command and connection are disposed and replaced. The new command's timeout is
		/// copied from the connection's ConnectionTimeout.
		/// </summary>
		protected void RecreateConnection(string connectionString)
		{
			if (m_Command != null)
			{
				m_Command.Dispose();
				m_Command = null;
			}

			if (m_Connection != null)
			{
				m_Connection.Dispose();
				m_Connection = null;
			}

			m_Connection = new SqlConnection(connectionString);
			m_Command = new SqlCommand();
			m_Command.Connection = m_Connection;
			m_Command.CommandTimeout = m_Connection.ConnectionTimeout;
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
