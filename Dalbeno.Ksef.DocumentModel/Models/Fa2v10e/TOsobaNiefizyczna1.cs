namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizyczna1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.ComponentModel.DescriptionAttribute("Podstawowy zestaw danych o osobie niefizycznej - bez elementu Poczta w adresie pols" +
        "kim")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TOsobaNiefizyczna1 : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TIdentyfikatorOsobyNiefizycznej _osobaNiefizyczna;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOsobaNiefizyczna1AdresSiedziby _adresSiedziby;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
                System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", Order=0)]
        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna {
            get {
                return this._osobaNiefizyczna;
            }
            set {
                if ((this._osobaNiefizyczna == value)) {
                    return;
                }
                if (((this._osobaNiefizyczna == null) 
                            || ((value == null) 
                            || (this._osobaNiefizyczna.Equals(value) != true)))) {
                    this._osobaNiefizyczna = value;
                    this.OnPropertyChanged("OsobaNiefizyczna");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("AdresSiedziby", Order=1)]
        public TOsobaNiefizyczna1AdresSiedziby AdresSiedziby {
            get {
                return this._adresSiedziby;
            }
            set {
                if ((this._adresSiedziby == value)) {
                    return;
                }
                if (((this._adresSiedziby == null) 
                            || ((value == null) 
                            || (this._adresSiedziby.Equals(value) != true)))) {
                    this._adresSiedziby = value;
                    this.OnPropertyChanged("AdresSiedziby");
                }
            }
        }
    }
}
