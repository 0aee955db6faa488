/*
 * Hosts the processing loop as a Windows service. The constructor takes a ServiceProcessor and a
 * logger. OnStart configures log4net and then starts the processor, and OnStop stops it. Run lets
 * a console host go through the same start path without the service control manager. Logging
 * always goes to the console and to an error file under the common application data folder. A
 * debug file is added only when the arguments contain "debug".
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceProcess;
using BusinessServer.Service.Processing;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Layout;

namespace BusinessServer.Service
{
    public class BusinessServerService : ServiceBase
    {
        private readonly ILog m_Log;
        private readonly ServiceProcessor m_Processor;

        /// <summary>
        /// The processor and logger are supplied by the caller, and this class never disposes them.
        /// </summary>
        public BusinessServerService(ServiceProcessor processor, ILog log)
        {
            m_Processor = processor;
            m_Log = log;
            InitializeComponent();
        }

        /// <summary>
        /// Metoda uruchamiająca procesy związane z usługą Business Server
        /// </summary>
        /// <param name="args">Tablica parametrów uruchomienia</param>
        public void Run(string[] args)
        {
            // Calls OnStart directly, so a console run gets the same logging setup and processor
            // start as the service. Nothing on this path calls OnStop.
            OnStart(args);
        }
        #region Usługa windows

        protected override void OnStart(string[] args)
        {
            // Logging must be configured before the first message below. A null or empty args
            // array yields false, so only an exact, case-sensitive "debug" argument adds the debug
            // file.
            SetupLogging(args != null && args.Length > 0 && args.Any(x => x == "debug"));
            m_Log.Debug("Uruchamiam usługę DALBENO Business Server");
            m_Processor.Start();
        }

        protected override void OnStop()
        {
            m_Log.Debug("Zatrzymuję usługę DALBENO Business Server");
            // The processor is stopped after the message, so the stop is logged even if Stop
            // throws.
            m_Processor.Stop();
        }

        /// <summary>
        /// One pattern layout is built and shared by every appender, and
        /// BasicConfigurator.Configure attaches the chosen appenders to the root logger.
        /// </summary>
        private static void SetupLogging(bool logDebugToFile)
        {
            var layout = new PatternLayout
            {
                ConversionPattern = "%date [%thread] %-5level %logger - %message%newline"
            };

            // ActivateOptions must run after ConversionPattern is set so that log4net uses the
            // pattern.
            layout.ActivateOptions();
            var consoleAppender = new ConsoleAppender
            {
                Layout = layout,
                Threshold = Level.Debug
            };

            // The error file only receives Error and above, while the console shows Debug and
            // above.
            var errorAppender = CreateRollingFileAppender("BusinessServerErrors.Log", Level.Error, layout);

            if (logDebugToFile)
            {
                var debugAppender = CreateRollingFileAppender("BusinessServerDebug.Log", Level.Debug, layout);
                BasicConfigurator.Configure(debugAppender, errorAppender, consoleAppender);

            }
            else
            {
                BasicConfigurator.Configure(errorAppender, consoleAppender);
            }
        }

        /// <summary>
        /// Files go to a DALBENO folder under CommonApplicationData. Size rolling with a 50MB limit
        /// and one backup keeps each log to at most two files of about 50MB. Because AppendToFile
        /// is false, each start begins the file afresh instead of appending.
        /// </summary>
        private static RollingFileAppender CreateRollingFileAppender(string fileName, Level threshold, PatternLayout patternLayout)
        {
            var directoryPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DALBENO";
            var fileAppender = new RollingFileAppender
            {
                AppendToFile = false,
                File = directoryPath + "\\" + fileName,
                Layout = patternLayout,
                MaxSizeRollBackups = 1,
                MaximumFileSize = "50MB",
                RollingStyle = RollingFileAppender.RollingMode.Size,
                StaticLogFileName = true
            };

            fileAppender.ActivateOptions();
            // Threshold filters each event by level when it is appended, so setting it after
            // ActivateOptions still takes effect.
            fileAppender.Threshold = threshold;
            return fileAppender;
        }
        #endregion

        #region Kod wygenerowany przez składnik

        private IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">Prawda, jeżeli usunąć zasoby zarządzane; Fałsz w przeciwnym razie.</param> 
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the processor is stopped through
            // OnStop, not through Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ServiceName = "KSeFSynchronizerService";
        }

        #endregion
        #endregion
    }
}
