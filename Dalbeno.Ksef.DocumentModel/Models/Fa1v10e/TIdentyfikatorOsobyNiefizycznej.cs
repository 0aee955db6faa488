namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TIdentyfikatorOsobyNiefizycznej", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych identyfikacyjnych o osobie niefizycznej")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TIdentyfikatorOsobyNiefizycznej : System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nIP;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pelnaNazwa;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rEGON;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy NIP")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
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
        
        [System.ComponentModel.DescriptionAttribute("Pełna nazwa")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [MinLength(1)]
        [MaxLength(240)]
        [System.Xml.Serialization.XmlElementAttribute("PelnaNazwa", Order=1)]
        public string PelnaNazwa {
            get {
                return this._pelnaNazwa;
            }
            set {
                if ((object.ReferenceEquals(this._pelnaNazwa, value) != true)) {
                    if ((((this._pelnaNazwa != null) 
                                && ((value != null) 
                                && this._pelnaNazwa.Equals(value))) != true)) {
                        this._pelnaNazwa = value;
                        this.OnPropertyChanged("PelnaNazwa");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Numer REGON")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(\\d{9})|(\\d{14})")]
        [System.Xml.Serialization.XmlElementAttribute("REGON", Order=2)]
        public string REGON {
            get {
                return this._rEGON;
            }
            set {
                if ((object.ReferenceEquals(this._rEGON, value) != true)) {
                    if ((((this._rEGON != null) 
                                && ((value != null) 
                                && this._rEGON.Equals(value))) != true)) {
                        this._rEGON = value;
                        this.OnPropertyChanged("REGON");
                    }
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TIdentyfikatorOsobyNiefizycznej1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych identyfikacyjnych o osobie niefizycznej - bez elementu" +
        " Numer REGON")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TIdentyfikatorOsobyNiefizycznej1 : System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nIP;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pelnaNazwa;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy NIP")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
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
        
        [System.ComponentModel.DescriptionAttribute("Pełna nazwa")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [MinLength(1)]
        [MaxLength(240)]
        [System.Xml.Serialization.XmlElementAttribute("PelnaNazwa", Order=1)]
        public string PelnaNazwa {
            get {
                return this._pelnaNazwa;
            }
            set {
                if ((object.ReferenceEquals(this._pelnaNazwa, value) != true)) {
                    if ((((this._pelnaNazwa != null) 
                                && ((value != null) 
                                && this._pelnaNazwa.Equals(value))) != true)) {
                        this._pelnaNazwa = value;
                        this.OnPropertyChanged("PelnaNazwa");
                    }
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TIdentyfikatorOsobyNiefizycznejPelny", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Pełny zestaw danych identyfikacyjnych o osobie niefizycznej")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TIdentyfikatorOsobyNiefizycznejPelny : System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nIP;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pelnaNazwa;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _skroconaNazwa;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rEGON;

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
        
        [System.ComponentModel.DescriptionAttribute("Pełna nazwa")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [MinLength(1)]
        [MaxLength(240)]
        [System.Xml.Serialization.XmlElementAttribute("PelnaNazwa", Order=1)]
        public string PelnaNazwa {
            get {
                return this._pelnaNazwa;
            }
            set {
                if ((object.ReferenceEquals(this._pelnaNazwa, value) != true)) {
                    if ((((this._pelnaNazwa != null) 
                                && ((value != null) 
                                && this._pelnaNazwa.Equals(value))) != true)) {
                        this._pelnaNazwa = value;
                        this.OnPropertyChanged("PelnaNazwa");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Skrócona nazwa")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [MinLength(1)]
        [MaxLength(70)]
        [System.Xml.Serialization.XmlElementAttribute("SkroconaNazwa", Order=2)]
        public string SkroconaNazwa {
            get {
                return this._skroconaNazwa;
            }
            set {
                if ((object.ReferenceEquals(this._skroconaNazwa, value) != true)) {
                    if ((((this._skroconaNazwa != null) 
                                && ((value != null) 
                                && this._skroconaNazwa.Equals(value))) != true)) {
                        this._skroconaNazwa = value;
                        this.OnPropertyChanged("SkroconaNazwa");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Numer REGON")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(\\d{9})|(\\d{14})")]
        [System.Xml.Serialization.XmlElementAttribute("REGON", Order=3)]
        public string REGON {
            get {
                return this._rEGON;
            }
            set {
                if ((object.ReferenceEquals(this._rEGON, value) != true)) {
                    if ((((this._rEGON != null) 
                                && ((value != null) 
                                && this._rEGON.Equals(value))) != true)) {
                        this._rEGON = value;
                        this.OnPropertyChanged("REGON");
                    }
                }
            }
        }
    }
}
