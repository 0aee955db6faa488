/*
 * Sends one CKSeFDokumentSprzedazy. SendDocumentService records the outcome on the record itself
 * and rethrows failures.
 */
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using System.Threading.Tasks;

namespace BusinessServer.Service.Processing.SendDocuments.Services
{
    public interface ISendDocumentsService
    {
        Task SendDocument(CKSeFDokumentSprzedazy document);
    }
}
