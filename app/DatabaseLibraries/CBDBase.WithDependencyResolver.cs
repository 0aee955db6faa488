/*
 * Serves as the base for database access. Each instance owns a fresh connection and command from
 * CBDPolaczenie, plus an adapter and a DataSet that derived classes use. The Execute helpers set
 * the command text on the shared command, replace its parameters and, except for ExecuteReader,
 * open the connection only for the duration of the call. Static members issue document numbers:
 * they reload the counters through CDatabaseObjectProvider, reset or increment the counter for one
 * document and numbering key, and save it unless only a preview is wanted.
 */
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DatabaseLibraries
{
	public class CBDBase : IDisposable
	{
		/// <summary>
		/// These members are protected so that derived classes can configure the adapter and data
		/// set.
		/// </summary>
		protected SqlDataAdapter m_Adapter;
		protected SqlCommand m_Command;
		protected SqlConnection m_Connection;
		protected DataSet m_DataSet;
		protected DataRow m_NewRow;

		public CBDBase()
		{
			// Unlike the table classes, each instance gets its own new connection rather than a
			// shared one.
			this.m_Connection = CBDPolaczenie.GetNewConnection();
			this.m_Command = CBDPolaczenie.GetNewCommand(this.m_Connection);
			this.m_Adapter = new SqlDataAdapter();
			this.m_DataSet = new DataSet();
			this.m_NewRow = null;
		}

		public SqlCommand Command
		{
			get { return this.m_Command; }
		}

		public SqlConnection Connection
		{
			get { return this.m_Connection; }
		}

		protected SqlDataAdapter Adapter
		{
			get { return this.m_Adapter; }
		}

		/// <summary>
		/// Every field is nulled after disposal, so a second Dispose does nothing. Any other member
		/// called afterwards meets a null field and throws.
		/// </summary>
		public void Dispose()
		{
			if (this.m_Command != null)
			{
				this.m_Command.Dispose();
				this.m_Command = null;
			}

			if (this.m_Connection != null)
			{
				this.ZamknijPolaczenie();
				this.m_Connection.Dispose();
				this.m_Connection = null;
			}

			if (this.m_Adapter != null)
			{
				this.m_Adapter.Dispose();
				this.m_Adapter = null;
			}

			if (this.m_DataSet != null)
			{
				this.m_DataSet.Dispose();
				this.m_DataSet = null;
			}
		}

		public static string PreviewNextFormattedNumber(OpcjeNumeracji opcje)
		{
			// A preview computes the number that would be issued but skips ZapiszDoBazy, so the
			// stored counter is unchanged.
			return GetNewNumbers(opcje, preview: true).NumerSformatowany;
		}

		public static KompletNumerowDokumentu DajNowyKompletNumerow(BaseClasses.Interfaces.Entities.IDokumentNumerowany dokument)
		{
			// The settings instance is only needed to derive the numbering options and is released
			// when the using block ends.
			using (Resolvable<IUstawienia> r = DependencyContainer.Resolve<IUstawienia>())
			{
				OpcjeNumeracji opcje = dokument.DajOpcjeNumeracji(r.Instance);
				return GetNewNumbers(opcje, preview: false);
			}
		}

		public static int ExecuteIntScalar(string query)
		{
			// A throwaway instance, with its own connection, runs the query and is disposed right
			// away.
			using (CBDBase db = new CBDBase())
			{
				return db.ExecuteScalar(query).ToInt();
			}
		}

		public void ExecuteQuery(string query)
		{
			try
			{
				this.OtworzPolaczenie();
				this.m_Command.CommandText = query;
				this.m_Command.CommandType = CommandType.Text;
				// Clearing removes parameters left on the shared command by an earlier call.
				this.m_Command.Parameters.Clear();

				this.m_Command.ExecuteNonQuery();
			}
			finally
			{
				this.ZamknijPolaczenie();
			}
		}

		public void ExecuteQuery(string query, IEnumerable<SqlParameter> parameters)
		{
			try
			{
				this.OtworzPolaczenie();
				this.m_Command.CommandText = query;
				this.m_Command.CommandType = CommandType.Text;
				this.m_Command.Parameters.Clear();
				this.m_Command.Parameters.AddRange(parameters.ToArray());

				this.m_Command.ExecuteNonQuery();
			}
			finally
			{
				this.ZamknijPolaczenie();
			}
		}

		/// <summary>
		/// Unlike the other helpers, this one neither opens nor closes the connection. The caller
		/// must open it first through OtworzPolaczenie and close it once the reader is finished.
		/// </summary>
		public SqlDataReader ExecuteReader(string query)
		{
			this.m_Command.CommandText = query;
			this.m_Command.CommandType = CommandType.Text;
			this.m_Command.Parameters.Clear();

			return this.m_Command.ExecuteReader();
		}

		public SqlDataReader ExecuteReader(string query, IEnumerable<SqlParameter> parameters)
		{
			this.m_Command.CommandText = query;
			this.m_Command.CommandType = CommandType.Text;
			this.m_Command.Parameters.Clear();
			this.m_Command.Parameters.AddRange(parameters.ToArray());

			return this.m_Command.ExecuteReader();
		}

		public object ExecuteScalar(string query)
		{
			try
			{
				this.OtworzPolaczenie();
				this.m_Command.CommandText = query;
				// Neither Parameters nor CommandType is reset here, so both stay as the previous
				// call left them.
				return this.m_Command.ExecuteScalar();
			}
			finally
			{
				this.ZamknijPolaczenie();
			}
		}

		public object ExecuteScalar(string query, string parameterName, SqlDbType parameterType, object parameterValue)
		{
			SqlParameter parameter = new SqlParameter(parameterName, parameterType);
			parameter.Value = parameterValue;

			// Wraps the single typed parameter in an array and reuses the list-based overload.
			return this.ExecuteScalar(query, new SqlParameter[] { parameter });
		}

		public object ExecuteScalar(string query, IEnumerable<SqlParameter> parameters)
		{
			try
			{
				this.OtworzPolaczenie();
				this.m_Command.Parameters.Clear();
				this.m_Command.Parameters.AddRange(parameters.ToArray());
				this.m_Command.CommandText = query;

				return this.m_Command.ExecuteScalar();
			}
			finally
			{
				this.ZamknijPolaczenie();
			}
		}

		public void UstawNumerGMR(string dokument, long numerGMR, KluczNumeracji kluczNumeracji)
		{
			CNumeryDokumentow numListy = CDatabaseObjectProvider.NumeryDokumentow;
			numListy.WczytajZBazy();
			CNumerDokumentu numDokumentu = numListy[dokument, kluczNumeracji];
			// The number packs three parts as główny×1,000,000 + miesiąc×10,000 + rok. For
			// example, 12052024 splits into nrGlowny 12, nrMiesiac 5 and nrRok 2024.
			long nrGlowny = numerGMR / 1000000;	//GlownyMRok
			long nrMiesiac = (numerGMR - (nrGlowny * 1000000)) / 10000;
			long nrRok = numerGMR - (nrGlowny * 1000000) - (nrMiesiac * 10000);

			numDokumentu.NrGlowny = (int)nrGlowny;
			numDokumentu.NrMiesiac = (int)nrMiesiac;
			numDokumentu.NrRok = (int)nrRok;

			// Saves the whole reloaded list, including the counter just overwritten.
			numListy.ZapiszDoBazy();
		}

		/// <summary>
		/// The old command and connection are disposed and replaced. The new command's timeout is
		/// copied from the connection's ConnectionTimeout.
		/// </summary>
		protected void RecreateConnection(string connectionString)
		{
			if (this.m_Command != null)
			{
				this.m_Command.Dispose();
				this.m_Command = null;
			}

			if (this.m_Connection != null)
			{
				this.m_Connection.Dispose();
				this.m_Connection = null;
			}

			this.m_Connection = new SqlConnection(connectionString);
			this.m_Command = new SqlCommand();
			this.m_Command.Connection = this.m_Connection;
			this.m_Command.CommandTimeout = this.m_Connection.ConnectionTimeout;
		}

		internal void DodajParametrDelete(string kolumna, SqlDbType typ)
		{
			SqlParameter p = new SqlParameter();
			p.ParameterName = string.Format("@{0}", kolumna);
			p.SourceColumn = kolumna;
			p.SqlDbType = typ;
			this.m_Adapter.DeleteCommand.Parameters.Add(p);
		}

		internal void DodajParametrInsert(string kolumna, SqlDbType typ)
		{
			SqlParameter p = new SqlParameter();
			p.ParameterName = string.Format("@{0}", kolumna);
			p.SourceColumn = kolumna;
			p.SqlDbType = typ;
			this.m_Adapter.InsertCommand.Parameters.Add(p);
		}

		internal void DodajParametrUpdate(string kolumna, SqlDbType typ)
		{
			SqlParameter p = new SqlParameter();
			p.ParameterName = string.Format("@{0}", kolumna);
			p.SourceColumn = kolumna;
			p.SqlDbType = typ;
			this.m_Adapter.UpdateCommand.Parameters.Add(p);
		}

		internal void ZamknijPolaczenie()
		{
			if (this.m_Connection.State == ConnectionState.Open)
			{
				this.m_Connection.Close();
			}
		}

		internal void OtworzPolaczenie()
		{
			if (this.m_Connection.State == ConnectionState.Closed)
			{
				this.m_Connection.Open();
			}
		}

		/// <summary>
		/// Reloading just before reading keeps the counter current with the database. Nothing here
		/// locks it between this read and ZapiszZmiany.
		/// </summary>
		private static KompletNumerowDokumentu GetNewNumbers(OpcjeNumeracji opcje, bool preview)
		{
			CNumeryDokumentow numeryDokumentow = CDatabaseObjectProvider.NumeryDokumentow;
			numeryDokumentow.WczytajZBazy();

			CNumerDokumentu dokument = numeryDokumentow[opcje.Dokument, opcje.KluczNumeracji];
			int glowny = dokument.NrGlowny;
			int miesiac = dokument.NrMiesiac;
			int rok = dokument.NrRok;
			int dzien = dokument.NrDzien;

			DateTime dzis = DateTime.Today;
			int miesiacAktualny = dzis.Month;
			int rokAktualny = dzis.Year;
			int dzienAktualny = dzis.DayOfYear;

			// The counter restarts when its period has passed. For example, with RozpocznijOd 1,
			// monthly reset on, stored month 3 and today in April, numer becomes 0 and then 1;
			// without a reset, a stored 57 becomes 58.
			int numer = glowny;

			// Sprawdź czy numeracja zaczyna się od początku każdego miesiąca
			if (dokument.OdPoczatkuMiesiac && miesiac > 0 && miesiac != miesiacAktualny)
			{
				numer = dokument.RozpocznijOd - 1;
			}

			// Sprawdź czy numeracja zaczyna się od początku każdego roku
			if (dokument.OdPoczatkuRok && rok > 0 && rok < rokAktualny)
			{
				numer = dokument.RozpocznijOd - 1;
			}

			// Sprawdź czy numeracja zaczyna się od początku każdego dnia
			if (dokument.OdPoczatkuDzien && dzien > 0 && dzien != dzienAktualny)
			{
				numer = dokument.RozpocznijOd - 1;
			}

			numer++;
			dokument.NrGlowny = numer;
			// The current date parts are stored so the next call can detect a new period.
			dokument.NrMiesiac = miesiacAktualny;
			dokument.NrRok = rokAktualny;
			dokument.NrDzien = dzienAktualny;

			if (!preview)
			{
				numeryDokumentow.ZapiszDoBazy();
			}

			KompletNumerowDokumentu nowyNumer = new KompletNumerowDokumentu();
			nowyNumer.NumerGlowny = numer;
			// The formatted text, the packed GMR value and the format all come from the updated
			// counter.
			nowyNumer.NumerSformatowany = CNumeryDokumentow.CreateFormattedNumber(dokument.Format, numer, opcje);
			nowyNumer.NumerGMR = CNumeryDokumentow.CreateGMR(dokument);
			nowyNumer.Format = dokument.Format;

			return nowyNumer;
		}

		public static bool IsCurrentConnectionSecure()
		{
			return CBDPolaczenie.CurrentConnectionParameters.EncryptConnection;
		}
	}
}
