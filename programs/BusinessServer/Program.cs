/*
 * Entry point that runs the same BusinessServerService either under the Windows service control
 * manager or interactively from a console. In a console, the first argument may be install,
 * uninstall, start or stop to manage the installed service. Otherwise the service is built and run
 * in place until a key is pressed. CreateService wires a ServiceProcessor with a timer, a
 * 60-second interval, a status updater, a factory for document sending sessions and a connection
 * manager. Exceptions on either path are logged through log4net, not rethrown.
 */
using BusinessServer.Service;
using DokumentyKSeF.Common.Config;
using DokumentyKSeF.Helpers;
using log4net;
using System;
using System.ServiceProcess;
using System.Linq;
using BusinessServer.Service.Processing;
using BusinessServer.Service.Processing.SendDocuments;

namespace BusinessServer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // The error file name is set and its saving disabled before any other code runs.
            BaseClasses.Helpers.ErrorHelper.ErrorFileName = "ServiceErrors.xml";
            BaseClasses.Helpers.ErrorHelper.ErrorFileSavingDisabled = true;

            //sprawdzamy, czy aplikacjia uruchomiona jest jako program konsolowy, czy jako usługa Windows
            //zgodnie z onlinedocs.microsoft.com/en-us/library/ms804204.aspx
            if (Environment.UserInteractive)
            {
                RunAsConsoleApp(args);
                return;
            }

            // A non-interactive process is taken to have been started by the service control
            // manager.
            RunAsWindowsService(args);
        }

        /// <summary>
        /// Uruchamiamy aplikację jako właściwy program konsolowy
        /// </summary>
        private static void RunAsConsoleApp(string[] args)
        {
            try
            {
                if (args != null)
                {
                    bool hasArgs = args.Length > 0;
                    // Only the first argument selects the mode, and matches are exact and
                    // case-sensitive. Any other value, such as "debug", falls through to running
                    // the service in place.
                    string mode = hasArgs ? args.FirstOrDefault() : null;
                    if (mode == "install")
                    {
                        BusinessServerServiceController.InstallService();
                        // Start works right after install only because installation registers the
                        // name that StartService looks up.
                        BusinessServerServiceController.StartService();
                        return;
                    }

                    if (mode == "uninstall")
                    {
                        // Stop is called only when the service is running, because
                        // ServiceController.Stop on a stopped service throws.
                        bool isRunning = ServicesHelper.IsBusinessServerServiceRunning();
                        if (isRunning)
                        {
                            BusinessServerServiceController.StopService();
                        }

                        BusinessServerServiceController.UninstallService();
                        return;
                    }

                    if (mode == "stop")
                    {
                        BusinessServerServiceController.StopService();
                        return;
                    }

                    if (mode == "start")
                    {
                        BusinessServerServiceController.StartService();
                        return;
                    }
                }

                var service = CreateService();
                // Run calls OnStart with the same args, so a "debug" argument also turns on the
                // debug log file in console mode.
                service.Run(args);
                // ReadKey keeps the process alive while the processor works. After a key press the
                // method returns without calling OnStop.
                Console.ReadKey();
            }
            catch (Exception ex)
            {
                var logger = LogManager.GetLogger(typeof(Program));
                logger.Error(ex);
            }
        }

        /// <summary>
        /// Uruchamiamy aplikację jako właściwą usługę Windows
        /// </summary>
        private static void RunAsWindowsService(string[] args)
        {
            try
            {
                // ServiceBase.Run blocks while the service runs, and the service control manager
                // calls OnStart and OnStop.
                ServiceBase.Run(CreateService());
            }
            catch (Exception ex)
            {
                var logger = LogManager.GetLogger(typeof(Program));
                logger.Error(ex);
            }
        }

        private static BusinessServerService CreateService()
        {
            // The 60-second interval goes to the processor with its timer. The 4-second timer
            // interval and a 25-second value go to the sending session factory.
            var serviceInterval = TimeSpan.FromSeconds(60);
            var timerInterval = TimeSpan.FromSeconds(4);
            var sendDocumentsSessionFactory = new SendDocumentsSessionFactory(TimeSpan.FromSeconds(25), timerInterval);
            var statusProcessor = new ServiceStatusUpdateProcessor(LogManager.GetLogger(typeof(ServiceStatusUpdateProcessor)));
            var serviceConnectionsManager = new ServiceConnectionsManager();
            var serviceProcessor = new ServiceProcessor
            (
                new System.Timers.Timer(),
                serviceInterval,
                statusProcessor,
                sendDocumentsSessionFactory,
                serviceConnectionsManager,
                LogManager.GetLogger(typeof(ServiceProcessor))
            );

            var logger = LogManager.GetLogger(typeof(BusinessServerService));
            return new BusinessServerService(serviceProcessor, logger);
        }
    }
}
