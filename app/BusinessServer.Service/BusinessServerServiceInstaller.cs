/*
 * Registers the service with Windows at install time. RunInstaller(true) lets the installer
 * utility find this class, which adds a process installer running under LocalService and a service
 * installer with automatic start.
 */
using System.Configuration.Install;
using System.ServiceProcess;

namespace BusinessServer.Service
{
    [System.ComponentModel.RunInstaller(true)]
    public class BusinessServerServiceInstaller : Installer
    {
        public BusinessServerServiceInstaller()
        {
            var process = new ServiceProcessInstaller();
            var service = new ServiceInstaller();
            
            process.Account = ServiceAccount.LocalService;
            service.DisplayName = "Usługa Business Server dla programów DALBENO";
            service.StartType = ServiceStartMode.Automatic;
            // The controller's start and stop lookups depend on this exact string.
            service.ServiceName = "DALBENO Business Server";

            Installers.Add(process);
            Installers.Add(service);
        }
    }
}
