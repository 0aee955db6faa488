using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [Description("Skrócony zestaw danych o osobie fizycznej lub niefizycznej")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TPodmiotDowolnyBezAdresu", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/" +
        "")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny1))]
    public class TPodmiotDowolnyBezAdresu : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnore]
        private TIdentyfikatorOsobyFizycznej _osobaFizyczna;

        [System.Xml.Serialization.XmlIgnore]
        private TIdentyfikatorOsobyNiefizycznej _osobaNiefizyczna;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order = 0)]
        public TIdentyfikatorOsobyFizycznej OsobaFizyczna {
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
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna {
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
