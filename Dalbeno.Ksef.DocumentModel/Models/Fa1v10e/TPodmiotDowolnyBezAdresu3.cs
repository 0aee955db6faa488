namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Skrócony zestaw danych o osobie fizycznej lub niefizycznej z identyfikatorem NIP - bez elementu numer REGON dla osoby niefizycznej
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny2))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolnyBezAdresu3", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Skrócony zestaw danych o osobie fizycznej lub niefizycznej z identyfikatorem NIP - bez ele" +
        "mentu numer REGON dla osoby niefizycznej")]
    public class TPodmiotDowolnyBezAdresu3 : INotifyPropertyChanged {
        [XmlIgnore]
        private TIdentyfikatorOsobyFizycznej2 _osobaFizyczna;
        
        [XmlIgnore]
        private TIdentyfikatorOsobyNiefizycznej1 _osobaNiefizyczna;
        
        /// <remarks/>
        [XmlElement("OsobaFizyczna", Order = 0)]
        public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna { 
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
        [XmlElement("OsobaNiefizyczna", Order = 1)]
        public TIdentyfikatorOsobyNiefizycznej1 OsobaNiefizyczna { 
            get {
                return _osobaNiefizyczna;
            }
            set {
                if ((object)_osobaNiefizyczna == (object)value) {
                    return;
                }
                if ((((_osobaNiefizyczna != null) 
                            && (value != null)) 
                            && _osobaNiefizyczna.Equals(value))) {
                    return;
                }
                _osobaNiefizyczna = value;
                OnPropertyChanged("OsobaNiefizyczna");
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
