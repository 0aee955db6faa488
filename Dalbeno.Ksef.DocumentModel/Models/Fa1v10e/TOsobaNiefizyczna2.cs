namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Podstawowy zestaw danych o osobie niefizycznej - bez elementu Numer REGON oraz bez 
    /// elementu Poczta w adresie polskim
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizyczna2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie niefizycznej - bez elementu Numer REGON oraz bez e" +
        "lementu Poczta w adresie polskim")]
    public class TOsobaNiefizyczna2 : INotifyPropertyChanged {
        [XmlIgnore]
        private TIdentyfikatorOsobyNiefizycznej1 _osobaNiefizyczna;
        
        [XmlIgnore]
        private TOsobaNiefizyczna2AdresSiedziby _adresSiedziby;
        
        /// <remarks/>
        [RequiredAttribute()]
        [XmlElement("OsobaNiefizyczna", Order = 0)]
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
        
        /// <remarks/>
        [RequiredAttribute()]
        [XmlElement("AdresSiedziby", Order = 1)]
        public TOsobaNiefizyczna2AdresSiedziby AdresSiedziby { 
            get {
                return _adresSiedziby;
            }
            set {
                if ((object)_adresSiedziby == (object)value) {
                    return;
                }
                if ((((_adresSiedziby != null) 
                            && (value != null)) 
                            && _adresSiedziby.Equals(value))) {
                    return;
                }
                _adresSiedziby = value;
                OnPropertyChanged("AdresSiedziby");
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
