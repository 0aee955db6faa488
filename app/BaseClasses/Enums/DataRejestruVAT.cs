#pragma warning disable CA1050

namespace BaseClasses.Enums
{
    public enum DataRejestruVAT
    {
        /// <summary>
        /// DataWystawienia is 0, so an unset value defaults to the issue date.
        /// </summary>
        DataWystawienia = 0,
        DataSprzedazy = 1,
        // The names the register dialogs choose the date by.
        WedlugDataWystawienia = DataWystawienia,
        WystawieniaFaktury = DataWystawienia,
        WedlugDataWykonaniaUslugi = DataSprzedazy,
        RejestrVAT = DataSprzedazy
    }
}
#pragma warning restore CA1050
