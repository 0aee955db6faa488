/*
 * Maps a mail table onto BaseNavigable. The Text content column can be left out, and one join
 * condition is added. Instance methods set filter text and user parameters before calling
 * FirstPage, or update status and error text through formatted ExecuteQuery calls. DeleteRow
 * instead runs two commands in one SqlTransaction. Each of the two static helpers creates its own
 * instance and disposes it in finally. One sets status then error for a mail id; the other
 * rewrites the content column of matching rows page by page.
 */
using System;
using System.Data;
using System.Threading;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Models.Mail;
using CommonClasses.Interfaces;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class NavBDMaile : BaseNavigable
    {
        public NavBDMaile(bool excludeContent = false)
            : base(global::m.a(1087520326), global::m.a(1087649225), string.Empty)
        {
            AddColumn(global::m.a(1087649225), SqlDbType.Int);
            AddColumn(global::m.a(1087649278), SqlDbType.UniqueIdentifier);

            AddColumn(global::m.a(1087448440), SqlDbType.Int);
            AddColumn(global::m.a(1087448427), SqlDbType.Int);
            AddColumn(global::m.a(1087448451), SqlDbType.Int);
            AddColumn(global::m.a(1087643676), SqlDbType.DateTime);
            AddColumn(global::m.a(1087453932), SqlDbType.DateTime);
            AddColumn(global::m.a(1087448347), SqlDbType.NVarChar);
            // With excludeContent true the Text column is never registered, and code that reads it
            // fails. KompresujTrescMaili uses the default constructor for this reason.
            if (!excludeContent)
                AddColumn(global::m.a(1087448335), SqlDbType.Text);
            AddColumn(global::m.a(1087448371), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087448376), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087448353), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087448406), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087648846), SqlDbType.Int);
            AddColumn(global::m.a(1087448412), SqlDbType.Bit);
            AddColumn(global::m.a(1087520330), SqlDbType.Bit);
            AddColumn(global::m.a(1087644397), SqlDbType.Bit);
            AddColumn(global::m.a(1087683569), SqlDbType.Bit);
            AddColumn(global::m.a(1087520379), SqlDbType.NVarChar);
            AddColumn(global::m.a(1087520406), SqlDbType.Int, true);

            AddJoinCondition(global::m.a(1087520477), false);
        }

        public static void KompresujTrescMaili()
        {
            var mailQuery = new NavBDMaile();
            try
            {
                // Each pass handles at most ten rows, and FirstPage is called anew every pass. The
                // loop ends only when it returns an empty table, so progress depends on updated
                // rows no longer being returned by the permanent filter.
                mailQuery.PageSize = 10;
                mailQuery.SetPermanentUserFilter(global::m.a(1087519083));

                var pozostaloMaili = true;
                while (pozostaloMaili)
                {
                    var rows = mailQuery.FirstPage(global::m.a(1087649225), SortingDirection.Ascending);
                    if (rows.Rows.Count > 0)
                    {
                        foreach (DataRow row in rows.Rows)
                        {
                            // The stored value is read as a string, passed through
                            // StreamHelper.Base64StringToString and then ZipHelper.ZipToString.
                            // The result overwrites the same column, and a Bit column is set to 1
                            // on that row.
                            var temp = row[global::m.a(1087448335)].ToString();
                            var tresc = ZipHelper.ZipToString(StreamHelper.Base64StringToString(temp));
                            row[global::m.a(1087448335)] = tresc;
                            row[global::m.a(1087683569)] = 1;
                        }
                        // A whole page of changes is written back in one UpdateData call.
                        mailQuery.UpdateData(rows.DataSet);
                    }
                    else
                    {
                        pozostaloMaili = false;
                    }

                    // The two-second pause also follows the final empty page, so every run lasts
                    // at least two seconds.
                    Thread.Sleep(TimeSpan.FromSeconds(2));
                }
            }
            finally
            {
                mailQuery.Dispose();
            }
        }

        public static void SetStatusAndError(int mailID, MailStatus status, string errorMessage)
        {
            var mails = new NavBDMaile();
            try
            {
                // These are two separate ExecuteQuery calls, status first. If SetError throws, the
                // status change stays applied.
                mails.SetStatus(mailID, status);
                mails.SetError(mailID, errorMessage);
            }
            finally
            {
                mails.Dispose();
            }
        }

        public void DeleteRow(Guid guid)
        {
            try
            {
                ((CBDBase)this).b();
                // Both commands run on the shared m_Command under one transaction. Commit is
                // reached only if both succeed; an exception skips it, and disposing an
                // uncommitted SqlTransaction rolls it back.
                using (SqlTransaction tran = m_Connection.BeginTransaction())
                {
                    m_Command.Transaction = tran;

                    m_Command.CommandText = global::m.a(1087519140);
                    // Parameters are cleared before each command because m_Command is reused, and
                    // the guid is bound again under the same name.
                    m_Command.Parameters.Clear();
                    m_Command.Parameters.Add(global::m.a(1087647936), SqlDbType.UniqueIdentifier).Value = guid;
                    m_Command.ExecuteNonQuery();

                    m_Command.CommandText = global::m.a(1087519183);
                    m_Command.Parameters.Clear();
                    m_Command.Parameters.Add(global::m.a(1087647936), SqlDbType.UniqueIdentifier).Value = guid;
                    m_Command.ExecuteNonQuery();

                    tran.Commit();
                }
            }
            finally
            {
                // Detaches the transaction in finally so later commands on the shared m_Command
                // don't carry a disposed transaction.
                m_Command.Transaction = null;
                ((CBDBase)this).a();
            }
        }

        public DataTable GetEmailsWithStatus(MailStatus status)
        {
            // The converted status is concatenated straight into the filter text, and FirstPage
            // then returns one page of matches.
            SetFilter(global::m.a(1087518726) + CMail.ConvertStatus(status));
            return FirstPage();
        }

        public DataSet GetRow(Guid guidMaila)
        {
            // The filter text is fixed, and the guid is bound separately as a user parameter.
            SetFilter(global::m.a(1087518728));
            SetUserParameter(global::m.a(1087647862), guidMaila);
            return FirstPage().DataSet;
        }


        public void SetError(int mailId, string errorMessage)
        {
            // mailId is formatted into the statement text, while errorMessage travels as a
            // SqlParameter.
            ExecuteQuery(
              string.Format(global::m.a(1087518778), TableName, mailId),
              new[] { new SqlParameter(global::m.a(1087647862), errorMessage) });
        }

        public void SetFilter(CFiltrMaili filtr)
        {
            string txtFiltr = String.Empty;

            // The date range applies only when its status is Aktywny. Both bounds are cut to
            // midnight and the upper one moves a day on: a DataDo at 15:30 on a given day becomes
            // midnight at the start of the next day.
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                var dataOd = filtr.DataOd.Date;
                var dataDo = filtr.DataDo.Date.AddDays(1);
                txtFiltr += global::m.a(1087518792);
                txtFiltr += global::m.a(1087518879);
                // User parameters are cleared only in this branch, so without a date range,
                // parameters set earlier stay bound.
                ClearUserParameters();
                SetUserParameter(global::m.a(1087648105), dataOd);
                SetUserParameter(global::m.a(1087648155), dataDo);
            }

            txtFiltr += global::m.a(1087518885);

            // The assembled text is trimmed and one substring is replaced. If it then starts with
            // the tested prefix, exactly four characters are cut from the front before the text
            // becomes the filter.
            txtFiltr = txtFiltr.Trim().Replace(global::m.a(1087648176), global::m.a(1087648185));
            if (txtFiltr.StartsWith(global::m.a(1087648161)))
                txtFiltr = txtFiltr.Substring(4);
            SetFilter(txtFiltr);
        }


        public void SetStatus(int mailId, MailStatus status)
        {
            // Only MailStatus.Sent uses the statement with an extra parameter, bound to
            // DateTime.Now. Every other status uses the statement without it.
            if (status == MailStatus.Sent)
                ExecuteQuery(
                  string.Format(global::m.a(1087518919), TableName, CMail.ConvertStatus(status), mailId),
                  new[] { new SqlParameter(global::m.a(1087647862), DateTime.Now) });
            else
                ExecuteQuery(
                  string.Format(global::m.a(1087519513), TableName, CMail.ConvertStatus(status), mailId));
        }
    }
}
