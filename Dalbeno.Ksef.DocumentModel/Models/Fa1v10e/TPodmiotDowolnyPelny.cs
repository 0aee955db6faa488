namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiotDowolnyPelny", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [Description("Pełny zestaw danych o osobie fizycznej lub niefizycznej")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPodmiotDowolnyPelny : object, System.ComponentModel.INotifyPropertyChanged {
        
        [XmlIgnore]
        private TIdentyfikatorOsobyFizycznejPelny _osobaFizyczna;
        
        [XmlIgnore]
        private TIdentyfikatorOsobyNiefizycznejPelny _osobaNiefizyczna;
        
        [XmlIgnore]
        private TPodmiotDowolnyPelnyAdresZamieszkaniaSiedziby _adresZamieszkaniaSiedziby;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <remarks/>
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
        [XmlElement("OsobaNiefizyczna", Order=1)]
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
        [XmlElement("AdresZamieszkaniaSiedziby", Order=2)]
        public TPodmiotDowolnyPelnyAdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby {
            get {
                return this._adresZamieszkaniaSiedziby;
            }
            set {
                if ((ReferenceEquals(this._adresZamieszkaniaSiedziby, value) != true)) {
                    if ((((this._adresZamieszkaniaSiedziby == null) 
                                || ((value == null) 
                                || (this._adresZamieszkaniaSiedziby.Equals(value) != true)))
                                || (this._adresZamieszkaniaSiedziby.Equals(value) != true))) {
                        this._adresZamieszkaniaSiedziby = value;
                        this.OnPropertyChanged("AdresZamieszkaniaSiedziby");
                    }
                }
            }
        }
    }
}
