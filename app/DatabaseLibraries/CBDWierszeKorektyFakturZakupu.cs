#region Używane dyrektywy
using System;
using System.Data;
using System.Data.SqlClient;
#endregion

namespace DatabaseLibraries
{
    /// <summary>
    ///   Umożliwia dostęp do wierszy korekty faktur zakupu.
    /// </summary>
    public class CBDWierszeKorektyFakturZakupu : CBDBase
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
        public CBDWierszeKorektyFakturZakupu()
            : base()
        {
            //@DbSelect - pole wewnętrzne
            m_DbSelect = "SELECT * FROM wierszeKorektFakturZakupu";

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
            // Every method here uses the DataSet key "wierszeKorektFakturSprzedazy" for rows read
            // from wierszeKorektFakturZakupu. Fill, NewRow, Select and Update must all keep the
            // same key. The reload is skipped while edits are pending, so ZapiszZmiany still
            // saves them.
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
            // Filters by korektaFaktury_id and sorts by retencja ascending. The select stays on
            // the adapter, so later reloads return only this correction's lines.
            try
            {
                //Otwieranie połaczenia bazodanowego
                SafeOpenConnection();

                //Pobieranie wierszy do korekty
                m_Adapter.SelectCommand = new SqlCommand("SELECT * FROM wierszeKorektFakturZakupu WHERE korektaFaktury_id = " + idKorekty + " ORDER BY retencja ASC", m_Connection);

                //Przypisanie timeout
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

                //Pobieranie wierszy
                ZapelnijWierszami();

                // The view belongs to the DataTable that every reload refills in place.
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
            // Only rows loaded by the current select are searched, so a filter set earlier limits
            // which ids can be found.
            try
            {
                //Otwieranie połaczenia bazodanowego
                SafeOpenConnection();

                //Pobieranie wierszy
                ZapelnijWierszami();

                //Pobieranie szukanego wiersza
                DataRow[] wynik = m_DataSet.Tables["wierszeKorektFakturSprzedazy"].Select("id = " + idWiersza);

                // With no match EExFaktury is thrown, and the finally still closes the connection.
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
            // The unfiltered select replaces any filter, so later reloads return all correction
            // lines.
            try
            {
                //Otwieranie połaczenia bazodanowego
                SafeOpenConnection();

                //Pobieranie wierszy do korekty
                m_Adapter.SelectCommand = new SqlCommand("SELECT * FROM wierszeKorektFakturZakupu", m_Connection);

                //Przypisanie timeout
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;

                //Pobieranie wierszy korekt
                m_DataSet.Clear();
                // This key must match ZapelnijWierszami and ZapiszZmiany, or they work on a
                // different table.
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
            // Deletes in the database directly, not through the DataSet. The reload afterwards
            // drops the row locally and any unsaved edits with it.
            try
            {
                //Otwieranie połaczenia bazodanowego
                SafeOpenConnection();

                //Usuwanie wiersza
                m_Command.CommandText = String.Format("DELETE FROM wierszeKorektFakturZakupu WHERE id = {0}", idWiersza);
                // An id that does not exist affects zero rows and does not throw.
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
        }

        /// <summary>
        ///   Metoda zapisuje wszystkie wprowadzone zmiany do bazy danych.
        /// </summary>
        public void ZapiszZmiany()
        {
            // HasChanges makes GetChanges non-null before Update. m_NewRow is cleared only on
            // success; on failure AnulujZmiany rejects the added row.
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
