/*
 * Returns the log4net logger for a type. KSeFLoggerBase requests one on each call.
 */
using System;
using log4net;

namespace BusinessServer.Service.Processing.Logging
{
    public class LogManagerWrapper
    {
        public ILog GetLogger(Type type) => LogManager.GetLogger(type);
    } 
}
