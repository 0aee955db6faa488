using System;
using System.Threading;
using System.Threading.Tasks;
using BaseClasses.Helpers;
using CommonClasses;
using DokumentyKSeF.Helpers;

namespace DokumentyKSeF
{
    /// <summary>
    /// Watches, while the main window runs, whether the KSeF sending service (BusinessServer) is
    /// running, and shows it in the main window (IMainForm.ShowKSEFStatus) once a minute while
    /// KSeF synchronisation is on.
    /// </summary>
    public class KSeFServiceAvailabilityManager
    {
        private static KSeFServiceAvailabilityManager _manager;

        private static readonly TimeSpan CheckInterval = TimeSpan.FromMinutes(1);

        private readonly CancellationTokenSource _cancelSource = new CancellationTokenSource();

        public static KSeFServiceAvailabilityManager Manager
        {
            get { return _manager ?? (_manager = new KSeFServiceAvailabilityManager()); }
        }

        public void StartManager()
        {
            CancellationToken cancelToken = _cancelSource.Token;
            Task.Factory.StartNew(() => Watch(cancelToken), cancelToken, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }

        public void StopManager()
        {
            _cancelSource.Cancel();
        }

        private static void Watch(CancellationToken cancelToken)
        {
            while (!cancelToken.IsCancellationRequested)
            {
                try
                {
                    if (KSeF.Enabled && KSeF.SynchronizationEnabled)
                    {
                        bool running = ServicesHelper.IsBusinessServerServiceRunning();
                        string message = running
                            ? "Usługa wysyłki do KSeF działa."
                            : "Usługa wysyłki do KSeF nie działa.";
                        var form = MainFormHolder.MainForm;
                        if (form != null && form.IsHandleCreated)
                        {
                            form.BeginInvoke(new Action(() => MainFormHolder.MainFormInterface?.ShowKSEFStatus(running, message)));
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHelper.SaveErrorInformation(ex);
                }

                cancelToken.WaitHandle.WaitOne(CheckInterval);
            }
        }
    }
}
