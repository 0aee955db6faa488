/*
 * Tries to attach a UPO to every document that has none, recording the count before the loop and
 * the count still missing afterwards. Each document's outcome is logged and its document row is
 * saved. A failing document is logged and recorded in the result, but unlike the send and
 * duplicate stages the loop continues with the next document.
 */
using System;
using System.Threading.Tasks;
using BusinessServer.Service.Processing.Logging;
using BusinessServer.Service.Processing.OnlineSession;
using BusinessServer.Service.Processing.SendDocuments.Services;

namespace BusinessServer.Service.Processing.SendDocuments.Stages
{
    public class GetUpoProcessingStage : ProcessingStageBase, ISendDocumentsProcessingStage
    {
        private readonly IUpoManager m_UpoManager;

        public GetUpoProcessingStage(
            IKSeFLogger log, 
            SendDocumentsSessionStatusBuilder statusBuilder, 
            IKSeFEntitiesRepository repository, 
            IKSeFSessionWrapper ksefSession,
            IUpoManager upoManager) 
            : base(log, statusBuilder, repository, ksefSession)
        {
            m_UpoManager = upoManager;
        }

        public async Task<ProcessingStageResult> Process()
        {
            ProcessingStageResult result = ProcessingStageResult.Ok;
            // The list is fetched once for the loop and queried again afterwards, so the two
            // counts can differ.
            var sendingKSeFDokumentSprzedazy = m_Repository.GetNullUpoKSeFDokumentSprzedazy();
            m_StatusBuilder.SetUpoLessDocumentsCount(sendingKSeFDokumentSprzedazy.Count);
            m_Log.LogDebug<GetUpoProcessingStage>($"[ {sendingKSeFDokumentSprzedazy.Count} ] dokumentów bez UPO.");

            foreach (var SprzedazyDocument in sendingKSeFDokumentSprzedazy)
            {
                try
                {
                    await ProcessDocument(SprzedazyDocument);
                }
                catch (Exception ex)
                {
                    m_Log.LogError<GetUpoProcessingStage>(LogParams(SprzedazyDocument, ex), DokumentyKSeF.Logging.MsgTemplate.SendingFailed);
                    result.DocumentExceptions.Add(SprzedazyDocument.DokumentNumer, ex);
                }
            }

            // The second query reflects guids saved during the loop; for example, 5 documents
            // without a UPO of which 3 receive one leaves 2 still missing.
            sendingKSeFDokumentSprzedazy = m_Repository.GetNullUpoKSeFDokumentSprzedazy();
            m_StatusBuilder.SetStillUpoLessDocumentsCount(sendingKSeFDokumentSprzedazy.Count);
            m_Log.LogDebug<GetUpoProcessingStage>($"[ {sendingKSeFDokumentSprzedazy.Count} ] dokumentów nadal bez UPO.");

            return result;
        }

        private async Task ProcessDocument(DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF.CKSeFDokumentSprzedazy document)
        {
            await m_UpoManager.Manage(document);
            // Counts as downloaded whenever a guid is present after Manage, including a guid
            // reused from a UPO already stored for the session.
            m_StatusBuilder.IncrementUpoDownloaded(document.KSeFUpoGuid != null);
            m_Log.LogInfo<GetUpoProcessingStage>(
                LogParams(document), 
                document.KSeFUpoGuid == null ? DokumentyKSeF.Logging.MsgTemplate.GetUpoResultFailed : DokumentyKSeF.Logging.MsgTemplate.GetUpoResultSuccess, 
                document.KSeFUpoGuid?.ToString()
                );
            // Only the document row is saved here; the referenced document is not updated in this
            // stage.
            m_Repository.EditKSeFDokumentSprzedazy(document);
        }
    }
}
