namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    
    /// <summary>
    /// Podstawowy zestaw danych o osobie niefizycznej
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizyczna", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie niefizycznej")]
    public class TOsobaNiefizyczna : INotifyPropertyChanged {
        [XmlIgnore]
        private TIdentyfikatorOsobyNiefizycznej _osobaNiefizyczna;
        
        [XmlIgnore]
        private TOsobaNiefizycznaAdresSiedziby _adresSiedziby;
        
        /// <remarks/>
        [RequiredAttribute()]
        [XmlElement("OsobaNiefizyczna", Order = 0)]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna { 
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
        public TOsobaNiefizycznaAdresSiedziby AdresSiedziby { 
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
