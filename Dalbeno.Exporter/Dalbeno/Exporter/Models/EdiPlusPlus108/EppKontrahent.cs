namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
    /// <summary>
    /// Kontrahent
    /// </summary>
    public class EppKontrahent : EppRecord
    {
        /// <summary>
        /// None of these properties carries TextMaxLength, so no length limit is declared for any
        /// contractor field. Width still fixes the column order, from 1 to 31 without gaps.
        /// </summary>
        private string kodIdentyfikacyjny;
        private string nazwaSkrocona;
        private string nazwaPelna;
        private string miasto;
        private string kodPocztowy;
        private string ulicaINumer;
        private string nip;
        private string regon;
        private string telefon;
        private string faks;
        private string teleks;
        private string email;
        private string www;
        private string nazwiskoIImieOsobyKontaktowej;
        private string analitykaDostawcy;
        private string analitykaOdbiorcy;
        private string poleUzytkownika1;
        private string poleUzytkownika2;
        private string poleUzytkownika3;
        private string poleUzytkownika4;
        private string poleUzytkownika5;
        private string poleUzytkownika6;
        private string poleUzytkownika7;
        private string poleUzytkownika8;
        private string nazwaBanku;
        private string numerKontaBankowego;
        private string panstwo;
        private string prefiksPanstwaUE;
        private bool czyUnijny;
        private string prefiksPanstwaISO;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public EppKontrahent()
        {
        }

        /// <summary>
        /// Typ kontrahenta dostawca/odbiorca
        /// </summary>
        /// <value>Typ kontrahenta dostawca/odbiorca</value>
        [Width(1)]
        public int TypKontrahenta
        {
            // Always returns 0 and has no setter, so every contractor is written with the same
            // type value whatever the other fields hold.
            get { return 0; }
        }

        /// <summary>
        /// Identyfikator
        /// </summary>
        /// <value>Identyfikator</value>
        [Width(2)]
        public string KodIdentyfikacyjny
        {
            // Width(2) follows the fixed type column, so the first settable value is written
            // second.
            get { return this.kodIdentyfikacyjny; }
            set { this.kodIdentyfikacyjny = value; }
        }

        /// <summary>
        /// Nazwa skrócona
        /// </summary>
        /// <value>Nazwa skrócona</value>
        [Width(3)]
        public string NazwaSkrocona
        {
            get { return this.nazwaSkrocona; }
            set { this.nazwaSkrocona = value; }
        }

        /// <summary>
        /// Nazwa pełna
        /// </summary>
        /// <value>Nazwa pełna</value>
        [Width(4)]
        public string NazwaPelna
        {
            get { return this.nazwaPelna; }
            set { this.nazwaPelna = value; }
        }

        /// <summary>
        /// Miasto
        /// </summary>
        /// <value>Miasto</value>
        [Width(5)]
        public string Miasto
        {
            get { return this.miasto; }
            set { this.miasto = value; }
        }

        /// <summary>
        /// Kod pocztowy
        /// </summary>
        /// <value>Kod pocztowy</value>
        [Width(6)]
        public string KodPocztowy
        {
            get { return this.kodPocztowy; }
            set { this.kodPocztowy = value; }
        }

        /// <summary>
        /// Ulica i numer
        /// </summary>
        /// <value>Ulica i numer</value>
        [Width(7)]
        public string UlicaINumer
        {
            get { return this.ulicaINumer; }
            set { this.ulicaINumer = value; }
        }

        /// <summary>
        /// Nip
        /// </summary>
        /// <value>Nip</value>
        [Width(8)]
        public string Nip
        {
            get { return this.nip; }
            set { this.nip = value; }
        }

        /// <summary>
        /// Regon
        /// </summary>
        /// <value>Regon</value>
        [Width(9)]
        public string Regon
        {
            get { return this.regon; }
            set { this.regon = value; }
        }

        /// <summary>
        /// Telefon
        /// </summary>
        /// <value>Telefon</value>
        [Width(10)]
        public string Telefon
        {
            get { return this.telefon; }
            set { this.telefon = value; }
        }

        /// <summary>
        /// Faks
        /// </summary>
        /// <value>Faks</value>
        [Width(11)]
        public string Faks
        {
            get { return this.faks; }
            set { this.faks = value; }
        }

        /// <summary>
        /// Teleks
        /// </summary>
        /// <value>Teleks</value>
        [Width(12)]
        public string Teleks
        {
            get { return this.teleks; }
            set { this.teleks = value; }
        }

        /// <summary>
        /// E-mail
        /// </summary>
        /// <value>E-mail</value>
        [Width(13)]
        public string Email
        {
            get { return this.email; }
            set { this.email = value; }
        }

        /// <summary>
        /// Www
        /// </summary>
        /// <value>Www</value>
        [Width(14)]
        public string Www
        {
            get { return this.www; }
            set { this.www = value; }
        }

        /// <summary>
        /// Nazwisko i imię osoby kontaktowej
        /// </summary>
        /// <value>Nazwisko i imię osoby kontaktowej</value>
        [Width(15)]
        public string NazwiskoIImieOsobyKontaktowej
        {
            get { return this.nazwiskoIImieOsobyKontaktowej; }
            set { this.nazwiskoIImieOsobyKontaktowej = value; }
        }

        /// <summary>
        /// Analityka dostawcy
        /// </summary>
        /// <value>Analityka dostawcy</value>
        [Width(16)]
        public string AnalitykaDostawcy
        {
            get { return this.analitykaDostawcy; }
            set { this.analitykaDostawcy = value; }
        }

        /// <summary>
        /// Analityka odbiorcy
        /// </summary>
        /// <value>Analityka odbiorcy</value>
        [Width(17)]
        public string AnalitykaOdbiorcy
        {
            get { return this.analitykaOdbiorcy; }
            set { this.analitykaOdbiorcy = value; }
        }

        /// <summary>
        /// Pole użytkownika 1
        /// </summary>
        /// <value>Pole użytkownika 1</value>
        [Width(18)]
        public string PoleUzytkownika1
        {
            // The eight user fields occupy Width 18 to 25 in sequence. Inserting a field before
            // them moves all eight.
            get { return this.poleUzytkownika1; }
            set { this.poleUzytkownika1 = value; }
        }

        /// <summary>
        /// Pole użytkownika 2
        /// </summary>
        /// <value>Pole użytkownika 2</value>
        [Width(19)]
        public string PoleUzytkownika2
        {
            get { return this.poleUzytkownika2; }
            set { this.poleUzytkownika2 = value; }
        }

        /// <summary>
        /// Pole użytkownika 3
        /// </summary>
        /// <value>Pole użytkownika 3</value>
        [Width(20)]
        public string PoleUzytkownika3
        {
            get { return this.poleUzytkownika3; }
            set { this.poleUzytkownika3 = value; }
        }

        /// <summary>
        /// Pole użytkownika 4
        /// </summary>
        /// <value>Pole użytkownika 4</value>
        [Width(21)]
        public string PoleUzytkownika4
        {
            get { return this.poleUzytkownika4; }
            set { this.poleUzytkownika4 = value; }
        }

        /// <summary>
        /// Pole użytkownika 5
        /// </summary>
        /// <value>Pole użytkownika 5</value>
        [Width(22)]
        public string PoleUzytkownika5
        {
            get { return this.poleUzytkownika5; }
            set { this.poleUzytkownika5 = value; }
        }

        /// <summary>
        /// Pole użytkownika 6
        /// </summary>
        /// <value>Pole użytkownika 6</value>
        [Width(23)]
        public string PoleUzytkownika6
        {
            get { return this.poleUzytkownika6; }
            set { this.poleUzytkownika6 = value; }
        }

        /// <summary>
        /// Pole użytkownika 7
        /// </summary>
        /// <value>Pole użytkownika 7</value>
        [Width(24)]
        public string PoleUzytkownika7
        {
            get { return this.poleUzytkownika7; }
            set { this.poleUzytkownika7 = value; }
        }

        /// <summary>
        /// Pole użytkownika 8
        /// </summary>
        /// <value>Pole użytkownika 8</value>
        [Width(25)]
        public string PoleUzytkownika8
        {
            get { return this.poleUzytkownika8; }
            set { this.poleUzytkownika8 = value; }
        }

        /// <summary>
        /// Nazwa banku
        /// </summary>
        /// <value>Nazwa banku</value>
        [Width(26)]
        public string NazwaBanku
        {
            get { return this.nazwaBanku; }
            set { this.nazwaBanku = value; }
        }

        /// <summary>
        /// Numer konta bankowego
        /// </summary>
        /// <value>Numer konta bankowego</value>
        [Width(27)]
        public string NumerKontaBankowego
        {
            // Stored as text, so leading zeros and spacing are kept exactly as the caller supplies
            // them.
            get { return this.numerKontaBankowego; }
            set { this.numerKontaBankowego = value; }
        }

        /// <summary>
        /// Nazwa państwa
        /// </summary>
        /// <value>Nazwa państwa</value>
        [Width(28)]
        public string Panstwo
        {
            get { return this.panstwo; }
            set { this.panstwo = value; }
        }

        /// <summary>
        /// Prefiks przynależności do UE
        /// </summary>
        /// <value>Prefiks przynależności do UE</value>
        [Width(29)]
        public string PrefiksPanstwaUE
        {
            // This prefix and the ISO prefix at Width 31 are independent fields. Neither is filled
            // from the other.
            get { return this.prefiksPanstwaUE; }
            set { this.prefiksPanstwaUE = value; }
        }

        /// <summary>
        /// Czy kontrahent unijny
        /// </summary>
        /// <value>Czy kontrahent unijny</value>
        [Width(30)]
        public bool CzyUnijny
        {
            // Defaults to false and is set only by the caller, never derived from either prefix.
            get { return this.czyUnijny; }
            set { this.czyUnijny = value; }
        }

        /// <summary>
        /// Prefiks przynależności do UE wg ISO 3166-1
        /// </summary>
        /// <value>Prefiks przynależności do UE wg ISO 3166-1</value>
        [Width(31)]
        public string PrefiksPanstwaISO
        {
            // Last column, Width 31. A new column added after it must take number 32.
            get { return this.prefiksPanstwaISO; }
            set { this.prefiksPanstwaISO = value; }
        }
    }
}
