/*
 * Holds the state and results of a chain of send stages and builds those stages.
 * ProcessingStageProperties links one stage to its neighbours in both directions and keeps its
 * options and, once the stage has run, its result. ProcessingStageResult gathers per-document
 * exceptions keyed by document number. ProcessingStagesFactory holds one set of shared services
 * and gives each stage type only the services it needs.
 */
using System;
using System.Collections.Generic;

namespace BusinessServer.Service.Processing.SendDocuments
{
    public class ProcessingStageProperties
    {
        public ISendDocumentsProcessingStage Stage { get; set; }

        public ProcessingStageResult Result { get; set; }

        /// <summary>
        /// Done is true once a Result has been assigned, so a null Result means the stage has not
        /// produced an outcome yet.
        /// </summary>
        public bool Done => Result != null;

        /// <summary>
        /// Done is tested first so that Result is never dereferenced while null; a stage counts as
        /// fully succeeded only when no document exception was recorded.
        /// </summary>
        public bool FullySucceed => Done && !Result.AnyFailures;

        public ProcessingStageOptions Options { get; set; }

        public ProcessingStageProperties PreviousStage { get; set; }

        public ProcessingStageProperties NextStage { get; set; }
    }

    public class ProcessingStageOptions
    {
        public bool SessionFailureNotAllowed { get; set; }

        public bool PreviousStageSucceedNecessary { get; set; }
    }

    public class ProcessingStageResult
    {
        /// <summary>
        /// A single recorded document exception is enough to mark the whole stage result as failed.
        /// </summary>
        public bool AnyFailures => DocumentExceptions.Count > 0;

        /// <summary>
        /// Keys are document numbers, so Dictionary.Add throws ArgumentException if the same number
        /// is recorded twice in one result.
        /// </summary>
        public Dictionary<string, Exception> DocumentExceptions { get; set; }

        public ProcessingStageResult()
        {
            DocumentExceptions = new Dictionary<string, Exception>();
        }

        /// <summary>
        /// Each read of Ok builds a new instance, so a stage can add exceptions to its own result
        /// without touching any other stage's result.
        /// </summary>
        public static ProcessingStageResult Ok => new ProcessingStageResult();
    }

    public class ProcessingStagesFactory
    {
        private readonly Logging.IKSeFLogger m_Log;
        private readonly SendDocumentsSessionStatusBuilder m_StatusBuilder;
        private readonly IKSeFEntitiesRepository m_Repository;
        private readonly Services.IDuplicateDetector m_DuplicateDetector;
        private readonly Services.SendDocumentService m_SendDocumentService;
        private readonly Services.UpdateStatusService m_UpdateStatusService;
        private readonly OnlineSession.IKSeFSessionWrapper m_KsefSession;
        private readonly Services.UpoManager m_UpoDownloader;

        public ProcessingStagesFactory(
            Logging.IKSeFLogger log,
            SendDocumentsSessionStatusBuilder statusBuilder,
            IKSeFEntitiesRepository repository,
            Services.IDuplicateDetector duplicateDetector,
            Services.SendDocumentService sendDocumentService,
            Services.UpdateStatusService updateStatusService,
            OnlineSession.IKSeFSessionWrapper ksefSession,
            Services.UpoManager upoDownloader)
        {
            m_Log = log;
            m_StatusBuilder = statusBuilder;
            m_Repository = repository;
            m_DuplicateDetector = duplicateDetector;
            m_SendDocumentService = sendDocumentService;
            m_UpdateStatusService = updateStatusService;
            m_KsefSession = ksefSession;
            m_UpoDownloader = upoDownloader;
        }

        /// <summary>
        /// Compares T by exact type, so a subclass or any other ISendDocumentsProcessingStage falls
        /// through to the exception; each branch passes the shared logger, status builder,
        /// repository and session plus that stage's own service.
        /// </summary>
        public ISendDocumentsProcessingStage Create<T>() where T : ISendDocumentsProcessingStage
        {
            if (typeof(T) == typeof(Stages.PrepareSendingProcessingStage))
            {
                return new Stages.PrepareSendingProcessingStage(m_Log, m_StatusBuilder, m_Repository, m_KsefSession);
            }
            if (typeof(T) == typeof(Stages.DuplicatesDetectProcessingStage))
            {
                return new Stages.DuplicatesDetectProcessingStage(m_Log, m_StatusBuilder, m_Repository, m_KsefSession, m_DuplicateDetector);
            }
            if (typeof(T) == typeof(Stages.SendProcessingStage))
            {
                return new Stages.SendProcessingStage(m_Log, m_StatusBuilder, m_Repository, m_KsefSession, m_SendDocumentService);
            }
            if (typeof(T) == typeof(Stages.UpdateStatusProcessingStage))
            {
                return new Stages.UpdateStatusProcessingStage(m_Log, m_StatusBuilder, m_Repository, m_KsefSession, m_UpdateStatusService);
            }
            if (typeof(T) == typeof(Stages.GetUpoProcessingStage))
            {
                return new Stages.GetUpoProcessingStage(m_Log, m_StatusBuilder, m_Repository, m_KsefSession, m_UpoDownloader);
            }
            // Reached for any stage type without a branch above; the exception carries no message.
            throw new ApplicationException();
        }
    }
}
