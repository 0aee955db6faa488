/*
 * Holds one set of document numbering values: the last GMR, the main number and the formatted
 * number. These are read-only to callers and set through internal setters, while Format can be set
 * by anyone.
 */
namespace DatabaseLibraries
{
    public class KompletNumerowDokumentu
    {
        long fOstatniGMR;
        public long OstatniGMR
        {
            get { return fOstatniGMR; }
        }
        /// <summary>
        /// The internal setters let only code in this assembly change the three numbering values.
        /// </summary>
        internal void SetOstatniGMR(long OstatniGMR) { fOstatniGMR = OstatniGMR; }

        int fNumerGlowny;
        public int NumerGlowny
        {
            get { return fNumerGlowny; }
        }
        internal void SetNumerGlowny(int NumerGlowny) { fNumerGlowny = NumerGlowny; }

        string fNumerSformatowany;
        public string NumerSformatowany
        {
            get { return fNumerSformatowany; }
        }
        internal void SetNumerSformatowany(string NumerSformatowany) { fNumerSformatowany = NumerSformatowany; }

        string fFormat;
        public string Format { get { return fFormat; } set { fFormat = value; } }
    }
}
