/*
 * Receives notices about KSeF documents: one created, found by invoice id; one deleted, found by
 * guid; or, by guid, a changed custom reference number or status, which comes with the reference
 * number, an optional issue date, a hash and the target API; owners must dispose it.
 */
using System;
namespace DatabaseLibraries.Interfaces
{
    public interface IKSeFEventsHandler : IDisposable
    {
        void UtworzonoDokumentKSeF(int idFaktury);
        void UsunietoDokumentKSeF(Guid guidFaktury);
        void ZaktualizowanoKSeFCustomReferenceNumber(Guid guidFaktury, string kSeFCustomReferenceNumber);
        void ZaktulizowanoStatusDokumentuKSeF(Guid guidFaktury, string ksefStatus, string ksefReferenceNumber, DateTime? ksefDataWystawienia, string verificationHash, string ksefTargetApi);
    }
}
