#region Używane dyrektywy
using System;
using System.Data;
using System.Data.SqlClient;
#endregion

namespace DatabaseLibraries
{
    /// <summary>
    ///   Umożliwia dostęp do wierszy korekty faktur sprzedaży.
    /// </summary>
    public class CBDWierszeKorektyFakturSprzedazy : CBDBase
    {
        #region Pola wewnetrzne

        /// <summary>
        ///   Zapytanie SQL które zostanie użyte przy pobieraniu wierszy korekt.
        /// </summary>
        string m_DbSelect;
        #endregion

        #region Konstruktor

        /// <summary>
        ///   Konstruktor domyślny.
        /// </summary>
        public CBDWierszeKorektyFakturSprzedazy()
            : base()
        {
            //@DbSelect - pole wewnętrzne
            m_DbSelect = "SELECT * FROM wierszeKorektFakturSprzedazy";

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
        ///   Metoda przygotowuje nowy wiersz korekty
        /// </summary>
        public DataRow DajNowyWierszKorekty()
        {
            // Reloads with the current select unless edits are pending, then keeps a detached
            // row in m_NewRow. ZapiszZmiany adds it to the table. A second call replaces the
            // pending row.
            try
            {
                //Otwieranie połączenia bazodanowego
                SafeOpenConnection();

                //Zapełnianie wierszami
                if (!m_DataSet.HasChanges())
                    ZapelnijWierszami();

                //Przygotowywanie wiersza faktury
                m_NewRow = m_DataSet.Tables["wierszeKorektFakturSprzedazy"].NewRow();

                return m_NewRow;
            }
            finally
            {
                //Zamykanie połączenia bazodanowego
                SafeCloseConnection();
            }
        }

        /// <summary>
        ///   Metoda pobiera wiersze zamówień klienta które zostaną przeznaczone do przygotowania faktury.
        /// </summary>
        /// <param name="idKorekty">Identyfikator korekty</param>
        /// <returns>Wiersze faktury</returns>
        public DataView DajWierszeDoKorekty(int idKorekty)
        {
            // Filters by korektaFaktury_id and sorts by retencja ascending. This select stays on
            // the adapter, so later reloads return only this correction's lines.
            try
            {
                //Otwieranie połaczenia bazodanowego
                SafeOpenConnection();

                //Pobieranie wierszy do korekty
                m_Adapter.SelectCommand = new SqlCommand("SELECT * FROM wierszeKorektFakturSprzedazy WHERE korektaFaktury_id = " + idKorekty + " ORDER BY retencja ASC", m_Connection);

                //Przypisanie timeout
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

                //Pobieranie wierszy
                ZapelnijWierszami();

                // The reused DataTable is refilled in place. ZapelnijWierszami requires an
                // ID_WierszaKorekty column in the result; without it Columns returns null and
                // setting ReadOnly throws.
                return m_DataSet.Tables["wierszeKorektFakturSprzedazy"].DefaultView;
            }
            finally
            {
                //Zamykanie połaczenia bazodanowego
                SafeCloseConnection();
            }
        }

        /// <summary>
        ///   Metoda zwraca wiersz korekty o określonym identyfikatorze.
        /// </summary>
        /// <param name="idWiersza">Identyfikator wiersza korekty</param>
        /// <returns>Wiersze faktury</returns>
        public DataRow DajWierszKorekty(int idWiersza)
        {
            // Only rows loaded by the current select are searched, so after DajWierszeDoKorekty
            // just that correction's lines can be found.
            try
            {
                //Otwieranie połaczenia bazodanowego
                SafeOpenConnection();

                //Pobieranie wierszy
                ZapelnijWierszami();

                //Pobieranie szukanego wiersza
                DataRow[] wynik = m_DataSet.Tables["wierszeKorektFakturSprzedazy"].Select("id = " + idWiersza);

                // With no match, EExFaktury is thrown and the connection is still closed in
                // finally.
                if (wynik.Length > 0)
                {
                    return wynik[0];
                }

                throw new BaseClasses.EExFaktury(String.Format("Nie udało się odnaleźć wiersza o wskazanym ID = {0}. Sprawdż czy wiersz nie został usunięty.", idWiersza));
            }
            finally
            {
                //Zamykanie połaczenia bazodanowego
                SafeCloseConnection();
            }
        }

        /// <summary>
        ///   Metoda pobiera wszystkie wierszy korekt.
        /// </summary>
        public DataView DajWszystkieWiersze()
        {
            // The unfiltered select replaces any earlier filter, so every later reload loads all
            // correction lines.
            try
            {
                //Otwieranie połaczenia bazodanowego
                SafeOpenConnection();

                //Pobieranie wierszy do korekty
                m_Adapter.SelectCommand = new SqlCommand("SELECT * FROM wierszeKorektFakturSprzedazy", m_Connection);

                //Przypisanie timeout
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

                //Pobieranie wierszy korekt
                m_DataSet.Clear();
                // Filled directly rather than through ZapelnijWierszami. The table object is
                // reused, so views obtained earlier see these rows.
                m_Adapter.Fill(m_DataSet, "wierszeKorektFakturSprzedazy");

                return m_DataSet.Tables["wierszeKorektFakturSprzedazy"].DefaultView;
            }
            finally
            {
                //Zamykanie połaczenia bazodanowego
                SafeCloseConnection();
            }
        }

        /// <summary>
        ///   Metoda usuwa wiersz korekty
        /// </summary>
        public void UsunWierszKorekty(int idWiersza)
        {
            // Deletes straight in the database, bypassing the DataSet. The reload afterwards
            // removes the row locally but also discards any unsaved DataSet edits.
            try
            {
                //Otwieranie połaczenia bazodanowego
                SafeOpenConnection();

                //Usuwanie wiersza
                m_Command.CommandText = String.Format("DELETE FROM wierszeKorektFakturSprzedazy WHERE id = {0}", idWiersza);
                // A missing id affects zero rows and throws nothing.
                m_Command.ExecuteNonQuery();

                //Pobieranie wierszy
                ZapelnijWierszami();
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
            m_Adapter.Fill(m_DataSet, "wierszeKorektFakturSprzedazy");
            //Ustawianie pola id jako readOnly - dzięki temu właściwość AutoIncrement działa poprawnie w polu id - nie powoduje to jednak, że pole Id musi być wymagane w każdym konstruktorze i nie zostanie ono nadpisane
            m_DataSet.Tables["wierszeKorektFakturSprzedazy"].Columns["ID_WierszaKorekty"].ReadOnly = true;
        }

        /// <summary>
        ///   Metoda zapisuje wszystkie wprowadzone zmiany do bazy danych.
        /// </summary>
        public void ZapiszZmiany()
        {
            // HasChanges guarantees GetChanges is non-null when passed to Update. m_NewRow is
            // cleared only after success; on failure AnulujZmiany rejects it.
            try
            {
                //Sprawdzanie czy wiersz posiada ustawioną wartość
                if (m_NewRow != null)
                {
                    //Dodawanie wiersza
                    m_DataSet.Tables["wierszeKorektFakturSprzedazy"].Rows.Add(m_NewRow);
                }

                //Sprawdzanie czy w zbiorze danych znajdują się jakieś zmiany
                if (m_DataSet.HasChanges())
                {
                    //Otwieranie połączenia bazodanowego
                    SafeOpenConnection();

                    //Wprowadzanie zmian do bazy danych
                    m_Adapter.Update(m_DataSet.GetChanges(), "wierszeKorektFakturSprzedazy");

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

                // Rethrown unchanged after the local rollback.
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
