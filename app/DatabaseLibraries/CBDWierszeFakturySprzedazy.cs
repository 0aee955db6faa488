#region Używane dyrektywy
using System;
using System.Data;
using System.Data.SqlClient;
#endregion

namespace DatabaseLibraries
{
    /// <summary>
    ///   Klasa odpowiedzialna za dostęp do wierszy faktury sprzedaży.
    /// </summary>
    public class CBDWierszeFakturySprzedazy : CBDBase
    {
        #region Pola wewnetrzne

        /// <summary>
        ///   Zapytanie SQL które zostanie użyte przy pobieraniu wierszy faktur.
        /// </summary>
        string m_DbSelect;
        #endregion

        #region Konstruktor

        /// <summary>
        ///   Konstruktor domyślny.
        /// </summary>
        public CBDWierszeFakturySprzedazy()
            : base()
        {
            //@DbSelect - pole wewnętrzne
            m_DbSelect = "SELECT * FROM WierszeFakturSprzedazy";

            //Przypisanie zapytania SQL do obiektu pobierania danych
            m_Adapter.SelectCommand = new SqlCommand(m_DbSelect, m_Connection);

            //Przypisanie timeout
            m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

            //Przypisanie komend
            SqlCommandBuilder cmdBuilder = new SqlCommandBuilder(m_Adapter);
        }

        #endregion

        #region Metody udostępnione

        /// <summary>
        ///   Metoda anuluje wszystkie wprowadzone zmiany.
        /// </summary>
        public void AnulujZmiany()
        {
            //Anulowanie zmian
            m_DataSet.RejectChanges();
            //Zerowanie obiektu
            m_NewRow = null;
        }

        /// <summary>
        ///   Metoda pobiera wiersze zamówień klienta które zostaną przeznaczone do przygotowania faktury.
        /// </summary>
        /// <param name="idFaktury">Identyfikator faktury</param>
        /// <returns>Wiersze faktury</returns>
        public DataView DajWierszeDoFaktury(int idFaktury)
        {
            // The select filtered by fakturaVAT_id replaces the adapter's select. Later reloads
            // from ZapelnijWierszami and ZapiszZmiany keep that filter. For example, idFaktury 15
            // gives "WHERE fakturaVAT_id = 15".
            try
            {
                //Otwieranie połaczenia bazodanowego
                SafeOpenConnection();

                //Pobieranie wierszy do zamówienia
                m_Adapter.SelectCommand = new SqlCommand(String.Format("SELECT * FROM WierszeFakturSprzedazy WHERE fakturaVAT_id = {0}", idFaktury), m_Connection);

                //Przypisanie timeout
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

                //Pobieranie wierszy
                ZapelnijWierszami();

                // The view belongs to the reused DataTable. ZapelnijWierszami marks id ReadOnly
                // after each Fill, because the column exists only once Fill has built the table.
                return m_DataSet.Tables["WierszeFakturSprzedazy"].DefaultView;
            }
            finally
            {
                //Zamykanie połaczenia bazodanowego
                SafeCloseConnection();
            }
        }

        /// <summary>
        ///   Metoda zapełnia wierszami faktury
        /// </summary>
        public void ZapelnijWierszami()
        {
            //Czyszczenie bierzącej listy wierszy
            m_DataSet.Clear();

            //Pobieranie wierszy
            m_Adapter.Fill(m_DataSet, "WierszeFakturSprzedazy");

            //Ustawianie pola id jako readOnly - dzięki temu właściwość AutoIncrement działa poprawnie w polu id - nie powoduje to jednak, że pole Id musi być wymagane w każdym konstruktorze i nie zostanie ono nadpisane
            m_DataSet.Tables["WierszeFakturSprzedazy"].Columns["id"].ReadOnly = true;
        }

        /// <summary>
        ///   Metoda zapisuje wszystkie wprowadzone zmiany do bazy danych.
        /// </summary>
        public void ZapiszZmiany()
        {
            // A pending m_NewRow is added here but cleared only after a successful Update. If
            // saving fails, AnulujZmiany rejects the added row and clears it.
            try
            {
                //Sprawdzanie czy wiersz posiada ustawioną wartość
                if (m_NewRow != null)
                {
                    //Dodawanie wiersza
                    m_DataSet.Tables["WierszeFakturSprzedazy"].Rows.Add(m_NewRow);
                }

                //Wszystkie wprowadzone zmiany
                DataSet wiersze = m_DataSet.GetChanges();

                // GetChanges returns null when nothing changed, in which case the connection is
                // not opened and nothing is reloaded.
                if (wiersze != null)
                {
                    //Otwieranie połączenia bazodanowego
                    SafeOpenConnection();

                    //Wprowadzanie zmian do bazy danych
                    m_Adapter.Update(wiersze, "WierszeFakturSprzedazy");

                    //Potwierdzenie zmian
                    m_DataSet.AcceptChanges();
                    //Zerowanie obiektu
                    m_NewRow = null;

                    //Wczytanie wierszy
                    ZapelnijWierszami();
                }
            }
            catch (Exception)
            {
                //Anulowanie zmian
                AnulujZmiany();

                // Rethrown unchanged after the rollback.
                throw;
            }
            finally
            {
                //Zamykanie połączenia bazodanowego
                SafeCloseConnection();
            }
        }
        #endregion
    }
}
