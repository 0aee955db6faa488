/*
 * Holds three PozycjaKorekty objects as Korekta, Oryginal and Roznica, with no logic between them.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public class PozycjaKorektyTuple
    {
        public PozycjaKorekty Korekta { get; set; }
        public PozycjaKorekty Oryginal { get; set; }
        public PozycjaKorekty Roznica { get; set; }
    }
}
