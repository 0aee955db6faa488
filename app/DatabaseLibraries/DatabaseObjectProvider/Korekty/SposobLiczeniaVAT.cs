/*
 * Ways VAT can be computed: from net prices, from gross prices, or entered by hand.
 */
using System.ComponentModel;
namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public enum SposobLiczeniaVAT
    {
        [Description("Od cen netto")]
        Netto = 0,
        [Description("Od cen brutto")]
        Brutto = 1,
        [Description("Ręcznie")]
        Recznie = 2
    }
}
