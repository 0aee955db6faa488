/*
 * Writes each Info and Error entry twice. One copy is text sent to a log4net logger named after
 * the type argument. The other is a CLogSynchronizacji row, added through the repository, that
 * holds the template id, the JSON-encoded parameters and the context from LogParams. Debug entries
 * go to log4net only. The row's exception text comes from ExceptionContentResolver and is stored
 * zipped when that form is shorter.
 */
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.KSeF;
using DokumentyKSeF.Logging;
using Dalbeno.Ksef.Client.Online;
using Dalbeno.Ksef.Client.Services;
using Newtonsoft.Json;
using System;
using System.Linq;
using BusinessServer.Service.Processing;

namespace BusinessServer.Service.Processing.Logging
{
    public class KSeFLoggerBase
    {
        /// <summary>
        /// Copied into every database row this instance writes.
        /// </summary>
        private readonly int m_IdPodmiotu;
        private readonly LogManagerWrapper m_LogManager;
        private readonly IKSeFEntitiesRepository m_Repository;
        private readonly MessageResolver m_MessageResolver;
        private readonly ExceptionContentResolver m_ExceptionContentResolver;

        public KSeFLoggerBase(int idPodmiotu, LogManagerWrapper logManager, IKSeFEntitiesRepository repository,
                              MessageResolver messageResolver, ExceptionContentResolver exceptionContentResolver)
        {
            m_LogManager = logManager;
            m_Repository = repository;
            m_IdPodmiotu = idPodmiotu;
            m_MessageResolver = messageResolver;
            m_ExceptionContentResolver = exceptionContentResolver;
        }

        public void LogDebug<T>(string message)
        {
            m_LogManager.GetLogger(typeof(T)).Debug(message);
        }

        public void LogInfo<T>(LogParams logParameters, MsgTemplate template, params string[] msgParameters)
        {
            // log4net receives the resolved message text, while the database row keeps only the
            // template id and the raw parameters.
            m_LogManager.GetLogger(typeof(T)).Info(m_MessageResolver.Resolve(template, msgParameters));
            LogToDatabase("I", logParameters, template, msgParameters);
        }

        public void LogError<T>(LogParams logParameters, MsgTemplate template, params string[] msgParameters)
        {
            var loggerInstance = m_LogManager.GetLogger(typeof(T));

            // An ApiException has its ToString(true) form appended after a blank line. Any other
            // exception, or null, goes to log4net as the exception argument.
            if (logParameters.Exception is ApiException apiEx)
            {
                loggerInstance.Error(m_MessageResolver.Resolve(template, msgParameters) + "\n\n" + apiEx.ToString(true));
            }
            else
            {
                loggerInstance.Error(m_MessageResolver.Resolve(template, msgParameters), logParameters.Exception);
            }

            LogToDatabase("E", logParameters, template, msgParameters);
        }

        /// <summary>
        /// logParameters must not be null. The KSeFLogger overloads without context supply an empty
        /// instance.
        /// </summary>
        private void LogToDatabase(string logTyp, LogParams logParameters, MsgTemplate template, params string[] msgParameters)
        {
            string parameters = null;
            // With no parameters, null is stored rather than an empty JSON array. For example, the
            // parameters "a" and "b" are stored as ["a","b"].
            if (msgParameters != null && msgParameters.Any())
            {
                parameters = JsonConvert.SerializeObject(msgParameters);
            }

            var log = new CLogSynchronizacji
            {
                IdPodmiotu = m_IdPodmiotu,
                DataWystapienia = DateTime.Now,
                NrDokumentu = logParameters.DocumentNumber,
                LogTyp = logTyp,
                SzablonKomunikatuId = (int)template,
                ParametryKomunikatu = parameters,
                Wyjatek = null,
                KSeFSessionReferenceNumber = logParameters.SessionNumber,
                KSeFReferenceNumber = logParameters.KSeFNumber
            };

            // Without an exception, Wyjatek stays null and CzyWyjatekZip keeps its default.
            if (logParameters.Exception != null)
            {
                var exceptionMessage = m_ExceptionContentResolver.Resolve(logParameters.Exception);
                var optimizedExceptionMessage = OptimizeExceptionMessage(exceptionMessage, out bool isZipped);

                log.Wyjatek = optimizedExceptionMessage;
                log.CzyWyjatekZip = isZipped;
            }

            m_Repository.AddLogSynchronizacji(log);
        }

        private string OptimizeExceptionMessage(string exceptionMessage, out bool isZipped)
        {
            // Keeps whichever form has fewer characters. For example, a 6000-character stack trace
            // that zips to 1500 characters is stored zipped with the flag set. A short fixed
            // message that grows when zipped is stored as is, with the flag false.
            var zipped = ZipHelper.ZipToString(exceptionMessage);

            if (zipped.Length < exceptionMessage.Length)
            {
                isZipped = true;
                return zipped;
            }

            isZipped = false;
            return exceptionMessage;
        }
    }
}
