namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TIdentyfikatorOsobyNiefizycznejZagranicznej", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Zestaw danych identyfikacyjnych dla osoby niefizycznej zagranicznej")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TIdentyfikatorOsobyNiefizycznejZagranicznej : System.ComponentModel.INotifyPropertyChanged {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pelnaNazwa;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _skroconaNazwa;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nIP;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Pełna nazwa [Name]")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [MinLength(1)]
        [MaxLength(240)]
        [System.Xml.Serialization.XmlElementAttribute("PelnaNazwa", Order=0)]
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
        
        [System.ComponentModel.DescriptionAttribute("Nazwa skrócona [Short Name]")]
        [MinLength(1)]
        [MaxLength(70)]
        [System.Xml.Serialization.XmlElementAttribute("SkroconaNazwa", Order=1)]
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
        
        [System.ComponentModel.DescriptionAttribute("Identyfikator podatkowy NIP [Tax Identification Number (NIP)]")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=2)]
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
    }
}
