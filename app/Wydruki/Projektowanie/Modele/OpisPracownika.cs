/*
 * Holds one employee's data in the shape a report reads it. The public constructor copies each
 * value from a CPracownik and turns the stored photo bytes into an Image. Custom field values go
 * into a private name-to-value dictionary: AssignCustomFields fills it, skipping photo-type
 * fields, and PobierzWartoscPola reads from it by name. Until AssignCustomFields has run, every
 * lookup returns null.
 */
namespace Wydruki.Projektowanie.Modele
{
    using BaseClasses.Database;
    using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using Wydruki.Helpers;

    public class OpisPracownika : IDodatkowePolaModel
    {
        //Pole musi być prywatne bo inaczej pojawi się w widoku raportu
        private Dictionary<string, object> _podstawowePola;

        /// <summary>
        /// Backs DodatkowePola; both constructors set it to a list holding exactly one plain
        /// object.
        /// </summary>
        private IList<object> _dodatkowePola;
        private string _adresKod;


        private string _adresMiejscowosc;
        private string _adresNrBudynku;
        private string _adresNrLokalu;
        private string _adresPanstwo;
        private string _adresUlica;
        private string _bankNazwa;
        private string _bankRachunek;
        private DateTime? _dataZatrudnienia;
        private string _email;
        private int _id;
        private string _imie;
        private string _nazwisko;
        private string _opis;
        private string _pesel;
        private string _stanowisko;
        private string _symbol;
        private string _telefonDomowy;
        private string _telefonKomorkowy;
        private string _telefonKontaktowy;
        private string _zakresOdpowiedzialnosci;
        private Image _zdjecie;

        /// <summary>
        /// Private, so only code inside this class can use it; it sets up the same collections as
        /// the public constructor and leaves every data field at its default.
        /// </summary>
        private OpisPracownika()
        {
            _podstawowePola = new Dictionary<string, object>();
            DodatkowePola = new List<object>();
            // After construction the list is never empty: it holds this one placeholder element.
            DodatkowePola.Add(new object());
        }

        /// <summary>
        /// p is read without a null check, so a null p throws NullReferenceException at the first
        /// property access.
        /// </summary>
        public OpisPracownika(CPracownik p)
        {
            _podstawowePola = new Dictionary<string, object>();
            DodatkowePola = new List<object>();
            DodatkowePola.Add(new object());

            Email = p.Email;
            ID = p.Id;
            Imie = p.Imie;
            Nazwisko = p.Nazwisko;
            AdresKod = p.Kod;
            AdresMiejscowosc = p.Miejscowosc;
            AdresNrBudynku = p.NrDomu;
            AdresNrLokalu = p.NrMieszkania;
            AdresUlica = p.Ulica;
            AdresPanstwo = p.Panstwo;
            BankNazwa = p.NazwaBanku;
            BankRachunek = p.NrRachunku;
            ZakresOdpowiedzialnosci = p.Odpowiedzialnosc;
            Opis = p.Opis;
            Pesel = p.Pesel;
            Stanowisko = p.Stanowisko;
            Symbol = p.Symbol;
            TelefonDomowy = p.TelefonDomowy;
            // The mobile-phone property is filled from the source's TelefonSluzbowy, not from a
            // field of the same name.
            TelefonKomorkowy = p.TelefonSluzbowy;
            TelefonKontaktowy = p.TelefonKontaktowy;
            DataZatrudnienia = p.ZatrudnionyOd;
            // Bytes are converted only when present; a missing photo stays null rather than
            // becoming an empty image.
            Zdjecie = p.Zdjecie != null ? BaseClasses.Helpers.ImageHelper.ByteArrayToImage(p.Zdjecie) : null;
        }

        public IList<object> DodatkowePola { get => _dodatkowePola; set => _dodatkowePola = value; }
        public string AdresKod { get => _adresKod; set => _adresKod = value; }

        public string AdresMiejscowosc { get => _adresMiejscowosc; set => _adresMiejscowosc = value; }

        public string AdresNrBudynku { get => _adresNrBudynku; set => _adresNrBudynku = value; }

        public string AdresNrLokalu { get => _adresNrLokalu; set => _adresNrLokalu = value; }

        public string AdresPanstwo { get => _adresPanstwo; set => _adresPanstwo = value; }

        public string AdresUlica { get => _adresUlica; set => _adresUlica = value; }

        public string BankNazwa { get => _bankNazwa; set => _bankNazwa = value; }

        public string BankRachunek { get => _bankRachunek; set => _bankRachunek = value; }

        public DateTime? DataZatrudnienia { get => _dataZatrudnienia; set => _dataZatrudnienia = value; }

        public string Email { get => _email; set => _email = value; }

        public int ID { get => _id; set => _id = value; }

        public string Imie { get => _imie; set => _imie = value; }

        /// <summary>
        /// Joins the two names with a space and trims the result; e.g. "Anna" and "Nowak" give
        /// "Anna Nowak", "Jan" and null give "Jan", and two nulls give "".
        /// </summary>
        public string ImieNazwisko
        {
            get { return string.Format("{0} {1}", Imie, Nazwisko).Trim(); }
        }

        public string Nazwisko { get => _nazwisko; set => _nazwisko = value; }

        public string Opis { get => _opis; set => _opis = value; }

        public string Pesel { get => _pesel; set => _pesel = value; }

        public string Stanowisko { get => _stanowisko; set => _stanowisko = value; }

        public string Symbol { get => _symbol; set => _symbol = value; }

        public string TelefonDomowy { get => _telefonDomowy; set => _telefonDomowy = value; }

        public string TelefonKomorkowy { get => _telefonKomorkowy; set => _telefonKomorkowy = value; }

        public string TelefonKontaktowy { get => _telefonKontaktowy; set => _telefonKontaktowy = value; }

        public string ZakresOdpowiedzialnosci { get => _zakresOdpowiedzialnosci; set => _zakresOdpowiedzialnosci = value; }

        public Image Zdjecie { get => _zdjecie; set => _zdjecie = value; }

        /// <summary>
        /// Stores each field's display value under its Nazwa, for every field except photo-type
        /// ones. When two fields share a name, the later one wins. A repeat call overwrites
        /// matching keys but never removes keys from an earlier call. A null list throws
        /// ArgumentNullException from Where.
        /// </summary>
        internal void AssignCustomFields(List<CPoleDodatkowe> pola)
        {
            var polaTypyNieobsugiwane = pola
                    .Where(a => a.TypPola != PoleDodatkoweTyp.Zdjecie);

            foreach (var pole in polaTypyNieobsugiwane)
            {
                var nazwaPola = pole.Nazwa;

                // Indexer assignment adds or replaces, so a duplicate name does not throw.
                _podstawowePola[nazwaPola] = CustomFieldsHelper.GetDisplayValue(pole);
            }
        }

        /// <summary>
        /// Returns the stored value or null. A name that was never assigned and a field whose
        /// stored value is null give the same result. Keys use the default case-sensitive string
        /// comparison, and a null name throws ArgumentNullException.
        /// </summary>
        public object PobierzWartoscPola(string nazwaPola)
        {
            var istniejePole = _podstawowePola.ContainsKey(nazwaPola);

            if (istniejePole)
            {
                var wartosc = _podstawowePola[nazwaPola];

                return wartosc;
            }

            return null;
        }
    }
}
