/*
 * Pairs an export report, created empty up front, with a run-level exception; success depends only
 * on that exception.
 */
using System;

namespace Sklepy.PrestaShop
{
    public class ExportResult
    {
        public bool Succeeded => Exception == null;
        public Exception Exception { get; set; }
        public ExportReport Report { get; set; }
        public ExportResult()
        {
            Report = new ExportReport();
        }
    }
}
