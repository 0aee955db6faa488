/*
 * Lists KSeF transaction kinds, each with a Description attribute holding its readable Polish
 * text. Every member has an explicit number from 0 to 14, so reordering members does not change
 * any stored or compared value. Brak is 0, so default(RodzajTransakcjiKSeF) is Brak.
 */
using System.ComponentModel;

namespace BaseClasses.Models.KSeF
{
    public enum RodzajTransakcjiKSeF
    {
        /// <summary>
        /// Brak has an empty description, so code that shows Description text shows nothing for
        /// this member.
        /// </summary>
        [Description("")]
        Brak = 0,

        /// <summary>
        /// Stawka23, Stawka8 and Stawka5 cover the standard and reduced rates, excluding the margin
        /// procedure.
        /// </summary>
        [Description("Sprzedaż objęta stawką podstawową - aktualnie 23% albo 22%, z wyłączeniem procedury marży")]
        Stawka23 = 1,

        [Description("Sprzedaż objęta stawką obniżoną pierwszą - aktualnie 8 % albo 7%, z wyłączeniem procedury marży")]
        Stawka8 = 2,

        [Description("Sprzedaż objęta stawką obniżoną drugą - aktualnie 5%, z wyłączeniem procedury marży")]
        Stawka5 = 3,

        [Description("Sprzedaż objęta stawką obniżoną trzecią – ryczałtem dla taksówek osobowych")]
        RyczaltDlaTaksowekOsobowych = 4,

        [Description("Sprzedaż w procedurze szczególnej, o której mowa w dziale XII w rozdziale 6a ustawy")]
        ProceduraUnijna = 5,

        [Description("Sprzedaż objęta stawką 0% z wyłączeniem wewnątrzwspólnotowej dostawy towarów i eksportu")]
        Stawka0 = 6,

        /// <summary>
        /// WDT and Eksport are both 0% sales, told apart from the general Stawka0 case.
        /// </summary>
        [Description("Sprzedaż objęta stawką 0% w przypadku wewnątrzwspólnotowej dostawy towarów")]
        WDT = 7,

        [Description("Sprzedaż objęta stawką 0% w przypadku eksportu")]
        Eksport = 8,

        [Description("Sprzedaż zwolniona od podatku")]
        ZW = 9,

        [Description("Sprzedaż w przypadku dostawy towarów oraz świadczenia usług poza terytorium kraju")]
        SprzedazPozaTerytoriumKraju = 10,

        [Description("Świadczenie usług, o których mowa w art. 100 ust. 1 pkt 4 ustawy")]
        SwiadczenieUslugNaReczKlientowZInnychKrajowUE = 11,

        [Description("Sprzedaż w procedurze odwrotnego obciążenia")]
        OO = 12,

        [Description("Sprzedaż w procedurze marży, o której mowa w art. 119 i art. 120 ustawy")]
        Marza = 13,

        [Description("Nie podlega")]
        NP = 14,
    }
}
