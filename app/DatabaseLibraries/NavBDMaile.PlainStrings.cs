/*
 * Maps the Maile table of queued mails onto BaseNavigable, joined with NadawcyPowiadomien. The
 * static helpers each open their own instance in a using block. The instance methods change
 * Status, BladWysylki and DataWyslania with direct UPDATE statements, delete a mail together with
 * its attachments in one transaction, and set a filter and its parameters on the instance for the
 * next FirstPage call to read. KompresujTrescMaili works through uncompressed bodies in batches
 * until none are left.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.Models.Mail;
using CommonClasses.Interfaces;
using DatabaseLibraries.DatabaseObjectProvider.Maile;


namespace DatabaseLibraries
{
	public class NavBDMaile : BaseNavigable
	{
		/// <summary>
		/// With excludeContent set to true, the Tresc column is left out of the selected columns.
		/// </summary>
		public NavBDMaile(bool excludeContent = false)
			: base("Maile", "IdMaila", string.Empty)
		{
			AddColumn("IdMaila", SqlDbType.Int, false, null, null);
			AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null);
			AddColumn("Status", SqlDbType.Int, false, null, null);
			AddColumn("IdKontaEMail", SqlDbType.Int, false, null, null);
			AddColumn("IdKodowania", SqlDbType.Int, false, null, null);
			AddColumn("DataUtworzenia", SqlDbType.DateTime, false, null, null);
			AddColumn("DataWyslania", SqlDbType.DateTime, false, null, null);
			AddColumn("Tytul", SqlDbType.NVarChar, false, null, null);

			if (!excludeContent)
				AddColumn("Tresc", SqlDbType.Text, false, null, null);

			AddColumn("AdresOd", SqlDbType.NVarChar, false, null, null);
			AddColumn("AdresDo", SqlDbType.NVarChar, false, null, null);
			AddColumn("AdresZwrotny", SqlDbType.NVarChar, false, null, null);
			AddColumn("BladWysylki", SqlDbType.NVarChar, false, null, null);
			AddColumn("NadawcaPowiadomienia", SqlDbType.Int, false, null, null);
			AddColumn("HTML", SqlDbType.Bit, false, null, null);
			AddColumn("Ukryty", SqlDbType.Bit, false, null, null);
			AddColumn("Ukryte", SqlDbType.Bit, false, null, null);
			AddColumn("Skompresowane", SqlDbType.Bit, false, null, null);
			AddColumn("TypPowiadomienia", SqlDbType.NVarChar, false, null, null);
			AddColumn("IdPowiazania", SqlDbType.Int, true, null, null);
			AddJoinCondition("Maile.IdNadawcyPowiadomienia = NadawcyPowiadomien.IdNadawcyPowiadomien", false);
		}

		/// <summary>
		///     Pobiera stare maile i kompresuje właściwość Tresc, która potem jest ponownie zapisywana w bazie.
		/// </summary>
		public static void KompresujTrescMaili()
		{
			// On each pass the loop reads the first page, ordered by IdMaila. Every saved row gets
			// Skompresowane = 1 and so drops out of the permanent filter, which means the next
			// first page holds the next batch. For example, 25 matching mails with PageSize 10
			// give batches of 10, 10 and 5, then an empty page ends the loop after four passes and
			// four 2-second sleeps. Only bodies shorter than 10000 characters are selected.
			using (var nav = new NavBDMaile())
			{
				nav.PageSize = 10;
				nav.SetPermanentUserFilter("Tresc IS NOT NULL AND LEN(CONVERT(VARCHAR(MAX), Tresc)) < 10000 AND (Skompresowane IS NULL OR Skompresowane != 1)");

				var nadalSaStareMaile = true;
				while (nadalSaStareMaile)
				{
					var mail = nav.FirstPage("IdMaila", SortingDirection.Ascending);
					if (mail.Rows.Count > 0)
					{
						foreach (DataRow row in mail.Rows)
						{
							// Tresc is decoded from Base64 first, and the decoded text is then
							// zipped into a string and stored back.
							var tresc = row["Tresc"].ToString();
							var decoded = StreamHelper.Base64StringToString(tresc);

							var compressed = ZipHelper.ZipToString(decoded);
							row["Tresc"] = compressed;
							row["Skompresowane"] = 1;
						}

						nav.UpdateData(mail.DataSet);
					}
					else
					{
						nadalSaStareMaile = false;
					}

					Thread.Sleep(TimeSpan.FromSeconds(2));
				}
			}
		}

		/// <summary>
		///     Oznacza mail wskazanym statusem i wpisuje komunikat błędu.
		/// </summary>
		public static void SetStatusAndError(int mailID, MailStatus status, string errorMessage)
		{
			// Runs two separate UPDATE statements, status first and error text second; they are
			// not in a shared transaction.
			using (var nav = new NavBDMaile())
			{
				nav.SetStatus(mailID, status);
				nav.SetError(mailID, errorMessage);
			}
		}

		public void DeleteRow(Guid guid)
		{
			try
			{
				OpenConnection();

				using (var transaction = m_Connection.BeginTransaction())
				{
					m_Command.Transaction = transaction;

					m_Command.CommandText = "DELETE FROM Maile WHERE Guid = @Guid";
					// m_Command is reused, so its parameters are cleared before each statement to
					// avoid adding @Guid twice.
					m_Command.Parameters.Clear();
					m_Command.Parameters.Add("@Guid", SqlDbType.UniqueIdentifier).Value = guid;
					m_Command.ExecuteNonQuery();

					m_Command.CommandText = "DELETE FROM MaileZalaczniki WHERE IdMaila = @Guid";
					m_Command.Parameters.Clear();
					m_Command.Parameters.Add("@Guid", SqlDbType.UniqueIdentifier).Value = guid;
					m_Command.ExecuteNonQuery();

					transaction.Commit();
				}
			}
			finally
			{
				// Detaches the finished transaction from the shared command so that later commands
				// on this instance run without it.
				m_Command.Transaction = null;

				CloseConnection();
			}
		}

		public DataTable GetEmailsWithStatus(MailStatus status)
		{
			// The status is turned into its stored value by CMail.ConvertStatus and written
			// directly into the filter text.
			SetFilter("Maile.Status = " + CMail.ConvertStatus(status));
			return FirstPage();
		}

		public DataSet GetRow(Guid guidMaila)
		{
			// SetFilter must come before SetUserParameter, and FirstPage then runs with both of
			// them.
			SetFilter("Maile.Guid = @Guid");

			SetUserParameter("@Guid", guidMaila);

			return FirstPage().DataSet;
		}

		public void SetError(int mailId, string errorMessage)
		{
			// The parameter named @Guid carries errorMessage, so the message text goes to the
			// server as a parameter value.
			ExecuteQuery(string.Format("UPDATE {0} SET BladWysylki = @Guid WHERE IdMaila = {1}", TableName, mailId), new[]
			{
				new SqlParameter("@Guid", errorMessage)
			});
		}

		/// <summary>
		/// When the date range is active, the filter covers DataUtworzenia from midnight of DataOd
		/// up to, but not including, midnight after DataDo. Both days are therefore whole; with
		/// DataOd equal to DataDo, the filter covers exactly that one day. When the range is
		/// inactive, the filter is just "1=1" and matches every mail. User parameters are cleared
		/// only in the active branch.
		/// </summary>
		public void SetFilter(CFiltrMaili filtr)
		{
			var sb = string.Empty;

			if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
			{
				var dataOd = filtr.DataOd.Date;
				var dataDo = filtr.DataDo.Date;
				var doPlus1Dzien = dataDo.AddDays(1);

				sb += "(Maile.DataUtworzenia >= @dataOd) AND (Maile.DataUtworzenia < @doPlus1Dzien)";
				sb += " AND ";
				ClearUserParameters();
				SetUserParameter("@dataOd", dataOd);
				SetUserParameter("@doPlus1Dzien", doPlus1Dzien);

			}

			sb += "1=1";

			// poprawki na filtr nie zwracający wyników typu "Select ... from table where and..."
			sb = sb.Trim().Replace(" 1=1 ", " 1=0");
			if (sb.StartsWith(" and "))
				sb = sb.Substring(4);

			SetFilter(sb);
		}

		public void SetStatus(int mailId, MailStatus status)
		{
			// Only the Sent status also stamps DataWyslania, with the client's local DateTime.Now
			// passed as @Guid. Every other status changes Status alone.
			if (status == MailStatus.Sent)
			{
				ExecuteQuery(string.Format("UPDATE {0} SET Status = {1}, DataWyslania = @Guid WHERE IdMaila = {2}",
					TableName,
					CMail.ConvertStatus(status),
					mailId),
					new[]
					{
						new SqlParameter("@Guid", DateTime.Now)
					});
			}
			else
			{
				ExecuteQuery(string.Format("UPDATE {0} SET Status = {1} WHERE IdMaila = {2}",
					TableName,
					CMail.ConvertStatus(status),
					mailId));
			}
		}
	}
}
