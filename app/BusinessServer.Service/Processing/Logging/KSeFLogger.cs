/*
 * Exposes KSeFLoggerBase through IKSeFLogger and forwards each call unchanged. Overloads without
 * context pass an empty LogParams, because the base dereferences it when it builds the database
 * row.
 */
using DokumentyKSeF.Logging;
using BusinessServer.Service.Processing;

namespace BusinessServer.Service.Processing.Logging
{
    public class KSeFLogger : KSeFLoggerBase, IKSeFLogger
    {
        public KSeFLogger(int idPodmiotu, LogManagerWrapper logManager, KSeFEntitiesRepository repository, MessageResolver msgResolver, ExceptionContentResolver exResolver)
                          : base(idPodmiotu, logManager, repository, msgResolver, exResolver) { }

        public void LogError<T>(MsgTemplate template, params string[] msgParameters)
        {
            // With an empty LogParams, the row has null document, session and KSeF numbers and no
            // exception text.
            base.LogError<T>(new LogParams(), template, msgParameters);
        }

        public void LogError<T>(LogParams logParameters, MsgTemplate template, params string[] msgParameters)
        {
            base.LogError<T>(logParameters, template, msgParameters);
        }

        public void LogInfo<T>(MsgTemplate template, params string[] msgParameters)
        {
            base.LogInfo<T>(new LogParams(), template, msgParameters);
        }

        public void LogInfo<T>(LogParams logParameters, MsgTemplate template, params string[] msgParameters)
        {
            base.LogInfo<T>(logParameters, template, msgParameters);
        }

        /// <summary>
        /// Debug output goes to log4net only. The base never writes it to the database.
        /// </summary>
        void IKSeFLogger.LogDebug<T>(string message)
        {
            base.LogDebug<T>(message);   
        }
    }
}
