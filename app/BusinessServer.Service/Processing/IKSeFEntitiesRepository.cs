/*
 * Declares the data access the KSeF processing code relies on. On the read side it returns the
 * CPodmiot, the KSefUstawieniaFirmy, four selections of CKSeFDokumentSprzedazy records, six kinds
 * of source document fetched by GUID, and UPO records. On the write side it edits documents,
 * service status and settings, and adds UPO records, sales synchronization statuses and
 * synchronization log rows. The enum holds the service's two on/off states.
 */
using CommonClasses;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyMarza;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.KSeF;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using System;
using System.Collections.Generic;

namespace BusinessServer.Service.Processing
{
    public enum StatusUslugiSynchronizacji { Disabled, Enabled }
    public interface IKSeFEntitiesRepository
    {
        CPodmiot GetPodmiot();
        List<CKSeFDokumentSprzedazy> GetProcessingKSeFDokumentSprzedazy();
        List<CKSeFDokumentSprzedazy> GetPendingKSeFDokumentSprzedazy();
        List<CKSeFDokumentSprzedazy> GetNullUpoKSeFDokumentSprzedazy();
        List<CKSeFDokumentSprzedazy> GetSendingKSeFDokumentSprzedazy();
        CFakturaSprzedazy GetFakturaSprzedazy(Guid guid);
        CFakturaMarza GetFakturaMarza(Guid guid);
        CFakturaZaliczkowa GetFakturaZaliczkowa(Guid guid);
        CFakturaKoncowa GetFakturaKoncowa(Guid guid);
        CRachunek GetRachunek(Guid guid);
        CKorektaSprzedazy GetKorektaSprzedazy(Guid guid);
        /// <summary>
        /// Looked up by a KSeF session reference number, not by a document.
        /// </summary>
        CKSeFUpo GetKsefUpo(string sessionReferenceNumber);
        KSefUstawieniaFirmy GetUstawieniaFirmyKSef();

        void EditKSeFPropertiesInReferencedDocument(CKSeFDokumentSprzedazy ksefDocument);
        void EditKSeFDokumentSprzedazy(CKSeFDokumentSprzedazy document);
        void EditStatusUslugi(CStatusUslugi status);
        void EditUstawieniaFirmyKSeF(KSefUstawieniaFirmy ustawienia);
        void AddKsefUpo(CKSeFUpo ksefUpo);
        void AddStatusSynchronizacjiSprzedazy(CStatusSynchronizacjiSprzedazy status);
        /// <summary>
        /// KSeFLoggerBase calls this once for every Info and Error entry, outside any try block, so
        /// an exception here propagates out of the logging call itself.
        /// </summary>
        void AddLogSynchronizacji(CLogSynchronizacji log);
    }
}
