/*
 * Optional context for one log entry. Each property may stay null and is copied unchanged into the
 * database row.
 */
using DokumentyKSeF.Logging;
using System;

namespace BusinessServer.Service.Processing.Logging
{
    public class LogParams
    {
        public string SessionNumber { get; set; }
        public string DocumentNumber { get; set; }
        public string KSeFNumber { get; set; }
        public Exception Exception { get; set; }
    }
}
