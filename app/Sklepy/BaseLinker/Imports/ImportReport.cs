/*
 * Tallies successful additions, updates and deletions and lists failed items; the constructor
 * starts Errors empty so callers can add directly.
 */
using CommonClasses;
using System.Collections.Generic;

namespace Sklepy.BaseLinker.Imports
{
    public class ImportReport
    {
        public ImportReport()
        {
            Errors = new();
        }
        public int AddedCounter { get; set; }
        public int UpdatedCounter { get; set; }
        public int DeletedCounter { get; set; }
        public List<ImportError> Errors { get; set; }
    }
}
