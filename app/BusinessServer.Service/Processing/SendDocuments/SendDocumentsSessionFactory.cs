/*
 * Builds a send session for one company's settings by wiring every collaborator by hand. One
 * session wrapper, repository and logger are shared by the duplicate detector, sender, status
 * service and stage factory, and a single status builder goes to both the stage factory and the
 * session, so all stages add to the same status record. The UPO manager instead talks to a common
 * API created from the KSeF address.
 */
using DokumentyKSeF;
using System;
using CommonClasses;
using DokumentyKSeF.Common;
using Dalbeno.Ksef.Client.Common;
using BusinessServer.Service.Processing.Logging;
using BusinessServer.Service.Processing.OnlineSession;
using BusinessServer.Service.Processing.Send;
using BusinessServer.Service.Processing.SendDocuments.Services;

namespace BusinessServer.Service.Processing.SendDocuments
{
    public class SendDocumentsSessionFactory
    {
        private readonly TimeSpan m_SessionInitTimeout;
        private readonly TimeSpan m_SessionInitInterval;

        /// <summary>
        /// Both values are passed to KSeFSessionInitializer for every session this factory creates;
        /// note that the initializer receives them in the order interval, timeout, the reverse of
        /// this constructor.
        /// </summary>
        public SendDocumentsSessionFactory(TimeSpan sessionInitTimeout, TimeSpan sessionInitInterval)
        {
            m_SessionInitTimeout = sessionInitTimeout;
            m_SessionInitInterval = sessionInitInterval;
        }

        public SendDocumentsSession Create(KSefUstawieniaFirmy ustawienia, KSeFEntitiesRepository repository, KSeFLogger logger)
        {
            string nip = GetNip(repository);

            var statusBuilder = new SendDocumentsSessionStatusBuilder();
            // The entity id must be set before the session calls SessionStart, because it is
            // copied into the status only at that moment.
            statusBuilder.SetPodmiot(ustawienia.IdPodmiotu);

            var sessionInitializer = new KSeFSessionInitializer(logger, m_SessionInitInterval, m_SessionInitTimeout);
            var sessionWrapper = new KSeFSessionWrapper(logger, sessionInitializer, nip, ustawienia.Token, ustawienia.AdresKSeF);
            var sessionStatus = new KSeFSessionsStatusRepository(logger, sessionWrapper);
            var duplicateDetector = new DuplicateDetector(sessionWrapper);
            var sendDocumentService = new SendDocumentService(sessionWrapper);
            var updateservice = new UpdateStatusService(sessionStatus);
            // Unlike the other services, the UPO manager does not use the session wrapper; it
            // queries the common API and stores UPOs through the repository.
            var upoManager = new UpoManager(new KsefCommonApiFactory().CreateCommonApi(ustawienia.AdresKSeF), repository);
            
            var stagesFactory = new ProcessingStagesFactory(logger, statusBuilder, repository, duplicateDetector, sendDocumentService, updateservice, sessionWrapper, upoManager);

            return new SendDocumentsSession(logger, sessionWrapper, statusBuilder, repository, stagesFactory);
        }

        private string GetNip(KSeFEntitiesRepository reposiroty)
        {
            // The NIP comes from the repository's entity record, not from the settings passed to
            // Create.
            return reposiroty.GetPodmiot().Nip.AsPolishNipOrNull();
        }
    }
}
