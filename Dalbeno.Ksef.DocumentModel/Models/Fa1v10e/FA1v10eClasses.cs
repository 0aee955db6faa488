using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    

    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType("TAdresZagraniczny", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [XmlRoot("TAdresZagraniczny", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [DescriptionAttribute("Informacje opisujące adres zagraniczny")]
    public class TAdresZagraniczny_2 : INotifyPropertyChanged {
        
        [XmlIgnoreAttribute()]
        private string _kodKraju;
        
        [XmlIgnoreAttribute()]
        private string _kodPocztowy;
        
        
        [XmlIgnoreAttribute()]
        private string _miejscowosc;
        
        
        [XmlIgnoreAttribute()]
        private string _ulica;
        
        
        [XmlIgnoreAttribute()]
        private string _nrDomu;
        
        
        [XmlIgnoreAttribute()]
        private string _nrLokalu;
        
        
        [XmlIgnoreAttribute()]
        private string _gLN;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <remarks/>
        [XmlElementAttribute("KodKraju", Order=0)]
        [DescriptionAttribute("Kod Kraju [Country Code]")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [RegularExpressionAttribute("(P[A-KM-Z])|([A-OQ-Z][A-Z])")]
        public string KodKraju {
            get {
                return this._kodKraju;
            }
            set {
                if (object.ReferenceEquals(this._kodKraju, value)) {
                    return;
                }
                if (((this._kodKraju != null) 
                            && ((value != null) 
                                && this._kodKraju.Equals(value)))) {
                    return;
                }
                this._kodKraju = value;
                this.OnPropertyChanged("KodKraju");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("KodPocztowy", Order=1)]
        [DescriptionAttribute("Kod pocztowy [Postal code]")]
        [MaxLengthAttribute(8)]
        public string KodPocztowy {
            get {
                return this._kodPocztowy;
            }
            set {
                if (object.ReferenceEquals(this._kodPocztowy, value)) {
                    return;
                }
                if (((this._kodPocztowy != null) 
                            && ((value != null) 
                                && this._kodPocztowy.Equals(value)))) {
                    return;
                }
                this._kodPocztowy = value;
                this.OnPropertyChanged("KodPocztowy");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Miejscowosc", Order=2)]
        [DescriptionAttribute("Nazwa miejscowości [City]")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(56)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string Miejscowosc {
            get {
                return _miejscowosc;
            }
            set {
                if (object.ReferenceEquals(this._miejscowosc, value)) {
                    return;
                }
                if (((this._miejscowosc != null) 
                            && ((value != null) 
                                && this._miejscowosc.Equals(value)))) {
                    return;
                }
                this._miejscowosc = value;
                this.OnPropertyChanged("Miejscowosc");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Ulica", Order=3)]
        [DescriptionAttribute("Nazwa ulicy [Street]")]
        [MaxLengthAttribute(65)]
        public string Ulica {
            get {
                return this._ulica;
            }
            set {
                if (object.ReferenceEquals(this._ulica, value)) {
                    return;
                }
                if (((this._ulica != null) 
                            && ((value != null) 
                                && this._ulica.Equals(value)))) {
                    return;
                }
                this._ulica = value;
                this.OnPropertyChanged("Ulica");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("NrDomu", Order=4)]
        [DescriptionAttribute("Numer budynku [Building number]")]
        [MaxLengthAttribute(9)]
        public string NrDomu {
            get {
                return this._nrDomu;
            }
            set {
                if (object.ReferenceEquals(this._nrDomu, value)) {
                    return;
                }
                if (((this._nrDomu != null) 
                            && ((value != null) 
                                && this._nrDomu.Equals(value)))) {
                    return;
                }
                this._nrDomu = value;
                this.OnPropertyChanged("NrDomu");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("NrLokalu", Order=5)]
        [DescriptionAttribute("Numer lokalu [Flat number]")]
        [MaxLengthAttribute(10)]
        public string NrLokalu {
            get {
                return this._nrLokalu;
            }
            set {
                if (object.ReferenceEquals(this._nrLokalu, value)) {
                    return;
                }
                if (((this._nrLokalu != null) 
                            && ((value != null) 
                                && this._nrLokalu.Equals(value)))) {
                    return;
                }
                this._nrLokalu = value;
                this.OnPropertyChanged("NrLokalu");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("GLN", Order=6)]
        [DescriptionAttribute("Globalny Numer Lokalizacyjny [Global Location Number]")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(13)]
        public string GLN {
            get {
                return this._gLN;
            }
            set {
                if (object.ReferenceEquals(this._gLN, value)) {
                    return;
                }
                if (((this._gLN != null) 
                            && ((value != null) 
                                && this._gLN.Equals(value)))) {
                    return;
                }
                this._gLN = value;
                this.OnPropertyChanged("GLN");
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType("TKluczWartosc", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [DescriptionAttribute("Typ złożony, klucz-wartość")]
    public class TKluczWartosc : INotifyPropertyChanged {
        
        [XmlIgnoreAttribute()]
        private string _klucz;
        
        [XmlIgnoreAttribute()]
        private string _wartosc;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <remarks/>
        [XmlElementAttribute("Klucz", Order=0)]
        [DescriptionAttribute("Klucz")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(256)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string Klucz {
            get {
                return this._klucz;
            }
            set {
                if (object.ReferenceEquals(this._klucz, value)) {
                    return;
                }
                if (((this._klucz != null) 
                            && ((value != null) 
                                && this._klucz.Equals(value)))) {
                    return;
                }
                this._klucz = value;
                this.OnPropertyChanged("Klucz");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Wartosc", Order=1)]
        [DescriptionAttribute("Wartość")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(256)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string Wartosc {
            get {
                return this._wartosc;
            }
            set {
                if (object.ReferenceEquals(this._wartosc, value)) {
                    return;
                }
                if (((this._wartosc != null) 
                            && ((value != null) 
                                && this._wartosc.Equals(value)))) {
                    return;
                }
                this._wartosc = value;
                this.OnPropertyChanged("Wartosc");
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType("TRachunekBankowy", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [DescriptionAttribute("Informacje o rachunku bankowym")]
    public class TRachunekBankowy : INotifyPropertyChanged {
        
        [XmlIgnoreAttribute()]
        private string _nrRBPL;
        
        [XmlIgnoreAttribute()]
        private string _nrRBZagr;
        
        [XmlIgnoreAttribute()]
        private string _sWIFT;
        
        [XmlIgnoreAttribute()]
        private TRachunekWlasnyBanku _rachunekWlasnyBanku;
        
        [XmlIgnoreAttribute()]
        private string _nazwaBanku;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <remarks/>
        [XmlElementAttribute("NrRBPL", Order=0)]
        [DescriptionAttribute("Pełny numer rachunku w standardzie NRB")]
        [RegularExpressionAttribute("[0-9]{26}")]
        public string NrRBPL {
            get {
                return this._nrRBPL;
            }
            set {
                if (object.ReferenceEquals(this._nrRBPL, value)) {
                    return;
                }
                if (((this._nrRBPL != null) 
                            && ((value != null) 
                                && this._nrRBPL.Equals(value)))) {
                    return;
                }
                this._nrRBPL = value;
                this.OnPropertyChanged("NrRBPL");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("NrRBZagr", Order=1)]
        [DescriptionAttribute("Pełny numer rachunku zagranicznego")]
        [RegularExpressionAttribute("[0-9A-Z]{10,30}")]
        public string NrRBZagr {
            get {
                return this._nrRBZagr;
            }
            set {
                if (object.ReferenceEquals(this._nrRBZagr, value)) {
                    return;
                }
                if (((this._nrRBZagr != null) 
                            && ((value != null) 
                                && this._nrRBZagr.Equals(value)))) {
                    return;
                }
                this._nrRBZagr = value;
                this.OnPropertyChanged("NrRBZagr");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("SWIFT", Order=2)]
        [DescriptionAttribute("Kod SWIFT")]
        [RegularExpressionAttribute("[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3}){0,1}")]
        public string SWIFT {
            get {
                return this._sWIFT;
            }
            set {
                if (object.ReferenceEquals(this._sWIFT, value)) {
                    return;
                }
                if (((this._sWIFT != null) 
                            && ((value != null) 
                                && this._sWIFT.Equals(value)))) {
                    return;
                }
                this._sWIFT = value;
                this.OnPropertyChanged("SWIFT");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("RachunekWlasnyBanku", Order=3)]
        [DescriptionAttribute("Rachunek własny banku")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public TRachunekWlasnyBanku RachunekWlasnyBankuValue {
            get {
                return this._rachunekWlasnyBanku;
            }
            set {
                if ((this._rachunekWlasnyBanku.Equals(value) != true)) {
                    this._rachunekWlasnyBanku = value;
                    this.OnPropertyChanged("RachunekWlasnyBankuValue");
                }
            }
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlIgnoreAttribute()]
        public bool RachunekWlasnyBankuValueSpecified {
            get;
            set;
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public TRachunekWlasnyBanku? RachunekWlasnyBanku {
            get {
                if (RachunekWlasnyBankuValueSpecified)
                {
                    return RachunekWlasnyBankuValue;
                }
                else
                {
                    return null;
                }
            }
            set {
                if (this.RachunekWlasnyBankuValue.Equals(value.GetValueOrDefault()) != true || this.RachunekWlasnyBankuValueSpecified.Equals(value.HasValue) != true)
                {
                    this.RachunekWlasnyBankuValue = value.GetValueOrDefault();
                    this.RachunekWlasnyBankuValueSpecified = value.HasValue;
                    this.OnPropertyChanged("RachunekWlasnyBanku");
                }
            }
        }

        /// <remarks/>
        [XmlElementAttribute("NazwaBanku", Order=4)]
        [DescriptionAttribute("Nazwa banku")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(256)]
        public string NazwaBanku {
            get {
                return this._nazwaBanku;
            }
            set {
                if (object.ReferenceEquals(this._nazwaBanku, value)) {
                    return;
                }
                if (((this._nazwaBanku != null) 
                            && ((value != null) 
                                && this._nazwaBanku.Equals(value)))) {
                    return;
                }
                this._nazwaBanku = value;
                this.OnPropertyChanged("NazwaBanku");
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType("TPodmiot", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [DescriptionAttribute("Zestaw danych identyfikacyjnych oraz danych adresowych nabywcy i podmiotów trzecich")]
    public class TPodmiot : INotifyPropertyChanged {
        
        [XmlIgnoreAttribute()]
        private string _nIP;
        
        [XmlIgnoreAttribute()]
        private string _nrID;
        
        [XmlIgnoreAttribute()]
        private TWybor1 _brakID;
        
        
        [XmlIgnoreAttribute()]
        private string _imiePierwsze;
        
        
        [XmlIgnoreAttribute()]
        private string _nazwisko;
        
        [XmlIgnoreAttribute()]
        private string _pelnaNazwa;
        
        [XmlIgnoreAttribute()]
        private string _nazwaHandlowa;
        
        private RodzajNazwyPodmiotu _rodzajNazwyPodmiotu;
        
        private RodzajIdentyfikatoraPodatkowego _rodzajIdentyfikatora;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <remarks/>
        [XmlElementAttribute("NIP", Order=0)]
        [DescriptionAttribute("Identyfikator podatkowy NIP")]
        [RegularExpressionAttribute("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        public string NIP {
            get {
                return this._nIP;
            }
            set {
                if (object.ReferenceEquals(this._nIP, value)) {
                    return;
                }
                if (((this._nIP != null) 
                            && ((value != null) 
                                && this._nIP.Equals(value)))) {
                    return;
                }
                this._nIP = value;
                this.OnPropertyChanged("NIP");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("NrID", Order=1)]
        [DescriptionAttribute("Identyfikator podatkowy inny")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(50)]
        public string NrID
        {
            get
            {
                return _nrID;
            }
            set
            {
                if (object.ReferenceEquals(this._nrID, value))
                {
                    return;
                }
                if (((this._nrID != null)
                            && ((value != null)
                                && this._nrID.Equals(value))))
                {
                    return;
                }
                this._nrID = value;
                this.OnPropertyChanged("NrID");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("BrakID", Order=2)]
        [DescriptionAttribute("Podmiot nie posiada identyfikatora podatkowego: 1- tak")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public TWybor1 BrakIDValue {
            get {
                return _brakID;
            }
            set {
                if ((this._brakID.Equals(value) != true)) {
                    this._brakID = value;
                    this.OnPropertyChanged("BrakIDValue");
                }
            }
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [XmlIgnoreAttribute()]
        public bool BrakIDValueSpecified {
            get;
            set;
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public TWybor1? BrakID {
            get {
                if (BrakIDValueSpecified)
                {
                    return BrakIDValue;
                }
                else
                {
                    return null;
                }
            }
            set {
                if (this.BrakIDValue.Equals(value.GetValueOrDefault()) != true || this.BrakIDValueSpecified.Equals(value.HasValue) != true)
                {
                    this.BrakIDValue = value.GetValueOrDefault();
                    this.BrakIDValueSpecified = value.HasValue;
                    this.OnPropertyChanged("BrakID");
                }
            }
        }

        /// <remarks/>
        [XmlElementAttribute("ImiePierwsze", Order=3)]
        [DescriptionAttribute("Pierwsze imię")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(30)]
        public string ImiePierwsze {
            get {
                return _imiePierwsze;
            }
            set {
                if (object.ReferenceEquals(this._imiePierwsze, value)) {
                    return;
                }
                if (((this._imiePierwsze != null) 
                            && ((value != null) 
                                && this._imiePierwsze.Equals(value)))) {
                    return;
                }
                this._imiePierwsze = value;
                this.OnPropertyChanged("ImiePierwsze");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Nazwisko", Order=4)]
        [DescriptionAttribute("Nazwisko")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(81)]
        public string Nazwisko {
            get {
                return _nazwisko;
            }
            set {
                if (object.ReferenceEquals(this._nazwisko, value)) {
                    return;
                }
                if (((this._nazwisko != null) 
                            && ((value != null) 
                                && this._nazwisko.Equals(value)))) {
                    return;
                }
                this._nazwisko = value;
                this.OnPropertyChanged("Nazwisko");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("PelnaNazwa", Order=5)]
        [DescriptionAttribute("Pełna nazwa")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(256)]
        public string PelnaNazwa {
            get {
                return this._pelnaNazwa;
            }
            set {
                if (object.ReferenceEquals(this._pelnaNazwa, value)) {
                    return;
                }
                if (((this._pelnaNazwa != null) 
                            && ((value != null) 
                                && this._pelnaNazwa.Equals(value)))) {
                    return;
                }
                this._pelnaNazwa = value;
                this.OnPropertyChanged("PelnaNazwa");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("NazwaHandlowa", Order=6)]
        [DescriptionAttribute("Nazwa handlowa")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(256)]
        public string NazwaHandlowa {
            get {
                return this._nazwaHandlowa;
            }
            set {
                if (object.ReferenceEquals(this._nazwaHandlowa, value)) {
                    return;
                }
                if (((this._nazwaHandlowa != null) 
                            && ((value != null) 
                                && this._nazwaHandlowa.Equals(value)))) {
                    return;
                }
                this._nazwaHandlowa = value;
                this.OnPropertyChanged("NazwaHandlowa");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        [DisplayNameAttribute("Rodzaj nazwy")]
        [DescriptionAttribute("Rodzaj nazwy podmiotu - imię i nazwisko lub pełna nazwa")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public RodzajNazwyPodmiotu RodzajNazwyPodmiotu
        {
            get
            {
                if (Enum.IsDefined(typeof(RodzajNazwyPodmiotu), _rodzajNazwyPodmiotu))
                {
                    return _rodzajNazwyPodmiotu;
                }

                if (!string.IsNullOrEmpty(ImiePierwsze) || !string.IsNullOrEmpty(Nazwisko))
                {
                    return RodzajNazwyPodmiotu.ImieINazwisko;
                }

                if (!string.IsNullOrEmpty(PelnaNazwa))
                {
                    return RodzajNazwyPodmiotu.PelnaNazwa;
                }

                return default;
            }
            set 
            {
                if (value == default(RodzajNazwyPodmiotu))
                {
                    ImiePierwsze = null;
                    Nazwisko = null;
                    PelnaNazwa = null;
                }

                if (value == RodzajNazwyPodmiotu.PelnaNazwa || value == RodzajNazwyPodmiotu.Brak)
                {
                    ImiePierwsze = null;
                    Nazwisko = null;
                }

                if (value == RodzajNazwyPodmiotu.ImieINazwisko || value == RodzajNazwyPodmiotu.Brak)
                {
                    PelnaNazwa = null;
                }

                _rodzajNazwyPodmiotu = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        [DisplayNameAttribute("Rodzaj identyfikatora podatkowego")]
        [DescriptionAttribute("Rodzaj identyfikatora podatkowego")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public RodzajIdentyfikatoraPodatkowego RodzajIdentyfikatoraPodatkowego
        {
            get
            {
                if (Enum.IsDefined(typeof(RodzajIdentyfikatoraPodatkowego), _rodzajIdentyfikatora))
                {
                    return _rodzajIdentyfikatora;
                }

                if (!string.IsNullOrEmpty(NrID))
                {
                    return RodzajIdentyfikatoraPodatkowego.Inny;
                }

                if (BrakID.HasValue)
                {
                    return RodzajIdentyfikatoraPodatkowego.Brak;
                }

                if (!string.IsNullOrEmpty(NIP))
                {
                    return RodzajIdentyfikatoraPodatkowego.NIP;
                }

                return default;
            }
            set
            {
                _rodzajIdentyfikatora = value;
                if (value == default(RodzajIdentyfikatoraPodatkowego))
                {
                    BrakID = null;
                    IdentyfikatorPodatkowy = null;
                    return;
                }

                if (value == RodzajIdentyfikatoraPodatkowego.Brak)
                {
                    BrakID = TWybor1.Item1;
                    IdentyfikatorPodatkowy = null;
                    return;
                }

                BrakID = null;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        [DisplayNameAttribute("NIP / Inny identyfikator podatkowy")]
        [DescriptionAttribute("Numer, za pomocą którego nabywca towarów lub usług jest identyfikowany dla podatku lub podatku od wartości dodanej, pod którym otrzymał on towary lub usługi, z zastrzeżeniem art. 106e ust. 1 pkt 24 lit. b ustawy. Pole opcjonalne dla przypadku określonego w art. 106e ust. 5 pkt 2 ustawy. W przypadku faktur wystawianych w procedurze uproszczonej przez drugiego w kolejności podatnika, o którym mowa w art. 135 ust. 1 pkt 4 lit. b i c oraz ust. 2 ustawy, numer, o którym mowa w art. 136 ust. 1 pkt 4 ustawy")]
        public string IdentyfikatorPodatkowy
        {
            get
            {
                switch (RodzajIdentyfikatoraPodatkowego)
                {
                    case RodzajIdentyfikatoraPodatkowego.Inny:
                        return NrID;

                    case RodzajIdentyfikatoraPodatkowego.Brak:
                        return null;

                    default:
                        return NIP;
                }

            }
            set
            {
                switch (RodzajIdentyfikatoraPodatkowego)
                {
                    case RodzajIdentyfikatoraPodatkowego.Inny:
                        NIP = null;
                        NrID = value;
                        break;

                    case RodzajIdentyfikatoraPodatkowego.Brak:
                        NIP = null;
                        NrID = null;
                        break;

                    default:
                        NIP = value;
                        NrID = null;
                        break;
                }
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType("TPodmiot1", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [DescriptionAttribute("Zestaw danych identyfikacyjnych oraz danych adresowych podatnika")]
    public class TPodmiot1 : INotifyPropertyChanged {
        
        [XmlIgnoreAttribute()]
        private string _nIP;
        
        [XmlIgnoreAttribute()]
        private string _imiePierwsze;
        
        
        [XmlIgnoreAttribute()]
        private string _nazwisko;
        
        [XmlIgnoreAttribute()]
        private string _pelnaNazwa;
        
        [XmlIgnoreAttribute()]
        private string _nazwaHandlowa;
        
        private RodzajNazwyPodmiotu _rodzajNazwyPodmiotu;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <remarks/>
        [XmlElementAttribute("NIP", Order=0)]
        [DescriptionAttribute("Identyfikator podatkowy NIP")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [RegularExpressionAttribute("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        public string NIP {
            get {
                return this._nIP;
            }
            set {
                if (object.ReferenceEquals(this._nIP, value)) {
                    return;
                }
                if (((this._nIP != null) 
                            && ((value != null) 
                                && this._nIP.Equals(value)))) {
                    return;
                }
                this._nIP = value;
                this.OnPropertyChanged("NIP");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("ImiePierwsze", Order=1)]
        [DescriptionAttribute("Pierwsze imię")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(30)]
        public string ImiePierwsze {
            get {
                return this._imiePierwsze;
            }
            set {
                if (object.ReferenceEquals(this._imiePierwsze, value)) {
                    return;
                }
                if (((this._imiePierwsze != null) 
                            && ((value != null) 
                                && this._imiePierwsze.Equals(value)))) {
                    return;
                }
                this._imiePierwsze = value;
                this.OnPropertyChanged("ImiePierwsze");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Nazwisko", Order=2)]
        [DescriptionAttribute("Nazwisko")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(81)]
        public string Nazwisko {
            get {
                return this._nazwisko;
            }
            set {
                if (object.ReferenceEquals(this._nazwisko, value)) {
                    return;
                }
                if (((this._nazwisko != null) 
                            && ((value != null) 
                                && this._nazwisko.Equals(value)))) {
                    return;
                }
                this._nazwisko = value;
                this.OnPropertyChanged("Nazwisko");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("PelnaNazwa", Order=3)]
        [DescriptionAttribute("Pełna nazwa")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(256)]
        public string PelnaNazwa {
            get {
                return this._pelnaNazwa;
            }
            set {
                if (object.ReferenceEquals(this._pelnaNazwa, value)) {
                    return;
                }
                if (((this._pelnaNazwa != null) 
                            && ((value != null) 
                                && this._pelnaNazwa.Equals(value)))) {
                    return;
                }
                this._pelnaNazwa = value;
                this.OnPropertyChanged("PelnaNazwa");
            }
        }

        /// <remarks/>
        [XmlElementAttribute("NazwaHandlowa", Order=4)]
        [DescriptionAttribute("Nazwa handlowa")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(256)]
        public string NazwaHandlowa {
            get {
                return this._nazwaHandlowa;
            }
            set {
                if (object.ReferenceEquals(this._nazwaHandlowa, value)) {
                    return;
                }
                if (((this._nazwaHandlowa != null) 
                            && ((value != null) 
                                && this._nazwaHandlowa.Equals(value)))) {
                    return;
                }
                this._nazwaHandlowa = value;
                this.OnPropertyChanged("NazwaHandlowa");
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        [DisplayNameAttribute("Rodzaj nazwy")]
        [DescriptionAttribute("Rodzaj nazwy podmiotu - imię i nazwisko lub pełna nazwa")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public RodzajNazwyPodmiotu RodzajNazwyPodmiotu
        {
            get
            {
                if (Enum.IsDefined(typeof(RodzajNazwyPodmiotu), _rodzajNazwyPodmiotu))
                {
                    return _rodzajNazwyPodmiotu;
                }

                if (!string.IsNullOrEmpty(ImiePierwsze) || !string.IsNullOrEmpty(Nazwisko))
                {
                    return RodzajNazwyPodmiotu.ImieINazwisko;
                }

                if (!string.IsNullOrEmpty(PelnaNazwa))
                {
                    return RodzajNazwyPodmiotu.PelnaNazwa;
                }

                return default;
            }
            set
            {
                if (value == default(RodzajNazwyPodmiotu))
                {
                    ImiePierwsze = null;
                    Nazwisko = null;
                    PelnaNazwa = null;
                }

                if (value == RodzajNazwyPodmiotu.PelnaNazwa || value == RodzajNazwyPodmiotu.Brak)
                {
                    ImiePierwsze = null;
                    Nazwisko = null;
                }

                if (value == RodzajNazwyPodmiotu.ImieINazwisko | value == RodzajNazwyPodmiotu.Brak)
                {
                    PelnaNazwa = null;
                }

                _rodzajNazwyPodmiotu = value;
            }
        }
    }
}
