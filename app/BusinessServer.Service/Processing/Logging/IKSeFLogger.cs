/*
 * Logging contract for the KSeF processing code. Info and Error take a message template with
 * string parameters and optional LogParams context, while Debug takes plain text.
 */
using DokumentyKSeF.Logging;

namespace BusinessServer.Service.Processing.Logging
{
    public interface IKSeFLogger
    {
        void LogDebug<T>(string message);
        void LogInfo<T>(MsgTemplate template, params string[] msgParameters);
        void LogInfo<T>(LogParams logParameters, MsgTemplate template, params string[] msgParameters);
        void LogError<T>(MsgTemplate template, params string[] msgParameters);
        void LogError<T>(LogParams logParameters, MsgTemplate template, params string[] msgParameters);
    }
}
