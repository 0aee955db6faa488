/*
 * Reads the database version for a set of connection parameters through a short-lived connection,
 * with the timeout forced to five seconds for the probe. The safe variant turns any failure into
 * -1.
 */
using CommonClasses;
using DatabaseLibraries;

namespace BusinessServer.Service.Processing.Helpers
{
    public static class ConnectionParametersHelper
    {
        public static int GetDbVersion(this ConnectionParameters cfg)
        {
            var currentTimeout = cfg.Timeout;
            
            try
            {
                // This value applies only to the probe. The finally block restores the caller's
                // value even if connecting or reading throws.
                cfg.Timeout = "5";
                
                var connection = new CBDPolaczenie { SaveErrorInformation = false };
                connection.Initialize(cfg.CreateConnectionString(0));
                var version = CBDInit.BDWersja(connection);
                connection.UsunPolaczenie();
                
                return version;
            }
            finally
            {
                cfg.Timeout = currentTimeout;
            }
        }

        public static int SafeGetDbVersion(this ConnectionParameters cfg)
        {
            try
            {
                return cfg.GetDbVersion();
            }
            catch
            {
                // -1 stands for any exception from the probe, so callers test the value instead of
                // catching.
                return -1;
            }
        }
    }
}
