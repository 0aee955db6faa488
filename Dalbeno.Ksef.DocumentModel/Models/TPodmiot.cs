using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
namespace Dalbeno.Ksef.DocumentModel.Models
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated class")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiot", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Description("Zestaw danych identyfikacyjnych oraz danych adresowych nabywcy i podmiotów trzecich")]
    public class TPodmiot : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nIP;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrID;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1 _brakID;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _imiePierwsze;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nazwisko;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pelnaNazwa;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nazwaHandlowa;

        private RodzajNazwyPodmiotu _rodzajNazwyPodmiotu;
        
        private RodzajIdentyfikatoraPodatkowego _rodzajIdentyfikatora;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.Description("Identyfikator podatkowy NIP")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=0)]
        public string NIP {
            get {
                return this._nIP;
            }
            set {
                if ((string.Equals(this._nIP, value) != true)) {
                    this._nIP = value;
                    this.OnPropertyChanged("NIP");
                }
            }
        }
        
        [System.ComponentModel.Description("Identyfikator podatkowy inny")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("NrID", Order=1)]
        public string NrID {
            get {
                return this._nrID;
            }
            set {
                if ((string.Equals(this._nrID, value) != true)) {
                    this._nrID = value;
                    this.OnPropertyChanged("NrID");
                }
            }
        }
        
        [System.ComponentModel.Description("Podmiot nie posiada identyfikatora podatkowego: 1- tak")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("BrakID", Order=2)]
        public TWybor1 BrakIDValue {
            get {
                return this._brakID;
            }
            set {
                if ((this._brakID.Equals(value) != true)) {
                    this._brakID = value;
                    this.OnPropertyChanged("BrakIDValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool BrakIDValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? BrakID {
            get {
                if ((this.BrakIDValueSpecified == true)) {
                    return this.BrakIDValue;
                }
                else {
                    return new TWybor1?();
                }
            }
            set {
                if ((((this.BrakIDValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.BrakIDValueSpecified.Equals(value.HasValue) != true)) 
                            == true)) {
                    this.BrakIDValue = value.GetValueOrDefault();
                    this.BrakIDValueSpecified = value.HasValue;
                    this.OnPropertyChanged("BrakID");
                }
            }
        }
        
        [System.ComponentModel.Description("Pierwsze imię")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(30)]
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order=3)]
        public string ImiePierwsze {
            get {
                return this._imiePierwsze;
            }
            set {
                if ((string.Equals(this._imiePierwsze, value) != true)) {
                    this._imiePierwsze = value;
                    this.OnPropertyChanged("ImiePierwsze");
                }
            }
        }
        
        [System.ComponentModel.Description("Nazwisko")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(81)]
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order=4)]
        public string Nazwisko {
            get {
                return this._nazwisko;
            }
            set {
                if ((string.Equals(this._nazwisko, value) != true)) {
                    this._nazwisko = value;
                    this.OnPropertyChanged("Nazwisko");
                }
            }
        }
        
        [System.ComponentModel.Description("Pełna nazwa")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("PelnaNazwa", Order=5)]
        public string PelnaNazwa {
            get {
                return this._pelnaNazwa;
            }
            set {
                if ((string.Equals(this._pelnaNazwa, value) != true)) {
                    this._pelnaNazwa = value;
                    this.OnPropertyChanged("PelnaNazwa");
                }
            }
        }
        
        [System.ComponentModel.Description("Nazwa handlowa")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("NazwaHandlowa", Order=6)]
        public string NazwaHandlowa {
            get {
                return this._nazwaHandlowa;
            }
            set {
                if ((string.Equals(this._nazwaHandlowa, value) != true)) {
                    this._nazwaHandlowa = value;
                    this.OnPropertyChanged("NazwaHandlowa");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DisplayNameAttribute("Rodzaj nazwy")]
        [System.ComponentModel.Description("Rodzaj nazwy podmiotu - imię i nazwisko lub pełna nazwa")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute]
        public RodzajNazwyPodmiotu RodzajNazwyPodmiotu
        {
            get
            {
                if (System.Enum.IsDefined(typeof(RodzajNazwyPodmiotu), _rodzajNazwyPodmiotu))
                {
                    return _rodzajNazwyPodmiotu;
                }

                if (!string.IsNullOrEmpty(this.ImiePierwsze) || !string.IsNullOrEmpty(this.Nazwisko))
                {
                    return RodzajNazwyPodmiotu.ImieINazwisko;
                }

                if (!string.IsNullOrEmpty(this.PelnaNazwa))
                {
                    return RodzajNazwyPodmiotu.PelnaNazwa;
                }

                return default;
            }

            set
            {
                if (value == default)
                {
                    this.ImiePierwsze = null;
                    this.Nazwisko = null;
                    this.PelnaNazwa = null;
                }

                if (value == RodzajNazwyPodmiotu.PelnaNazwa || value == RodzajNazwyPodmiotu.Brak)
                {
                    this.ImiePierwsze = null;
                    this.Nazwisko =null;
                }

                if (value == RodzajNazwyPodmiotu.ImieINazwisko || value == RodzajNazwyPodmiotu.Brak)
                {
                    this.PelnaNazwa = null;
                }

                _rodzajNazwyPodmiotu = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DisplayNameAttribute("Rodzaj identyfikatora podatkowego")]
        [System.ComponentModel.Description("Rodzaj identyfikatora podatkowego")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute]
        public RodzajIdentyfikatoraPodatkowego RodzajIdentyfikatoraPodatkowego
        {
            get
            {
                if (System.Enum.IsDefined(typeof(RodzajIdentyfikatoraPodatkowego), _rodzajIdentyfikatora))
                {
                    return _rodzajIdentyfikatora;
                }

                if (!string.IsNullOrEmpty(this.NrID))
                {
                    return RodzajIdentyfikatoraPodatkowego.Inny;
                }

                if (this.BrakID != null)
                {
                    return RodzajIdentyfikatoraPodatkowego.Brak;
                }
                if (!string.IsNullOrEmpty(this.NIP))
                {
                    return RodzajIdentyfikatoraPodatkowego.NIP;
                }

                return default;
            }

            set
            {
                _rodzajIdentyfikatora = value;

                if (value == default)
                {
                    this.BrakID = null;
                    this.IdentyfikatorPodatkowy = null;
                }

                else if(value == RodzajIdentyfikatoraPodatkowego.Brak)
                {
                    this.BrakID = TWybor1.Item1;
                    this.IdentyfikatorPodatkowy = null;
                }
                else
                {
                    this.BrakID = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DisplayNameAttribute("NIP / Inny identyfikator podatkowy")]
        [System.ComponentModel.Description("Numer, za pomocą którego nabywca towarów lub usług jest identyfikowany dla podatku lub podatku od wartości dodanej, pod którym otrzymał on towary lub usługi, z zastrzeżeniem art. 106e ust. 1 pkt 24 lit. b ustawy. Pole opcjonalne dla przypadku określonego w art. 106e ust. 5 pkt 2 ustawy. W przypadku faktur wystawianych w procedurze uproszczonej przez drugiego w kolejności podatnika, o którym mowa w art. 135 ust. 1 pkt 4 lit. b i c oraz ust. 2 ustawy, numer, o którym mowa w art. 136 ust. 1 pkt 4 ustawy")]
        public string IdentyfikatorPodatkowy
        {
            get
            {
                switch (this.RodzajIdentyfikatoraPodatkowego)
                {
                    case RodzajIdentyfikatoraPodatkowego.Inny:
                        return this.NrID;
                    case RodzajIdentyfikatoraPodatkowego.Brak:
                        return null;
                    case RodzajIdentyfikatoraPodatkowego.NIP:
                    default:
                        return this.NIP;
                }
            }
            set
            {
                switch (this.RodzajIdentyfikatoraPodatkowego)
                {
                    case RodzajIdentyfikatoraPodatkowego.Inny:
                        this.NIP = null;
                        this.NrID = value;
                        break;
                    case RodzajIdentyfikatoraPodatkowego.Brak:
                        this.NIP = null;
                        this.NrID = null;
                        break;
                    case RodzajIdentyfikatoraPodatkowego.NIP:
                    default:
                        this.NIP = value;
                        this.NrID = null;
                        break;
                }                
            }
        }
    }
}
