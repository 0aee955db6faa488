/*
 * Tells on which date a correction takes effect: the original invoice's recording date, the
 * correcting invoice's issue date, or another date, including when lines differ; Brak means none
 * is set.
 */
using System.ComponentModel;
namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public enum TypSkutkuKorekty
    {
        [Description("")]
        Brak = 0,
        [Description("Korekta skutkująca w dacie ujęcia faktury pierwotnej")]
        WDacieUjeciaFakturyPierwotnej = 1,
        [Description("Korekta skutkująca w dacie wystawienia faktury korygującej")]
        WDacieWystawieniaFakturyKorygujacej = 2,
        [Description("Korekta skutkująca w dacie innej, w tym gdy dla różnych pozycji faktury korygującej daty te są różne")]
        WDacieInnej = 3
    }
}
