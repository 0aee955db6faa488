/*
 * Static helpers that install, uninstall, start and stop the service from the console. Install and
 * uninstall run the installer classes in this executable through ManagedInstallerClass. Start and
 * stop look the service up by the name "DALBENO Business Server", which must equal the ServiceName
 * the installer registers.
 */
using System.Configuration.Install;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;

namespace BusinessServer.Service
{
    internal static class BusinessServerServiceController
    {
        /// <summary>
        /// Instaluje usługę Business Server
        /// </summary>
        public static void InstallService()
        {
            var assemblyPath = Assembly.GetExecutingAssembly().Location;
            ManagedInstallerClass.InstallHelper(new[] {assemblyPath});
        }

        /// <summary>
        /// Odinstalowuje usługę Business Server
        /// </summary>
        public static void UninstallService()
        {
            var assemblyPath = Assembly.GetExecutingAssembly().Location;
            // The "/u" switch makes InstallHelper run the uninstall path of the same installers.
            ManagedInstallerClass.InstallHelper(new[] {"/u", assemblyPath});
        }

        /// <summary>
        /// Uruchamia usługę Business Server
        /// </summary>
        public static void StartService()
        {
            // First throws InvalidOperationException when no installed service has this name, for
            // example when start is called before installation.
            ServiceController service = ServiceController.GetServices().First(s => s.ServiceName == "DALBENO Business Server");
            service.Start();
        }

        /// <summary>
        /// Zatrzymuje usługę Business Server
        /// </summary>
        public static void StopService()
        {
            ServiceController service = ServiceController.GetServices().First(s => s.ServiceName == "DALBENO Business Server");
            service.Stop();
        }
    }
}
