/*
 * Base class for send stages, holding the logger, status builder, repository and KSeF session that
 * every stage shares. It adds two helpers: one persists a document together with its referenced
 * document, and one builds log parameters tagged with the current session and document numbers.
 */
using System;

namespace BusinessServer.Service.Processing.SendDocuments
{
    public class ProcessingStageBase
    {
        protected readonly Logging.IKSeFLogger m_Log;
        protected readonly SendDocumentsSessionStatusBuilder m_StatusBuilder;
        protected readonly IKSeFEntitiesRepository m_Repository;
        protected readonly OnlineSession.IKSeFSessionWrapper m_KsefSession;

        public ProcessingStageBase(
            Logging.IKSeFLogger log,
            SendDocumentsSessionStatusBuilder statusBuilder,
            IKSeFEntitiesRepository repository,
            OnlineSession.IKSeFSessionWrapper ksefSession)
        {
            m_Log = log;
            m_Repository = repository;
            m_KsefSession = ksefSession;
            m_StatusBuilder = statusBuilder;
        }

        /// <summary>
        /// Saves the document row first and then the KSeF properties on its referenced document;
        /// stages call this after changing a document's status so that both records are updated
        /// from the same in-memory object.
        /// </summary>
        protected void SaveKSeFStatus(DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF.CKSeFDokumentSprzedazy document)
        {
            m_Repository.EditKSeFDokumentSprzedazy(document);
            m_Repository.EditKSeFPropertiesInReferencedDocument(document);
        }

        /// <summary>
        /// The session number is read from the session wrapper when the entry is built, not from
        /// the document; ex stays null for entries that only report a result.
        /// </summary>
        protected Logging.LogParams LogParams(DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF.CKSeFDokumentSprzedazy document, Exception ex = null)
        {
            return new Logging.LogParams
            {
                SessionNumber = m_KsefSession.ReferenceNumber,
                DocumentNumber = document.DokumentNumer,
                KSeFNumber = document.KSeFReferenceNumber,
                Exception = ex
            };
        }
    }
}
