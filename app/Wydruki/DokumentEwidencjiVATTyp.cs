/// <summary>
/// Kinds of document a VAT register row may point at; Narzedzia matches a row's DokumentTyp
/// against these member names.
/// </summary>
public enum DokumentEwidencjiVATTyp
{
    FakturaSprzedazy,
    FakturaZakupu,
    FakturaZaliczkowa,
    FakturaKoncowa,
    KorektaSprzedazy,
    KorektaZakupu,
    Paragon
}
