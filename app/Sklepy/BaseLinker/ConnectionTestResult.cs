/*
 * Result of a connection test. Succeeded is true exactly when no exception is stored, so Ok() and
 * also Error(null) count as success.
 */
using System;

namespace Sklepy.BaseLinker
{
    public class ConnectionTestResult
    {
        public Exception Exception { get; private set; }

        public bool Succeeded => Exception == null;

        public static ConnectionTestResult Error(Exception exception)
        {
            return new ConnectionTestResult
            {
                Exception = exception,
            };
        }

        public static ConnectionTestResult Ok()
        {
            return new ConnectionTestResult();
        }
    }
}
