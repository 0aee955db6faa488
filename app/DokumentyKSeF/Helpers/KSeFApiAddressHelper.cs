/*
 * Groups small static helpers for the KSeF integration. They map a configured API address onto one
 * of the known environment addresses and manage a Windows service through an elevated helper
 * executable. They also look up KSeF sales-document data by document Guid and launch a
 * configuration executable. The classes share no state. The service helpers find the service by
 * its exact name and run executables from fixed paths under the 32-bit Program Files folder.
 */
using BaseClasses.Helpers;
using CommonClasses;
using DatabaseLibraries;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;

namespace DokumentyKSeF.Helpers
{
    public static class KSeFApiAddressHelper
    {
        /// <summary>
        /// Known addresses are tried in the order prod, test, demo with a loose match, then by
        /// keyword, and unrecognised input comes back unchanged. Because IsMatching accepts
        /// containment both ways, the order matters: a match against ProdAddress wins before test
        /// or demo is checked.
        /// </summary>
        public static string GetMatchingAddress(string address)
        {
            if(IsMatching(address, KSeF.ProdAddress))
            {
                return KSeF.ProdAddress;
            }
            else if (IsMatching(address, KSeF.TestAddress))
            {
                return KSeF.TestAddress;
            }
            else if (IsMatching(address, KSeF.DemoAddress))
            {
                return KSeF.DemoAddress;
            }
            else if(address.ToLowerInvariant().Contains("test"))
            {
                return KSeF.TestAddress;
            }
            else if (address.ToLowerInvariant().Contains("demo"))
            {
                return KSeF.DemoAddress;
            }
            else
            {
                return address;
            }
        }

        /// <summary>
        /// After PrepareString, equality or containment in either direction counts as a match, so a
        /// longer or shorter variant of a known address still matches.
        /// </summary>
        private static bool IsMatching(string source, string target)
        {
            source = PrepareString(source);
            target = PrepareString(target);

            return source == target || source.Contains(target) || target.Contains(source);
        }

        private static string PrepareString(string str)
        {
            str = str.ToLowerInvariant().Replace("http://", string.Empty).Replace("https://", string.Empty);
            if(str.EndsWith("/"))
            {
                str = str.Remove(str.LastIndexOf("/"), 1);
            }
            return str;
        }
    }

    public static class ServicesHelper
    {
        public const string BusinessServerServiceName = "DALBENO Business Server";

        /// <summary>
        /// Enumerates all installed services on every call and compares names with case-sensitive
        /// ==.
        /// </summary>
        public static bool BusinessServerServiceExist()
        {
            var service = ServiceController.GetServices()
                .FirstOrDefault(s => s.ServiceName == BusinessServerServiceName);

            return service != null;
        }

        public static bool IsBusinessServerServiceRunning()
        {
            var service = ServiceController.GetServices()
                .FirstOrDefault(s => s.ServiceName == BusinessServerServiceName);
            // When the service is missing, service is null and so is Status, so the comparison
            // yields false instead of throwing.
            return service?.Status == ServiceControllerStatus.Running;
        }
        /// <summary>
        /// Blocks the caller until the elevated process exits. Its exit code is not read.
        /// </summary>
        public static void AskForAdminRightsAndInstallBusinessServer()
        {
            using (var process = CreateBusinessServerProcess("install"))
            {
                process.Start();
                process.WaitForExit();
            }
        }

        public static void AskForAdminRightsAndStartBusinessServer()
        {
            using (var process = CreateBusinessServerProcess("start"))
            {
                process.Start();
                process.WaitForExit();
            }
        }

        public static void AskForAdminRightsAndUninstallBusinessServer()
        {
            using (var process = CreateBusinessServerProcess("uninstall"))
            {
                process.Start();
                process.WaitForExit();
            }
        }

        /// <summary>
        /// With enable true, the service is installed if absent, or started if present but not
        /// running; no start is issued right after an install. With enable false, it is uninstalled
        /// if present.
        /// </summary>
        public static void ToggleEnabledBusinessServer(bool enable)
        {
            if (enable)
            {
                if (!BusinessServerServiceExist())
                {
                    AskForAdminRightsAndInstallBusinessServer();
                }
                else
                {
                    if (!IsBusinessServerServiceRunning())
                    {
                        AskForAdminRightsAndStartBusinessServer();
                    }
                }
            }
            else
            {
                if (BusinessServerServiceExist())
                {
                    AskForAdminRightsAndUninstallBusinessServer();
                }
            }
        }

        /// <summary>
        /// UseShellExecute together with the runas verb asks Windows to run the process elevated.
        /// Stream redirection must stay off, because shell execution does not allow it.
        /// </summary>
        private static Process CreateBusinessServerProcess(string arguments)
        {
            return new Process()
            {
                StartInfo = {
                    FileName = SERVICE_FILE,
                    Arguments = arguments,
                    CreateNoWindow = false,
                    UseShellExecute = true,
                    WindowStyle = ProcessWindowStyle.Hidden,
                    RedirectStandardOutput = false,
                    RedirectStandardError = false,
                    Verb = "runas"
                }
            };
        }

        /// <summary>
        /// Computed once, when the class is initialised, from the ProgramFilesX86 special folder.
        /// </summary>
        private static string SERVICE_FILE = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86) + @"\DALBENO\BusinessServer\BusinessServer.exe";
    }

    public static class KSeFDokumentySprzedazyHelper
    {
        /// <summary>
        /// Each call opens and disposes its own NavBDKSeFDokumentySprzedazy instance, so no
        /// connection is kept between calls.
        /// </summary>
        public static bool IstniejeDokumentKSeFDoDokumentuSprzedazy(System.Guid dokumentGuid)
        {
            using (var bdKSeF = new NavBDKSeFDokumentySprzedazy())
            {
                return bdKSeF.IstniejeDokumentKSeFDoDokumentu(dokumentGuid);
            }
        }

        public static string DajNrKSeF(System.Guid dokumentGuid)
        {
            using (var bdKSeF = new NavBDKSeFDokumentySprzedazy())
            {
                return bdKSeF.DajNrKSeF(dokumentGuid);
            }
        }
    }

    public static class TrayAppHelper
    {
        private static string TRAY_FILE = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86) + @"\DALBENO\BusinessServer\BusinessServerConfig.exe";

        /// <summary>
        /// A failure to start, such as a missing file, goes to ErrorHelper instead of propagating.
        /// Disposing the Process object leaves the launched program running.
        /// </summary>
        public static void OpenTrayApp()
        {
            try
            {
                using (var process = new Process())
                {
                    process.StartInfo.FileName = TRAY_FILE;
                    process.Start();
                }
            }
            catch (System.Exception exception)
            {
                ErrorHelper.HandleException(exception);
            }
        }
    }
}
