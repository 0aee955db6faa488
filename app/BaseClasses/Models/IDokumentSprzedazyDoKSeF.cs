using BaseClasses.Interfaces.Entities;
using System;

namespace BaseClasses.Models
{
    /// <summary>
    /// A sales document that can be sent to KSeF, combining the buyer, seller, account, payment,
    /// marking and value contracts with KSeF status fields.
    /// </summary>
    public interface IDokumentSprzedazyDoKSeF : IdentifiableEntity, IDokument, IDokumentNabywca, IDokumentOdbiorca, IDokumentSprzedawca, IIdentifiableDocument, IOznaczeniaJPK, IDokumentKontoNowe, IDokumentKupnaSprzedazy, IDokumentOznaczenia, IDokumentProceduraOSS, IDokumentWartosci, IDokumentZaplata
    {
        // KSeF custom reference number
        string KSeFCustomReferenceNumber { get; set; }

        // KSeF reference number
        string KSeFReferenceNumber { get; set; }

        // KSeF data wystawienia  
        DateTime? KSeFDataWystawienia { get; set; }

        // KSeF verification hash
        string KSeFVerificationHash { get; set; }

        // KSeF target api url
        string KSeFTargetApiUrl { get; set; }

        // KSeF status
        string KSeFStatus { get; set; }

        // KSeF UtworzonyDokumentKSeF
        bool UtworzonyDokumentKSeF { get; set; }
    }
}
