/*
 * Runs two background loops sharing one cancellation token. The first checks the last day of the
 * previous month with RemanentIlosci.IstniejeRemanentNaDzien and, when that returns false, hands
 * the date to RemanentIlosciProcessor.AddRequest. The second repeatedly calls
 * RemanentIlosciProcessor.ProcessRequest. Manager lazily creates one shared instance; Start
 * launches both unstarted tasks built in the constructor, and Stop cancels their token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DatabaseLibraries.DatabaseObjectProvider.Remanent;

namespace DatabaseLibraries.Cyclic
{
    public class RemanentSupplier
    {
        #region Variables
        
        private static RemanentSupplier m_RemanentSupplier;

        private Task m_RemanentRequestTask;

        private Task m_RemanentProcessingTask;

        /// <summary>
        /// Shared by both loops. Each idle wait first sets it false, then waits until it becomes
        /// true, either at its own timeout or when the other loop's timeout sets it. So one loop's
        /// timeout ends both waits, and one loop's reset also clears a true set by the other.
        /// </summary>
        private bool m_NewRequest = true;

        private readonly CancellationTokenSource m_CancellationTokenSourceTask = new CancellationTokenSource();

        #endregion

        #region Constructors

        public RemanentSupplier()
        {
            var cancellationToken = m_CancellationTokenSourceTask.Token;
            
            // Both tasks are created unstarted, so Start must be called exactly once; starting a
            // Task a second time throws InvalidOperationException.
            m_RemanentRequestTask = new Task(() => StartRemanentRequestTask(cancellationToken), cancellationToken);
            m_RemanentProcessingTask = new Task(() => StartRemanentProcessingTask(cancellationToken), cancellationToken);
        }

        #endregion

        #region Properties
        public static RemanentSupplier Manager
        {
            get
            {
                return m_RemanentSupplier ?? (m_RemanentSupplier = new RemanentSupplier());
            }
        }

        #endregion

        #region Public methods

        public void Start()
        {
            m_RemanentRequestTask.Start();
            m_RemanentProcessingTask.Start();
        }

        public void Stop()
        {
            // This only signals the token. Each loop checks it after its work step, so a loop
            // sitting in its idle wait stops only when that wait ends, which can take up to 30
            // minutes in the request loop.
            m_CancellationTokenSourceTask.Cancel();
        }

        #endregion

        #region Private Methods

        private void StartRemanentRequestTask(CancellationToken token)
        {
            while (true)
            {
                try
                {
                    // Day one of the current month minus one day gives the last day of the
                    // previous month; for example, any day in the fifth month yields the 30th of
                    // the fourth month.
                    DateTime date = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
                    if (!RemanentIlosci.IstniejeRemanentNaDzien(date))
                    {
                        RemanentIlosciProcessor.AddRequest(date);
                    }
                }
                catch(Exception ex)
                {
                    // The error is logged and the loop continues, so one failed pass doesn't end
                    // the task.
                    BaseClasses.Helpers.ErrorHelper.SaveCyclicErrorInformation(ex);
                }


                //Jeżeli jest to ostatni obieg nałuży przerwać wykonywanie wątku
                if (token.IsCancellationRequested)
                {
                    break;
                }

                m_NewRequest = false;

                int iter = 0;
                while (true)
                {
                    if (m_NewRequest)
                    {
                        break;
                    }

                    iter++;

                    Thread.Sleep(TimeSpan.FromSeconds(10));

                    if(iter >= 180) // 180 iteracji x 10 sekund = 1800 sekund (30 minut)
                    {
                        iter = 0;
                        m_NewRequest = true;
                    }
                }
            }
        }

        private void StartRemanentProcessingTask(CancellationToken token)
        {
          // The first processing pass starts only after a 30-second delay.
          Thread.Sleep(TimeSpan.FromSeconds(30));
          while (true)
            {
                var itemsToProcess = 0;
                try
                {
                    RemanentIlosciProcessor.ProcessRequest();
                    itemsToProcess = RemanentIlosciProcessor.GetNumberOfItemsToProcess();
                }
                catch (Exception ex)
                {
                    BaseClasses.Helpers.ErrorHelper.SaveCyclicErrorInformation(ex);
                }


                //Jeżeli jest to ostatni obieg nałuży przerwać wykonywanie wątku
                if (token.IsCancellationRequested)
                {
                    break;
                }

               //Jeżeli bufor jest pusty moduł aktualizujący musi chwilę poczekać 
                if (itemsToProcess == 0)
                {
                    m_NewRequest = false;

                    int iter = 0;
                    while (true)
                    {
                        if (m_NewRequest)
                        {
                            break;
                        }

                        iter++;

                        Thread.Sleep(TimeSpan.FromSeconds(10));

                        if (iter >= 30) // 30 iteracji x 10 sekund = 300 sekund (5 minut)
                        {
                            iter = 0;
                            m_NewRequest = true;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
