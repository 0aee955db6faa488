using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow
{
    /// <summary>
    /// Klasa opisuje właściwości linii numeracji
    /// </summary>
    public class CLiniaNumeracji : ILiniaNumeracji
    {
        #region AddForm variables

        /// <summary>
        /// Identyfikator dokumentu
        /// </summary>
        int? m_id;
        /// <summary>
        /// identyfikator globalny
        /// </summary>
        Guid m_guid;
        /// <summary>
        /// Numer porządkowy
        /// </summary>
        int m_LP;
        /// <summary>
        /// Nazwa linii
        /// </summary>
        string m_nazwa;
        /// <summary>
        /// Znacznik kojarzony z rejestrami
        /// </summary>
        string m_znacznik;
        /// <summary>
        /// Czy to numeracja domyślna dla numeracji fakultatywnej
        /// </summary>
        bool m_domyslna;
        /// <summary>
        /// Czy ten wiersz został usunięty
        /// </summary>
        bool m_usuniety;

        #endregion AddForm variables

        #region Constructors (non-documented)

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public CLiniaNumeracji()
        {
            // A new line gets its own Guid, and ID stays null until it is read from a row.
            Guid = Guid.NewGuid();
        }

        #endregion Constructors (non-documented)

        #region properties region

        /// <summary>
        /// Ustawia/pobiera identyfikator linii numeracji
        /// </summary>
        public int? ID
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// Ustawia/pobiera indentyfikator globalny
        /// </summary>
        public Guid Guid
        {
            get { return m_guid; }
            set { m_guid = value; }
        }

        /// <summary>
        /// Ustawia/pobiera numer porządkowy numeru dokumentu
        /// </summary>
        public int LP
        {
            get { return m_LP; }
            set { m_LP = value; }
        }

        /// <summary>
        /// Ustawia/pobiera nazwę numeratora
        /// </summary>
        public string Nazwa
        {
            get { return m_nazwa; }
            set { m_nazwa = value; }
        }

        /// <summary>
        /// Ustawia/pobiera znacznik kojarzony z rejestrami
        /// </summary>
        public string Znacznik
        {
            get { return m_znacznik; }
            set { m_znacznik = value; }
        }

        /// <summary>
        /// Ustawia/pobiera informację czy to numeracja domyślna
        /// </summary>
        public bool Domyslna
        {
            get { return m_domyslna; }
            set { m_domyslna = value; }
        }

        /// <summary>
        /// Ustawia/pobiera informację czy wiersz został usunięty
        /// </summary>
        public bool Usuniety
        {
            get { return m_usuniety; }
            set { m_usuniety = value; }
        }

        #endregion properties region

        #region Public static functions

        /// <summary>
        /// Tworzy nowy obiekt danych
        /// </summary>
        /// <param name="row">Wiersz danych</param>
        /// <returns>Utworzona linia numeracji</returns>
        public static CLiniaNumeracji UtworzDokument(DataRow row)
        {
            // ID is read with ToInt rather than ToNullableInt, so a loaded line always carries an
            // ID value. Unlike note positions, Usuniety is read back here, so a deleted line keeps
            // its flag through a load and save.
            return new CLiniaNumeracji()
            {
                ID = row["ID"].ToInt(),
                LP = row["LP"].ToInt(),
                Guid = row["Guid"].ToGuid(null),
                Nazwa = DataGettingHelper.ToString(row["Nazwa"]),
                Znacznik = DataGettingHelper.ToString(row["Znacznik"]),
                Domyslna = row["Domyslna"].ToBool(),
                Usuniety = row["Usuniety"].ToBool()
            };
        }

        /// <summary>
        /// Zapisuje dane klasy CLiniaNumeracji w DataRow
        /// </summary>
        /// <param name="dokument">Linia numeracji</param>
        /// <param name="row">Wiersz danych</param>
        public static void WriteRow(CLiniaNumeracji dokument, DataRow row)
        {
            // Unlike note positions, ID is written as well, and an unsaved line's null ID passes
            // through ToNullableDatabase.
            row["ID"] = dokument.ID.ToNullableDatabase();
            row["LP"] = dokument.LP;
            row["Guid"] = dokument.Guid;
            row["Nazwa"] = dokument.Nazwa;
            row["Znacznik"] = dokument.Znacznik;
            row["Domyslna"] = dokument.Domyslna;
            // The deletion flag is written as held, so a line marked deleted stays deleted after
            // saving.
            row["Usuniety"] = dokument.Usuniety;
        }

        #endregion Public static functions
    }
}
