/*
 * Asynchronous duplicate check for one CKSeFDokumentSprzedazy, returning no value, only
 * completion.
 */
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using System.Threading.Tasks;

namespace BusinessServer.Service.Processing.SendDocuments.Services
{
    public interface IDuplicateDetector
    {
        Task Detect(CKSeFDokumentSprzedazy document);
    }
}
