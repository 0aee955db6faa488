/*
 * Two-member enumeration: FakturaSprzedazy is 0, the default value, and KorektaSprzedazy is 1.
 */
namespace FormEditCommon.PEF
{
    public enum RodzajDokumentPEF
    {
        FakturaSprzedazy,
        KorektaSprzedazy
    }
}
