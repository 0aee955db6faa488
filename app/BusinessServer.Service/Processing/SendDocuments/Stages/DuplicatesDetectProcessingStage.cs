/*
 * Checks each pending document in the sending set against KSeF for an earlier copy, saving every
 * document after its check and counting those marked Duplicate. The first document whose check
 * throws is logged, added to the result, saved with whatever status it has, and ends the stage, so
 * the pending documents after it are not checked in this run.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using BaseClasses.Models.KSeF;
using System.Linq;
using BusinessServer.Service.Processing.Logging;
using BusinessServer.Service.Processing.OnlineSession;
using BusinessServer.Service.Processing.SendDocuments.Services;

namespace BusinessServer.Service.Processing.SendDocuments.Stages
{
    internal class DuplicatesDetectProcessingStage : ProcessingStageBase, ISendDocumentsProcessingStage
    {
        private readonly IDuplicateDetector m_DuplicateDetector;

        public DuplicatesDetectProcessingStage(
            IKSeFLogger log, 
            SendDocumentsSessionStatusBuilder statusBuilder, 
            IKSeFEntitiesRepository repository, 
            IKSeFSessionWrapper ksefSession,
            IDuplicateDetector duplicateDetector) 
            : base(log, statusBuilder, repository, ksefSession)
        {
            m_DuplicateDetector = duplicateDetector;
        }

        public async Task<ProcessingStageResult> Process()
        {
            ProcessingStageResult result = ProcessingStageResult.Ok;
            // Only documents whose status is still Pending are checked; because Where is lazy, the
            // filter runs as the loop enumerates.
            IEnumerable<CKSeFDokumentSprzedazy> ksefDokumentySprzedazy = m_Repository.GetSendingKSeFDokumentSprzedazy().Where(x => x.StatusWysylki == StatusWysylkiDokumentuKSeF.Pending);

            foreach (CKSeFDokumentSprzedazy document in ksefDokumentySprzedazy)
            {
                try
                {
                    await ProcessDocument(document);
                }
                catch (Exception ex)
                {
                    HandleError(document, ex, result);
                    SaveKSeFStatus(document);
                    // Returning here leaves the remaining pending documents for a later run; the
                    // result already holds this document's exception, so AnyFailures is true.
                    return result;
                }
            }

            return result;
        }
        
        private async Task ProcessDocument(CKSeFDokumentSprzedazy document)
        {
            await m_DuplicateDetector.Detect(document);
            // Saved even when the document is not a duplicate, so that any status set by Detect is
            // persisted.
            SaveKSeFStatus(document);
            // Counts only documents that Detect marked Duplicate; other documents leave the
            // counter unchanged.
            m_StatusBuilder.IncrementDupliactes(isDuplicate: document.StatusWysylki == StatusWysylkiDokumentuKSeF.Duplicate);
        }

        private void HandleError(CKSeFDokumentSprzedazy document, Exception exception, ProcessingStageResult result)
        {
            m_Log.LogError<DuplicatesDetectProcessingStage>(LogParams(document, exception), DokumentyKSeF.Logging.MsgTemplate.SendingCheckDuplicateFailed);
            result.DocumentExceptions.Add(document.DokumentNumer, exception);
            // The sending error counter rises only if the document status is Error when the
            // exception is caught; an exception thrown before the status is changed is recorded in
            // the result but not counted here.
            m_StatusBuilder.IncrementSendingErrors(isError: document.StatusWysylki == StatusWysylkiDokumentuKSeF.Error);
        }
    }
}
