/*
 * Turns an exception into the text stored in the synchronization log. Three recognized failures
 * become a short fixed message, and anything else yields the full ToString() output.
 */
using Dalbeno.Ksef.Client.Services;
using System;
using System.Collections.Generic;

namespace BusinessServer.Service.Processing.Logging
{
    public class ExceptionContentResolver
    {
        /// <summary>
        /// Each enum value looked up below needs an entry here, because the indexer throws
        /// KeyNotFoundException for a missing key.
        /// </summary>
        private Dictionary<ExceptionMessage, string> m_ExceptionMessages = new Dictionary<ExceptionMessage, string>
        {
            { ExceptionMessage.SessionAuthorizationFailed, "Brak autoryzacji." },
            { ExceptionMessage.SessionInitFailure, "SessionInitFailure" },
            { ExceptionMessage.RequestsLimitReached, "Limit żądań osiągnięty." }
        };

        public string Resolve(Exception ex)
        {
            // The type and all three substrings must match. Checks run in order and the first hit
            // wins.
            if (ex is ApiException && 
                ex.Message.Contains("Nieprawidłowe wywołanie") &&
                ex.Message.Contains("\"Brak autoryzacji.\"") &&
                ex.Message.Contains("21301"))
            {
                return m_ExceptionMessages[ExceptionMessage.SessionAuthorizationFailed];
            }

            // Matches any exception type. KSeFSessionWrapper embeds this tag in the message of its
            // session-initialization error.
            if (ex.Message.Contains("#SessionInitFailure"))
            {
                return m_ExceptionMessages[ExceptionMessage.SessionInitFailure];
            }

            if (ex is ApiException && 
                ex.Message.Contains("\"Limit żądań osiągnięty.\"") &&
                ex.Message.Contains("21121"))
            {
                return m_ExceptionMessages[ExceptionMessage.RequestsLimitReached];
            }

            return ex.ToString();
        }
    }
}
