#region Używane przestrzenie nazw
using System.Data;

#endregion

// ReSharper disable once CheckNamespace
namespace DatabaseLibraries
{
    /// <summary>
    ///   Klasa pomocnicza.<br/>
    ///   Opisuje jedną kolumnę na liście obsługiwanych kolumn w obiekcie CBDProduktyMagazynowe.<br/>
    /// </summary>
    internal sealed class ColumnDescription
    {
        #region Pola prywatne
        
        /// <summary>
        ///   Nazwa konwertowanej kolumny
        /// </summary>
        private string m_NazwaKonwertowanej;

        /// <summary>
        ///   Czy wewnętrzna?
        /// </summary>
        private bool m_Wewnetrzna;

        /// <summary>
        ///   Czy dostępna?
        /// </summary>
        private bool m_Dostepna;

        /// <summary>
        ///   Definicja pobierania kolumny
        /// </summary>
        private string m_SelectDefinition;

        /// <summary>
        ///   Typ kolumny
        /// </summary>
        private SqlDbType m_SqlType;

        /// <summary>
        ///   Etykieta kolumny
        /// </summary>
        private string m_Etykieta;

        /// <summary>
        ///   Szerokość kolumny
        /// </summary>
        private string m_Szerokosc;

        #endregion

        #region Konstruktory

        /// <summary>
        ///   Konstruktor bezparametryczny.
        /// </summary>
        public ColumnDescription()
        {
        }

        #endregion

        #region Właściwości

        /// <summary>
        ///   Czy kolumna jest dostępna?
        /// </summary>
        public bool Dostepna
        {
            // A parameterless instance has every flag false and every string null, so callers must
            // set each value they later read.
            get { return m_Dostepna;}
            set { m_Dostepna = value; }
        }

        /// <summary>
        ///   Czy kolumna jest wewnętrzna?
        /// </summary>
        public bool Wewnetrzna
        {
            // Plain stored flag. No other member reads or changes it.
            get { return m_Wewnetrzna;}
            set { m_Wewnetrzna = value; }
        }

        /// <summary>
        ///   Nazwa konwertowanej wartości.
        /// </summary>
        public string NazwaKonwertowanej
        {
            get { return m_NazwaKonwertowanej;}
            set { m_NazwaKonwertowanej = value; }
        }

        /// <summary>
        ///   Szerokość kolumny.
        /// </summary>
        public string Szerokosc
        {
            // Width is kept as text and is not parsed or validated here.
            get { return m_Szerokosc;}
            set { m_Szerokosc = value; }
        }

        /// <summary>
        ///   Typ kolumny
        /// </summary>
        public SqlDbType SqlType
        {
            // If never set, SqlType reads as SqlDbType.BigInt, the enum's zero value.
            get { return m_SqlType; }
            set { m_SqlType = value; }
        }

        /// <summary>
        ///   Polecenie pobierania kolumny
        /// </summary>
        public string SelectDefinition
        {
            // Stored verbatim; nothing here checks it against SqlType or NazwaKonwertowanej.
            get { return m_SelectDefinition; }
            set { m_SelectDefinition = value; }
        }

        /// <summary>
        ///   Etykieta kolumny
        /// </summary>
        public string Etykieta
        {
            get { return m_Etykieta; }
            set { m_Etykieta = value; }
        }

        #endregion
    }
}
