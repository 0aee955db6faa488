/*
 * Gives one entity's processing its database reads and writes. Each instance is bound to one
 * ConnectionContext and one entity id, and every list query passes that id to the context's
 * providers. Reads wrap a DataRow in a document object through that type's factory, and single
 * documents are fetched by Guid with no entity check. Writes find or create a row, copy the object
 * into it, then call UpdateData on the same provider. Company settings are one UstawieniaKSeF
 * object for all entities, read and rewritten whole through UstawieniaKSeFManager.
 */
using BusinessServer.Service.Processing.Logging;
using BaseClasses.Helpers;
using CommonClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using DatabaseLibraries.DatabaseObjectProvider.FakturyMarza;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.KSeF;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DokumentyKSeF.Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BusinessServer.Service.Processing
{
    public class KSeFEntitiesRepository : IKSeFEntitiesRepository
    {
        private readonly ConnectionContext m_Context;
        private readonly int m_IdPodmiotu;

        public KSeFEntitiesRepository(ConnectionContext context, int idPodmiotu)
        {
            m_Context = context;
            m_IdPodmiotu = idPodmiotu;
        }

        public CPodmiot GetPodmiot()
        {
            return CPodmiot.UtworzDokument(m_Context.BdPodmioty.DajPodmiot(m_IdPodmiotu));
        }

        /// <summary>
        /// The four list queries differ only in the provider method they call. Each wraps every row
        /// in a new CKSeFDokumentSprzedazy and runs the query once here through ToList.
        /// </summary>
        public List<CKSeFDokumentSprzedazy> GetProcessingKSeFDokumentSprzedazy()
        {
            return m_Context.BdKSeFDokumentySprzedazy.DajPrzetwarzaneDokumentyDlaPodmiotu(m_IdPodmiotu).Select(x => CKSeFDokumentSprzedazy.UtworzDokument(x)).ToList();
        }

        public List<CKSeFDokumentSprzedazy> GetPendingKSeFDokumentSprzedazy()
        {
            return m_Context.BdKSeFDokumentySprzedazy.DajOczekujaceDokumentyDlaPodmiotu(m_IdPodmiotu).Select(x => CKSeFDokumentSprzedazy.UtworzDokument(x)).ToList();
        }

        public List<CKSeFDokumentSprzedazy> GetNullUpoKSeFDokumentSprzedazy()
        {
            return m_Context.BdKSeFDokumentySprzedazy.DajDokumentyBezUpo(m_IdPodmiotu).Select(x => CKSeFDokumentSprzedazy.UtworzDokument(x)).ToList();
        }

        public List<CKSeFDokumentSprzedazy> GetSendingKSeFDokumentSprzedazy()
        {
            return m_Context.BdKSeFDokumentySprzedazy.DajWysylaneDokumentyDlaPodmiotu(m_IdPodmiotu).Select(x => CKSeFDokumentSprzedazy.UtworzDokument(x)).ToList();
        }

        public CFakturaSprzedazy GetFakturaSprzedazy(Guid guid)
        {
            return CFakturaSprzedazy.UtworzDokument(m_Context.BdFakturySprzedazy.DajFakture(guid));
        }

        public CFakturaMarza GetFakturaMarza(Guid guid)
        {
            // The providers for CFakturaMarza, CFakturaZaliczkowa and CFakturaKoncowa take the
            // Guid as 32 upper-case hex digits without hyphens:
            // 0f8fad5b-d9cb-469f-a165-70867728950e becomes 0F8FAD5BD9CB469FA16570867728950E. The
            // other lookups pass the Guid itself.
            return CFakturaMarza.UtworzDokument(m_Context.BdFakturyMarza.DajFakture(guid.ToString("N").ToUpper()));
        }

        public CFakturaZaliczkowa GetFakturaZaliczkowa(Guid guid)
        {
            return CFakturaZaliczkowa.ReadRow(m_Context.BdFakturyZaliczkowe.DajFakture(guid.ToString("N").ToUpper()));
        }

        public CFakturaKoncowa GetFakturaKoncowa(Guid guid)
        {
            return CFakturaKoncowa.ReadRow(m_Context.BdFakturyKoncowe.DajFakture(guid.ToString("N").ToUpper()));
        }

        public CRachunek GetRachunek(Guid guid)
        {
            return CRachunek.UtworzDokument(m_Context.BdRachunki.DajRachunek(guid));
        }

        public CKorektaSprzedazy GetKorektaSprzedazy(Guid guid)
        {
            return CKorektaSprzedazy.UtworzDokument(m_Context.BdKorektyFakturSprzedazy.DajKorekte(guid));
        }

        public CKSeFUpo GetKsefUpo(string sessionReferenceNumber)
        {
            // Existence is checked first, so a missing UPO yields null rather than reaching
            // DajUpo, and callers must handle null.
            if (!m_Context.BdKsefUpo.CzyIstnieje(sessionReferenceNumber))
            {
                return null;
            }

            return CKSeFUpo.LoadFromRow(m_Context.BdKsefUpo.DajUpo(sessionReferenceNumber));
        }

        public KSefUstawieniaFirmy GetUstawieniaFirmyKSef()
        {
            // First throws InvalidOperationException when no settings entry has this entity's id.
            return m_Context.UstawieniaKSeFManager.GetUstawieniaKSeF().UstawieniaFirm.First(x => x.IdPodmiotu == m_IdPodmiotu);
        }

        public void EditKSeFPropertiesInReferencedDocument(CKSeFDokumentSprzedazy ksefDocument)
        {
            // Nothing is written here. The document's KSeF status, reference number,
            // KSeFDataWystawienia, verification hash and target API URL are handed to the handler
            // the context returns for this document.
            var logObject = m_Context.GetKSeFEventsHandler(ksefDocument);
            logObject.ZaktulizowanoStatusDokumentuKSeF(ksefDocument.DokumentGuid, ksefDocument.KSeFStatus, ksefDocument.KSeFReferenceNumber, ksefDocument.KSeFDataWystawienia, ksefDocument.VerificationHash, ksefDocument.TargetApiUrl);
        }

        public void EditKSeFDokumentSprzedazy(CKSeFDokumentSprzedazy document)
        {
            DataRow row = m_Context.BdKSeFDokumentySprzedazy.DajDokument(document.ID);

            CKSeFDokumentSprzedazy.WriteRow(document, row);
            m_Context.BdKSeFDokumentySprzedazy.UpdateData();
        }

        public void EditStatusUslugi(CStatusUslugi status)
        {
            // Status rows are matched on entity id plus machine name, so each computer keeps its
            // own row. A new empty row is used when none matches.
            DataRow row = m_Context.BdStatusyUslugi.DajStatusUslugiJesliIstnieje(status.IdPodmiotu, status.NazwaKomputera);
            if (row == null)
            {
                row = m_Context.BdStatusyUslugi.GetNewEmptyMainTableRow();
            }

            // The row's Id is copied into the status first, so SaveToRow writes back the Id the
            // row already holds.
            status.Id = DataGettingHelper.ToNullableInt(row["Id"]);
            status.SaveToRow(row);
            m_Context.BdStatusyUslugi.UpdateData();
        }

        public void EditUstawieniaFirmyKSeF(KSefUstawieniaFirmy ustawienia)
        {
            UstawieniaKSeF ustawieniaKSeF = m_Context.UstawieniaKSeFManager.GetUstawieniaKSeF();

            // The entry is matched on ustawienia.IdPodmiotu, not on this repository's id, and is
            // replaced before the whole set is saved. With no match, FindIndex returns -1 and the
            // indexer throws ArgumentOutOfRangeException.
            int index = ustawieniaKSeF.UstawieniaFirm.FindIndex(x => x.IdPodmiotu == ustawienia.IdPodmiotu);
            ustawieniaKSeF.UstawieniaFirm[index] = ustawienia;
            m_Context.UstawieniaKSeFManager.SetUstawieniaKSeF(ustawieniaKSeF);
        }

        public void AddKsefUpo(CKSeFUpo ksefUpo)
        {
            // Unlike EditStatusUslugi, the add methods do no lookup: each call takes a new empty
            // row, fills it and saves.
            DataRow row = m_Context.BdKsefUpo.GetNewEmptyMainTableRow();
            ksefUpo.SaveToRow(row);
            m_Context.BdKsefUpo.UpdateData();
        }

        public void AddStatusSynchronizacjiSprzedazy(CStatusSynchronizacjiSprzedazy status)
        {
            DataRow row = m_Context.BdStatusySynchronizacjiSprzedazy.GetNewEmptyMainTableRow();
            status.SaveToRow(row);
            m_Context.BdStatusySynchronizacjiSprzedazy.UpdateData();
        }

        public void AddLogSynchronizacji(CLogSynchronizacji log)
        {
            DataRow row = m_Context.BdLogiSynchronizacji.GetNewEmptyMainTableRow();
            log.SaveToRow(row);
            m_Context.BdLogiSynchronizacji.UpdateData();
        }
    }
}
