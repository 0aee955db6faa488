namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizycznaPelna", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [Description("Pełny zestaw danych o niefizycznej")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TOsobaNiefizycznaPelna : object, System.ComponentModel.INotifyPropertyChanged {
        
        [XmlIgnore]
        private TIdentyfikatorOsobyNiefizycznejPelny _osobaNiefizyczna;
        
        [XmlIgnore]
        private TOsobaNiefizycznaPelnaAdresSiedziby _adresSiedziby;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <remarks/>
        [Required]
        [XmlElement("OsobaNiefizyczna", Order=0)]
        public TIdentyfikatorOsobyNiefizycznejPelny OsobaNiefizyczna {
            get {
                return this._osobaNiefizyczna;
            }
            set {
                if ((ReferenceEquals(this._osobaNiefizyczna, value) != true)) {
                    if ((((this._osobaNiefizyczna == null) 
                                || ((value == null) 
                                || (this._osobaNiefizyczna.Equals(value) != true)))
                                || (this._osobaNiefizyczna.Equals(value) != true))) {
                        this._osobaNiefizyczna = value;
                        this.OnPropertyChanged("OsobaNiefizyczna");
                    }
                }
            }
        }
        
        /// <remarks/>
        [Required]
        [XmlElement("AdresSiedziby", Order=1)]
        public TOsobaNiefizycznaPelnaAdresSiedziby AdresSiedziby {
            get {
                return this._adresSiedziby;
            }
            set {
                if ((ReferenceEquals(this._adresSiedziby, value) != true)) {
                    if ((((this._adresSiedziby == null) 
                                || ((value == null) 
                                || (this._adresSiedziby.Equals(value) != true)))
                                || (this._adresSiedziby.Equals(value) != true))) {
                        this._adresSiedziby = value;
                        this.OnPropertyChanged("AdresSiedziby");
                    }
                }
            }
        }
    }
}
