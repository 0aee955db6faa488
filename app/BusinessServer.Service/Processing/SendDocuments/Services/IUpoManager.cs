/*
 * Asynchronous UPO handling for one CKSeFDokumentSprzedazy, returning no value, only completion.
 */
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using System.Threading.Tasks;

namespace BusinessServer.Service.Processing.SendDocuments.Services
{
    public interface IUpoManager
    {
        Task Manage(CKSeFDokumentSprzedazy document);
    }
}
