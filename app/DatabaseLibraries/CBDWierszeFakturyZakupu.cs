#region Używane dyrektywy
using System;
using System.Data;
using System.Data.SqlClient;
#endregion

namespace DatabaseLibraries
{
    /// <summary>
    ///   Klasa ta umożliwia pobranie tabel będących zbiorem wiersz faktury zakupu.
    /// </summary>
    public class CBDWierszeFakturyZakupu : CBDBase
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
        public CBDWierszeFakturyZakupu() : base()
        {
            //@DbSelect - pole wewnętrzne
            m_DbSelect = "SELECT * FROM WierszeFakturZaku";

            //Przypisanie zapytania SQL do obiektu pobierania danych
            m_Adapter.SelectCommand = new SqlCommand(m_DbSelect, m_Connection){CommandTimeout = m_Command.CommandTimeout};

            //Przypisanie komend
            SqlCommandBuilder cmdBuilder = new SqlCommandBuilder(m_Adapter);
        }

        #endregion

        #region Metody udostępnione

        /// <summary>
        ///   Metoda pobiera wiersze zamówień klienta które zostaną przeznaczone do przygotowania faktury.
        /// </summary>
        /// <param name="idFaktury">Identyfikator faktury</param>
        /// <returns>Wiersze faktury</returns>
        public DataView DajWierszeDoFaktury(int idFaktury)
        {
            // Filters by fakturaZakupu_id, and the filtered select stays on the adapter for later
            // ZapelnijWierszami calls. Unlike the other line classes, no column is made ReadOnly
            // here.
            try
            {
                //Otwieranie połaczenia bazodanowego
                SafeOpenConnection();

                //Pobieranie wierszy do zamówienia
                m_Adapter.SelectCommand = new SqlCommand(String.Format("SELECT * FROM WierszeFakturZaku WHERE fakturaZakupu_id = {0}", idFaktury), m_Connection){CommandTimeout = m_Command.CommandTimeout};

                //Pobieranie wierszy
                ZapelnijWierszami();

                // "WierszeFakturZaku" is the DataSet key also used by ZapelnijWierszami. Both must
                // match, or the table lookup returns null.
                return m_DataSet.Tables["WierszeFakturZaku"].DefaultView;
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
            m_Adapter.Fill(m_DataSet, "WierszeFakturZaku");
        }

        #endregion
    }
}
