using Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes;
namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
    /// <summary>
    /// Struktura zaw. podstawowe informacje o pliku eksportu.
    /// </summary>
    public class EppInfo : EppRecord
    {
        /// <summary>
        /// Fields are written in the order of their Width attributes, numbered 1 to 24 without
        /// gaps, not in the order the fields are declared here. A new field needs its own number,
        /// and moving one shifts every later column.
        /// </summary>
        private EppCelKomunikacji celKomunikacji;
        private EppStronaKodowa stronaKodowa;
        private string informacjaOProgramie;
        private string kodIdentyfikacyjnyNadawcyPliku;
        private string nadawcaNazwaSkrocona;
        private string nadawcaNazwaDluga;
        private string nadawcaMiasto;
        private string nadawcaKodPocztowy;
        private string nadawcaUlicaINumer;
        private string nadawcaNip;
        private string magazynKod;
        private string magazynNazwa;
        private string magazynOpis;
        private string magazynAnalityka;
        /// <summary>
        /// Defaults to false. The period start and end (Width 17 and 18) are still exposed when
        /// this is false; nothing in this class ties them to the flag.
        /// </summary>
        private bool okresDanychCzyPodany;
        /// <summary>
        /// The three DateTime fields are never initialised here, so an instance that is never
        /// assigned keeps DateTime.MinValue. That value is written unless the caller sets the
        /// field.
        /// </summary>
        private System.DateTime okresDanychPoczatek;
        private System.DateTime okresDanychKoniec;
        private string ktoWykonal;
        private System.DateTime kiedyWykonano;
        private string panstwo;
        private string panstwoPrefiksUE;
        private string nadawcaNipUE;
        private bool nadawcaCzyUnijny;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public EppInfo()
        {
        }

        /// <summary>
        /// Wersja formatu eksportu.
        /// </summary>
        /// <value>Wersja formatu eksportu.</value>
        [Width(1), TextMaxLength(50)]
        public string Wersja
        {
            // The version text comes from a resource lookup by numeric key, has no setter, and so
            // cannot be set per instance. Its Width(1) places it first in the header, ahead of
            // every settable field.
            get { return StringResources.LookupString(562311174); }
        }

        /// <summary>
        /// Cel komunikacji.
        /// </summary>
        /// <value>Cel komunikacji.</value>
        [Width(2)]
        public EppCelKomunikacji CelKomunikacji
        {
            // An unset enum field holds the member whose underlying value is 0, because this class
            // never initialises it.
            get { return this.celKomunikacji; }
            set { this.celKomunikacji = value; }
        }

        /// <summary>
        /// Strona kodowa eksportu.
        /// </summary>
        /// <value>Strona kodowa eksportu.</value>
        [Width(3)]
        public EppStronaKodowa StronaKodowa
        {
            // An unset field defaults to the enum value 0, as with the communication purpose.
            get { return this.stronaKodowa; }
            set { this.stronaKodowa = value; }
        }

        /// <summary>
        /// Informacja o programie tworzącym plik eksportu.
        /// </summary>
        /// <value>Informacja o programie tworzącym plik eksportu.</value>
        [Width(4), TextMaxLength(255)]
        public string InformacjaOProgramie
        {
            get { return this.informacjaOProgramie; }
            set { this.informacjaOProgramie = value; }
        }

        /// <summary>
        /// Kod identyfikacyjny nadawcy pliku.
        /// </summary>
        /// <value>Kod identyfikacyjny nadawcy pliku.</value>
        [Width(5), TextMaxLength(20)]
        public string KodIndentyfikacyjnyNadawcyPliku
        {
            // The property name differs from the field name by one letter. Callers and any lookup
            // by name must use the property name as it stands.
            get { return this.kodIdentyfikacyjnyNadawcyPliku; }
            set { this.kodIdentyfikacyjnyNadawcyPliku = value; }
        }

        /// <summary>
        /// Nadawca - nazwa skrócona
        /// </summary>
        /// <value>Nadawca - nazwa skrócona</value>
        [Width(6), TextMaxLength(40)]
        public string NadawcaNazwaSkrocona
        {
            get { return this.nadawcaNazwaSkrocona; }
            set { this.nadawcaNazwaSkrocona = value; }
        }

        /// <summary>
        /// Nadawca - nazwa pełna
        /// </summary>
        /// <value>Nadawca - nazwa pełna</value>
        [Width(7), TextMaxLength(80)]
        public string NadawcaNazwaDluga
        {
            get { return this.nadawcaNazwaDluga; }
            set { this.nadawcaNazwaDluga = value; }
        }

        /// <summary>
        /// Nadawca - miasto
        /// </summary>
        /// <value>Nadawca - miasto</value>
        [TextMaxLength(30), Width(8)]
        public string NadawcaMiasto
        {
            get { return this.nadawcaMiasto; }
            set { this.nadawcaMiasto = value; }
        }

        /// <summary>
        /// Nadawca - kod pocztowy
        /// </summary>
        /// <value>Nadawca - kod pocztowy</value>
        [TextMaxLength(6), Width(9)]
        public string NadawcaKodPocztowy
        {
            // The limit is 6 characters, which fits a five-digit code with its dash, for example
            // "00-950".
            get { return this.nadawcaKodPocztowy; }
            set { this.nadawcaKodPocztowy = value; }
        }

        /// <summary>
        /// Nadawca - ulica
        /// </summary>
        /// <value>Nadawca - ulica</value>
        [TextMaxLength(50), Width(10)]
        public string NadawcaUlicaINumer
        {
            get { return this.nadawcaUlicaINumer; }
            set { this.nadawcaUlicaINumer = value; }
        }

        /// <summary>
        /// Nadawca - nip
        /// </summary>
        /// <value>Nadawca - nip</value>
        [TextMaxLength(13), Width(11)]
        public string NadawcaNip
        {
            // The limit of 13 characters leaves room for a ten-digit number with separators, for
            // example "123-456-78-90".
            get { return this.nadawcaNip; }
            set { this.nadawcaNip = value; }
        }

        /// <summary>
        /// Magazyn - kod (identyfikator)
        /// </summary>
        /// <value>Magazyn - kod (identyfikator)</value>
        [TextMaxLength(20), Width(12)]
        public string MagazynKod
        {
            get { return this.magazynKod; }
            set { this.magazynKod = value; }
        }

        /// <summary>
        /// Magazyn - nazwa
        /// </summary>
        /// <value>Magazyn - nazwa</value>
        [Width(13), TextMaxLength(40)]
        public string MagazynNazwa
        {
            get { return this.magazynNazwa; }
            set { this.magazynNazwa = value; }
        }

        /// <summary>
        /// Magazyn - opis
        /// </summary>
        /// <value>Magazyn - opis</value>
        [TextMaxLength(255), Width(14)]
        public string MagazynOpis
        {
            get { return this.magazynOpis; }
            set { this.magazynOpis = value; }
        }

        /// <summary>
        /// Magazyn - analityka
        /// </summary>
        /// <value>Magazyn - analityka</value>
        [Width(15), TextMaxLength(5)]
        public string MagazynAnalityka
        {
            // The limit of 5 characters is the shortest text limit in this header apart from the
            // EU prefix.
            get { return this.magazynAnalityka; }
            set { this.magazynAnalityka = value; }
        }

        /// <summary>
        /// Pole okresu danych podanych/niepodanych
        /// </summary>
        /// <value>Pole okresu danych podanych/niepodanych</value>
        [Width(16)]
        public bool OkresDanychCzyPodany
        {
            get { return this.okresDanychCzyPodany; }
            set { this.okresDanychCzyPodany = value; }
        }

        /// <summary>
        /// Okres danych - pocz
        /// </summary>
        /// <value>Okres danych - pocz</value>
        [Width(17)]
        public System.DateTime OkresDanychPoczątek
        {
            // Nothing here checks that the start is on or before the end. The caller has to keep
            // the range consistent.
            get { return this.okresDanychPoczatek; }
            set { this.okresDanychPoczatek = value; }
        }

        /// <summary>
        /// Okres danych - kon
        /// </summary>
        /// <value>Okres danych - kon</value>
        [Width(18)]
        public System.DateTime OkresDanychKoniec
        {
            get { return this.okresDanychKoniec; }
            set { this.okresDanychKoniec = value; }
        }

        /// <summary>
        /// Pole wykonawcy eksportu
        /// </summary>
        /// <value>Pole wykonawcy eksportu</value>
        [Width(19), TextMaxLength(35)]
        public string KtoWykonal
        {
            get { return this.ktoWykonal; }
            set { this.ktoWykonal = value; }
        }

        /// <summary>
        /// Data i godzina eksportu
        /// </summary>
        /// <value>Data i godzina eksportu</value>
        [Width(20)]
        public System.DateTime KiedyWykonano
        {
            // The whole DateTime is stored, including the time of day; how it is formatted is left
            // to the writer.
            get { return this.kiedyWykonano; }
            set { this.kiedyWykonano = value; }
        }

        /// <summary>
        /// Nazwa państwa
        /// </summary>
        /// <value>Nazwa państwa</value>
        [TextMaxLength(50), Width(21)]
        public string Panstwo
        {
            get { return this.panstwo; }
            set { this.panstwo = value; }
        }

        /// <summary>
        /// Prefiks przynależności do UE
        /// </summary>
        /// <value>Prefiks przynależności do UE</value>
        [Width(22), TextMaxLength(2)]
        public string PanstwoPrefiksUE
        {
            // The limit of 2 characters holds a two-letter country prefix only.
            get { return this.panstwoPrefiksUE; }
            set { this.panstwoPrefiksUE = value; }
        }

        /// <summary>
        /// Nadawca - numer VAT UE
        /// </summary>
        /// <value>Nadawca - numer VAT UE</value>
        [Width(23), TextMaxLength(20)]
        public string NadawcaNipUE
        {
            // This field is separate from the domestic number at Width 11 and has a longer limit,
            // 20 characters against 13.
            get { return this.nadawcaNipUE; }
            set { this.nadawcaNipUE = value; }
        }

        /// <summary>
        /// Nadawca czy jest rejestrowany/nierejestrowany w UE
        /// </summary>
        /// <value>Nadawca czy jest rejestrowany/nierejestrowany w UE</value>
        [Width(24)]
        public bool NadawcaCzyUnijny
        {
            // Defaults to false. It is not derived from the prefix or the EU number, so the caller
            // must keep the three fields consistent.
            get { return this.nadawcaCzyUnijny; }
            set { this.nadawcaCzyUnijny = value; }
        }
    }
}
