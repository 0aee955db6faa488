using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;


namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    /// <summary>
    /// Dane określające adres
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Description(@"Dane określające adres")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdres", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.Xml.Serialization.XmlRootAttribute("TAdres", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna1AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna2AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizycznaAdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizycznaPelnaAdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaNiefizycznaAdresSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaNiefizycznaPelnaAdresSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolnyAdresZamieszkaniaSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolnyPelnyAdresZamieszkaniaSiedziby))]
    public class TAdres : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdresPolski _adresPol;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdresZagraniczny _adresZagr;
        
        
        [System.Xml.Serialization.XmlElementAttribute("AdresPol", Order=0)]
        public TAdresPolski AdresPol {
            get {
                return this._adresPol;
            }
            set {
                if (object.ReferenceEquals(this._adresPol, value)) {
                    return;
                }
                if ((this._adresPol != null) && 
                    (value != null) && 
                    this._adresPol.Equals(value)) {
                    return;
                }
                this._adresPol = value;
                this.OnPropertyChanged("AdresPol");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", Order=1)]
        public TAdresZagraniczny AdresZagr {
            get {
                return this._adresZagr;
            }
            set {
                if (object.ReferenceEquals(this._adresZagr, value)) {
                    return;
                }
                if ((this._adresZagr != null) && 
                    (value != null) && 
                    this._adresZagr.Equals(value)) {
                    return;
                }
                this._adresZagr = value;
                this.OnPropertyChanged("AdresZagr");
            }
        }
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Informacje opisujące adres polski
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Description(@"Informacje opisujące adres polski")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdresPolski", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public class TAdresPolski : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TKodKraju _kodKraju = TKodKraju.PL;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wojewodztwo;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _powiat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _gmina;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _ulica;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrDomu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrLokalu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _miejscowosc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodPocztowy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _poczta;
        
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("KodKraju", Order=0)]
        [FixedValue("PL")]
        [System.ComponentModel.Description(@"Kraj")]
        public TKodKraju KodKraju {
            get {
                return this._kodKraju;
            }
            set {
                if (this._kodKraju.Equals(value)) {
                    return;
                }
                this._kodKraju = value;
                this.OnPropertyChanged("KodKraju");
            }
        }
        
        
        [MinLength(1)]
        [MaxLength(36)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Wojewodztwo", Order=1)]
        [System.ComponentModel.Description(@"Województwo")]
        public string Wojewodztwo {
            get {
                return this._wojewodztwo;
            }
            set {
                if (this._wojewodztwo == value) {
                    return;
                }
                if ((this._wojewodztwo != null) && 
                    (value != null) && 
                    this._wojewodztwo.Equals(value)) {
                    return;
                }
                this._wojewodztwo = value;
                this.OnPropertyChanged("Wojewodztwo");
            }
        }
        
        [MinLength(1)]
        [MaxLength(36)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Powiat", Order=2)]
        [System.ComponentModel.Description(@"Powiat")]
        public string Powiat {
            get {
                return this._powiat;
            }
            set {
                if (this._powiat == value) {
                    return;
                }
                if ((this._powiat != null) && 
                    (value != null) && 
                    this._powiat.Equals(value)) {
                    return;
                }
                this._powiat = value;
                this.OnPropertyChanged("Powiat");
            }
        }
        
        [MinLength(1)]
        [MaxLength(36)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Gmina", Order=3)]
        [System.ComponentModel.Description(@"Gmina")]
        public string Gmina {
            get {
                return this._gmina;
            }
            set {
                if (this._gmina == value) {
                    return;
                }
                if ((this._gmina != null) && 
                    (value != null) && 
                    this._gmina.Equals(value)) {
                    return;
                }
                this._gmina = value;
                this.OnPropertyChanged("Gmina");
            }
        }
        
        [MaxLength(65)]
        [System.Xml.Serialization.XmlElementAttribute("Ulica", Order=4)]
        [System.ComponentModel.Description(@"Nazwa ulicy")]
        public string Ulica {
            get {
                return this._ulica;
            }
            set {
                if (this._ulica == value) {
                    return;
                }
                if ((this._ulica != null) && 
                    (value != null) && 
                    this._ulica.Equals(value)) {
                    return;
                }
                this._ulica = value;
                this.OnPropertyChanged("Ulica");
            }
        }
        
        [MaxLength(9)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("NrDomu", Order=5)]
        [System.ComponentModel.Description(@"Numer budynku")]
        public string NrDomu {
            get {
                return this._nrDomu;
            }
            set {
                if (this._nrDomu == value) {
                    return;
                }
                if ((this._nrDomu != null) && 
                    (value != null) && 
                    this._nrDomu.Equals(value)) {
                    return;
                }
                this._nrDomu = value;
                this.OnPropertyChanged("NrDomu");
            }
        }
        
        [MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("NrLokalu", Order=6)]
        [System.ComponentModel.Description(@"Numer lokalu")]
        public string NrLokalu {
            get {
                return this._nrLokalu;
            }
            set {
                if (this._nrLokalu == value) {
                    return;
                }
                if ((this._nrLokalu != null) && 
                    (value != null) && 
                    this._nrLokalu.Equals(value)) {
                    return;
                }
                this._nrLokalu = value;
                this.OnPropertyChanged("NrLokalu");
            }
        }
        
        [MinLength(1)]
        [MaxLength(56)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc", Order=7)]
        [System.ComponentModel.Description(@"Nazwa miejscowości")]
        public string Miejscowosc {
            get {
                return this._miejscowosc;
            }
            set {
                if (this._miejscowosc == value) {
                    return;
                }
                if ((this._miejscowosc != null) && 
                    (value != null) && 
                    this._miejscowosc.Equals(value)) {
                    return;
                }
                this._miejscowosc = value;
                this.OnPropertyChanged("Miejscowosc");
            }
        }
        
        [MaxLength(8)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("KodPocztowy", Order=8)]
        [System.ComponentModel.Description(@"Kod pocztowy")]
        public string KodPocztowy {
            get {
                return this._kodPocztowy;
            }
            set {
                if (this._kodPocztowy == value) {
                    return;
                }
                if ((this._kodPocztowy != null) && 
                    (value != null) && 
                    this._kodPocztowy.Equals(value)) {
                    return;
                }
                this._kodPocztowy = value;
                this.OnPropertyChanged("KodPocztowy");
            }
        }
        
        [MinLength(1)]
        [MaxLength(56)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Poczta", Order=9)]
        [System.ComponentModel.Description(@"Nazwa urzędu pocztowego")]
        public string Poczta {
            get {
                return this._poczta;
            }
            set {
                if (this._poczta == value) {
                    return;
                }
                if ((this._poczta != null) && 
                    (value != null) && 
                    this._poczta.Equals(value)) {
                    return;
                }
                this._poczta = value;
                this.OnPropertyChanged("Poczta");
            }
        }
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Dane określające adres - bez elementu Poczta w adresie polskim
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Description(@"Dane określające adres - bez elementu Poczta w adresie polskim")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdres1", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna3AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna4AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna5AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizycznaPelna1AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaNiefizyczna1AdresSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaNiefizyczna2AdresSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaNiefizycznaPelna1AdresSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny1AdresZamieszkaniaSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny2AdresZamieszkaniaSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolnyPelny1AdresZamieszkaniaSiedziby))]
    public class TAdres1 : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdresPolski1 _adresPol;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdresZagraniczny _adresZagr;
        
        
        [System.Xml.Serialization.XmlElementAttribute("AdresPol", Order=0)]
        public TAdresPolski1 AdresPol {
            get {
                return this._adresPol;
            }
            set {
                if (object.ReferenceEquals(this._adresPol, value)) {
                    return;
                }
                if ((this._adresPol != null) && 
                    (value != null) && 
                    this._adresPol.Equals(value)) {
                    return;
                }
                this._adresPol = value;
                this.OnPropertyChanged("AdresPol");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", Order=1)]
        public TAdresZagraniczny AdresZagr {
            get {
                return this._adresZagr;
            }
            set {
                if (object.ReferenceEquals(this._adresZagr, value)) {
                    return;
                }
                if ((this._adresZagr != null) && 
                    (value != null) && 
                    this._adresZagr.Equals(value)) {
                    return;
                }
                this._adresZagr = value;
                this.OnPropertyChanged("AdresZagr");
            }
        }
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <summary>
    /// Informacje opisujące adres zagraniczny
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Description(@"Informacje opisujące adres zagraniczny")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdresZagraniczny", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/")]
    public class TAdresZagraniczny : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodKraju;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kodPocztowy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _miejscowosc;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _ulica;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrDomu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrLokalu;
        
        [System.Xml.Serialization.XmlElementAttribute("KodKraju", Order=0)]
        [System.ComponentModel.DataAnnotations.RegularExpression(@"(P[A-KM-Z])|([A-OQ-Z][A-Z])")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.Description(@"Kod Kraju [Country Code]")]
        public string KodKraju {
            get {
                return this._kodKraju;
            }
            set {
                if (this._kodKraju == value) {
                    return;
                }
                if ((this._kodKraju != null) && 
                    (value != null) && 
                    this._kodKraju.Equals(value)) {
                    return;
                }
                this._kodKraju = value;
                this.OnPropertyChanged("KodKraju");
            }
        }
        
        [MaxLength(8)]
        [System.Xml.Serialization.XmlElementAttribute("KodPocztowy", Order=1)]
        [System.ComponentModel.Description(@"Kod pocztowy [Postal code]")]
        public string KodPocztowy {
            get {
                return this._kodPocztowy;
            }
            set {
                if (this._kodPocztowy == value) {
                    return;
                }
                if ((this._kodPocztowy != null) && 
                    (value != null) && 
                    this._kodPocztowy.Equals(value)) {
                    return;
                }
                this._kodPocztowy = value;
                this.OnPropertyChanged("KodPocztowy");
            }
        }
        
        [MinLength(1)]
        [MaxLength(56)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc", Order=2)]
        [System.ComponentModel.Description(@"Nazwa miejscowości [City]")]
        public string Miejscowosc {
            get {
                return this._miejscowosc;
            }
            set {
                if (this._miejscowosc == value) {
                    return;
                }
                if ((this._miejscowosc != null) && 
                    (value != null) && 
                    this._miejscowosc.Equals(value)) {
                    return;
                }
                this._miejscowosc = value;
                this.OnPropertyChanged("Miejscowosc");
            }
        }
        
        [MaxLength(65)]
        [System.Xml.Serialization.XmlElementAttribute("Ulica", Order=3)]
        [System.ComponentModel.Description(@"Nazwa ulicy [Street]")]
        public string Ulica {
            get {
                return this._ulica;
            }
            set {
                if (this._ulica == value) {
                    return;
                }
                if ((this._ulica != null) && 
                    (value != null) && 
                    this._ulica.Equals(value)) {
                    return;
                }
                this._ulica = value;
                this.OnPropertyChanged("Ulica");
            }
        }
        
        [MaxLength(9)]
        [System.Xml.Serialization.XmlElementAttribute("NrDomu", Order=4)]
        [System.ComponentModel.Description(@"Numer budynku [Building number]")]
        public string NrDomu {
            get {
                return this._nrDomu;
            }
            set {
                if (this._nrDomu == value) {
                    return;
                }
                if ((this._nrDomu != null) && 
                    (value != null) && 
                    this._nrDomu.Equals(value)) {
                    return;
                }
                this._nrDomu = value;
                this.OnPropertyChanged("NrDomu");
            }
        }
        
        [MaxLength(10)]
        [System.Xml.Serialization.XmlElementAttribute("NrLokalu", Order=5)]
        [System.ComponentModel.Description(@"Numer lokalu [Flat number]")]
        public string NrLokalu {
            get {
                return this._nrLokalu;
            }
            set {
                if (this._nrLokalu == value) {
                    return;
                }
                if ((this._nrLokalu != null) && 
                    (value != null) && 
                    this._nrLokalu.Equals(value)) {
                    return;
                }
                this._nrLokalu = value;
                this.OnPropertyChanged("NrLokalu");
            }
        }
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the PropertyChanged event for the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
