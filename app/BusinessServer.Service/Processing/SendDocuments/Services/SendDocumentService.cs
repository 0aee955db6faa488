/*
 * Sends one stored KSeF document. Its XML is parsed into the invoice model and passed to the
 * session wrapper, and the response plus the API address are written back onto the record. Any
 * failure marks the record with the current time and the error status and is rethrown to the
 * caller.
 */
using BaseClasses.Models.KSeF;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using DokumentyKSeF.Common;
using System;
using System.Threading.Tasks;
using BusinessServer.Service.Processing.OnlineSession;

namespace BusinessServer.Service.Processing.SendDocuments.Services
{
    public class SendDocumentService : ISendDocumentsService
    {
        private readonly IKSeFSessionWrapper m_KsefSession;

        public SendDocumentService(IKSeFSessionWrapper ksefSession)
        {
            m_KsefSession = ksefSession;
        }

        public async Task SendDocument(CKSeFDokumentSprzedazy document)
        {
            try
            {
                var documentModel = Dalbeno.Ksef.DocumentModel.DocumentModel.Document<Dalbeno.Ksef.DocumentModel.Models.Fa2v10e.Faktura>.FromXml(document.XML, true).Data;
                var response = await m_KsefSession.SendInvoice(documentModel);
                document.SetSendInvoiceResponse(response, m_KsefSession.GetApiAddress());
            }
            catch (Exception ex)
            {
                // Covers parse errors, session-initialization failures and send errors alike. The
                // record is changed in memory only; this method does not save it.
                document.DataWysylki = System.DateTime.Now;
                document.StatusWysylki = StatusWysylkiDokumentuKSeF.Error;
                throw ex;
            }
        }
    }
}
