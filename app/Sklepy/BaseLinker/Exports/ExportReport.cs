/*
 * Counts added and updated items and collects per-item errors for one export.
 */
using System.Collections.Generic;

namespace Sklepy.BaseLinker.Exports
{
    public class ExportReport
    {
        public int AddedCounter { get; set; }
        public int UpdatedCounter { get; set; }
        public List<ExportError> Errors { get; set; }

        public ExportReport()
        {
            // Starts with an empty list so errors can be appended without a null check.
            this.Errors = new List<ExportError>();
        }
    }
}
