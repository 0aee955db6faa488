/*
 * Reads the documents the repository returns as pending and drops those in Error. It records their
 * count in the session status, then sets each one to Pending and saves it through the repository.
 * A failure on one document is logged and stored under its document number in the result. The loop
 * then moves on to the next document, unlike the send stage, which stops at its first failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using BaseClasses.Models.KSeF;
using BusinessServer.Service.Processing.Logging;
using BusinessServer.Service.Processing.OnlineSession;

namespace BusinessServer.Service.Processing.SendDocuments.Stages
{
    /// <summary>
    /// Marks waiting documents as Pending so that duplicate detection picks them up. This is
    /// synchronous and wrapped in a completed Task to fit the stage interface.
    /// </summary>
    public class PrepareSendingProcessingStage : ProcessingStageBase, ISendDocumentsProcessingStage
    {
        public PrepareSendingProcessingStage(
            IKSeFLogger log, 
            SendDocumentsSessionStatusBuilder statusBuilder, 
            IKSeFEntitiesRepository repository, 
            IKSeFSessionWrapper ksefSession) 
            : base(log, statusBuilder, repository, ksefSession)
        {
        }

        public Task<ProcessingStageResult> Process()
        {
            var result = ProcessingStageResult.Ok;
            // Error documents are filtered out before counting, so the count set below covers only
            // documents this stage will try to update.
            List<CKSeFDokumentSprzedazy> ksefDokumentySprzedazy = m_Repository
                .GetPendingKSeFDokumentSprzedazy()
                .Where(x => x.StatusWysylki != StatusWysylkiDokumentuKSeF.Error)
                .ToList();

            m_StatusBuilder.SetPendingDocumentsCount(ksefDokumentySprzedazy.Count);
            m_Log.LogDebug<PrepareSendingProcessingStage>($"[ {ksefDokumentySprzedazy.Count} ] dokumentów oczekujących na wysłanie.");

            foreach (var document in ksefDokumentySprzedazy)
            {
                try
                {
                    ProcessDocument(document);
                }
                catch (Exception ex)
                {
                    m_Log.LogError<PrepareSendingProcessingStage>(LogParams(document, ex), DokumentyKSeF.Logging.MsgTemplate.PrepareSendingError, document.DokumentNumer);
                    result.DocumentExceptions.Add(document.DokumentNumer, ex);
                }
            }

            // Per-document failures come back only inside DocumentExceptions, because the catch
            // keeps them from escaping Process.
            return Task.FromResult(result);
        }

        private void ProcessDocument(CKSeFDokumentSprzedazy document)
        {
            // A document that is already Pending is still set and saved again.
            document.StatusWysylki = StatusWysylkiDokumentuKSeF.Pending;
            m_Repository.EditKSeFDokumentSprzedazy(document);
        }
    }
}
