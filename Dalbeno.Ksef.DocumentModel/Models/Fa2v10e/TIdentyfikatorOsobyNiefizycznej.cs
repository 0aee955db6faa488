using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [Description("Podstawowy zestaw danych identyfikacyjnych o osobie niefizycznej")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TIdentyfikatorOsobyNiefizycznej", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/" +
        "")]
    public class TIdentyfikatorOsobyNiefizycznej : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnore]
        private string _nIP;

        [System.Xml.Serialization.XmlIgnore]
        private string _pelnaNazwa;

        [System.Xml.Serialization.XmlIgnore]
        private string _rEGON;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [System.Xml.Serialization.XmlElementAttribute("NIP", Order = 0)]
        [System.ComponentModel.DataAnnotations.RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [System.ComponentModel.DataAnnotations.Required()]
        [Description("Identyfikator podatkowy NIP")]
        public string NIP {
            get {
                return this._nIP;
            }
            set {
                if ((ReferenceEquals(this._nIP, value))) {
                    return;
                }
                if (((this._nIP == null) 
                            || ((value == null) 
                            || !this._nIP.Equals(value)))) {
                    this._nIP = value;
                    this.OnPropertyChanged(nameof(NIP));
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PelnaNazwa", Order = 1)]
        [MinLength(1)]
        [MaxLength(240)]
        [System.ComponentModel.DataAnnotations.Required()]
        [Description("Pełna nazwa")]
        public string PelnaNazwa {
            get {
                return this._pelnaNazwa;
            }
            set {
                if ((ReferenceEquals(this._pelnaNazwa, value))) {
                    return;
                }
                if (((this._pelnaNazwa == null) 
                            || ((value == null) 
                            || !this._pelnaNazwa.Equals(value)))) {
                    this._pelnaNazwa = value;
                    this.OnPropertyChanged(nameof(PelnaNazwa));
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("REGON", Order = 2)]
        [System.ComponentModel.DataAnnotations.RegularExpression("(\\d{9})|(\\d{14})")]
        [Description("Numer REGON")]
        public string REGON {
            get {
                return this._rEGON;
            }
            set {
                if ((ReferenceEquals(this._rEGON, value))) {
                    return;
                }
                if (((this._rEGON == null) 
                            || ((value == null) 
                            || !this._rEGON.Equals(value)))) {
                    this._rEGON = value;
                    this.OnPropertyChanged(nameof(REGON));
                }
            }
        }
    }
}
