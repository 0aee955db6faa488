namespace DatabaseLibraries.Cyclic
    {
    using System;
    using System.Threading.Tasks;
    using DatabaseLibraries.DatabaseObjectProvider.Remanent;
    using BaseClasses.Helpers;

    /// <summary>
    /// Klasa odpowiedzialna za cykliczne sprowadzanie i przeliczanie remanentów ilościowych
    /// </summary>
    public class RemanentSupplier
        {
        /// <summary>
        /// Both tasks share one cancellation token and the sleep flag below.
        /// </summary>
        private readonly System.Threading.Tasks.Task m_Sprowadzacz;
        private readonly System.Threading.Tasks.Task m_PrzelicznistarzyKomorkMatryzy;
        /// <summary>
        /// flaga, która nie dopuszcza do wykonania operacji co kilka sekund 
        /// ustawiana w przypadku braku jakichkolwiek zagadnien do obsłużenia wewnątrz taska  
        /// </summary>
        private bool isSleepingGotThesePillsDollFace = true;

        private readonly System.Threading.CancellationTokenSource m_cTokenSource = new System.Threading.CancellationTokenSource();
        /// <summary>
        /// The lazy getter is not synchronized, so concurrent first access can create two
        /// instances.
        /// </summary>
        private static RemanentSupplier s_manager;
        /// <summary>
        /// Główny dostęp do klasy
        /// </summary>
        public static RemanentSupplier Manager => s_manager ?? (s_manager = new RemanentSupplier());

        /// <summary>
        /// Tasks are created but not started; Start may be called only once, since starting a task
        /// twice throws.
        /// </summary>
        public RemanentSupplier()
            {
            var cToken = m_cTokenSource.Token;
            m_Sprowadzacz = new Task(() => SkrupulatnyInterwencjonista(cToken), cToken);
            m_PrzelicznistarzyKomorkMatryzy = new Task(() => TheBeastIsTheBoss(cToken), cToken);
            }

        /// <summary>
        /// zaczyna pracę
        /// </summary>
        public void Start()
            {
            m_Sprowadzacz.Start();
            m_PrzelicznistarzyKomorkMatryzy.Start();
            }

        /// <summary>
        /// prosi o przerwanie pracowania
        /// </summary>
        public void Stop()
            {
            // Cancellation is seen only after a pass ends; during the sleep loops both tasks keep
            // sleeping until their count is reached.
            m_cTokenSource.Cancel();
            }

        /// <summary>
        /// Zadanie odpowiedzialne za sprowadzanie remanentu ilościowego na ostatni dzień poprzedniego miesiąca i dodawania go do kolejki 
        /// </summary>
        private void SkrupulatnyInterwencjonista(System.Threading.CancellationToken ct)
            {
            while (true)
                {
                try
                    {
                    // Yesterday relative to the first day of the current month, which is the last
                    // day of the previous month; for example, on 15 March it gives the last day of
                    // February.
                    var yesterday = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
                    if (!RemanentIlosci.IstniejeRemanentNaDzien(yesterday))
                        RemanentIlosciProcessor.AddRequest(yesterday);
                    }
                catch (Exception exc)
                    {
                    ErrorHelper.SaveCyclicErrorInformation(exc);
                    }

                // Checked after the work, so one more pass runs after Stop.
                if (ct.IsCancellationRequested)
                    break;
                // The flag is shared with the other task, so either loop reaching its count ends
                // the other's wait too, and resetting it restarts the other's wait.
                isSleepingGotThesePillsDollFace = false;
                int licznik = 0;
                //wykonanie przerywane co 10 sekund sprawdzeniem flagi oczekiwania
                //cały maraton trwa 1800 sekund czyli 30 minut
                while (!isSleepingGotThesePillsDollFace)
                    {
                    licznik++;
                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(10));
                    if (licznik >= 180)
                        {
                        licznik = 0;
                        isSleepingGotThesePillsDollFace = true;
                        }
                    }
                }
            }


        /// <summary>
        /// Zadanie odpowiedzialne za przeliczanie kolejki utworzonej przez SkrupulatnyInterwencjonista
        /// </summary>
        private void TheBeastIsTheBoss(System.Threading.CancellationToken ct)
            {
            // Gives the first task time to queue a request before processing begins.
            System.Threading.Thread.Sleep(TimeSpan.FromSeconds(30));
            while (true)
                {
                int zaleglo = 0;
                try
                    {
                    RemanentIlosciProcessor.ProcessRequest();
                    // If processing throws, zaleglo stays 0 and the task waits five minutes before
                    // retrying.
                    zaleglo = RemanentIlosciProcessor.GetNumberOfItemsToProcess();
                    }
                catch (Exception exc)
                    {
                    ErrorHelper.SaveCyclicErrorInformation(exc);
                    }

                if (ct.IsCancellationRequested)
                    break;
                // With a backlog the loop repeats at once without any pause.
                if (zaleglo == 0)
                    {
                    isSleepingGotThesePillsDollFace = false;
                    int licznik = 0; //    wykonanie przerywane co 10 sekund sprawdzeniem flagi oczekiwania
                    while (!isSleepingGotThesePillsDollFace)
                        {
                        licznik++;
                        System.Threading.Thread.Sleep(TimeSpan.FromSeconds(10));
                        if (licznik >= 30)
                            {
                            licznik = 0; //    cały maraton trwa 300 sekund czyli pięć minut
                            isSleepingGotThesePillsDollFace = true;
                            }
                        }
                    }
                }
            }
        }
    }
