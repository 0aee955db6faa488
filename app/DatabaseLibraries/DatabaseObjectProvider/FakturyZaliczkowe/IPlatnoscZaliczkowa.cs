/*
 * Describes one advance payment: its sequence number, title, document and KSeF numbers, issue and
 * payment dates, VAT rate, net and gross amounts, and currency with its rate.
 */
using System;
namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
    public interface IPlatnoscZaliczkowa
    {
        Guid Guid { get; set; }
        int NumerKolejny { get; set; }
        string Tytul { get; set; }
        string NrDokumentu { get; set; }
        string NrKSeF { get; set; }
        DateTime DataWystawienia { get; set; }
        DateTime DataPlatnosci { get; set; }
        int StawkaVAT { get; set; }
        decimal WartoscNetto { get; set; }
        decimal WartoscBrutto { get; set; }
        string WalutaSymbol { get; set; }
        decimal WalutaKurs { get; set; }
        decimal KwotaVAT { get; }
        /// <summary>
        /// Both links are nullable, so a payment can exist with no advance document and no
        /// correction attached.
        /// </summary>
        Guid? GuidDokumentuZaliczki { get; set; }
        Guid? GuidKorekty { get; set; }
    }
}
