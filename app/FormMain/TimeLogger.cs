/*
 * Collects wall-clock marks for a startup timing log in one static list and renders them as text,
 * beside a separate total span set by two stored instants. Callers add labelled marks with
 * AddTimestampInfo in time order, then call GetInfo to print each mark with the milliseconds since
 * the previous one, plus a closing line from first to last mark. TotalStart and TotalStop don't
 * touch the list and only feed TotalTime.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FormMain {
	public static class TimeLogger {
		private sealed class TimestampEntry {
			private string text;

			private DateTime timestamp;

			public TimestampEntry() {
			}

			public string GetText() {
				return this.text;
			}

			public void SetText(string text) {
				this.text = text;
			}

			public DateTime GetTimestamp() {
				return this.timestamp;
			}

			public void SetTimestamp(DateTime timestamp) {
				this.timestamp = timestamp;
			}
		}

		/// <summary>
		/// The start's first two marks: Main entered, and the editors registered.
		/// </summary>
		public const string STIMain = "STI-MAIN";

		public const string STILoader = "STI-LOADER";

		private static DateTime totalStart;

		private static DateTime totalStop;

		private static List<TimeLogger.TimestampEntry> entries = new List<TimeLogger.TimestampEntry>();

		public static TimeSpan TotalTime {
			get {
				return TimeLogger.totalStop - TimeLogger.totalStart;
			}
		}

		public static void AddTimestampInfo(string info) {
			List<TimeLogger.TimestampEntry> list = TimeLogger.entries;
			TimeLogger.TimestampEntry entry = new TimeLogger.TimestampEntry();
			entry.SetTimestamp(System.DateTime.Now);
			entry.SetText(info);
			list.Add(entry);
		}

		public static string GetInfo() {
			StringBuilder stringBuilder = new StringBuilder();
			// Seeded with the first mark so its own delta is 0: marks at 0, 120 and 300 ms print
			// 0, 120 and 180, and a total of 300. First throws InvalidOperationException when no
			// mark was added.
			System.DateTime dateTime = System.Linq.Enumerable.First<TimeLogger.TimestampEntry>(TimeLogger.entries).GetTimestamp();
			foreach (TimeLogger.TimestampEntry item in TimeLogger.entries) {
				stringBuilder.AppendLine(string.Format(r.a(-1386922920), (object)item.GetTimestamp(), (object)(item.GetTimestamp() - dateTime).TotalMilliseconds.ToString(r.a(-1386922931)).PadLeft(6), (object)item.GetText()));
				dateTime = item.GetTimestamp();
			}
			stringBuilder.AppendLine(r.a(-1386922886) + (System.Linq.Enumerable.Last<TimeLogger.TimestampEntry>(TimeLogger.entries).GetTimestamp() - System.Linq.Enumerable.First<TimeLogger.TimestampEntry>(TimeLogger.entries).GetTimestamp()).TotalMilliseconds.ToString(r.a(-1386922931)));
			return stringBuilder.ToString();
		}

		public static void TotalStart() {
			TimeLogger.totalStart = System.DateTime.Now;
		}

		public static void TotalStop() {
			TimeLogger.totalStop = System.DateTime.Now;
		}
	}
}
