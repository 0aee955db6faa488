/*
 * Holds three PozycjaKorektyPoprzedniejZaliczki references, named Korekta, Oryginal and Roznica,
 * with no logic of its own.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public class PozycjaKorektyPoprzedniejZaliczkiTuple
    {
        public PozycjaKorektyPoprzedniejZaliczki Korekta { get; set; }

        public PozycjaKorektyPoprzedniejZaliczki Oryginal { get; set; }

        public PozycjaKorektyPoprzedniejZaliczki Roznica { get; set; }
    }
}
