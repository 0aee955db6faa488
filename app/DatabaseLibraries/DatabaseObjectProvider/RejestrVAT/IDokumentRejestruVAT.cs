/*
 * Carries one document's VAT register entry: its issue, delivery and register dates, the source
 * document's id, guid, number and type, the counterparty's data, the calculation method, currency,
 * JPK codes, and the transactions in Pozycje.
 */
using System;
using System.Collections.Generic;
namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT
{
    public interface IDokumentRejestruVAT
    {
        DateTime DataWystawienia { get; set; }
        DateTime DataDostawy { get; set; }
        DateTime DataUjeciaWRejestrze { get; set; }
        /// <summary>
        /// Id and guid are both nullable, so an entry need not point at a stored document.
        /// </summary>
        int? DokumentId { get; set; }
        Guid? DokumentGuid { get; set; }
        string DokumentNumer { get; set; }
        string DokumentTyp { get; set; }
        string KontrahentAdres { get; set; }
        string KontrahentNazwa { get; set; }
        string KontrahentNIP { get; set; }
        SposobPrzeliczenia SposobLiczenia { get; set; }
        string WalutaInfo { get; set; }
        decimal WalutaKurs { get; set; }
        string WalutaSymbol { get; set; }
        string JPKKodyGTU { get; set; }
        string JPKKodyProcedur { get; set; }
        string JPKOznaczenieDowodu { get; set; }
        List<TransakcjaVAT> Pozycje { get; set; }
    }
}
