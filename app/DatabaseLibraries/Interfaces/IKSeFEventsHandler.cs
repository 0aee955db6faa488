/*
 * Declares the callbacks through which KSeF changes (status, document creation and removal, custom
 * reference number) are written back to an invoice, keyed by GUID except creation, which uses the
 * integer id.
 */
using System;

namespace DatabaseLibraries.Interfaces
{
    public interface IKSeFEventsHandler
    {
        void ZaktulizowanoStatusDokumentuKSeF(Guid guidFaktury, string ksefStatus, string ksefReferenceNumber, DateTime? ksefDataWystawienia, string verificationHash, string ksefTargetApi);

        void UtworzonoDokumentKSeF(int idFaktury);

        void UsunietoDokumentKSeF(Guid guidFaktury);

        /// <summary>
        /// Zaktualizuj informację na temat wysyłki faktury do KSeF
        /// </summary>
        void ZaktualizowanoKSeFCustomReferenceNumber(Guid guidFaktury, string kSeFCustomReferenceNumber);
    }
}
