#region Używane przestrzenie nazw
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
#endregion

namespace DatabaseLibraries
{
    /// <summary>
    ///   Klasa uniwersalna reprezentująca dostęp do wybranej tabeli słownikowej bazy danych.<br/>
    ///   Możliwe jest pobranie zawartości tabeli słownikowej do wyświetlenia oraz edycji.<br/>
    ///   Klasa umożliwia także zapisanie wprowadzonych zmian.<br/>
    /// </summary>
    public class CBDUniversalDictionary
    {

        #region Zmienne

        /// <summary>
        ///   Zmienna informująca o tym, czy wiersze obsługiwanej tablicy słownikowej są pobierane bez filtrowania po polu "usuniety".
        /// </summary>
        private bool m_BezKolumnyUsuniety;


        /// <summary>
        ///   Lista pobieranych kolumn oddzielonych przecinkami, używana w zapytaniach do bazy danych.
        /// </summary>
        private string m_Kolumny;


        /// <summary>
        ///   Obiekt wykonujący polecenia w bazie danych.
        /// </summary>
        private readonly SqlCommand m_Command;


        /// <summary>
        ///   Połączenie z bazą danych.
        /// </summary>
        private readonly SqlConnection m_Connection;

        /// <summary>
        ///   Obiekt reprezentujący zbiór danych.
        /// </summary>
        private readonly DataSet m_DataSet;

        /// <summary>
        ///   Nowy wiersz tabeli.<br/>
        ///   Reprezentuje dodawany, ale jeszcze nie zapisany w bazie danych wiersz tabeli.
        /// </summary>
        private DataRow m_Wiersz;

        /// <summary>
        ///   Polecenie sortujące dane dla tabeli przypisane do klasy.
        /// </summary>
        private readonly string m_Sortowane;

        /// <summary>
        ///   Polecenie wyciągnięcia wszystkich elementów z tabeli - używane do edycji.
        /// </summary>
        private readonly string m_PolecenieWszystko;

        /// <summary>
        ///   Obiekt odpowiedzialny za pobranie danych z bazy danych.
        /// </summary>
        private readonly SqlDataAdapter m_Adapter;

        /// <summary>
        ///   Nazwa tabeli.<br/>
        ///   Nazwa tabeli jest to nazwa pod którą dostępna jest tabela w bazie danych oraz w zbiorach danych aplikacji.
        /// </summary>
        private readonly string m_NazwaTabeli;

        /// <summary>
        ///   Warunek widoczności wierszy używany przy pobieraniu danych do wyświetlenia.
        /// </summary>
        private readonly string m_WarunekWidocznosci;

        /// <summary>
        ///   Klucz służący do wywoływania uruchomienia zdarzenia "Przed rozpoczęciem pobierania zawartości tabeli".
        /// </summary>
        private WypelnianieDelegate m_NaRozpoczeciePobierania;

        /// <summary>
        ///   Klucz służący do wywoływania uruchomienia zdarzenia "Po zakończeniu pobierania zawartości tabeli".
        /// </summary>
        private WypelnianieDelegate m_NaZakonczeniePobierania;


        #endregion

        #region Konstruktory

        /// <summary>
        ///   Konstruktor inicjujący wymagane pola.<br/>
        /// </summary>
        /// <param name="tableName">Nazwa tabeli.</param>
        /// <param name="columns">Nazwa wszystkich kolumn.</param>
        /// <param name="orderBy">Definicja sortowania.</param>
        /// <param name="visibilityCondition">Warunek widoczności wierszy przy pobieraniu danych do wyświetlenia.</param>
        /// <param name="bezKolumnyUsuniety">Czy pobierać wiersze bez filtrowania po polu "usuniety".</param>
        public CBDUniversalDictionary(string tableName, IEnumerable<string> columns, string orderBy, string visibilityCondition, bool bezKolumnyUsuniety = false)
        {
            //Kopiowanie wartości zmiennej
            m_BezKolumnyUsuniety = bezKolumnyUsuniety;

            //Kopiowanie parametrów
            m_NazwaTabeli = tableName;
            // orderBy is pasted after "order by" in every query this class builds, so it must be a
            // non-empty SQL sort list.
            m_Sortowane = orderBy;
            // visibilityCondition is pasted after "where" only in GetTableForView, so it must be a
            // complete SQL predicate. The edit query never uses it.
            m_WarunekWidocznosci = visibilityCondition;

            //Pobieranie połączeń
            m_Connection = CBDPolaczenie.Connection.GetConnection();
            // Only CommandTimeout is taken from this command. All queries of this class run on
            // m_Connection.
            m_Command = CBDPolaczenie.Connection.GetCommand();

            //Inicjalizacja obiektów
            m_Adapter = new SqlDataAdapter();
            m_DataSet = new DataSet();

            //Przypisywanie kolumn do zmiennej
            NadajKolumny(columns);

            //Ustawianie zapytania które zostanie użyte przy pobieraniu obsługiwanej tabeli
            if (m_BezKolumnyUsuniety)
            {
                // With bezKolumnyUsuniety the table need not have a usuniety column. Otherwise
                // rows with usuniety other than 0 are never loaded. Example: columns id and nazwa
                // on table T, sorted by nazwa, give "select id, nazwa from T order by nazwa".
                m_PolecenieWszystko = String.Format("select {0} from {1} order by {2}", m_Kolumny, m_NazwaTabeli, m_Sortowane);
            }
            else
            {
                m_PolecenieWszystko = String.Format("select {0} from {1} where usuniety = 0 order by {2}", m_Kolumny, m_NazwaTabeli, m_Sortowane);
            }
            // The SqlCommandBuilder created next attaches itself to m_Adapter and derives the
            // insert, update and delete commands from this select, so the select must return the
            // table's key column. Its local variable is not used again.
            m_Adapter.SelectCommand = new SqlCommand(m_PolecenieWszystko, m_Connection) { CommandTimeout = m_Command.CommandTimeout };

            //Przypisanie komend
            SqlCommandBuilder cmdBuilder = new SqlCommandBuilder(m_Adapter);
        }

        #endregion

        #region Zdarzenia

        /// <summary>
        ///   Zdarzenie wywoływane przy rozpoczynaniu pobierania zawartości tabeli.
        /// </summary>
        public event WypelnianieDelegate WypelnianieStart
        {
            add
            {
                // Adds without a lock. It reads the current list, builds a combined delegate and
                // swaps it in only if the field still holds the value read. If another thread
                // changed the field meanwhile, it retries with the newer value, so no subscription
                // is lost.
                WypelnianieDelegate wypelnianieStart = m_NaRozpoczeciePobierania;

                WypelnianieDelegate wypelnianieStartZalozenia;
                do
                {
                    wypelnianieStartZalozenia = wypelnianieStart;
                    WypelnianieDelegate wypelnianieStartZmiana = (WypelnianieDelegate)Delegate.Combine(wypelnianieStartZalozenia, value);
                    wypelnianieStart = System.Threading.Interlocked.CompareExchange(ref m_NaRozpoczeciePobierania, wypelnianieStartZmiana, wypelnianieStartZalozenia);
                }
                while (wypelnianieStart != wypelnianieStartZalozenia);
            }
            remove
            {
                // Same retry loop as add, but with Delegate.Remove. Removing a handler that was
                // never added leaves the list unchanged.
                WypelnianieDelegate wypelnianieStart = m_NaRozpoczeciePobierania;

                WypelnianieDelegate wypelnianieStartZalozenia;
                do
                {
                    wypelnianieStartZalozenia = wypelnianieStart;
                    WypelnianieDelegate wypelnianieStartZmiana = (WypelnianieDelegate)Delegate.Remove(wypelnianieStartZalozenia, value);
                    wypelnianieStart = System.Threading.Interlocked.CompareExchange(ref m_NaRozpoczeciePobierania, wypelnianieStartZmiana, wypelnianieStartZalozenia);
                }
                while (wypelnianieStart != wypelnianieStartZalozenia);
            }
        }

        /// <summary>
        ///   Zdarzenie wywoływane przy zakończeniu pobierania danych z tabeli.
        /// </summary>
        public event WypelnianieDelegate WypelnianieStop
        {
            add
            {
                // Same compare-and-swap loop as WypelnianieStart.add, on
                // m_NaZakonczeniePobierania.
                WypelnianieDelegate wypelnianieStop = m_NaZakonczeniePobierania;

                WypelnianieDelegate wypelnianieStopZalozenia;
                do
                {
                    wypelnianieStopZalozenia = wypelnianieStop;
                    WypelnianieDelegate wypelnianieStopZmiana = (WypelnianieDelegate)Delegate.Combine(wypelnianieStopZalozenia, value);
                    wypelnianieStop = System.Threading.Interlocked.CompareExchange(ref m_NaZakonczeniePobierania, wypelnianieStopZmiana, wypelnianieStopZalozenia);
                }
                while (wypelnianieStop != wypelnianieStopZalozenia);
            }
            remove
            {
                // Same retry loop as WypelnianieStart.remove, on m_NaZakonczeniePobierania.
                WypelnianieDelegate wypelnianieStop = m_NaZakonczeniePobierania;

                WypelnianieDelegate wypelnianieStopZalozenia;
                do
                {
                    wypelnianieStopZalozenia = wypelnianieStop;
                    WypelnianieDelegate wypelnianieStopZmiana = (WypelnianieDelegate)Delegate.Remove(wypelnianieStopZalozenia, value);
                    wypelnianieStop = System.Threading.Interlocked.CompareExchange(ref m_NaZakonczeniePobierania, wypelnianieStopZmiana, wypelnianieStopZalozenia);
                }
                while (wypelnianieStop != wypelnianieStopZalozenia);
            }
        }

        #endregion

        #region Uruchamianie zdarzeń

        /// <summary>
        ///   Uruchomienie zdarzenia "wypełnianie start".
        /// </summary>
        private void OnWypelnianieStart()
        {
            // Handlers run synchronously on the loading thread, before the data set is cleared. An
            // exception from a handler stops the load before Fill.
            if (m_NaRozpoczeciePobierania != null)
                m_NaRozpoczeciePobierania();
        }

        /// <summary>
        ///   Uruchomienie zdarzenia "wypełnianie stop".
        /// </summary>
        private void OnWypelnianieStop()
        {
            // Raised only after Fill returns. If Fill throws, subscribers get no stop
            // notification.
            if (m_NaZakonczeniePobierania != null)
                m_NaZakonczeniePobierania();
        }

        #endregion

        #region Metody pomocnicze

        /// <summary>
        ///   Metoda zapisuje obrane kolumny do zmiennej.
        /// </summary>
        /// <param name="kolumny">Kolumny</param>
        private void NadajKolumny(IEnumerable<string> kolumny)
        {
            //Deklaracja lokalnej zmiennej
            StringBuilder sbKolumny = new StringBuilder();

            //Sprawdzanie które kolumny dodać
            foreach (string kol in kolumny)
            {
                //Sprawdzanie czy trzeba dorzucić przcinek
                if (sbKolumny.Length > 0)
                {
                    // The separator goes only between entries, so two columns give "id, nazwa". An
                    // empty column list gives an empty string and a query of the form "select
                    // from T".
                    sbKolumny.Append(", ");
                }

                //Dodawanie kolumny
                sbKolumny.Append(kol);
            }

            //Nadanie ciągu znaków do zmiennej
            m_Kolumny = sbKolumny.ToString();
        }

        /// <summary>
        ///   Metoda pobiera zawartość tabeli po czym wypuszcza zdarzenie, wskazujące na to że wypełnianie zostało zakończone a także pozwalające na "dostrojenie" wyglądu i zachowania tabeli.
        /// </summary>
        private void PobierzZawartoscTabeli()
        {
            //Blokowanie pobierania danych i edycji
            OnWypelnianieStart();

            //Czyszczenie zawartości zbioru danych
            m_DataSet.Clear();

            //Pobieranie zbioru danych
            m_Adapter.Fill(m_DataSet, m_NazwaTabeli);

            //Odblokowanie pobierania danych i edycji
            OnWypelnianieStop();
        }

        /// <summary>
        ///   Zamykanie połączenia.
        /// </summary>
        private void SafeCloseConnection()
        {
            //Sprawdzanie czy należy zamknąć połączenie
            if (m_Connection.State == ConnectionState.Open)
            {
                //zamykanie połączenia
                m_Connection.Close();
            }
        }

        /// <summary>
        ///   Otwieranie połączenia.
        /// </summary>
        private void SafeOpenConnection()
        {
            // Opens only from Closed. An already open connection is reused, and one in any other
            // state is left as it is.
            if (m_Connection.State == ConnectionState.Closed)
            {
                m_Connection.Open();
            }
        }

        #endregion

        #region Metody publiczne

        /// <summary>
        ///   Metoda anuluje wszystkie wprowadzone zmiany.
        /// </summary>
        public void CancelChanges()
        {
            //Anulowanie zmian
            m_DataSet.RejectChanges();
        }

        /// <summary>
        ///   Metoda pobiera "wzorzec" dla wiersza tabeli.
        /// </summary>
        /// <returns>Wzorzec dla wiersza tabeli</returns>
        public DataRow GetNew()
        {
            // The table is reloaded only when it holds no unsaved edits. The detached row is kept
            // in m_Wiersz and joins the table only in SaveChanges. A second call replaces the
            // pending row.
            try
            {
                //Otwieranie połączenia bazodanowego
                SafeOpenConnection();

                //Pobieranie wszystkich danych
                if (!m_DataSet.HasChanges())
                {
                    PobierzZawartoscTabeli();
                }

                //Tworzenie nowego wiersza
                m_Wiersz = m_DataSet.Tables[m_NazwaTabeli].NewRow();

                return m_Wiersz;
            }
            finally
            {
                //Zamknięcie połączenia bazodanowego
                SafeCloseConnection();
            }
        }

        /// <summary>
        ///   Pobranie obiektu zawierającego dane o konkretnym wierszu tabeli.
        /// </summary>
        /// <param name="id">Id wiersza</param>
        /// <returns>Obiekt zawierający informację o wierszu</returns>
        public DataRow GetRow(int id)
        {
            // Every failure, a lost connection included, is reported with the same "row not found"
            // message. The original exception is kept as the inner one.
            try
            {
                //Otwieranie połączenia bazodanowego
                SafeOpenConnection();

                //Pobieranie wszystkich danych
                if (!m_DataSet.HasChanges())
                {
                    PobierzZawartoscTabeli();
                }

                // Select returns an empty array when nothing matches, so [0] throws and the catch
                // turns that into EExBase. Only rows loaded by the current select are searched.
                return m_DataSet.Tables[m_NazwaTabeli].Select(String.Format("id = {0}", id))[0];
            }
            catch (Exception ex)
            {
                throw new BaseClasses.EExBase(String.Format("Nie udało się odnaleźć wiersza o wskazanym ID = {0}. Sprawdż czy wiersz nie został usunięty.", id),ex);
            }
            finally
            {
                //Zamknięcie połączenia bazodanowego
                SafeCloseConnection();
            }
        }

        /// <summary>
        ///   Metoda pobiera dane z tabeli przeznaczonych do edycji
        /// </summary>
        public DataTable GetTableForEdit()
        {
            // The full select is assigned again because GetTableForView may have left its filtered
            // select on the adapter.
            try
            {
                //Przypisywanie Adaptera
                m_Adapter.SelectCommand = new SqlCommand(m_PolecenieWszystko, m_Connection) {CommandTimeout = m_Command.CommandTimeout};

                //Otwieranie połączenia bazodanowego
                SafeOpenConnection();

                //Pobieranie zawartości tabeli
                PobierzZawartoscTabeli();

                
            }
            finally
            {
                //Zamknięcie połączenia bazodanowego
                SafeCloseConnection();
            }

            // The same DataTable instance is returned on every call. Later loads clear and refill
            // it in place, so views bound to it see the new rows.
            return m_DataSet.Tables[m_NazwaTabeli];
        }

        /// <summary>
        ///   Metoda pobiera dane z tabeli przeznaczonych do wyświetlania
        /// </summary>
        public DataTable GetTableForView()
        {
            //Tworzenie zapytania SQL
            string zapytanieSql;

            // This query adds the visibility condition, so without bezKolumnyUsuniety it reads
            // "where usuniety = 0 and <condition>". The filtered select stays on the adapter, so
            // later GetNew, GetRow and SaveChanges reload only visible rows until GetTableForEdit
            // runs.
            if (m_BezKolumnyUsuniety)
            {
                zapytanieSql = String.Format("select {0} from {1} where {2} order by {3}", m_Kolumny, m_NazwaTabeli, m_WarunekWidocznosci, m_Sortowane);
            }
            else
            {
                zapytanieSql = String.Format("select {0} from {1} where usuniety = 0 and {2} order by {3}", m_Kolumny, m_NazwaTabeli, m_WarunekWidocznosci, m_Sortowane);
            }

            //Przypisywanie Adaptera
            m_Adapter.SelectCommand = new SqlCommand(zapytanieSql, m_Connection);

            try
            {
                //Otwieranie połączenia bazodanowego
                SafeOpenConnection();

                //Pobieranie zawartości tabeli
                PobierzZawartoscTabeli();
            }
            finally
            {
                //Zamknięcie połączenia bazodanowego
                SafeCloseConnection();
            }

            return m_DataSet.Tables[m_NazwaTabeli];
        }

        /// <summary>
        ///   Metoda wprowadza zmiany wprowadzone w tabeli, oraz czyści zbiór danych.
        /// </summary>
        public void SaveChanges()
        {
            // Order: add the pending row, send only the changes, accept them, then reload. Update
            // works on the GetChanges copy, so values the server assigns, such as generated keys,
            // reach m_DataSet only through the reload.
            try
            {
                //Sprawdzanie czy wiersz posiada ustawioną wartość
                if (m_Wiersz != null)
                {
                    //Dodawanie wiersza
                    m_DataSet.Tables[m_NazwaTabeli].Rows.Add(m_Wiersz);
                    // Cleared before the database call. If Update fails, RejectChanges in the
                    // catch removes the added row and the caller needs GetNew again.
                    m_Wiersz = null;
                }

                //Sprawdzanie czy w zbiorze danych znajdują się jakieś zmiany
                if (m_DataSet.HasChanges())
                {
                    //Otwieranie połączenia bazodanowego
                    SafeOpenConnection();

                    //Wszystkie wprowadzone zmiany - tylko zmiany
                    DataSet wiersze = m_DataSet.GetChanges();

                    //Wprowadzanie zmian do bazy danych
                    if (wiersze != null)
                    {
                        // The generated commands run row by row and the first failing row throws.
                        // Rows sent before it stay in the database while the local changes are
                        // rejected.
                        m_Adapter.Update(wiersze, m_NazwaTabeli);
                    }

                    //Potwierdzenie zmian
                    m_DataSet.AcceptChanges();

                    //Pobieranie zawartości tabeli
                    PobierzZawartoscTabeli();
                }
            }
            catch (Exception)
            {
                //Anulowanie zmian
                CancelChanges();

                // Rethrown with its original stack after the local edits have been rolled back.
                throw;
            }
            finally
            {
                //Zamknięcie połączenia bazodanowego
                SafeCloseConnection();
            }
        }

        #endregion
    }
}
