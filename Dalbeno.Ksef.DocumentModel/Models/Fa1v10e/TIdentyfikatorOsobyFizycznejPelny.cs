namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TIdentyfikatorOsobyFizycznejPelny", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Pełny zestaw danych identyfikacyjnych o osobie fizycznej")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TIdentyfikatorOsobyFizycznejPelny : System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nIP;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _imiePierwsze;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nazwisko;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataUrodzenia;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _imieOjca;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _imieMatki;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pESEL;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy NIP")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=0)]
        public string NIP {
            get {
                return this._nIP;
            }
            set {
                if ((object.ReferenceEquals(this._nIP, value) != true)) {
                    if ((((this._nIP != null) 
                                && ((value != null) 
                                && this._nIP.Equals(value))) != true)) {
                        this._nIP = value;
                        this.OnPropertyChanged("NIP");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Pierwsze imię")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [MinLength(1)]
        [MaxLength(30)]
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order=1)]
        public string ImiePierwsze {
            get {
                return this._imiePierwsze;
            }
            set {
                if ((object.ReferenceEquals(this._imiePierwsze, value) != true)) {
                    if ((((this._imiePierwsze != null) 
                                && ((value != null) 
                                && this._imiePierwsze.Equals(value))) != true)) {
                        this._imiePierwsze = value;
                        this.OnPropertyChanged("ImiePierwsze");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Nazwisko")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [MinLength(1)]
        [MaxLength(81)]
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order=2)]
        public string Nazwisko {
            get {
                return this._nazwisko;
            }
            set {
                if ((object.ReferenceEquals(this._nazwisko, value) != true)) {
                    if ((((this._nazwisko != null) 
                                && ((value != null) 
                                && this._nazwisko.Equals(value))) != true)) {
                        this._nazwisko = value;
                        this.OnPropertyChanged("Nazwisko");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Data urodzenia")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(DateTime), "1900-01-01", "2050-12-31")]
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", Order=3, DataType="date")]
        public System.DateTime DataUrodzenia {
            get {
                return this._dataUrodzenia;
            }
            set {
                if ((this._dataUrodzenia.Equals(value) != true)) {
                    this._dataUrodzenia = value;
                    this.OnPropertyChanged("DataUrodzenia");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Imię ojca")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [MinLength(1)]
        [MaxLength(30)]
        [System.Xml.Serialization.XmlElementAttribute("ImieOjca", Order=4)]
        public string ImieOjca {
            get {
                return this._imieOjca;
            }
            set {
                if ((object.ReferenceEquals(this._imieOjca, value) != true)) {
                    if ((((this._imieOjca != null) 
                                && ((value != null) 
                                && this._imieOjca.Equals(value))) != true)) {
                        this._imieOjca = value;
                        this.OnPropertyChanged("ImieOjca");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Imię matki")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [MinLength(1)]
        [MaxLength(30)]
        [System.Xml.Serialization.XmlElementAttribute("ImieMatki", Order=5)]
        public string ImieMatki {
            get {
                return this._imieMatki;
            }
            set {
                if ((object.ReferenceEquals(this._imieMatki, value) != true)) {
                    if ((((this._imieMatki != null) 
                                && ((value != null) 
                                && this._imieMatki.Equals(value))) != true)) {
                        this._imieMatki = value;
                        this.OnPropertyChanged("ImieMatki");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy numer PESEL")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("\\d{11}")]
        [System.Xml.Serialization.XmlElementAttribute("PESEL", Order=6)]
        public string PESEL {
            get {
                return this._pESEL;
            }
            set {
                if ((object.ReferenceEquals(this._pESEL, value) != true)) {
                    if ((((this._pESEL != null) 
                                && ((value != null) 
                                && this._pESEL.Equals(value))) != true)) {
                        this._pESEL = value;
                        this.OnPropertyChanged("PESEL");
                    }
                }
            }
        }
    }
}
