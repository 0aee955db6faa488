/*
 * Stores key/value pairs in a table of id, key and value columns, and reads them back as text,
 * int, bool or date. GetValue is the single read path; when a key is missing and a non-null
 * default is given, it writes that default, so the first read seeds the table. Setters and typed
 * getters convert through DataGettingHelper, and dates use one fixed format in both directions.
 * Public members that touch the database take one static lock shared by all instances;
 * ZapiszWartosc takes no lock and is only called with it already held.
 */
using System.Data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
	/// <summary>
	///     NavBDStanProgramu
	/// </summary>
	public class NavBDStateHolder : BaseNavigable
	{
		#region Constructors and Destructors

		public NavBDStateHolder()
			: base(m.a(1087523061), m.a(1087649225), string.Empty)
		{
			HasDeleteFlagColumn = false;
			PageSize = int.MaxValue;
			AddColumn(m.a(1087649225), SqlDbType.Int, false, null, null);
			AddColumn(m.a(1087438905), SqlDbType.NVarChar, false, null, null);
			AddColumn(m.a(1087644227), SqlDbType.NVarChar, false, null, null);
		}

		#endregion

		#region Static Fields

		/// <summary>
		/// Static, so calls from every instance in the process are serialized, not just calls on
		/// one object.
		/// </summary>
		private static readonly object locker = new object();

		#endregion

		#region Methods

		private void ZapiszWartosc(string klucz, object wartosc)
		{
			DateTime start = DateTime.Now;
			try
			{
				var query = m.a(1087523043);
				var parameters = new List<SqlParameter>();
				parameters.Add(new SqlParameter(m.a(1087523332), SqlDbType.NVarChar) { Value = klucz });
				// Only string, int and bool values add the value parameter; any other type runs
				// the query without it. Every value parameter is declared NVarChar whatever its
				// type.
				if (wartosc is string)
				{
					parameters.Add(new SqlParameter(m.a(1087523337), SqlDbType.NVarChar) { Value = wartosc.ToString() });
				}
				else if (wartosc is int)
				{
					parameters.Add(new SqlParameter(m.a(1087523337), SqlDbType.NVarChar) { Value = DataGettingHelper.ToInt(wartosc) });
				}
				else if (wartosc is bool)
				{
					// A bool is stored as 1 or 0, which is the same form SetBool produces through
					// SetInt.
					parameters.Add(new SqlParameter(m.a(1087523337), SqlDbType.NVarChar) { Value = DataGettingHelper.ToBool(wartosc) ? 1 : 0 }); //sql nie rozumie boola
				}
				ExecuteQuery(query, parameters);
			}
			finally
			{
				// Logging sits in finally, so the key and elapsed seconds are logged even when the
				// query throws.
				DatabaseOperationLogger.Logger.LogQuery(string.Format(m.a(1087523386), klucz, (DateTime.Now - start).TotalSeconds));
			}
		}

		/// <summary>
		/// Usuwa wartość
		/// </summary>
		public void DeleteValue(string klucz)
		{
			lock (locker)
			{
				var parameters = new List<SqlParameter>();
				parameters.Add(new SqlParameter(m.a(1087523332), SqlDbType.NVarChar) { Value = klucz });
				ExecuteQuery(m.a(1087439379) + TableName + m.a(1087523455), parameters);
				// Logs the command text left on the shared command object after the query has run.
				DatabaseOperationLogger.Logger.LogQuery(m_Command.CommandText);
			}
		}

		/// <summary>
		/// Sprawdzenie czy istnieje wartość w tabeli
		/// </summary>
		public bool Exists(string klucz)
		{
			lock (locker)
			{
				var result = ExecuteScalar(m.a(1087481880) + TableName + m.a(1087523455), m.a(1087523332), SqlDbType.NVarChar, klucz);
				DatabaseOperationLogger.Logger.LogQuery(m_Command.CommandText);
				// A missing or null result becomes 0, so Exists returns false.
				return DataGettingHelper.ToInt(result, 0) > 0;
			}
		}

		/// <summary>
		/// Pobranie wartości bool
		/// </summary>
		public bool GetBool(string wartosc)
		{
			// The default passed here is the int 0, so reading a missing key writes 0 under that
			// key.
			return DataGettingHelper.ToBool(GetValue(wartosc, 0));
		}

		/// <summary>
		/// Pobranie wartości bool
		/// </summary>
		public bool GetBool(string wartosc, bool defaultValue)
		{
			return DataGettingHelper.ToBool(GetValue(wartosc, defaultValue));
		}

		/// <summary>
		/// Pobranie wartości i zwrot typu DateTime
		/// </summary>
		public DateTime GetDate(string klucz, DateTime defaultValue)
		{
			// The default is formatted with the same format string used by SetDate, so a missing
			// key is seeded as text that parses back. A stored value in any other format makes
			// ParseExact throw FormatException.
			return DateTime.ParseExact(GetString(klucz, defaultValue.ToString(m.a(1087523477))), m.a(1087523477), System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Pobranie Integer'a
		/// </summary>
		public int GetInt(string klucz)
		{
			return DataGettingHelper.ToInt(GetValue(klucz, 0));
		}

		/// <summary>
		/// Pobranie Integer'a
		/// </summary>
		public int GetInt(string klucz, int defaultValue)
		{
			return DataGettingHelper.ToInt(GetValue(klucz, defaultValue));
		}

		/// <summary>
		/// Pobranie wartości tekstowej
		/// </summary>
		public string GetString(string klucz)
		{
			// string.Empty is a non-null default, so a missing key is written as an empty string.
			return DataGettingHelper.ToString(GetValue(klucz, string.Empty));
		}

		/// <summary>
		/// Pobranie wartości tekstowej
		/// </summary>
		public string GetString(string klucz, string defaultValue)
		{
			return DataGettingHelper.ToString(GetValue(klucz, defaultValue));
		}

		/// <summary>
		/// Pobranie wartości
		/// </summary>
		public object GetValue(string klucz)
		{
			// With a null default, a missing key returns null and nothing is written.
			return GetValue(klucz, null);
		}

		/// <summary>
		/// Pobranie wartości
		/// </summary>
		public object GetValue(string klucz, object defaultValue)
		{
			lock (locker)
			{
				object wartosc = defaultValue;
				try
				{
					OpenConnection();
					// The statement runs on the shared m_Command, with its parameters cleared
					// first so that only the key parameter is sent.
					m_Command.CommandText = m.a(1087523456) + TableName + m.a(1087523455);
					m_Command.Parameters.Clear();
					m_Command.Parameters.Add(new SqlParameter(m.a(1087523332), SqlDbType.NVarChar) { Value = klucz });

					DatabaseOperationLogger.Logger.LogQuery(m_Command.CommandText);

					var r = m_Command.ExecuteReader();

					if (r.Read())
					{
						// A found value is always returned as a string, whatever type the default
						// had; only a missing key returns the default object itself.
						wartosc = DataGettingHelper.ToString(r[m.a(1087644227)]);
					}
					//takiej wartośći nie ma
					else if (defaultValue != null)
					{
						//wiec ją ustawiam
						CloseConnection();
						// The connection is closed before writing because ZapiszWartosc runs its
						// own query while this reader is still open; the finally block then closes
						// it again.
						ZapiszWartosc(klucz, defaultValue);
					}
				}
				finally
				{
					CloseConnection();
				}
				return wartosc;
			}
		}

		public string ReadOrDefault(string klucz, string defaultValue)
		{
			// This uses the null-default overload, so unlike GetString it never writes the default
			// into the table.
			var value = GetValue(klucz);
			if (value != null)
				return value.ToString();

			return defaultValue;
		}

		/// <summary>
		/// Ustawianie wartości bool
		/// </summary>
		public void SetBool(string klucz, bool wartosc)
		{
			// Stored as the int 1 or 0 through SetInt, so SetBool takes the lock only inside
			// SetInt.
			SetInt(klucz, wartosc ? 1 : 0);
		}

		/// <summary>
		/// Zapisanie daty w bazie
		/// </summary>
		public void SetDate(string klucz, DateTime date)
		{
			SetString(klucz, date.ToString(m.a(1087523477)));
		}

		/// <summary>
		/// Ustawianie wartości Integer
		/// </summary>
		public void SetInt(string klucz, int wartosc)
		{
			lock (locker)
			{
				ZapiszWartosc(klucz, wartosc);
			}
		}

		/// <summary>
		/// Ustawianie wartości tekstowej
		/// </summary>
		public void SetString(string klucz, string wartosc)
		{
			lock (locker)
			{
				ZapiszWartosc(klucz, wartosc);
			}
		}
		#endregion
	}
}
