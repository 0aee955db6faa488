/*
 * Sends the documents in the sending set one by one, saving each after sending and counting those
 * that end as Sent. The stage stops at the first document whose processing code is 400 or more,
 * without sending it or any document after it. It also stops at the first exception, after logging
 * it, recording it in the result and saving that document.
 */
using System;
using System.Threading.Tasks;
using BusinessServer.Service.Processing.Logging;
using BusinessServer.Service.Processing.OnlineSession;
using BusinessServer.Service.Processing.SendDocuments.Services;

namespace BusinessServer.Service.Processing.SendDocuments.Stages
{
    public class SendProcessingStage : ProcessingStageBase, ISendDocumentsProcessingStage
    {
        private readonly ISendDocumentsService m_SendDocumentService;

        public SendProcessingStage(
            IKSeFLogger log, 
            SendDocumentsSessionStatusBuilder statusBuilder, 
            IKSeFEntitiesRepository repository, 
            IKSeFSessionWrapper ksefSession,
            ISendDocumentsService sendDocumentService) 
            : base(log, statusBuilder, repository, ksefSession)
        {
            m_SendDocumentService = sendDocumentService;
        }

        public async Task<ProcessingStageResult> Process()
        {
            ProcessingStageResult result = ProcessingStageResult.Ok;
            var sendingKSeFDokumentSprzedazy = m_Repository.GetSendingKSeFDokumentSprzedazy();
            // The pending count is the size of the whole sending set, including documents the loop
            // may never reach because it stops early.
            m_StatusBuilder.SetPendingDocumentsCount(sendingKSeFDokumentSprzedazy.Count);
            m_Log.LogDebug<SendProcessingStage>($"[ {sendingKSeFDokumentSprzedazy.Count} ] dokumentów w trakcie wysyłania.");

            foreach (var document in sendingKSeFDokumentSprzedazy)
            {
                try
                {
                    // A code of 400 or more ends the stage with only an info log entry and no
                    // exception recorded, so AnyFailures stays false; for example, a document with
                    // code 450 ends the run at that point.
                    if (document.StatusKodPrzetwarzania >= 400)
                    {
                        m_Log.LogInfo<SendProcessingStage>(
                            LogParams(document), 
                            DokumentyKSeF.Logging.MsgTemplate.SendingInterruptedProcessingError,
                            document.DokumentNumer, document.StatusKodPrzetwarzania.ToString()
                            );
                        return result;
                    }

                    await ProcessDocument(document);
                }
                catch (Exception ex)
                {
                    HandleError(document, ex, result);
                    // Saving after the error persists whatever status SendDocument set before it
                    // threw.
                    SaveKSeFStatus(document);
                    return result;
                }
            }

            return result;
        }

        private async Task ProcessDocument(DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF.CKSeFDokumentSprzedazy document)
        {
            await m_SendDocumentService.SendDocument(document);
            SaveKSeFStatus(document);
            // Counts only documents that end as Sent; any other status leaves the counter
            // unchanged.
            m_StatusBuilder.IncrementSentDocuments(isSent: document.StatusWysylki == BaseClasses.Models.KSeF.StatusWysylkiDokumentuKSeF.Sent);
        }

        private void HandleError(DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF.CKSeFDokumentSprzedazy document, Exception exception, ProcessingStageResult result)
        {
            m_Log.LogError<SendProcessingStage>(LogParams(document, exception), DokumentyKSeF.Logging.MsgTemplate.SendingFailed);
            result.DocumentExceptions.Add(document.DokumentNumer, exception);
            // The error counter rises only if the document status is Error when the exception is
            // caught.
            m_StatusBuilder.IncrementSendingErrors(document.StatusWysylki == BaseClasses.Models.KSeF.StatusWysylkiDokumentuKSeF.Error);
        }
    }
}
