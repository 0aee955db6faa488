/*
 * Groups three PozycjaKorektyPoprzedniejZaliczki objects as Korekta, Oryginal and Roznica; nothing
 * here computes or checks Roznica.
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
