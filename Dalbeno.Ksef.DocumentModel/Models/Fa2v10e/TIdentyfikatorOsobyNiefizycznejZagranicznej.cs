using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [Description("Zestaw danych identyfikacyjnych dla osoby niefizycznej zagranicznej")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TIdentyfikatorOsobyNiefizycznejZagranicznej", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/" +
        "")]
    public class TIdentyfikatorOsobyNiefizycznejZagranicznej : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnore]
        private string _pelnaNazwa;

        [System.Xml.Serialization.XmlIgnore]
        private string _skroconaNazwa;

        [System.Xml.Serialization.XmlIgnore]
        private string _nIP;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [System.Xml.Serialization.XmlElementAttribute("PelnaNazwa", Order = 0)]
        [MinLength(1)]
        [MaxLength(240)]
        [System.ComponentModel.DataAnnotations.Required()]
        [Description("Pełna nazwa [Name]")]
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

        [System.Xml.Serialization.XmlElementAttribute("SkroconaNazwa", Order = 1)]
        [MinLength(1)]
        [MaxLength(70)]
        [Description("Nazwa skrócona [Short Name]")]
        public string SkroconaNazwa {
            get {
                return this._skroconaNazwa;
            }
            set {
                if ((ReferenceEquals(this._skroconaNazwa, value))) {
                    return;
                }
                if (((this._skroconaNazwa == null) 
                            || ((value == null) 
                            || !this._skroconaNazwa.Equals(value)))) {
                    this._skroconaNazwa = value;
                    this.OnPropertyChanged(nameof(SkroconaNazwa));
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("NIP", Order = 2)]
        [System.ComponentModel.DataAnnotations.RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [Description("Identyfikator podatkowy NIP [Tax Identification Number (NIP)]")]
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
    }
}
