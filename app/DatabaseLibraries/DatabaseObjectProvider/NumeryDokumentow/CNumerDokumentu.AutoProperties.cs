/*
 * Holds one document-numbering row in memory: the document name, owner id and numbering-line GUID
 * that identify it, a format pattern, the main, month, year and day counters, the reset-at-start
 * flags and the starting value.
 */
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow
{

    public class CNumerDokumentu
    {
        public CNumerDokumentu()
        {
        }
        public string Dokument { get; set; }
        public int IdPodmiotu { get; set; }
        public Guid GuidLiniiNumeracji { get; set; }

        public string Format { get; set; }
        public int NrGlowny { get; set; }
        public int NrMiesiac { get; set; }
        public int NrRok { get; set; }
        public int NrDzien { get; set; }
        public bool OdPoczatkuMiesiac { get; set; }
        public bool OdPoczatkuRok { get; set; }
        public int RozpocznijOd { get; set; }
        public bool OdPoczatkuDzien { get; set; }
    }
}
