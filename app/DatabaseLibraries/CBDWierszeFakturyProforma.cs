#region Używane dyrektywy
using System;
using System.Data;
using System.Data.SqlClient;
#endregion

namespace DatabaseLibraries
{
    /// <summary>
    ///   Klasa odpowiedzialna za dostęp do wierszy faktury proforma.
    /// </summary>
    public class CBDWierszeFakturyProforma : CBDBase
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
        public CBDWierszeFakturyProforma()
            : base()
        {
            //@DbSelect - pole wewnętrzne
            m_DbSelect = "SELECT * FROM WierszeFaktur_VAT";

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
            // Replaces the adapter's select with one filtered by fakturaVAT_id. Later
            // ZapelnijWierszami and ZapiszZmiany reloads keep this filter until another call
            // replaces it. For example, idFaktury 15 gives "WHERE fakturaVAT_id = 15".
            try
            {
                //Otwieranie połaczenia bazodanowego
                SafeOpenConnection();

                //Pobieranie wierszy do zamówienia
                m_Adapter.SelectCommand = new SqlCommand(String.Format("SELECT * FROM WierszeFaktur_VAT WHERE fakturaVAT_id = {0}", idFaktury), m_Connection);

                //Przypisanie timeout
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

                //Pobieranie wierszy
                ZapelnijWierszami();

                // The view belongs to the reused DataTable, which each reload clears and refills
                // in place. The id column can be marked ReadOnly only after Fill has created it.
                return m_DataSet.Tables["WierszeFaktur_VAT"].DefaultView;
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
            m_Adapter.Fill(m_DataSet, "WierszeFaktur_VAT");
            //Ustawianie pola id jako readOnly - dzięki temu właściwość AutoIncrement działa poprawnie w polu id - nie powoduje to jednak, że pole Id musi być wymagane w każdym konstruktorze i nie zostanie ono nadpisane
            m_DataSet.Tables["WierszeFaktur_VAT"].Columns["id"].ReadOnly = true;
        }

        /// <summary>
        ///   Metoda zapisuje wszystkie wprowadzone zmiany do bazy danych.
        /// </summary>
        public void ZapiszZmiany()
        {
            // A pending m_NewRow is added on every call but cleared only after a successful
            // Update. On failure AnulujZmiany rejects the added row and clears m_NewRow.
            try
            {
                //Sprawdzanie czy wiersz posiada ustawioną wartość
                if (m_NewRow != null)
                {
                    //Dodawanie wiersza
                    m_DataSet.Tables["WierszeFaktur_VAT"].Rows.Add(m_NewRow);
                }

                //Wszystkie wprowadzone zmiany
                DataSet wiersze = m_DataSet.GetChanges();

                // GetChanges returns null when nothing changed, so then no connection is opened
                // and no reload happens.
                if (wiersze != null)
                {
                    //Otwieranie połączenia bazodanowego
                    SafeOpenConnection();

                    //Wprowadzanie zmian do bazy danych
                    m_Adapter.Update(wiersze, "WierszeFaktur_VAT");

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

                // Rethrown unchanged after local changes and the pending row have been discarded.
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
