using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [Description("Skrócony zestaw danych o osobie fizycznej lub niefizycznej z identyfikatorem NIP - bez elementu numer REGON dla osoby niefizycznej")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TPodmiotDowolnyBezAdresu3", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/" +
        "")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny2))]
    public class TPodmiotDowolnyBezAdresu3 : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnore]
        private TIdentyfikatorOsobyFizycznej2 _osobaFizyczna;

        [System.Xml.Serialization.XmlIgnore]
        private TIdentyfikatorOsobyNiefizycznej1 _osobaNiefizyczna;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order = 0)]
        public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna {
            get {
                return this._osobaFizyczna;
            }
            set {
                if ((ReferenceEquals(this._osobaFizyczna, value))) {
                    return;
                }
                if (((this._osobaFizyczna != null) 
                            && ((value != null) 
                            && this._osobaFizyczna.Equals(value)))) {
                    return;
                }
                this._osobaFizyczna = value;
                this.OnPropertyChanged(nameof(OsobaFizyczna));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order = 1)]
        public TIdentyfikatorOsobyNiefizycznej1 OsobaNiefizyczna {
            get {
                return this._osobaNiefizyczna;
            }
            set {
                if ((ReferenceEquals(this._osobaNiefizyczna, value))) {
                    return;
                }
                if (((this._osobaNiefizyczna != null) 
                            && ((value != null) 
                            && this._osobaNiefizyczna.Equals(value)))) {
                    return;
                }
                this._osobaNiefizyczna = value;
                this.OnPropertyChanged(nameof(OsobaNiefizyczna));
            }
        }
    }
}
