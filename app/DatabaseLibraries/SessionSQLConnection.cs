using BaseClasses.Helpers;

using System;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
	/// <summary>
	/// polaczenie do bazy SQL na zasadzie sesji
	/// </summary>
	public class SessionSQLConnection : BaseClasses.Interfaces.ISessionSQLConnection, IDisposable
	{
		/// <summary>
		/// Created once per instance and owned by it. It is never replaced, since the field is
		/// readonly.
		/// </summary>
		private readonly SqlConnection m_objConnection;

		/// <summary>
		/// polaczenie dla aktualnych tozsamosci
		/// </summary>
		public SqlConnection Connection => this.m_objConnection;

		/// <summary>
		/// nowe polaczenie SQL
		/// </summary>
		public SessionSQLConnection()
		{
			this.m_objConnection = CBDPolaczenie.GetNewConnection();
		}

		/// <summary>
		/// zwolnienie polaczenia
		/// </summary>
		public void Dispose()
		{
			// Closes first, then disposes. After this the instance holds a disposed connection for
			// good.
			if (this.Connection != null)
			{
				ConnectionHelper.SafeClose(this.Connection);
				this.Connection.Dispose();
			}
		}
	}
}
