/*
 * Runs KSeF processing on a timer for every configured database. Each tick reads the connection
 * configurations, checks database versions in parallel, then processes the compatible databases in
 * parallel. Within one database the entities are handled one after another on a shared
 * ConnectionContext. For each entity, its settings decide whether a full sending session or a
 * catch-up session runs, and the service status row is then updated. A static flag under a static
 * lock keeps ticks from overlapping across every instance of the class.
 */
using BusinessServer.Service.Processing.Helpers;
using BusinessServer.Service.Processing.Logging;
using BusinessServer.Service.Processing.Send;
using BusinessServer.Service.Processing.SendDocuments;
using CommonClasses;
using DatabaseLibraries.DatabaseObjectProvider.KSeF;
using DokumentyKSeF.Common.Config;
using DokumentyKSeF.Logging;
using log4net;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Timer = System.Timers.Timer;

namespace BusinessServer.Service.Processing
{
    public class ServiceProcessor
    {
        private readonly Timer m_Timer;
        private readonly TimeSpan m_Interval;
        private readonly ServiceStatusUpdateProcessor m_ServiceStatusUpdateProcessor;
        private readonly SendDocumentsSessionFactory m_SendDocumentsSessionFactory;
        private readonly ServiceConnectionsManager m_ServiceConnections;
        private readonly ILog m_Log;
        private static readonly object m_Lock = new object();
        private static bool m_IsProcessing = false;
        public ServiceProcessor(Timer timer, TimeSpan interval, ServiceStatusUpdateProcessor serviceStatusUpdateProcessor, SendDocumentsSessionFactory sendDocumentsSessionFactory, ServiceConnectionsManager serviceConnections, ILog log)
        {
            m_Timer = timer;
            m_Interval = interval;
            m_ServiceStatusUpdateProcessor = serviceStatusUpdateProcessor;
            m_Log = log;
            m_ServiceConnections = serviceConnections;
            m_SendDocumentsSessionFactory = sendDocumentsSessionFactory;
        }

        public void Start()
        {
            // The interval is set before the timer starts. Ticks that arrive while a run is still
            // going are dropped in Process, not queued.
            m_Timer.Interval = m_Interval.TotalMilliseconds;
            m_Timer.Start();
            m_Timer.Elapsed += async (s, e) => await Process();
        }

        public void Stop()
        {
            m_Timer.Stop();
        }

        private async Task Process()
        {
            // An await cannot sit inside a lock, so the flag is set here and cleared in the
            // finally block instead of the lock being held for the whole run.
            lock (m_Lock)
            {
                if (m_IsProcessing)
                {
                    m_Log.Debug("Pomijam przetwarzanie - poprzednie nie zostało jeszcze ukończone.");
                    return;
                }
                m_IsProcessing = true;
            }

            try
            {
                var configurations = m_ServiceConnections.GetServiceConnectionParameters(false);
                m_Log.Debug($"Lokalizacja pliku z konfiguracjami połączeń usługi: {ServiceConnectionsManager.SERVICE_CONFIGURATION_FILE}");

                // Task.Run puts each synchronous version check on the thread pool so all databases
                // are queried at once. A check that throws returns false, so that database is left
                // out instead of failing the tick.
                var compatible = (await Task.WhenAll(configurations.Select(x => Task.Run(() => new { Config = x, IsDbVersionSupported = IsDbVersionSupported(x) }))))
                    .Where(x => x.IsDbVersionSupported)
                    .Select(x => x.Config)
                    .ToList();

                m_Log.Debug($"Rozpoczynam przetwarzanie {compatible.Count} kompatybilnych konfiguracji z {configurations.Count} dostępnych.");

                // The databases are processed in parallel and all of them are awaited before the
                // flag is cleared; errors inside ProcessDatabase are caught and logged there.
                await Task.WhenAll(compatible.Select(cfg => Task.Run(async () =>
                {
                    await ProcessDatabase(cfg);
                })));
            }
            catch (Exception e)
            {
                m_Log.Error("Błąd przetwarzania konfiguracji baz danych.", e);
            }
            finally
            {
                lock (m_Lock)
                {
                    m_IsProcessing = false;
                }
            }
        }

        private bool IsDbVersionSupported(ConnectionParameters configuration)
        {
            try
            {
                // Only a database reporting exactly version 566 is processed; any other value
                // excludes it without a log entry.
                return 566 == ConnectionParametersHelper.GetDbVersion(configuration);
            }
            catch (Exception e)
            {
                m_Log.Error($"Błąd odczytu wersji bazy danych. Konfiguracja: {configuration.ConfigName}, serwer: {configuration.WorkstationInstance}, baza: {configuration.DatabaseName}", e);
                return false;
            }
        }

        private async Task ProcessDatabase(ConnectionParameters configuration)
        {
            try
            {
                // One context serves every entity of this database and is disposed after the loop.
                // An error in one entity is caught inside ProcessPodmiot, so the loop goes on to
                // the next.
                using (ConnectionContext context = ConnectionContext.Create(configuration))
                {
                    var podmiotyIds = context.BdPodmioty.DajIdPodmiotow();

                    foreach (var idPodmiotu in podmiotyIds)
                    {
                        await ProcessPodmiot(idPodmiotu, context);
                    }
                }
            }
            catch(Exception ex)
            {
                m_Log.Error($"Błąd przetwarzania konfigruacji \"{configuration.ConfigName}\"", ex);
            }
        }

        private async Task ProcessPodmiot(int idPodmiotu, ConnectionContext context)
        {
            // There are two catch levels. This outer one handles failures before the KSeF logger
            // exists, such as GetUstawieniaFirmyKSef throwing for a missing settings entry, and
            // logs them to m_Log. The inner one logs through the entity's own logger.
            try
            {
                // The context's creation time is the start time, so every entity in this database
                // is compared against the same instant.
                var processingStartTime = context.TimeCreated;
                var repository = new KSeFEntitiesRepository(context, idPodmiotu);
                var ustawieniaFirmy = repository.GetUstawieniaFirmyKSef();
                var logger = new KSeFLogger(ustawieniaFirmy.IdPodmiotu,  new LogManagerWrapper(), repository, new MessageResolver(), new ExceptionContentResolver());

                try
                {
                    // True when the next synchronisation time has been reached. Example: with next
                    // time 10:00 and context created at 10:05, this is true, so RunSession runs.
                    // The next time then becomes DajCzasNastepnejSynchronizacji(10:05), taken from
                    // the start rather than the finish. With next time 10:30, only
                    // RunCatchUpSession runs and the settings stay unchanged.
                    var synchroBacklogMode = ustawieniaFirmy.CzasNastepnejSynchronizacji <= processingStartTime;

                    logger.LogDebug<ServiceProcessor>($"Przetwarzam dokumenty KSeF podmiotu [{idPodmiotu}] w konfiguracji \"{context.ConfigName}\"");

                    var session = m_SendDocumentsSessionFactory.Create(ustawieniaFirmy, repository, logger);
                    // When CzyAktywnyKomputer is false, no session runs, but the status update
                    // below still does.
                    if (ustawieniaFirmy.Usluga.CzyAktywnyKomputer)
                    {
                        if (synchroBacklogMode)
                        {
                            await session.RunSession();
                            ustawieniaFirmy.CzasNastepnejSynchronizacji = ustawieniaFirmy.Usluga.DajCzasNastepnejSynchronizacji(processingStartTime);
                            repository.EditUstawieniaFirmyKSeF(ustawieniaFirmy);
                        }
                        else
                        {
                            await session.RunCatchUpSession();
                        }
                    }

                    logger.LogDebug<ServiceProcessor>("Aktualizuję status.");
                    await m_ServiceStatusUpdateProcessor.ProcessServiceStatusUpdate(ustawieniaFirmy, repository);
                }
                catch(Exception ex)
                {
                    logger.LogError<ServiceProcessor>(new LogParams() { Exception = ex}, MsgTemplate.OwnCompanyProcessingError, idPodmiotu.ToString(), context.ConfigName);
                }
            }
            catch (Exception ex)
            {
                m_Log.Error($"Błąd przetwarzania podmiotu [{idPodmiotu}] w konfiguracji \"{context.ConfigName}\"", ex);
            }
        }
    }
}
