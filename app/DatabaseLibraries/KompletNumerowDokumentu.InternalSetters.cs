/*
 * Groups a document's number values; only Format can be set from outside this assembly.
 */
namespace DatabaseLibraries
{
    public class KompletNumerowDokumentu
    {
        public long OstatniGMR { get; internal set; }
        public int NumerGlowny { get; internal set; }
        public string NumerSformatowany { get; internal set; }
        public string Format { get; set; }
    }
}
