/*
 * Holds three PozycjaKorekty references, Korekta, Oryginal and Roznica, with no logic of its own.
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
