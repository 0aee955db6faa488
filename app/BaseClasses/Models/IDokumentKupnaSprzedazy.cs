using BaseClasses.Interfaces.Entities;
using System;

namespace BaseClasses.Models
{
    // Interfejs reprezentujący wspólne pola dla dokumentu zakupu i sprzedaży
    public interface IDokumentKupnaSprzedazy : IdentifiableEntity, IDokument, IDokumentNabywca, IDokumentSprzedawca
    {
        /// <summary>
        /// Date of sale, which may differ from the issue date.
        /// </summary>
        DateTime DataSprzedazy { get; set; } // Data sprzedazy

        DateTime DataWystawienia { get; set; }  // Data wystawienia

        string MiejsceWystawienia { get; set; } // Miejsce wystawienia

        /// <summary>
        /// Ids of the issuing entity and of the contractor.
        /// </summary>
        int IDPodmiotu { get; set; } // ID podmiotu 

        int IDKontrahenta { get; set; } // ID kontrahenta

        string NrDokumentu { get; set; } // Numer dokumentu

        /// <summary>
        /// Last GMR number issued.
        /// </summary>
        long NrOstatniGMR { get; set; }

        string WalutaInfo { get; set; } // Nazwa waluty

        /// <summary>
        /// Exchange rate for the document currency.
        /// </summary>
        decimal WalutaKurs { get; set; } // Kurs waluty

        string WalutaSymbol { get; set; } // Symbol waluty
    }
}
