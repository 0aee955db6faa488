namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizycznaPelna1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Pełny zestaw danych o osobie fizycznej - bez elementu Poczta w adresie polskim")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TOsobaFizycznaPelna1 : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyFizycznejPelny _osobaFizyczna;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaFizycznaPelna1AdresZamieszkania _adresZamieszkania;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznejPelny OsobaFizyczna {
            get {
                return this._osobaFizyczna;
            }
            set {
                if ((this._osobaFizyczna == value)) {
                    return;
                }
                if (((this._osobaFizyczna == null) 
                            || ((value == null) 
                            || (this._osobaFizyczna.Equals(value) != true)))) {
                    this._osobaFizyczna = value;
                    this.OnPropertyChanged("OsobaFizyczna");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("AdresZamieszkania", Order=1)]
        public TOsobaFizycznaPelna1AdresZamieszkania AdresZamieszkania {
            get {
                return this._adresZamieszkania;
            }
            set {
                if ((this._adresZamieszkania == value)) {
                    return;
                }
                if (((this._adresZamieszkania == null) 
                            || ((value == null) 
                            || (this._adresZamieszkania.Equals(value) != true)))) {
                    this._adresZamieszkania = value;
                    this.OnPropertyChanged("AdresZamieszkania");
                }
            }
        }
    }
}
