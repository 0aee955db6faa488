/*
 * Writes a status snapshot of the synchronisation service for one entity on this machine, stored
 * by EditStatusUslugi in the row matching entity id and machine name. Errors are logged and
 * swallowed, so a status failure does not end the entity's processing.
 */
using CommonClasses;
using System;
using System.Threading.Tasks;
using DatabaseLibraries.DatabaseObjectProvider.KSeF;
using log4net;

namespace BusinessServer.Service.Processing
{
    public class ServiceStatusUpdateProcessor
    {
        private readonly ILog m_Log;

        public ServiceStatusUpdateProcessor(ILog log)
        {
            m_Log = log;
        }

        public async Task ProcessServiceStatusUpdate(KSefUstawieniaFirmy ustawieniaFirmy, KSeFEntitiesRepository repository)
        {
            try
            {
                var ustawieniaUslugi = ustawieniaFirmy.Usluga;
                var status = new CStatusUslugi();

                string status_ = ustawieniaUslugi.CzyAktywnyKomputer
                    ? StatusUslugiSynchronizacji.Enabled.ToString()
                    : StatusUslugiSynchronizacji.Disabled.ToString();

                status.IdPodmiotu = ustawieniaFirmy.IdPodmiotu;
                // Set to the current local time on every call.
                status.DataUruchomienia = DateTime.Now;
                status.NazwaKomputera = Environment.MachineName;
                status.CzyWlaczona = ustawieniaUslugi.CzyAktywnyKomputer;
                // The text is the enum name, Enabled or Disabled, followed by the next
                // synchronisation time formatted as yyyy-MM-dd HH:mm:ss.
                status.Status = $"{status_}, następna synchronizacja: {ustawieniaFirmy.CzasNastepnejSynchronizacji:yyyy-MM-dd HH:mm:ss}";
                repository.EditStatusUslugi(status);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
            }
        }
    }
}
