/*
 * Queues database mail records as ready-to-send messages and sends them one at a time on a
 * background loop, recording the outcome back into the database. Two long-running tasks share one
 * cancellation token: a refill loop that periodically pulls unsent records into the queue, and a
 * sender loop that dequeues, sends, and then pauses. Callers can also enqueue mails directly
 * through the public AddToQueue overloads. Both loops act only while this machine may send and the
 * current time is inside the configured window. They coordinate through a lock on the queue and
 * through the id of the message currently being sent, so the same record is not queued twice.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Threading;
using System.Threading.Tasks;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models.Mail;
using CommonClasses;
using CommonClasses.Mail;

namespace Mail
{
    public class MailManager : IMailManager
    {
        #region Mail queue

        /// <summary>
        /// Filled by the refill loop and both public AddToQueue overloads, and drained by the
        /// sender loop. Every "not yet queued" check and the enqueue that follows it happen under a
        /// lock on this queue, because the check and the enqueue together are not atomic on a
        /// concurrent queue.
        /// </summary>
        private readonly ConcurrentQueue<MailMessageContainer> _mailQueue = new ConcurrentQueue<MailMessageContainer>();
        private Task _taskMailSender;
        private Task _taskMailStream;
        private readonly CancellationTokenSource _cancellationTokenSourceMailStream = new CancellationTokenSource();
        /// <summary>
        /// Holds the id of the mail currently being sent, or 0 when none is. The refill loop reads
        /// it to skip that record.
        /// </summary>
        private volatile int _lastSendedMailId;

        public MailManager()
        {
            var cancellationToken = _cancellationTokenSourceMailStream.Token;
            // Both tasks are created unstarted and do not run until StartManager is called. Each
            // one loops until the shared token is cancelled by StopManager or Dispose.
            _taskMailSender = new Task(async () => await SendMails(cancellationToken), cancellationToken, TaskCreationOptions.LongRunning);
            _taskMailStream = new Task(async () => await EmailsStatusPull(cancellationToken), cancellationToken, TaskCreationOptions.LongRunning);
        }

        /// <summary>
        /// Set true while the sender loop is working through the queue, and reset to false after
        /// each pass or failure.
        /// </summary>
        public bool MailSendingInProgress => _mailSendingInProgress;
        private bool _mailSendingInProgress;

        private void SetSending(bool mailSendingInProgress)
        {
            _mailSendingInProgress = mailSendingInProgress;
        }

        public void Dispose()
        {
            // Cancelling stops both loops and turns a task never started into a cancelled one; a
            // task still running cannot be disposed, so only a completed one is.
            _cancellationTokenSourceMailStream.Cancel();

            if (_taskMailSender != null)
            {
                if (_taskMailSender.IsCompleted)
                {
                    _taskMailSender.Dispose();
                }
                _taskMailSender = null;
            }

            if (_taskMailStream != null)
            {
                if (_taskMailStream.IsCompleted)
                {
                    _taskMailStream.Dispose();
                }
                _taskMailStream = null;
            }
        }

        /// <summary>
        /// Finds the mail record by its EmailGUID and queues it unless a message with the same ID
        /// is already queued. Unlike the refill loop, it does not check the mail's status.
        /// </summary>
        public void AddToQueue(Guid guid)
        {
            using (var pageManager = new NavBDMaile(false))
            {
                pageManager.SetUserParameter("guid", guid);
                pageManager.SetFilter("EmailGUID = @guid");

                var mailsPage = pageManager.FirstPage();
                // Indexing row 0 throws when no record matches the guid.
                var mailRowData = mailsPage.Rows[0];
                var mailId = DataGettingHelper.ToInt(mailRowData["ID"]);

                lock (_mailQueue)
                {
                    if (_mailQueue.All(m => m.Mail.ID != mailId))
                    {
                        var mailMessageContainer = AddToQueue(mailRowData);
                        _mailQueue.Enqueue(mailMessageContainer);

                        MainFormHolder.MainFormInterface.ShowStatusMessage($"Email wstawiony do kolejki wysyłki. Liczba wiadomości w kolejce: {_mailQueue.Count}");
                    }
                }
            }
        }

        /// <summary>
        /// Builds the message from the given object as is, without reloading it from the database.
        /// A mail whose ID is already in the queue is ignored.
        /// </summary>
        public void AddToQueue(IMail mail)
        {
            lock (_mailQueue)
            {
                if (_mailQueue.All(m => m.Mail.ID != mail.ID))
                {
                    var mailMessageContainer = CreateMailMessageContainer(mail);
                    _mailQueue.Enqueue(mailMessageContainer);

                    MainFormHolder.MainFormInterface.ShowStatusMessage($"Email wstawiony do kolejki wysyłki. Liczba wiadomości w kolejce: {_mailQueue.Count}");
                }
            }
        }

        /// <summary>
        /// Must be called once and before Dispose. Starting an already started task throws, and
        /// after Dispose both task fields are null.
        /// </summary>
        public void StartManager()
        {
            _taskMailStream.Start();
            _taskMailSender.Start();
        }

        /// <summary>
        /// Only signals cancellation. The refill loop notices it after its current sleep, and the
        /// sender loop notices it at its next delay or check.
        /// </summary>
        public void StopManager()
        {
            _cancellationTokenSourceMailStream.Cancel();
        }

        /// <summary>
        /// Reloads the full mail, including attachments and status, by the row's ID instead of
        /// using the row's columns.
        /// </summary>
        private MailMessageContainer AddToQueue(DataRow mailRowData)
        {
            var mail = CDatabaseObjectProvider.DajMail(DataGettingHelper.ToInt(mailRowData["ID"]));
            return CreateMailMessageContainer(mail);
        }

        /// <summary>
        /// Maps the mail's recipient fields Do, Dw and Udw to To, CC and Bcc, and uses Od as both
        /// From and Sender. Each field is parsed by GetEmailAddressFromString, so invalid entries
        /// are silently dropped.
        /// </summary>
        private MailMessageContainer CreateMailMessageContainer(IMail mail)
        {
            var listaAdresatow = GetEmailAddressFromString(mail.Do);
            var listaAdresatow_DW = GetEmailAddressFromString(mail.Dw);
            var listaAdresatow_UDW = GetEmailAddressFromString(mail.Udw);

            var mailMessage = new MailMessage
            {
                From = GetOneAddress(mail.Od),
                Sender = GetOneAddress(mail.Od),
                Subject = mail.Temat,
                Priority = MailPriority.Normal,
                IsBodyHtml = mail.FormatHTML,
                Body = mail.Tresc
            };

            foreach (var mailAddress in listaAdresatow)
            {
                mailMessage.To.Add(mailAddress);
            }

            foreach (var mailAddress in listaAdresatow_DW)
            {
                mailMessage.CC.Add(mailAddress);
            }

            foreach (var mailAddress in listaAdresatow_UDW)
            {
                mailMessage.Bcc.Add(mailAddress);
            }

            // Each attachment's bytes are wrapped in a memory stream owned by the message, under
            // the stored file name.
            foreach (var zalacznik in mail.Zalaczniki)
            {
                var attachment = new Attachment(new MemoryStream(zalacznik.Plik), zalacznik.Nazwa);

                mailMessage.Attachments.Add(attachment);
            }

            var mailMessageContainer = new MailMessageContainer { Mail = mail, MailMessage = mailMessage };

            return mailMessageContainer;
        }

        /// <summary>
        /// Single throws unless exactly one valid address is parsed from the text, for example when
        /// Od is empty or lists two addresses.
        /// </summary>
        private MailAddress GetOneAddress(string text)
        {
            return GetEmailAddressFromString(text).Single();
        }

        private List<MailAddress> GetEmailAddressFromString(string text)
        {
            var list = new List<MailAddress>();

            foreach (var txt in text.Split(new[] { ";", "," }, StringSplitOptions.RemoveEmptyEntries))
            {
                var temp = txt.Trim();

                if (temp.Contains("@"))
                {
                    if (temp.Contains("<"))
                    {
                        var startDisplayName = temp.IndexOf("<", StringComparison.Ordinal);
                        var endDisplayName = temp.IndexOf(">", StringComparison.Ordinal);

                        // The address is taken between the first '<' and the first '>'. If there
                        // is no '>', IndexOf returns -1, the length comes out negative, and
                        // Substring throws.
                        var mail = temp.Substring(startDisplayName + 1, endDisplayName - startDisplayName - 1).Trim();
                        var displayName = temp.Substring(0, startDisplayName).Trim();

                        if (GlobalHelper.IsEmailValid(mail))
                        {
                            list.Add(new MailAddress(mail, displayName));
                        }
                    }
                    else
                    {
                        if (GlobalHelper.IsEmailValid(temp))
                        {
                            list.Add(new MailAddress(temp));
                        }
                    }
                }
            }

            return list;
        }

        #endregion

        #region Mail sending thread

        /// <summary>
        /// Sends queued messages while the sending window is open, then waits 5 seconds and checks
        /// again. It exits on cancellation during any delay or at the end-of-pass check.
        /// </summary>
        private async Task SendMails(CancellationToken cancellationToken)
        {
            try
            {
                // Holds off the first send by 5 seconds after start; cancelling during this wait
                // ends the loop at once.
                await Task.Delay(TimeSpan.FromSeconds(5), cancellationToken);
            }
            catch (OperationCanceledException) { return; }

            while (true)
            {
                try
                {
                    // Both conditions are re-evaluated before each message, so a window that
                    // closes mid-queue leaves the remaining messages queued for later.
                    while (_queueMailBeingSent() && !_mailQueue.IsEmpty)
                    {
                        SetSending(true);

                        if (cancellationToken.IsCancellationRequested)
                        {
                            break;
                        }

                        MailMessageContainer mailMessageContainer;
                        lock (_mailQueue)
                        {
                            // Dequeued and marked as one step under the refill's lock, so the refill
                            // finds the message either still queued or marked as being sent.
                            if (!_mailQueue.TryDequeue(out mailMessageContainer))
                            {
                                // The queue can be empty by now. Continuing re-evaluates the loop
                                // condition, which then ends the loop.
                                continue;
                            }

                            _lastSendedMailId = mailMessageContainer.Mail.ID;
                        }

                        try
                        {
                            MainFormHolder.MainFormInterface.ShowStatusMessage("Wysyłanie emaila o temacie '" + mailMessageContainer.Mail.Temat + "' do '" + mailMessageContainer.Mail.Do + "'");

                            var exporter = new DocumentServerMailMessageExporter(mailMessageContainer.MailMessage);
                            exporter.Export();

                            // Chooses the sending configuration per mail. The result decides
                            // whether the record is marked Sent or marked Error with the sender's
                            // message.
                            var response = await MailSender.SendEmailAsync(mailMessageContainer.Mail.Konfiguracja, mailMessageContainer.MailMessage);
                            if (response.Succeed)
                            {
                                NavBDMaile.SetStatusAndError(mailMessageContainer.Mail.ID, MailStatus.Sent, string.Empty);
                                MainFormHolder.MainFormInterface.ShowPopupNotification("Wysłano email o temacie '" + mailMessageContainer.Mail.Temat + "'", PopupInfoType.Success);
                            }
                            else
                            {
                                NavBDMaile.SetStatusAndError(mailMessageContainer.Mail.ID, MailStatus.Error, response.ErrorMessage);

                                MainFormHolder.MainFormInterface.ShowPopupNotification("Wysyłanie emaila o temacie '" + mailMessageContainer.Mail.Temat + "' nieudane.", PopupInfoType.Failed);
                            }

                            // The pause between messages applies only for values from 1 to 120
                            // seconds; 0, negative or larger values mean no pause.
                            if (CCommonSettings.WysylkaMailaOdstepWysylka > 0 && CCommonSettings.WysylkaMailaOdstepWysylka <= 120)
                            {
                                try
                                {
                                    await Task.Delay(TimeSpan.FromSeconds(CCommonSettings.WysylkaMailaOdstepWysylka), cancellationToken);
                                }
                                catch (OperationCanceledException) { return; }
                            }
                        }
                        finally
                        {
                            // Clears the marker even when the send throws, so the refill loop can
                            // pick the record up again if it is still unsent.
                            _lastSendedMailId = 0;
                        }
                    }

                    SetSending(false);
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Exceptions from a send or a status update are swallowed here; the flag is
                    // cleared and the loop carries on after its 5-second wait.
                    SetSending(false);
                }

                if (cancellationToken.IsCancellationRequested)
                {
                    break;
                }

                try
                {
                    await Task.Delay(TimeSpan.FromSeconds(5), cancellationToken);
                }
                catch (OperationCanceledException) { break; }
            }
        }

        /// <summary>
        /// Times are compared as hour*100+minute, so 08:30 becomes 830 and 16:05 becomes 1605, and
        /// both ends of the window are inclusive. When the start is later than the end, no time
        /// satisfies both comparisons, so only the all-day flag allows sending.
        /// </summary>
        private bool _queueMailBeingSent()
        {
            var now = DateTime.Now.Hour * 100 + DateTime.Now.Minute;
            var from = CCommonSettings.WysylkaMailaGodzinaOd.Hour * 100 + CCommonSettings.WysylkaMailaGodzinaOd.Minute;
            var till = CCommonSettings.WysylkaMailaGodzinaDo.Hour * 100 + CCommonSettings.WysylkaMailaGodzinaDo.Minute;

            return CCommonSettings.CanThisMachineSendEmails &&
                   (CCommonSettings.WysylkaMailaCalaDoba ||
                   now >= from && now <= till);
        }

        #region Pętle odczytu stanu wysyłki wiadomości

        /// <summary>
        /// Runs synchronously on its long-running thread and applies the same window test as the
        /// sender. Exceptions are swallowed, and it returns a completed task only after
        /// cancellation.
        /// </summary>
        private Task EmailsStatusPull(CancellationToken cancellationToken)
        {
            while (true)
            {
                try
                {
                    if (CCommonSettings.CanThisMachineSendEmails)
                    {
                        var now = DateTime.Now.Hour * 100 + DateTime.Now.Minute;
                        var from = CCommonSettings.WysylkaMailaGodzinaOd.Hour * 100 + CCommonSettings.WysylkaMailaGodzinaOd.Minute;
                        var till = CCommonSettings.WysylkaMailaGodzinaDo.Hour * 100 + CCommonSettings.WysylkaMailaGodzinaDo.Minute;

                        if (CCommonSettings.WysylkaMailaCalaDoba ||
                            now >= from && now <= till)
                        {
                            QueueEmailToBeSend();
                        }
                    }
                }
                catch (Exception)
                {
                }

                if (cancellationToken.IsCancellationRequested)
                {
                    break;
                }

                // Blocks the thread for the configured interval in seconds. Cancellation is
                // checked only before this sleep, so stopping can take up to one full interval.
                Thread.Sleep(TimeSpan.FromSeconds(CCommonSettings.WysylkaMailaOdstepZasilanie));
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Reads one page of unsent records, sized by the configured batch size, and queues those
        /// that are neither already queued nor being sent right now.
        /// </summary>
        private void QueueEmailToBeSend()
        {
            using (var pageManager = new NavBDMaile(false))
            {
                pageManager.PageSize = CCommonSettings.WysylkaMailaRozmiarPaczki;

                var mailsPage = pageManager.GetEmailsWithStatus(MailStatus.Unsent);
                foreach (DataRow mailRowData in mailsPage.Rows)
                {
                    var mailId = DataGettingHelper.ToInt(mailRowData["ID"]);

                    // This unlocked test is a quick skip for the message in flight; the
                    // authoritative check is repeated under the lock.
                    if (mailId == _lastSendedMailId)
                    {
                        continue;
                    }

                    lock (_mailQueue)
                    {
                        // The id is checked again under the lock the sender dequeues under, and the
                        // status is read afresh, as the page may predate a send that has ended since.
                        if (mailId != _lastSendedMailId && _mailQueue.All(m => m.Mail.ID != mailId))
                        {
                            var mailMessageContainer = AddToQueue(mailRowData);
                            // A record whose reloaded status is no longer Unsent is dropped, and
                            // its built message is discarded.
                            if (mailMessageContainer.Mail.Status == MailStatus.Unsent)
                            {
                                _mailQueue.Enqueue(mailMessageContainer);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Pairs the database mail with the message built from it, so the sender can show its subject
    /// and update its status by ID after sending.
    /// </summary>
    public class MailMessageContainer
    {
        public IMail Mail { get; set; }
        public MailMessage MailMessage { get; set; }
    }
}
