/*
 * Outcome of an export: an exception for a whole-run failure, and a report that per-item results
 * are added to.
 */
using System;

namespace Sklepy.BaseLinker.Exports
{
    public class ExportResult
    {
        /// <summary>
        /// Derived only from Exception, so per-item errors in the report do not make this false.
        /// </summary>
        public bool Succeeded => Exception == null;
        public Exception Exception { get; set; }

        public ExportReport Report { get; set; }

        public bool IsBlockedToken { get; set; }

        public ExportResult()
        {
            this.Report = new ExportReport();
        }

        /// <summary>
        /// A success increments UpdatedCounter. A failure appends its Error, which must be non-null
        /// here, and sets IsBlockedToken when that error reports a blocked token.
        /// </summary>
        public void ReportUpdate(ItemExportResult exportResult)
        {
            if (exportResult.Succeeded)
            {
                this.Report.UpdatedCounter++;
            }
            else
            {
                if (exportResult.Error.IsErrorBlockedToken)
                {
                    // Only ever set to true, so one blocked-token error keeps the flag on for the
                    // rest of the run.
                    IsBlockedToken = true;
                }
                this.Report.Errors.Add(exportResult.Error);
            }
        }

        /// <summary>
        /// Handled the same way as ReportUpdate, but successes are counted in AddedCounter.
        /// </summary>
        public void ReportAdd(ItemExportResult exportResult)
        {
            if (exportResult.Succeeded)
            {
                this.Report.AddedCounter++;
            }
            else
            {
                if (exportResult.Error.IsErrorBlockedToken)
                {
                    IsBlockedToken = true;
                }
                this.Report.Errors.Add(exportResult.Error);
            }
        }
    }
}
