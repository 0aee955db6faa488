/*
 * Disposable logging contract: Region returns another IBLLogger, while Log and LogResponse record
 * plain messages and BaseLinker responses.
 */
using Dalbeno.BaseLinker.Client;
using System;

namespace Sklepy.BaseLinker
{
    public interface IBLLogger : IDisposable
    {
        IBLLogger Region(string name);

        void Log(string message);

        void LogResponse(BaseLinkerResponse response);
    }
}
