/*
 * Gathers RejestrDokument entries that failed address checks and reports validity as that list
 * being empty.
 */
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using System.Collections.Generic;

namespace Wydruki.ExportEpp
{
    public class AddressValidationResult
    {
        public AddressValidationResult()
        {
            // Empty at construction, so a new result is valid.
            InvalidDocuments = new List<RejestrDokument>();
        }

        public bool IsValid
        {
            get
            {
                return InvalidDocuments.Count == 0;
            }
        }

        public List<RejestrDokument> InvalidDocuments { get; set; }
    }
}
