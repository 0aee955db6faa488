namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Podstawowy zestaw danych o osobie fizycznej z identyfikatorem NIP albo PESEL - bez elementu Poczta w adresie polskim
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizyczna3", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie fizycznej z identyfikatorem NIP albo PESEL - bez" +
        " elementu Poczta w adresie polskim")]
    public class TOsobaFizyczna3 : INotifyPropertyChanged {
        [XmlIgnore]
        private TIdentyfikatorOsobyFizycznej1 _osobaFizyczna;
        
        [XmlIgnore]
        private TOsobaFizyczna3AdresZamieszkania _adresZamieszkania;
        
        /// <remarks/>
        [RequiredAttribute()]
        [XmlElement("OsobaFizyczna", Order = 0)]
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna { 
            get {
                return _osobaFizyczna;
            }
            set {
                if ((object)_osobaFizyczna == (object)value) {
                    return;
                }
                if ((((_osobaFizyczna != null) 
                            && (value != null)) 
                            && _osobaFizyczna.Equals(value))) {
                    return;
                }
                _osobaFizyczna = value;
                OnPropertyChanged("OsobaFizyczna");
            }
        }
        
        /// <remarks/>
        [RequiredAttribute()]
        [XmlElement("AdresZamieszkania", Order = 1)]
        public TOsobaFizyczna3AdresZamieszkania AdresZamieszkania { 
            get {
                return _adresZamieszkania;
            }
            set {
                if ((object)_adresZamieszkania == (object)value) {
                    return;
                }
                if ((((_adresZamieszkania != null) 
                            && (value != null)) 
                            && _adresZamieszkania.Equals(value))) {
                    return;
                }
                _adresZamieszkania = value;
                OnPropertyChanged("AdresZamieszkania");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName) {
            PropertyChangedEventHandler eh = this.PropertyChanged;
            if ((eh != null)) {
                eh(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
