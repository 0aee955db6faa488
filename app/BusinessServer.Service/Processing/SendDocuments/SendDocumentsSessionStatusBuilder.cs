/*
 * Accumulates the counters for one send run into a single status record. The entity id and session
 * reference are stored first, SessionStart creates a fresh record stamped with the start time,
 * stages then set counts and bump counters, and Build stamps the end time and session number.
 * SessionStart must run before any Set, Increment or Build call, because until then the record is
 * null and those calls throw NullReferenceException.
 */
using System;
using DatabaseLibraries.DatabaseObjectProvider.KSeF;

namespace BusinessServer.Service.Processing.SendDocuments
{
    public class SendDocumentsSessionStatusBuilder
    {
        private CStatusSynchronizacjiSprzedazy m_Status;
        private int m_IdPodmiotu;
        private string m_SessionReferenceNumber;

        /// <summary>
        /// Stored only; it reaches the status record when SessionStart runs, so a later call does
        /// not change a record that already exists.
        /// </summary>
        public void SetPodmiot(int idPodmiotu)
        {
            m_IdPodmiotu = idPodmiotu;
        }

        /// <summary>
        /// Applied only in Build, so it may be set at any point before Build.
        /// </summary>
        public void SetSessionReferenceNumber(string sessionReferenceNumber)
        {
            m_SessionReferenceNumber = sessionReferenceNumber;
        }

        /// <summary>
        /// Each call replaces the record, which discards any counters gathered since the previous
        /// call.
        /// </summary>
        public void SessionStart()
        {
            m_Status = new CStatusSynchronizacjiSprzedazy
            {
                IdPodmiotu = m_IdPodmiotu,
                DataUruchomienia = DateTime.Now
            };
        }

        public void SetPendingDocumentsCount(int count)
        {
            m_Status.WysylanieIleOczekujacych = count;
        }

        /// <summary>
        /// The flag lets a caller pass a condition directly, for example
        /// IncrementSentDocuments(status == Sent); false leaves the counter unchanged.
        /// </summary>
        public void IncrementSentDocuments(bool isSent = true)
        {
            if (isSent == false)
            {
                return;
            }

            m_Status.WysylanieIleWyslanych++;
        }

        public void IncrementDupliactes(bool isDuplicate = true)
        {
            if (isDuplicate == false)
            {
                return;
            }

            m_Status.WysylanieIleDuplikatow++;
        }

        public void IncrementSendingErrors(bool isError = true)
        {
            if (isError == false)
            {
                return;
            }

            m_Status.WysylanieIleBledow++;
        }

        public void SetProcessingDocumentsCount(int count)
        {
            m_Status.PrzetwarzanieIleWTrakcie = count;
        }

        public void IncrementAcceptedDocuments(bool isAccepted = true)
        {
            if (isAccepted == false)
            {
                return;
            }

            m_Status.PrzetwarzanieIleZaakceptowanych++;
        }

        /// <summary>
        /// Unlike most increments this one takes no flag, so every call counts one error.
        /// </summary>
        public void IncrementProcessingErrors()
        {
            m_Status.PrzetwarzanieIleBledow++;
        }

        public void SetStillProcessingDocumentsCount(int count)
        {
            m_Status.PrzetwarzanieIleNadalWTrakcie = count;
        }

        public void SetUpoLessDocumentsCount(int count)
        {
            m_Status.UpoIleOczekujacych = count;
        }

        public void IncrementUpoDownloaded(bool isUpo = true)
        {
            if (isUpo == false)
            {
                return;
            }

            m_Status.UpoIlePobranych++;
        }

        public void IncrementUpoErrors()
        {
            m_Status.UpoIleBledow++;
        }

        public void SetStillUpoLessDocumentsCount(int count)
        {
            m_Status.UpoIleNadalOczekujacych = count;
        }

        /// <summary>
        /// Returns the live record, not a copy, so increments made after Build still change it;
        /// calling Build again only refreshes the end time and session number.
        /// </summary>
        public CStatusSynchronizacjiSprzedazy Build()
        {
            m_Status.DataZakonczenia = DateTime.Now;
            m_Status.SessionReferenceNumber = m_SessionReferenceNumber;
            return m_Status;
        }
    }
}
