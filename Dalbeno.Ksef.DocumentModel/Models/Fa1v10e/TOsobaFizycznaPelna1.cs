namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaFizycznaPelna1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [Description("Pełny zestaw danych o osobie fizycznej - bez elementu Poczta w adresie polskim")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TOsobaFizycznaPelna1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        [XmlIgnore]
        private TIdentyfikatorOsobyFizycznejPelny _osobaFizyczna;
        
        [XmlIgnore]
        private TOsobaFizycznaPelna1AdresZamieszkania _adresZamieszkania;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <remarks/>
        [Required]
        [XmlElement("OsobaFizyczna", Order=0)]
        public TIdentyfikatorOsobyFizycznejPelny OsobaFizyczna {
            get {
                return this._osobaFizyczna;
            }
            set {
                if ((ReferenceEquals(this._osobaFizyczna, value) != true)) {
                    if ((((this._osobaFizyczna == null) 
                                || ((value == null) 
                                || (this._osobaFizyczna.Equals(value) != true)))
                                || (this._osobaFizyczna.Equals(value) != true))) {
                        this._osobaFizyczna = value;
                        this.OnPropertyChanged("OsobaFizyczna");
                    }
                }
            }
        }
        
        /// <remarks/>
        [Required]
        [XmlElement("AdresZamieszkania", Order=1)]
        public TOsobaFizycznaPelna1AdresZamieszkania AdresZamieszkania {
            get {
                return this._adresZamieszkania;
            }
            set {
                if ((ReferenceEquals(this._adresZamieszkania, value) != true)) {
                    if ((((this._adresZamieszkania == null) 
                                || ((value == null) 
                                || (this._adresZamieszkania.Equals(value) != true)))
                                || (this._adresZamieszkania.Equals(value) != true))) {
                        this._adresZamieszkania = value;
                        this.OnPropertyChanged("AdresZamieszkania");
                    }
                }
            }
        }
    }
}
