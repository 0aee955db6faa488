/*
 * Groups seven document-number strings, one per linked document kind, all of which start empty.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Oferty
{
    public class DokumentyPowiazaneDTO
    {
        /// <summary>
        /// Empty rather than null, so callers can compare or concatenate the numbers without null
        /// checks.
        /// </summary>
        public DokumentyPowiazaneDTO()
        {
            NrFaktury = string.Empty;
            NrProformy = string.Empty;
            NrRachunku = string.Empty;
            NrParagonu = string.Empty;
            NrZamowienia = string.Empty;
            NrZaliczki = string.Empty;
            NrZlecenia = string.Empty;
        }

        public string NrFaktury { get; set; }
        public string NrProformy { get; set; }
        public string NrRachunku { get; set; }
        public string NrParagonu { get; set; }
        public string NrZamowienia { get; set; }
        public string NrZaliczki { get; set; }
        public string NrZlecenia { get; set; }
    }
}
