/*
 * Counts added, updated and deleted items and collects errors; ImportResult.Add fills it, and the
 * error list starts empty rather than null.
 */
using System.Collections.Generic;

namespace Sklepy.PrestaShop
{
    public class ImportReport
    {
        public int AddedCounter { get; set; }
        public int UpdatedCounter { get; set; }
        public int DeletedCounter { get; set; }

        public List<ImportError> Errors { get; set; }

        public ImportReport()
        {
            Errors = new List<ImportError>();
        }
    }
}
