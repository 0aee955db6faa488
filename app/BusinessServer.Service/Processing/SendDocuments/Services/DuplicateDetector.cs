using System;
using System.Threading.Tasks;
using Dalbeno.Ksef.Client.Online;
using BaseClasses.Models.KSeF;
using BusinessServer.Service.Processing.OnlineSession;

namespace BusinessServer.Service.Processing.SendDocuments.Services
{
    /// <summary>
    /// Decides whether a document's number is already registered in KSeF before it is sent.
    /// </summary>
    public class DuplicateDetector : IDuplicateDetector
    {
        private readonly IKSeFSessionWrapper m_KsefSession;

        public DuplicateDetector(IKSeFSessionWrapper ksefSession)
        {
            m_KsefSession = ksefSession;
        }

        /// <summary>
        /// Sprawdza, czy dokument nie został już wcześniej zapisany w KSeF. Rozpoznaje ten stan, jeżeli znajdzie
        /// w bramce KSeF dokument o takim samym numerze wystawiony w ciągu ostatnich 6 miesięcy.
        /// </summary>
        /// <param name="document">Dokument, nad którym operację chcemy wykonać</param>
        public async Task Detect(DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF.CKSeFDokumentSprzedazy document)
        {
            try
            {
                if (await IsDocumentAlreadyArchived(document))
                {
                    // Only a match changes the status. When nothing is found, the document keeps
                    // its current status and goes on to sending.
                    document.StatusWysylki = StatusWysylkiDokumentuKSeF.Duplicate;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any query failure puts the document into SendingError, with the time, before
                // rethrowing. The caller saves and counts that state.
                document.DataWysylki = DateTime.Now;
                document.StatusWysylki = StatusWysylkiDokumentuKSeF.Error;
                throw ex;
            }
        }

        private async Task<bool> IsDocumentAlreadyArchived(DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF.CKSeFDokumentSprzedazy document)
        {
            InvoiceNumberCriteria criteria = new InvoiceNumberCriteria
            {
                InvoiceNumber = document.DokumentNumer,
                InvoicingDateFrom = DateTimeOffset.Now.AddMonths(-6),
                InvoicingDateTo = DateTimeOffset.Now
            };

            var response = await m_KsefSession.QueryInvoice(criteria);

            // Any match counts, regardless of how many invoices share the number.
            return response.Count > 0;
        }
    }
}
