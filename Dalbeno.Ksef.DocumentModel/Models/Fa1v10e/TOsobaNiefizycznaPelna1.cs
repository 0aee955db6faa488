namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System.Xml.Serialization;

    /// <devdoc>
    ///   <para>Pełny zestaw danych o osobie niefizycznej - bez elementu Poczta w adresie polskim</para>
    /// </devdoc>
    [System.SerializableAttribute()]
    [System.ComponentModel.DescriptionAttribute("Pełny zestaw danych o osobie niefizycznej - bez elementu Poczta w adresie polskim")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizycznaPelna1", Namespace=@"http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TOsobaNiefizycznaPelna1 : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyNiefizycznejPelny _osobaNiefizyczna;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaNiefizycznaPelna1AdresSiedziby _adresSiedziby;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=0)]
        public TIdentyfikatorOsobyNiefizycznejPelny OsobaNiefizyczna {
            get {
                return _osobaNiefizyczna;
            }
            set {
                if (object.ReferenceEquals(_osobaNiefizyczna, value)) {
                    return;
                }
                if (((_osobaNiefizyczna != null) 
                            || (value != null))) {
                    if ((_osobaNiefizyczna == null) 
                                || (value == null)) {
                        _osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                        return;
                    }
                    if ((_osobaNiefizyczna.Equals(value) != true)) {
                        _osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("AdresSiedziby", Order=1)]
        public TOsobaNiefizycznaPelna1AdresSiedziby AdresSiedziby {
            get {
                return _adresSiedziby;
            }
            set {
                if (object.ReferenceEquals(_adresSiedziby, value)) {
                    return;
                }
                if (((_adresSiedziby != null) 
                            || (value != null))) {
                    if ((_adresSiedziby == null) 
                                || (value == null)) {
                        _adresSiedziby = value;
                        this.OnPropertyChanged("AdresSiedziby");
                        return;
                    }
                    if ((_adresSiedziby.Equals(value) != true)) {
                        _adresSiedziby = value;
                        this.OnPropertyChanged("AdresSiedziby");
                    }
                }
            }
        }
    }
}
