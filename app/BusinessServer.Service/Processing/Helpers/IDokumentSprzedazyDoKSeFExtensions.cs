/*
 * Copies the KSeF reference number, KSeFDataWystawienia, verification hash, target API URL and
 * status from a CKSeFDokumentSprzedazy onto an IDokumentSprzedazyDoKSeF. The target's values are
 * overwritten unconditionally, nulls included, and two source names gain the KSeF prefix on the
 * target.
 */
using BaseClasses.Models;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;

namespace BusinessServer.Service.Processing.Helpers
{
    public static class IDokumentSprzedazyDoKSeFExtensions
    {
        public static void SetKSeFProperties(this IDokumentSprzedazyDoKSeF dokument, CKSeFDokumentSprzedazy dokumentKsef)
        {
            dokument.KSeFReferenceNumber = dokumentKsef.KSeFReferenceNumber;
            dokument.KSeFDataWystawienia = dokumentKsef.KSeFDataWystawienia;
            dokument.KSeFVerificationHash = dokumentKsef.VerificationHash;
            dokument.KSeFTargetApiUrl = dokumentKsef.TargetApiUrl;
            dokument.KSeFStatus = dokumentKsef.KSeFStatus;
        }
    }
}
