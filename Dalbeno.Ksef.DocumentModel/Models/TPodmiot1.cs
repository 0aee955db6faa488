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
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiot1", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Description("Zestaw danych identyfikacyjnych oraz danych adresowych podatnika")]
    public class TPodmiot1 : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nIP;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _imiePierwsze;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nazwisko;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pelnaNazwa;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nazwaHandlowa;

        private RodzajNazwyPodmiotu _rodzajNazwyPodmiotu;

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
        [System.ComponentModel.DataAnnotations.RequiredAttribute]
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
        
        [System.ComponentModel.Description("Pierwsze imię")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(30)]
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute("PelnaNazwa", Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute("NazwaHandlowa", Order=4)]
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
                    this.Nazwisko = null;
                }

                if (value == RodzajNazwyPodmiotu.ImieINazwisko || value == RodzajNazwyPodmiotu.Brak)
                {
                    this.PelnaNazwa = null;
                }

                _rodzajNazwyPodmiotu = value;
            }
        }
    }
}
