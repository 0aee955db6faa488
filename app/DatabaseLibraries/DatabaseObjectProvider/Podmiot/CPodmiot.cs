using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;

namespace DatabaseLibraries.DatabaseObjectProvider.Podmiot
{
    /// <summary>
    /// Klasa reprezentujaca obiekt wiersza tabeli BFirma.
    /// </summary>
    public class CPodmiot : IdentifiableEntity, IPodmiot
    {
        /// <summary>
        /// Numer identyfikacyjy rekordu.
        /// </summary>
        private Int32 _id = 0;

        /// <summary>
        /// Globalny numer identyfikacyjny.
        /// </summary>
        private Guid _guid;

        /// <summary>
        /// Firma istneje od.
        /// </summary>
        private DateTime? _dzialaOd = null;

        /// <summary>
        /// Firma istneje do.
        /// </summary>
        private DateTime? _dzialaDo = null;

        /// <summary>
        /// Domyślne miejsce wystawienia dokumentów.
        /// </summary>
        private String _domyslneMiejscowosc;

        /// <summary>
        /// Czy przy pełnej nazwie Firmy drukować NazwaFirmyPelna, czy NazwaFirmy.
        /// </summary>
        private Boolean _drukujPelnaNazwe = false;

        /// <summary>
        /// Adres EMail Firmy.
        /// </summary>
        private String _email;

        /// <summary>
        /// Imie wlasciciela.
        /// </summary>
        private String _imie;

        /// <summary>
        /// Gmina, do której należy firma.
        /// </summary>
        private String _gmina;

        /// <summary>
        /// Powiat, do którego należy firma.
        /// </summary>
        private String _powiat;

        /// <summary>
        /// Kod pocztowy.
        /// </summary>
        private String _kod;

        /// <summary>
        /// Opis licencji.
        /// </summary>
        private String _licencje;

        /// <summary>
        /// Logo Firmy w formacie bitowym.
        /// </summary>
        private Image _logo;

        /// <summary>
        /// Miejscowość Firmy.
        /// </summary>
        private String _miejscowosc;

        /// <summary>
        /// Naglowek wydruku dokumentów.
        /// </summary>
        private String _naglowekWydruku;

        /// <summary>
        /// Naglowek wydruku RTF.
        /// </summary>
        private String _naglowekWydrukuRtf;

        /// <summary>
        /// Nazwa banku.
        /// </summary>
        private String _nazwaBanku;

        /// <summary>
        /// Nazwa Firmy.
        /// </summary>
        private String _nazwaFirmy;

        /// <summary>
        /// Pełna nazwa.
        /// </summary>
        private String _nazwaFirmyPelna;

        /// <summary>
        /// Nazwisko wlasciciela.
        /// </summary>
        private String _nazwisko;

        /// <summary>
        /// Numer NIP Firmy.
        /// </summary>
        private String _nip;

        /// <summary>
        /// Przedrostek NIP-u (kraj).
        /// </summary>
        private String _nipKraj;

        /// <summary>
        /// Numer identyfikacji podatkowej.
        /// </summary>
        private String _nipZagraniczny;

        /// <summary>
        /// Numer Domu Firmy.
        /// </summary>
        private String _nrDomu;

        /// <summary>
        /// Numer Mieszkania Firmy.
        /// </summary>
        private String _nrMieszkania;

        /// <summary>
        /// Numer rachunku bankowego.
        /// </summary>
        private String _nrRachunku;

        /// <summary>
        /// Numer BDO firmy.
        /// </summary>
        private String _numerBDO;

        /// <summary>
        /// Numer GLN.
        /// </summary>
        private String _numerGLN;

        /// <summary>
        /// Numer KRS.
        /// </summary>
        private String _numerKRS;

        /// <summary>
        /// Opcjonalne parametry.
        /// </summary>
        private String _opcje;

        /// <summary>
        /// Opis Firmy.
        /// </summary>
        private String _opis;

        /// <summary>
        /// Panstwo Firmy.
        /// </summary>
        private String _panstwo;

        /// <summary>
        /// Kod państwa.
        /// </summary>
        private String _panstwoKod;

        /// <summary>
        /// Poczta.
        /// </summary>
        private String _poczta;

        /// <summary>
        /// Numer REGON.
        /// </summary>
        private String _regon;

        /// <summary>
        /// Strona WWW Firmy.
        /// </summary>
        private String _stronaWWW;

        /// <summary>
        /// Symbol Firmy.
        /// </summary>
        private String _symbol;

        /// <summary>
        /// Telefon Firmy.
        /// </summary>
        private String _telefon;

        /// <summary>
        /// Ulica Firmy.
        /// </summary>
        private String _ulica;

        /// <summary>
        /// Oznacza, czy rekord został usunięty z bazy danych.
        /// </summary>
        private Boolean _usuniety = false;

        /// <summary>
        /// Województwo Firmy.
        /// </summary>
        private String _wojewodztwo;

        /// <summary>
        /// Konstruktor klasy.
        /// </summary>
        public CPodmiot() { }

        /// <summary>
        /// Numer identyfikacyjy rekordu.
        /// </summary>
        public Int32 ID
        {
            get { return _id; }
            set { this._id = value; }
        }

        /// <summary>
        /// Globalny numer identyfikacyjny.
        /// </summary>
        public Guid Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        /// <summary>
        /// Zwraca adres firmy do wydruku.
        /// </summary>
        public String DoDrukuAdres
        {
            get
            {
                String numerAdresu;

                // NrDomu and NrMieszkania must not be null here, because Length is read directly.
                // The slash is used only when both are non-empty. For example, "12" and "3" give
                // "12/3", and "12" with "" gives "12".
                if (NrDomu.Length > 0 && NrMieszkania.Length > 0)
                    numerAdresu = NrDomu + '/' + NrMieszkania;

                else
                    numerAdresu = NrDomu + NrMieszkania;

                StringBuilder b = new StringBuilder();

                // A non-breaking space is passed as a format argument, so the parts it joins stay
                // together when the printed text wraps.
                b.AppendLine(String.Format(Properties.Resources.AdresUlica, Ulica.Trim(), '\u00A0', numerAdresu.Trim()));
                // The country part is added only when Panstwo is not blank. Otherwise the line
                // ends after the town.
                b.AppendLine(String.Format(Properties.Resources.AdresKodMiasto, Kod.Trim(), '\u00A0', Miejscowosc.Trim(), String.IsNullOrWhiteSpace(Panstwo) ? String.Empty : String.Format(Properties.Resources.AdresPanstwo, '\u00A0') + Panstwo.Trim()));

                // Trim removes the newline left by the last AppendLine, and any blank edge left by
                // empty fields.
                return b.ToString().Trim();
            }
        }

        /// <summary>
        /// Zwraca dane teleadresowe firmy.
        /// </summary>
        public String DoDrukuDaneTeleadresowe
        {
            get
            {
                String adres = PelnyAdresFirmyDoWydruku;
                String fax = DoDrukuTelFax;

                // A line break follows the address and the phone only when they are non-empty. The
                // NIP label is always printed, even when DoDrukuNip is empty.
                return adres + (String.IsNullOrEmpty(adres) ? String.Empty : Environment.NewLine) +
                    fax + (String.IsNullOrEmpty(fax) ? String.Empty : Environment.NewLine) +
                    Properties.Resources.EtykietaNip + DoDrukuNip;
            }
        }

        /// <summary>
        /// Zwraca nazwę firmy w zależności od ustawienia DrukujPelnaNazwe.
        /// </summary>
        public String DoDrukuNazwa
        {
            get
            {
                // There is no fallback here: an empty NazwaFirmyPelna is returned as it is.
                // PelnyAdresFirmyDoWydruku falls back to NazwaFirmy instead.
                if (DrukujPelnaNazwe)
                    return NazwaFirmyPelna;

                return NazwaFirmy;
            }
        }

        /// <summary>
        /// Zwraca nazwę firmy i adres do wydruku.
        /// </summary>
        public String DoDrukuNazwaAdres
        {
            // When the name is empty, Trim drops the leading newline, so the address starts the
            // block.
            get { return (DoDrukuNazwa + Environment.NewLine + DoDrukuAdres).Trim(); }
        }

        /// <summary>
        /// Zwraca NIP firmy poprzedzony przedrostkiem kraju (NipKraj).
        /// </summary>
        public String DoDrukuNip
        {
            get
            {
                // The same two-part format as the address lines is reused here. Trim removes edge
                // whitespace left when NipKraj or Nip is empty.
                return String.Format(Properties.Resources.NumerAdresuObszar, NipKraj, Nip).Trim();
            }
        }

        /// <summary>
        /// Zwraca numer domu firmy w zależności od pustych pól.
        /// </summary>
        public String DoDrukuNumerDomuLokalu
        {
            get
            {
                // Whitespace-only values count as missing here, unlike DoDrukuAdres and
                // PelnyAdresFirmy, which test only Length.
                if (!String.IsNullOrWhiteSpace(NrDomu) && !String.IsNullOrWhiteSpace(NrMieszkania))
                    return String.Format(Properties.Resources.NumerNrDomuNrMieszkania, NrDomu, NrMieszkania).Trim();

                return (NrDomu + NrMieszkania).Trim();
            }
        }

        /// <summary>
        /// Zwraca telefon/fax do druku.
        /// </summary>
        public String DoDrukuTelFax
        {
            get
            {
                // The empty result is what lets DoDrukuDaneTeleadresowe skip the phone line and
                // its line break.
                if (!String.IsNullOrWhiteSpace(Telefon))
                    return String.Format(Properties.Resources.TelFax, Telefon);

                return String.Empty;
            }
        }

        /// <summary>
        /// Firma istneje od.
        /// </summary>
        public DateTime? DzialaOd
        {
            get { return _dzialaOd; }
            set { _dzialaOd = value; }
        }

        /// <summary>
        /// Firma istneje do.
        /// </summary>
        public DateTime? DzialaDo
        {
            get { return _dzialaDo; }
            set { _dzialaDo = value; }
        }

        /// <summary>
        /// Zwraca czy logo jest załadowane.
        /// </summary>
        public Boolean LogoExists
        {
            // WriteRow uses this to choose between image bytes and DBNull for the logo column.
            get { return Logo != null; }
        }

        /// <summary>
        /// Zwraca nazwę i pelny adres firmy.
        /// </summary>
        public String PelnyAdresFirmy
        {
            get
            {
                string numerAdresu;
                // As in DoDrukuAdres, both numbers must be non-null. Only a non-empty pair is
                // joined through the resource format.
                if (NrDomu.Length > 0 && NrMieszkania.Length > 0)
                    numerAdresu = String.Format(Properties.Resources.NumerNrDomuNrMieszkania, NrDomu, NrMieszkania);

                else
                    numerAdresu = NrDomu + NrMieszkania;


                StringBuilder b = new StringBuilder();

                // This always prints NazwaFirmy and ignores DrukujPelnaNazwe.
                b.AppendLine(NazwaFirmy);
                b.AppendLine(String.Format(Properties.Resources.NumerAdresuObszar, Ulica, numerAdresu).Trim());
                b.AppendLine(String.Format(Properties.Resources.NumerAdresuObszar, Kod, Miejscowosc).Trim());

                return b.ToString().Trim();
            }
        }

        /// <summary>
        /// Zwraca pelny adres firmy do wydruku.
        /// </summary>
        public String PelnyAdresFirmyDoWydruku
        {
            get
            {
                String numerAdresu;

                if (!String.IsNullOrWhiteSpace(NrDomu) && !String.IsNullOrWhiteSpace(NrMieszkania))
                    numerAdresu = String.Format(Properties.Resources.NumerNrDomuNrMieszkania, NrDomu, NrMieszkania);

                else
                    numerAdresu = NrDomu + NrMieszkania;


                StringBuilder b = new StringBuilder();

                // Falls back to NazwaFirmy when the full name is empty. NazwaFirmyPelna must not
                // be null, because Length is read.
                if (DrukujPelnaNazwe && NazwaFirmyPelna.Length > 0)
                    b.AppendLine(NazwaFirmyPelna);

                else
                    b.AppendLine(NazwaFirmy);

                b.AppendLine(String.Format(Properties.Resources.NumerAdresuObszar, Ulica, numerAdresu).Trim());
                // A comma is prepended to the country only when it is not blank. Trim then removes
                // edge whitespace left by empty parts.
                b.AppendLine(String.Format(Properties.Resources.NumerAdresuObszarPanstwo, Kod, Miejscowosc, String.IsNullOrWhiteSpace(Panstwo) ? String.Empty : ',' + Panstwo).Trim());

                return b.ToString().Trim();
            }
        }

        /// <summary>
        /// Domyślne miejsce wystawienia dokumentów.
        /// </summary>
        public String DomyslneMiejsceWystawienia
        {
            get { return _domyslneMiejscowosc; }
            set { this._domyslneMiejscowosc = value; }
        }

        /// <summary>
        /// Czy przy pełnej nazwie Firmy drukować NazwaFirmyPelna, czy NazwaFirmy.
        /// </summary>
        public Boolean DrukujPelnaNazwe
        {
            get { return _drukujPelnaNazwe; }
            set { this._drukujPelnaNazwe = value; }
        }

        /// <summary>
        /// Adres EMail Firmy.
        /// </summary>
        public String Email
        {
            get { return _email; }
            set { this._email = value; }
        }

        /// <summary>
        /// Imie wlasciciela.
        /// </summary>
        public String Imie
        {
            get { return _imie; }
            set { this._imie = value; }
        }

        /// <summary>
        /// Gmina w której zarejestrowana jest firma.
        /// </summary>
        public String Gmina
        {
            get { return _gmina; }
            set { this._gmina = value; }
        }

        /// <summary>
        /// Powiat w którym zarejestrowana jest firma.
        /// </summary>
        public String Powiat
        {
            get { return _powiat; }
            set { this._powiat = value; }
        }

        /// <summary>
        /// Kod pocztowy.
        /// </summary>
        public String Kod
        {
            get { return _kod; }
            set { this._kod = value; }
        }

        /// <summary>
        /// Opis licencji.
        /// </summary>
        public String Licencje
        {
            get { return _licencje; }
            set { _licencje = value; }
        }

        /// <summary>
        /// Logo Firmy w formacie bitowym.
        /// </summary>
        public Image Logo
        {
            get { return _logo; }
            set { this._logo = value; }
        }

        /// <summary>
        /// Miejscowość Firmy.
        /// </summary>
        public String Miejscowosc
        {
            get { return _miejscowosc; }
            set { this._miejscowosc = value; }
        }

        /// <summary>
        /// Naglowek wydruku dokumentów.
        /// </summary>
        public String NaglowekWydruku
        {
            get { return _naglowekWydruku; }
            set { this._naglowekWydruku = value; }
        }

        /// <summary>
        /// Naglowek wydruku RTF.
        /// </summary>
        public String NaglowekWydrukuRtf
        {
            get { return _naglowekWydrukuRtf; }
            set { this._naglowekWydrukuRtf = value; }
        }

        /// <summary>
        /// Nazwa banku.
        /// </summary>
        public String NazwaBanku
        {
            get { return _nazwaBanku; }
            set { this._nazwaBanku = value; }
        }

        /// <summary>
        /// Nazwa Firmy.
        /// </summary>
        public String NazwaFirmy
        {
            get { return _nazwaFirmy; }
            set { this._nazwaFirmy = value; }
        }

        /// <summary>
        /// Pelna nazwa firmy.
        /// </summary>
        public String NazwaFirmyPelna
        {
            get { return _nazwaFirmyPelna; }
            set { this._nazwaFirmyPelna = value; }
        }

        /// <summary>
        /// Nazwisko wlasciciela.
        /// </summary>
        public String Nazwisko
        {
            get { return _nazwisko; }
            set { this._nazwisko = value; }
        }

        /// <summary>
        /// Numer NIP Firmy.
        /// </summary>
        public String Nip
        {
            get { return _nip; }
            set { this._nip = value; }
        }

        /// <summary>
        /// Przedrostek NIP-u (kraj).
        /// </summary>
        public String NipKraj
        {
            get { return _nipKraj; }
            set { this._nipKraj = value; }
        }

        /// <summary>
        /// Numer NIP identyfikacji podatkowej.
        /// </summary>
        public String NipZagraniczny
        {
            get { return _nipZagraniczny; }
            set { this._nipZagraniczny = value; }
        }

        /// <summary>
        /// Numer Domu Firmy.
        /// </summary>
        public String NrDomu
        {
            get { return _nrDomu; }
            set { this._nrDomu = value; }
        }

        /// <summary>
        /// Numer Mieszkania Firmy.
        /// </summary>
        public String NrMieszkania
        {
            get { return _nrMieszkania; }
            set { this._nrMieszkania = value; }
        }

        /// <summary>
        /// Numer rachunku bankowego.
        /// </summary>
        public String NrRachunku
        {
            get { return _nrRachunku; }
            set { this._nrRachunku = value; }
        }

        /// <summary>
        /// Numer BDO firmy.
        /// </summary>
        public String NumerBDO
        {
            get { return _numerBDO; }
            set { this._numerBDO = value; }
        }

        /// <summary>
        /// Numer GLN.
        /// </summary>
        public String NumerGLN
        {
            get { return _numerGLN; }
            set { this._numerGLN = value; }
        }

        /// <summary>
        /// Numer KRS.
        /// </summary>
        public String NumerKRS
        {
            get { return _numerKRS; }
            set { this._numerKRS = value; }
        }

        /// <summary>
        /// Opcjonalne parametry.
        /// </summary>
        public String Opcje
        {
            get { return _opcje; }
            set { this._opcje = value; }
        }

        /// <summary>
        /// Opis Firmy.
        /// </summary>
        public String Opis
        {
            get { return _opis; }
            set { this._opis = value; }
        }

        /// <summary>
        /// Panstwo Firmy.
        /// </summary>
        public String Panstwo
        {
            get { return _panstwo; }
            set { this._panstwo = value; }
        }

        /// <summary>
        /// Kod państwa.
        /// </summary>
        public String PanstwoKod
        {
            get { return _panstwoKod; }
            set { _panstwoKod = value; }
        }

        /// <summary>
        /// Poczta.
        /// </summary>
        public String Poczta
        {
            get { return _poczta; }
            set { this._poczta = value; }
        }

        /// <summary>
        /// Numer REGON.
        /// </summary>
        public String Regon
        {
            get { return _regon; }
            set { this._regon = value; }
        }


        /// <summary>
        /// Strona WWW Firmy.
        /// </summary>
        public String StronaWWW
        {
            get { return _stronaWWW; }
            set { this._stronaWWW = value; }
        }

        /// <summary>
        /// Symbol Firmy.
        /// </summary>
        public String Symbol
        {
            get { return _symbol; }
            set { this._symbol = value; }
        }

        /// <summary>
        /// Telefon Firmy.
        /// </summary>
        public String Telefon
        {
            get { return _telefon; }
            set { this._telefon = value; }
        }

        /// <summary>
        /// Ulica Firmy.
        /// </summary>
        public String Ulica
        {
            get { return _ulica; }
            set { this._ulica = value; }
        }

        /// <summary>
        /// Oznacza, czy rekord został usunięty z bazy danych.
        /// </summary>
        public Boolean Usuniety
        {
            get { return _usuniety; }
            set { _usuniety = value; }
        }

        /// <summary>
        /// The goods editor's supplier test; this version keeps no supplier mark on a company.
        /// </summary>
        public Boolean Dostawca { get; set; }

        public Boolean PodmiotAktywny => !Zamkniety;

        public Boolean Archiwalny => Usuniety;

        /// <summary>
        /// Województwo Firmy.
        /// </summary>
        public String Wojewodztwo
        {
            get { return _wojewodztwo; }
            set { this._wojewodztwo = value; }
        }

        /// <summary>
        /// Zwraca czy firma jest zamknięta.
        /// </summary>
        public Boolean Zamkniety
        {
            get
            {
                // The end date is inclusive and compared with the local date. A DzialaDo equal to
                // today already counts as closed, and no DzialaDo means open.
                return DzialaDo.HasValue ? DzialaDo.Value <= DateTime.Today : false;
            }
        }

        /// <summary>
        /// Tworzy obiekt CPodmiot na podstawie wiersza z DataTable.
        /// </summary>
        /// <param name="row">Wiersz z DataTable.</param>
        /// <returns>Podmiot wczytany z wiersza.</returns>
        public static CPodmiot UtworzDokument(DataRow row)
        {
            CPodmiot pod = new CPodmiot();
            pod.LoadFromRow(row);

            return pod;
        }

        /// <summary>
        /// Przepisuje podmiot do wiersza DataTable.
        /// </summary>
        /// <param name="podmiot">Podmiot.</param>
        /// <param name="row">Wiersz z DataTable.</param>
        public static void WriteRow(CPodmiot podmiot, DataRow row)
        {
            // ID is not written, so it comes from the row itself. Opcje and Symbol are neither
            // written nor read by this class.
            row["Guid"] = podmiot.Guid;
            row["Nip"] = podmiot.Nip;
            row["NipKraj"] = podmiot.NipKraj;
            row["NipZagraniczny"] = podmiot.NipZagraniczny;
            // The REGON is split at the first space back into the two columns joined by LoadFromRow.
            int spacjaRegon = podmiot.Regon == null ? -1 : podmiot.Regon.IndexOf(' ');
            row["Regon"] = spacjaRegon < 0 ? podmiot.Regon : podmiot.Regon.Substring(0, spacjaRegon);
            row["Regon2"] = spacjaRegon < 0 ? String.Empty : podmiot.Regon.Substring(spacjaRegon + 1);
            row["Nazwa"] = podmiot.NazwaFirmy;
            row["NazwaPelna"] = podmiot.NazwaFirmyPelna;
            // The flag is stored as the integer 1 or 0, not as a boolean.
            row["DrukujPelnaNazwe"] = podmiot.DrukujPelnaNazwe ? 1 : 0;
            row["MiejsceWystawienia"] = podmiot.DomyslneMiejsceWystawienia;
            // Null dates go through the helper so that the column receives a database null rather
            // than a CLR null.
            row["DzialaOd"] = DataGettingHelper.ToNullableDatabase(podmiot.DzialaOd);
            row["DzialaDo"] = DataGettingHelper.ToNullableDatabase(podmiot.DzialaDo);
            row["Imie"] = podmiot.Imie;
            row["Nazwisko"] = podmiot.Nazwisko;
            row["NrPocztowy"] = podmiot.Kod;
            row["Miejscowosc"] = podmiot.Miejscowosc;
            row["Ulica"] = podmiot.Ulica;
            row["NrDomu"] = podmiot.NrDomu;
            row["NrLokalu"] = podmiot.NrMieszkania;
            row["Gmina"] = podmiot.Gmina;
            row["Powiat"] = podmiot.Powiat;
            row["Wojewodztwo"] = podmiot.Wojewodztwo;
            row["Panstwo"] = podmiot.Panstwo;
            row["PanstwoKod"] = podmiot.PanstwoKod;
            row["Poczta"] = podmiot.Poczta;
            row["NaglowekWydruku"] = podmiot.NaglowekWydruku;
            row["NaglowekWydrukuRTF"] = podmiot.NaglowekWydrukuRtf;
            row["NazwaBanku"] = podmiot.NazwaBanku;
            row["NrRachunku"] = podmiot.NrRachunku;
            row["NumerBDO"] = podmiot.NumerBDO;
            row["NumerGLN"] = podmiot.NumerGLN;
            row["NumerKRS"] = podmiot.NumerKRS;
            row["Opis"] = podmiot.Opis;
            row["Email"] = podmiot.Email;
            row["StronaWWW"] = podmiot.StronaWWW;
            row["Telefon"] = podmiot.Telefon;
            row["Licencje"] = podmiot.Licencje;
            // Unlike DrukujPelnaNazwe, this flag is written as a boolean.
            row["Usuniety"] = podmiot.Usuniety;

            // Without a loaded logo the column is cleared, so removing Logo removes it from the
            // row.
            if (podmiot.LogoExists)
                row["Logo_Firmy"] = ImageHelper.ImageToByteArray(podmiot.Logo);
            else
                row["Logo_Firmy"] = DBNull.Value;
        }

        /// <summary>
        /// Wczytuje z wiersza klasy DataRow.
        /// </summary>
        /// <param name="row">Wiersz z DataTable.</param>
        public void LoadFromRow(DataRow row)
        {
            try
            {
                // A value of -1 matches the ID that Podmiot gives to records not yet saved.
                this.ID = DataGettingHelper.ToInt(row["ID"], -1);
                this.Guid = DataGettingHelper.ToGuid(row["Guid"], null);
                this.DrukujPelnaNazwe = DataGettingHelper.ToBool(row["DrukujPelnaNazwe"], false);
                this.DomyslneMiejsceWystawienia = DataGettingHelper.ToString(row["MiejsceWystawienia"]);
                this.DzialaOd = DataGettingHelper.ToNullableDateTime(row["DzialaOd"]);
                this.DzialaDo = DataGettingHelper.ToNullableDateTime(row["DzialaDo"]);
                this.Email = DataGettingHelper.ToString(row["Email"]);
                this.Imie = DataGettingHelper.ToString(row["Imie"]);
                this.Kod = DataGettingHelper.ToString(row["NrPocztowy"]);
                this.Miejscowosc = DataGettingHelper.ToString(row["Miejscowosc"]);
                this.NaglowekWydruku = DataGettingHelper.ToString(row["NaglowekWydruku"]);
                this.NaglowekWydrukuRtf = DataGettingHelper.ToString(row["NaglowekWydrukuRTF"]);
                this.NazwaBanku = DataGettingHelper.ToString(row["NazwaBanku"]);
                this.NazwaFirmy = DataGettingHelper.ToString(row["Nazwa"]);
                this.NazwaFirmyPelna = DataGettingHelper.ToString(row["NazwaPelna"]);
                this.Nazwisko = DataGettingHelper.ToString(row["Nazwisko"]);
                this.Nip = DataGettingHelper.ToString(row["Nip"]);
                this.NipKraj = DataGettingHelper.ToString(row["NipKraj"]);
                this.NipZagraniczny = DataGettingHelper.ToString(row["NipZagraniczny"]);
                this.NrDomu = DataGettingHelper.ToString(row["NrDomu"]);
                this.NrMieszkania = DataGettingHelper.ToString(row["NrLokalu"]);
                this.NrRachunku = DataGettingHelper.ToString(row["NrRachunku"]);
                this.NumerBDO = DataGettingHelper.ToString(row["NumerBDO"]);
                this.NumerGLN = DataGettingHelper.ToString(row["NumerGLN"]);
                this.NumerKRS = DataGettingHelper.ToString(row["NumerKRS"]);
                this.Opis = DataGettingHelper.ToString(row["Opis"]);
                this.Gmina = DataGettingHelper.ToString(row["Gmina"]);
                this.Powiat = DataGettingHelper.ToString(row["Powiat"]);
                this.Wojewodztwo = DataGettingHelper.ToString(row["Wojewodztwo"]);
                this.Panstwo = DataGettingHelper.ToString(row["Panstwo"]);
                this.PanstwoKod = DataGettingHelper.ToString(row["PanstwoKod"]);
                this.Poczta = DataGettingHelper.ToString(row["Poczta"]);
                // REGON is read from two columns, joined by a space and trimmed. DBNull converts
                // to an empty string here, so "123" with an empty second part gives "123".
                this.Regon = row["Regon"] + " " + row["Regon2"];
                this.Regon = this.Regon.Trim();
                this.StronaWWW = DataGettingHelper.ToString(row["StronaWWW"]);
                this.Telefon = DataGettingHelper.ToString(row["Telefon"]);
                this.Ulica = DataGettingHelper.ToString(row["Ulica"]);
                this.Usuniety = DataGettingHelper.ToBool(row["Usuniety"]);
                this.Licencje = DataGettingHelper.ToString(row["Licencje"]);

                // Pobranie logo Firmy.
                if (row["Logo_Firmy"] != DBNull.Value)
                {
                    // Unreadable logo bytes leave Logo null instead of failing the whole row load.
                    try
                    {
                        MemoryStream ms;
                        // The stream is left undisposed because Image.FromStream needs it open for
                        // as long as the image is used.
                        ms = new MemoryStream((byte[])row["Logo_Firmy"]);
                        this.Logo = Image.FromStream(ms);
                    }
                    catch (Exception)
                    {
                        Logo = null;
                    }
                }
                else
                {
                    Logo = null;
                }
            }
            catch (Exception ex)
            {
                // Any other conversion failure is rethrown together with the row that caused it.
                throw RowConversionException.GetException(row, ex);
            }
        }
    }
}
