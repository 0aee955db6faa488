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
    public class CBDUniversalTable
    {
        #region Zmienne

        /// <summary>
        ///   Lista pobieranych kolumn oddzielonych przecinkami, używana w zapytaniach do bazy danych.
        /// </summary>
        private string m_Wiersze;

        /// <summary>
        ///   Obiekt wykonujący polecenia w bazie danych.
        /// </summary>
        protected readonly SqlCommand m_Command;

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
        private DataRow m_NowyWiersz;

        /// <summary>
        ///   Polecenie sortujące dane dla tabeli przypisane do klasy.
        /// </summary>
        private readonly string m_Sortowanie;

        /// <summary>
        ///   Obiekt odpowiedzialny za pobranie danych z bazy danych.
        /// </summary>
        private readonly SqlDataAdapter m_Adapter;

        /// <summary>
        ///   Nazwa tabeli.<br/>
        ///   Nazwa tabeli jest to nazwa pod którą dostępna jest tabela w bazie danych oraz w zbiorach danych aplikacji.
        /// </summary>
        protected readonly string m_TableName;

        /// <summary>
        ///   Klucz służący do wywoływania uruchomienia zdarzenia "Przed rozpoczęciem pobierania zawartości tabeli".
        /// </summary>
        private WypelnianieDelegate m_NaRozpoczeciePobierania;

        /// <summary>
        ///   Klucz służący do wywoływania uruchomienia zdarzenia "Po zakończeniu pobierania zawartości tabeli".
        /// </summary>
        private WypelnianieDelegate m_NaZakonczeniePobierania;

        /// <summary>
        ///   Polecenie wyciągnięcia wszystkich elementów z tabeli - używane do edycji.
        /// </summary>
        private readonly string m_PolecenieWszystko;
        #endregion

        #region Konstruktory

        /// <summary>
        ///   Konstruktor inicjujący wymagane pola.<br/>
        /// </summary>
        /// <param name="tableName">Nazwa tabeli.</param>
        /// <param name="columns">Nazwa wszystkich kolumn.</param>
        /// <param name="orderBy">Definicja sortowania.</param>
        public CBDUniversalTable(string tableName, IEnumerable<string> columns, string orderBy)
        {
            //Kopiowanie parametrów
            m_TableName = tableName;
            // orderBy is pasted after "order by" in every query built here, so it must be a
            // non-empty SQL sort list.
            m_Sortowanie = orderBy;

            //Pobieranie połączeń
            m_Connection = CBDPolaczenie.Connection.GetConnection();
            // Only CommandTimeout is read from this command. Queries run on m_Connection.
            m_Command = CBDPolaczenie.Connection.GetCommand();

            //Inicjalizacja obiektów
            m_Adapter = new SqlDataAdapter();
            m_DataSet = new DataSet();

            //Przypisywanie kolumn do zmiennej
            NadajKolumny(columns);

            //Ustawianie zapytania które zostanie użyte przy pobieraniu obsługiwanej tabeli
            m_PolecenieWszystko = String.Format("select {0} from {1} order by {2}", m_Wiersze, m_TableName, m_Sortowanie);
            // There is no usuniety filter here, so every row is loaded. The SqlCommandBuilder
            // created next attaches to m_Adapter and derives insert, update and delete from the
            // select, which therefore must include the key column. The builder's local is not used
            // again.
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
                // Adds without a lock. The combined delegate is swapped in only if the field still
                // holds the value read; otherwise the loop retries with the newer value, so
                // concurrent subscriptions are not lost.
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
                // Same retry loop with Delegate.Remove. Removing an absent handler leaves the list
                // unchanged.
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
            // Runs synchronously before the data set is cleared. A throwing handler stops the load
            // before Fill.
            if (m_NaRozpoczeciePobierania != null)
                m_NaRozpoczeciePobierania();
        }

        /// <summary>
        ///   Uruchomienie zdarzenia "wypełnianie stop".
        /// </summary>
        private void OnWypelnianieStop()
        {
            // Reached only when Fill returns, so a failed load sends no stop notification.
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
                    // A separator is added only between entries. An empty column list gives an
                    // empty string and a query with nothing between "select" and "from".
                    sbKolumny.Append(", ");
                }

                //Dodawanie kolumny
                sbKolumny.Append(kol);
            }

            //Nadanie ciągu znaków do zmiennej
            m_Wiersze = sbKolumny.ToString();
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
            m_Adapter.Fill(m_DataSet, m_TableName);

            //Odblokowanie pobierania danych i edycji
            OnWypelnianieStop();
        }

        /// <summary>
        ///   Zamykanie połączenia.
        /// </summary>
        protected void SafeCloseConnection()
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
        protected void SafeOpenConnection()
        {
            // Opens only from Closed. An open connection is reused and other states are left
            // untouched.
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
            // The table is reloaded only when it holds no unsaved edits. The new row stays detached
            // in m_NowyWiersz until SaveChanges adds it. A second call replaces the pending row.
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
                m_NowyWiersz = m_DataSet.Tables[m_TableName].NewRow();

                return m_NowyWiersz;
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
            // Any failure, a connection error included, is reported as "row not found", with the
            // cause as the inner exception.
            try
            {
                //Otwieranie połączenia bazodanowego
                SafeOpenConnection();

                //Pobieranie wszystkich danych
                if (!m_DataSet.HasChanges())
                {
                    PobierzZawartoscTabeli();
                }

                // With no match Select returns an empty array and [0] throws, which the catch
                // wraps. Only rows loaded by the current select are searched.
                return m_DataSet.Tables[m_TableName].Select(String.Format("id = {0}", id))[0];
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
            // The full select is restored because GetTableForEdit(string) and GetTableForView
            // replace it.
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

            // The same DataTable instance comes back on every call, and later loads refill it in
            // place.
            return m_DataSet.Tables[m_TableName];
        }

        /// <summary>
        ///   Metoda pobiera dane z tabeli przeznaczonych do edycji
        /// </summary>
        /// <param name="whereCondition">Warunek dla wiersza tabeli</param>
        public DataTable GetTableForEdit(string whereCondition)
        {
            // whereCondition is pasted after "where" and must be a non-empty SQL predicate.
            // Example: "id > 10" with columns id and nazwa and orderBy id gives "select id, nazwa
            // from T where id > 10 order by id". The filtered select stays on the adapter, so
            // GetNew, GetRow and SaveChanges reload only matching rows until GetTableForEdit()
            // runs.
            try
            {
                //Tworzenie zapytania SQL
                string zapytanieSql = String.Format("select {0} from {1} where {2} order by {3}", m_Wiersze, m_TableName, whereCondition, m_Sortowanie);

                //Przypisywanie Adaptera
                m_Adapter.SelectCommand = new SqlCommand(zapytanieSql, m_Connection) { CommandTimeout = m_Command.CommandTimeout };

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

            // Returned after the finally has closed the connection. The rows stay readable in the
            // disconnected DataTable.
            return m_DataSet.Tables[m_TableName];
        }

        /// <summary>
        ///   Metoda pobiera dane z tabeli przeznaczonych do wyświetlania
        /// </summary>
        public DataTable GetTableForView()
        {
            //Tworzenie zapytania SQL
            string zapytanieSql = String.Format("select {0} from {1} order by {2}", m_Wiersze, m_TableName, m_Sortowanie);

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

            // The select used for this load carries no CommandTimeout, so it runs with the
            // SqlCommand default of 30 seconds. It also stays on the adapter for later reloads.
            return m_DataSet.Tables[m_TableName];
        }

        /// <summary>
        ///   Metoda wprowadza zmiany wprowadzone w tabeli, oraz czyści zbiór danych.
        /// </summary>
        public void SaveChanges()
        {
            // Order: add the pending row, send only the changes, accept, then reload. Update works
            // on the GetChanges copy, so server-assigned values reach m_DataSet only through the
            // reload.
            try
            {
                //Sprawdzanie czy wiersz posiada ustawioną wartość
                if (m_NowyWiersz != null)
                {
                    //Dodawanie wiersza
                    m_DataSet.Tables[m_TableName].Rows.Add(m_NowyWiersz);
                    // Cleared before the database call. If Update fails, RejectChanges removes the
                    // added row and GetNew must be called again.
                    m_NowyWiersz = null;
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
                        // Rows are sent one by one and the first failure throws. Rows already sent
                        // stay in the database while the local changes are rejected.
                        m_Adapter.Update(wiersze, m_TableName);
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

                // Rethrown with its original stack after the rollback.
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
