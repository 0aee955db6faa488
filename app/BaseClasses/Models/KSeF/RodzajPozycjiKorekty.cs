/*
 * NieDotyczy is first and so is the default value of this enum.
 */
namespace BaseClasses.Models.KSeF
{
    public enum RodzajPozycjiKorekty
    {
        NieDotyczy,
        Oryginal,
        Korekta,
    }
}
