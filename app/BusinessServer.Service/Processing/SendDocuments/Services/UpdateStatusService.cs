/*
 * Refreshes one document's processing status from KSeF. It fetches the status of the document's
 * session, picks the invoice entry whose element reference number matches the document, and copies
 * that entry onto the document through SetProcessingStatusResponse.
 */
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using DokumentyKSeF.Common;
using Dalbeno.Ksef.Client.Online;
using Dalbeno.Ksef.Client.Services.Online;
using System.Linq;
using System.Threading.Tasks;
using BaseClasses.Models.KSeF;
using BusinessServer.Service.Processing.OnlineSession;

namespace BusinessServer.Service.Processing.SendDocuments.Services
{
    public class UpdateStatusService : IUpdateStatusService
    {
        private readonly KSeFSessionsStatusRepository m_SessionStatus;

        public UpdateStatusService(KSeFSessionsStatusRepository sessionStatus)
        {
            m_SessionStatus = sessionStatus;
        }

        public async Task Update(CKSeFDokumentSprzedazy document)
        {
            var sessionStatus = await m_SessionStatus.GetSessionStatus(document.SessionReferenceNumber);
            // First throws InvalidOperationException when no entry matches;
            // UpdateStatusProcessingStage catches it and records it as that document's failure.
            SessionInvoiceStatusType response = sessionStatus.InvoiceStatusList.First(x => x.ElementReferenceNumber == document.ElementReferenceNumber);

            document.SetProcessingStatusResponse(response);
        }
    }
}
