using System;
using System.Collections.Generic;
using System.Linq;
using BaseClasses;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup;
using Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes;
using RejestrSprzedazyVAT = DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz.RejestrSprzedazyVAT;

namespace Wydruki.ExportEpp;

/// <summary>
/// What a register converts to: the EDI++ data and the documents left out of it, with the reason.
/// </summary>
public class EppConversionResult<T>
{
    public T EppData { get; set; }

    public List<SkippedDocument> SkippedDocuments { get; set; } = new List<SkippedDocument>();
}

/// <summary>
/// One register document as both EDI++ versions write it: its header values, its partner's address
/// and its VAT lines of the register's side (sales or purchase).
/// </summary>
internal sealed class EppDokumentRejestru
{
    public IDokumentRejestruVAT Dokument;
    public AddressDetails Adres;
    public EppTypDokumentu Typ;
    public List<TransakcjaVAT> Pozycje;
    public bool Zakup;

    /// <summary>
    /// The register's documents in LP order; a document whose partner address can't be resolved
    /// is skipped and listed.
    /// </summary>
    public static List<EppDokumentRejestru> Z(List<RejestrDokument> dokumenty, bool zakup, List<SkippedDocument> pominiete)
    {
        var factory = new EppAddressDetailsFactory();
        var wynik = new List<EppDokumentRejestru>();
        foreach (var rejestrDokument in dokumenty.OrderBy(r => r.LP))
        {
            var dokument = rejestrDokument.Dokument;
            var adres = factory.Create(dokument.KontrahentAdres, dokument);
            if (adres is null)
            {
                pominiete.Add(new SkippedDocument { DocumentGuid = rejestrDokument.GuidDokumentu, DocumentNumber = dokument.DokumentNumer, DocumentType = dokument.DokumentTyp, Reason = "Nie rozpoznano adresu kontrahenta" });
                continue;
            }

            var rodzaj = zakup ? RodzajTransakcjiVAT.Zakup : RodzajTransakcjiVAT.Sprzedaz;
            wynik.Add(new EppDokumentRejestru
            {
                Dokument = dokument,
                Adres = adres,
                Zakup = zakup,
                Typ = TypDokumentu(dokument.DokumentTyp, zakup),
                Pozycje = dokument.Pozycje.Where(p => p.RodzajTransakcjiVAT == rodzaj).ToList()
            });
        }

        return wynik;
    }

    private static EppTypDokumentu TypDokumentu(string typ, bool zakup)
    {
        switch (typ)
        {
            case "FSK":
                return EppTypDokumentu.KorektaFakturySprzedazy;
            case "FZK":
                return EppTypDokumentu.KorektaFakturyZakupu;
            case "P":
                return EppTypDokumentu.Paragon;
            default:
                return zakup ? EppTypDokumentu.FakturaZakupu : EppTypDokumentu.FakturaSprzedazy;
        }
    }

    /// <summary>
    /// The EDI++ rate of a line: the exempt, not-subject, reverse-charge, export, EU and empty kinds
    /// from their codes (given in that order by the version's rate type), any other by its percentage.
    /// </summary>
    public static T Stawka<T>(int stawka, T[] rodzaje, Func<decimal, T> procentowa)
    {
        switch ((StawkiVAT)stawka)
        {
            case StawkiVAT.ZW:
                return rodzaje[0];
            case StawkiVAT.NP:
            case StawkiVAT.NPUE:
                return rodzaje[1];
            case StawkiVAT.OO:
                return rodzaje[2];
            case StawkiVAT.ZeroProcentEksport:
                return rodzaje[3];
            case StawkiVAT.ZeroProcentWDT:
            case StawkiVAT.ZeroProcentWNT:
                return rodzaje[4];
            case StawkiVAT.Pusta:
                return rodzaje[5];
            default:
                return procentowa(StawkiVATHelper.ToCalculation(stawka));
        }
    }

    public DateTime? DataOtrzymania => (Dokument as DokumentZakupuVAT)?.DataOtrzymania;
    public decimal Netto => Pozycje.Sum(p => p.WartoscNettoPLN);
    public decimal Vat => Pozycje.Sum(p => p.WartoscVatPLN);
    public decimal Brutto => Pozycje.Sum(p => p.WartoscBruttoPLN);
}
