using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [Description("Podstawowy zestaw danych o osobie fizycznej")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TOsobaFizyczna", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/" +
        "")]
    public class TOsobaFizyczna : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnore]
        private TIdentyfikatorOsobyFizycznej _osobaFizyczna;

        [System.Xml.Serialization.XmlIgnore]
        private TOsobaFizycznaAdresZamieszkania _adresZamieszkania;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order = 0)]
        [System.ComponentModel.DataAnnotations.Required()]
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

        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania", Order = 1)]
        [System.ComponentModel.DataAnnotations.Required()]
        public TOsobaFizycznaAdresZamieszkania AdresZamieszkania {
            get {
                return this._adresZamieszkania;
            }
            set {
                if ((ReferenceEquals(this._adresZamieszkania, value))) {
                    return;
                }
                if (((this._adresZamieszkania != null) 
                            && ((value != null) 
                            && this._adresZamieszkania.Equals(value)))) {
                    return;
                }
                this._adresZamieszkania = value;
                this.OnPropertyChanged(nameof(AdresZamieszkania));
            }
        }
    }
}
