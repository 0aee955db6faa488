/*
 * Links a document to the UPO of its session. It asks the common API for the session status, and
 * only when the processing code is 200 and UPO bytes are present does it reuse the UPO already
 * stored for that session or store a new one decoded as UTF-8. In either case it then sets the
 * document's UPO guid, so all documents from one session share one stored UPO.
 */
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using DatabaseLibraries.DatabaseObjectProvider.KSeF;
using Dalbeno.Ksef.Client.Common;
using Dalbeno.Ksef.Client.Services.Common;
using System;
using System.Text;
using System.Threading.Tasks;

namespace BusinessServer.Service.Processing.SendDocuments.Services
{
    public class UpoManager : IUpoManager
    {
        private readonly ICommonApi m_CommonApi;
        private readonly IKSeFEntitiesRepository m_Repository;

        public UpoManager(ICommonApi commonApi, IKSeFEntitiesRepository repository)
        {
            m_CommonApi = commonApi;
            m_Repository = repository;
        }

        public async Task Manage(CKSeFDokumentSprzedazy document)
        {
            StatusResponse response = await m_CommonApi.GetStatus(document.SessionReferenceNumber);

            // Any other code, or a missing UPO, returns without touching the document, so the
            // calling stage still counts it as lacking a UPO; for example, code 100 returns here.
            if (response.ProcessingCode != 200 || response.Upo == null)
            {
                return;
            }

            // The stored UPO is looked up by session reference, so a second document from the same
            // session reuses the first one's record instead of adding a new one.
            CKSeFUpo upo = m_Repository.GetKsefUpo(document.SessionReferenceNumber);

            if (upo == null)
            {
                upo = new CKSeFUpo
                {
                    Id = -1,
                    Guid = Guid.NewGuid(),
                    SessionReferenceNumber = document.SessionReferenceNumber,
                    DataPobrania = DateTime.Now,
                    UpoXml = Encoding.UTF8.GetString(response.Upo)
                };
                m_Repository.AddKsefUpo(upo);
            }

            // Sets the guid on the in-memory document only; persisting it is left to the calling
            // stage.
            document.KSeFUpoGuid = upo.Guid;
        }
    }
}
