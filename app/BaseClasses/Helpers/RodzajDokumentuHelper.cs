/*
 * Maps each document-kind enum value to its display text from the RodzaseDokumentow resource
 * class, with one switch case per value, and rejects any value the switch does not list by
 * throwing an ArgumentException.
 */
using System;

namespace BaseClasses.Helpers
{
    public static class RodzajDokumentuHelper
    {
    	/// <summary>
    	/// Callers get the resource text, not the enum member name, so changing the wording users
    	/// see means editing the resource entry rather than this method.
    	/// </summary>
    	public static string RodzajToString(Enums.RodzajDokumentu rodzaj)
        {
            // Each case returns straight away, so there is no fall-through; an enum member added
            // without a matching case here reaches the default branch and throws instead of
            // returning text.
            switch (rodzaj) {
                // Example: RodzajToString(Enums.RodzajDokumentu.Paragon) returns the Paragon
                // resource string.
                case Enums.RodzajDokumentu.DokumentCykliczny:
                    return Resources.RodzaseDokumentow.DokumentCykliczny;
                case Enums.RodzajDokumentu.FakturaSprzedazy:
                    return Resources.RodzaseDokumentow.FakturaSprzedazy;
                case Enums.RodzajDokumentu.FakturaZakupu:
                    return Resources.RodzaseDokumentow.FakturaZakupu;
                case Enums.RodzajDokumentu.FakturaZaliczkowa:
                    return Resources.RodzaseDokumentow.FakturaZaliczkowa;
                case Enums.RodzajDokumentu.FakturaKoncowa:
                    return Resources.RodzaseDokumentow.FakturaKoncowa;
                case Enums.RodzajDokumentu.FakturaMarza:
                    return Resources.RodzaseDokumentow.FakturaMarza;
                case Enums.RodzajDokumentu.KorektaFakturySprzedazy:
                    return Resources.RodzaseDokumentow.KorektaFakturySprzedazy;
                case Enums.RodzajDokumentu.KorektaFakturyZakupu:
                    return Resources.RodzaseDokumentow.KorektaFakturyZakupu;
                case Enums.RodzajDokumentu.Paragon:
                    return Resources.RodzaseDokumentow.Paragon;
                case Enums.RodzajDokumentu.Rachunek:
                    return Resources.RodzaseDokumentow.Rachunek;
                case Enums.RodzajDokumentu.FakturaProforma:
                    return Resources.RodzaseDokumentow.FakturaProfroma;
                case Enums.RodzajDokumentu.ZamowienieTowaru:
                    return Resources.RodzaseDokumentow.ZamowienieTowaru;
                case Enums.RodzajDokumentu.ZamowienieDoZaliczki:
                    return Resources.RodzaseDokumentow.ZamowienieDoZaliczki;
                case Enums.RodzajDokumentu.Oferta:
                    return Resources.RodzaseDokumentow.Oferta;
                case Enums.RodzajDokumentu.Zlecenie:
                    return Resources.RodzaseDokumentow.Zlecenie;
                case Enums.RodzajDokumentu.Inny:
                    return Resources.RodzaseDokumentow.Inny;
                case Enums.RodzajDokumentu.DokumentPZ:
                    return Resources.RodzaseDokumentow.DokumentPZ;
                case Enums.RodzajDokumentu.DokumentWZ:
                    return Resources.RodzaseDokumentow.DokumentWZ;
                case Enums.RodzajDokumentu.DokumentPW:
                    return Resources.RodzaseDokumentow.DokumentPW;
                case Enums.RodzajDokumentu.DokumentRW:
                    return Resources.RodzaseDokumentow.DokumentRW;
                case Enums.RodzajDokumentu.NotaKsiegowa:
                    return Resources.RodzaseDokumentow.NotaKsiegowa;
                case Enums.RodzajDokumentu.NotaOdsetkowa:
                    return Resources.RodzaseDokumentow.NotaOdsetkowa;
                case Enums.RodzajDokumentu.Wezwanie:
                    return Resources.RodzaseDokumentow.Wezwanie;
                case Enums.RodzajDokumentu.Projekt:
                    return Resources.RodzaseDokumentow.Projekt;
                case Enums.RodzajDokumentu.SklepBLZamowienie:
                    return Resources.RodzaseDokumentow.SklepBLZamowienie;
                case Enums.RodzajDokumentu.SklepPSZamowienie:
                    return Resources.RodzaseDokumentow.SklepPSZamowienie;
                // Towar and Kontrahent sit alongside the document kinds, so goods and contractor
                // entries that carry a RodzajDokumentu value also get display text from this
                // method.
                case Enums.RodzajDokumentu.Towar:
                    return Resources.RodzaseDokumentow.Towar;
                case Enums.RodzajDokumentu.Kontrahent:
                    return Resources.RodzaseDokumentow.Kontrahent;
                // Any value outside the listed cases ends up here, including an integer cast to
                // the enum that matches no member.
                default:
                    // The message comes from passing the unmatched value to string.Format with the
                    // NieZnanyRodzajDokumentu resource as the format string, so the value shows up
                    // wherever that resource places a format item for it.
                    throw new ArgumentException(string.Format(Resources.RodzaseDokumentow.NieZnanyRodzajDokumentu, rodzaj));
            }
        }
    }
}
