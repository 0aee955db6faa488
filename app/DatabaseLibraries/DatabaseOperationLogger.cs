/*
 * Collects SQL query texts with timestamps in memory while logging is enabled, and can write them
 * to a text file sorted by time. A single shared instance is reached through Logger. Adding and
 * snapshotting entries both lock the entry list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;

namespace DatabaseLibraries
{
	public class DatabaseOperationLogger
	{
		#region Zmienne prywatne

		static DatabaseOperationLogger mLogger;

		readonly List<LogEntry> _Log = new List<LogEntry>();

		bool mEnabled;

		#endregion

		#region Metody publiczne

		public DatabaseOperationLogger()
		{
		}

		#endregion

		#region Właściwości

		public static DatabaseOperationLogger Logger
		{
			// Creates the shared instance on first access and returns that same instance
			// afterwards.
			get { return mLogger ?? (mLogger = new DatabaseOperationLogger()); }
		}

		public bool Enabled
		{
			get { return mEnabled; }
			set { mEnabled = value; }
		}

		#endregion

		#region Metody

		/// <summary>
		/// Czy istnieje przynajmniej 1 wpis w logu
		/// </summary>
		/// <returns></returns>
		public bool AnyEntryExists()
		{
			return _Log.Count > 0;
		}

		public void LogQuery(string query)
		{
			// When disabled, the query is dropped and nothing is recorded.
			if (Enabled == false)
			{
				return;
			}

			// Adding entries is locked, but AnyEntryExists reads the count without the lock.
			lock (_Log)
			{
				var stack = new StackTrace();

                _Log.Add(new LogEntry(DateTime.Now, query));
			}
		}

		public void SaveLogToFile(string fileName)
		{
			List<string> entries;
			lock (_Log)
			{
				// The entries are copied under the lock and written after it is released, so
				// logging is not held up by file I/O. Each entry ends with its own newline, so
				// WriteAllLines leaves a blank line between entries.
				entries = _Log.OrderBy(a => a.Date.Ticks).Select(a => a.Date.ToString("yyyy-MM-dd HH:mm:ss.fff") + Environment.NewLine + a.Query + Environment.NewLine).ToList();
			}
			// Replaces the file's contents if the file already exists.
			File.WriteAllLines(fileName, entries);
		}

		#endregion

		#region private classes

		class LogEntry
		{
			#region Właściwości

			public DateTime Date { get; set; }

			public string Query { get; set; }

			#endregion

			public LogEntry(DateTime date, string query)
			{
				Date = date;
				Query = query;
			}
		}

		#endregion
	}
}
