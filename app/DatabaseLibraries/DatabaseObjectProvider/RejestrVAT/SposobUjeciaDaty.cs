/*
 * Chooses the date a document is recorded by: issue, sale, receipt, or one given explicitly.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.RejestrVAT
{
    public enum SposobUjeciaDaty
    {
        DataWystawienia = 0,
        DataSprzedazy = 1,
        DataOtrzymania = 2,
        WskazanaData = 3
    }
}
