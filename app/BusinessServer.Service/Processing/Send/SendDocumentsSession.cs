/*
 * Drives one KSeF sending session for an entity. Stages are chained on a ProcessingCycle and run
 * in order, then the KSeF session is terminated and a sync status record is saved. RunSession
 * starts with PrepareSendingProcessingStage, while RunCatchUpSession omits it and begins at
 * duplicate detection. Both share Run, so their status bookkeeping is identical.
 */
using BusinessServer.Service.Processing.Logging;
using BusinessServer.Service.Processing.OnlineSession;
using BusinessServer.Service.Processing.SendDocuments;
using BusinessServer.Service.Processing.SendDocuments.Stages;
using System.Threading.Tasks;

namespace BusinessServer.Service.Processing.Send
{
    public class SendDocumentsSession
    {
        private readonly IKSeFLogger m_Log;
        private readonly IKSeFSessionWrapper m_KsefSession;
        private readonly SendDocumentsSessionStatusBuilder m_StatusBuilder;
        private readonly IKSeFEntitiesRepository m_Repository;
        private readonly ProcessingStagesFactory m_ProcessingFactory;

        public SendDocumentsSession(IKSeFLogger log, IKSeFSessionWrapper ksefSession, SendDocumentsSessionStatusBuilder statusBuilder, IKSeFEntitiesRepository repository, ProcessingStagesFactory processingFactory)
        {
            m_Log = log;
            m_KsefSession = ksefSession;
            m_StatusBuilder = statusBuilder;
            m_Repository = repository;
            m_ProcessingFactory = processingFactory;
        }

        public async Task RunSession()
        {
            m_Log.LogDebug<SendDocumentsSession>("Rozpoczynam przetwarzanie z wysyłką oczekujących dokumentów KSeF.");

            // Skip rules, traced for a failed session init: duplicate detection, sending and
            // status update are skipped, while preparation and UPO retrieval still run. Sending
            // also needs duplicate detection to have fully succeeded. Status update and UPO
            // retrieval run even when sending was skipped.
            var cycle = new ProcessingCycle(m_ProcessingFactory, m_KsefSession)
                .AddStage<PrepareSendingProcessingStage>()
                .AddStage<DuplicatesDetectProcessingStage>(sessionFailureNotAllowed: true, previousStageSucceedNecessary: true)
                .AddStage<SendProcessingStage>(sessionFailureNotAllowed: true, previousStageSucceedNecessary: true)
                .AddStage<UpdateStatusProcessingStage>(sessionFailureNotAllowed: true)
                .AddStage<GetUpoProcessingStage>();

            await Run(cycle);

            m_Log.LogDebug<SendDocumentsSession>("Koniec przetwarzania z wysyłką oczekujących dokumentów KSeF.");
        }

        public async Task RunCatchUpSession()
        {
            m_Log.LogDebug<SendDocumentsSession>("Rozpoczynam przetwarzanie zaległych dokumentów.");

            var cycle = new ProcessingCycle(m_ProcessingFactory, m_KsefSession)
                .AddStage<DuplicatesDetectProcessingStage>(sessionFailureNotAllowed: true)
                .AddStage<SendProcessingStage>(sessionFailureNotAllowed: true, previousStageSucceedNecessary: true)
                .AddStage<UpdateStatusProcessingStage>(sessionFailureNotAllowed: true)
                .AddStage<GetUpoProcessingStage>();

            await Run(cycle);

            m_Log.LogDebug<SendDocumentsSession>("Koniec przetwarzania zaległych dokumentów.");
        }

        private async Task Run(ProcessingCycle cycle)
        {
            // The reference number is read after the stages run and before Terminate. Nothing here
            // catches errors, so if a stage throws, the session is not terminated, no status is
            // saved, and the exception reaches ProcessPodmiot's catch.
            m_StatusBuilder.SessionStart();
            await cycle.Run();
            m_StatusBuilder.SetSessionReferenceNumber(m_KsefSession.ReferenceNumber);
            await m_KsefSession.Terminate();

            SaveSessionStatus();
        }

        private void SaveSessionStatus()
        {
            m_Repository.AddStatusSynchronizacjiSprzedazy(m_StatusBuilder.Build());
        }
    }
}
