using System.ComponentModel;
namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    /// <summary>
    /// Kind of document being corrected. Brak, 0, has an empty description and stands for no kind.
    /// </summary>
    public enum RodzajKorygowanegoDokumentu
    {
        [Description("")]
        Brak = 0,
        [Description("Faktura")]
        Faktura = 1,
        [Description("Faktura zaliczkowa")]
        FakturaZaliczkowa = 2,
        [Description("Faktura końcowa")]
        FakturaKoncowa = 3,
        [Description("Faktura marża")]
        FakturaMarza = 4,
        // Kinds of corrected order and advance documents that 030's correction printouts print VAT tables for.
        [Description("")]
        KPTO = 5,
        [Description("")]
        KPTM = 6
    }
}
