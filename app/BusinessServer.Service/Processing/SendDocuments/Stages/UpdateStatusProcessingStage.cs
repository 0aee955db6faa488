/*
 * Refreshes the processing status of every document in processing from its KSeF session status.
 * Each updated document is logged, saved together with its referenced document, and counted as
 * accepted when its code is 200. A failure is logged and recorded in the result without stopping
 * the loop, and the failed document is not saved.
 */
using System;
using System.Threading.Tasks;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using BaseClasses.Models.KSeF;
using BusinessServer.Service.Processing.Logging;
using BusinessServer.Service.Processing.OnlineSession;
using BusinessServer.Service.Processing.SendDocuments.Services;

namespace BusinessServer.Service.Processing.SendDocuments.Stages
{
    public class UpdateStatusProcessingStage : ProcessingStageBase, ISendDocumentsProcessingStage
    {
        private readonly IUpdateStatusService m_UpdateStatusService;

        public UpdateStatusProcessingStage(
            IKSeFLogger log, 
            SendDocumentsSessionStatusBuilder statusBuilder, 
            IKSeFEntitiesRepository repository, 
            IKSeFSessionWrapper ksefSession,
            IUpdateStatusService updateStatusService) 
            : base(log, statusBuilder, repository, ksefSession)
        {
            m_UpdateStatusService = updateStatusService;
        }

        public async Task<ProcessingStageResult> Process()
        {
            var result = ProcessingStageResult.Ok;
            var sendingKSeFDokumentSprzedazy = m_Repository.GetProcessingKSeFDokumentSprzedazy();
            // The count is taken from the list fetched before the loop, so it includes documents
            // whose update later fails.
            m_StatusBuilder.SetProcessingDocumentsCount(sendingKSeFDokumentSprzedazy.Count);
            m_Log.LogDebug<UpdateStatusProcessingStage>($"[ {sendingKSeFDokumentSprzedazy.Count} ] dokumentów w trakcie przetwarzania.");

            foreach (var document in sendingKSeFDokumentSprzedazy)
            {
                try
                {
                    await ProcessDocument(document);
                }
                catch (Exception ex)
                {
                    // The log entry carries the element reference number, which
                    // UpdateStatusService uses to pick the document's entry from the session
                    // status.
                    m_Log.LogError<UpdateStatusProcessingStage>(LogParams(document, ex), DokumentyKSeF.Logging.MsgTemplate.CheckDocumentStatusFailed, document.DokumentNumer, document.ElementReferenceNumber);
                    result.DocumentExceptions.Add(document.DokumentNumer, ex);
                }
            }

            return result;
        }

        private async Task ProcessDocument(CKSeFDokumentSprzedazy document)
        {
            await m_UpdateStatusService.Update(document);
            m_Log.LogInfo<UpdateStatusProcessingStage>(
                LogParams(document), DokumentyKSeF.Logging.MsgTemplate.CheckDocumentStatusResult, document.DokumentNumer, document.StatusWysylki.ToString(), document.StatusKodPrzetwarzania.ToString());
            // Saves the document row and then its referenced document, as SaveKSeFStatus in the
            // base class does.
            m_Repository.EditKSeFDokumentSprzedazy(document);
            m_Repository.EditKSeFPropertiesInReferencedDocument(document);
            // Only a code of exactly 200 counts as accepted; any other code leaves every counter
            // unchanged.
            m_StatusBuilder.IncrementAcceptedDocuments(document.StatusKodPrzetwarzania == 200);
        }
    }
}
