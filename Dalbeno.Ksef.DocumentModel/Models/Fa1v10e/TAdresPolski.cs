using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdresPolski", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.Xml.Serialization.XmlRootAttribute("TAdresPolski", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [DescriptionAttribute("Informacje opisujące adres polski")]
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
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KodKraju", Order=0)]
        [DescriptionAttribute("Kraj")]
        [FixedValue("PL")]
        [Required()]
        public TKodKraju KodKraju {
            get {
                return this._kodKraju;
            }
            set {
                if ((this._kodKraju.Equals(value) != true)) {
                    this._kodKraju = value;
                    this.OnPropertyChanged("KodKraju");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Wojewodztwo", Order=1)]
        [MinLength(1)]
        [MaxLength(36)]
        [DescriptionAttribute("Województwo")]
        [Required()]
        public string Wojewodztwo {
            get {
                return this._wojewodztwo;
            }
            set {
                if ((object.ReferenceEquals(this._wojewodztwo, value) != true)) {
                    if ((this._wojewodztwo == null)
                                || (value == null)
                                || (this._wojewodztwo.Equals(value) != true)) {
                        this._wojewodztwo = value;
                        this.OnPropertyChanged("Wojewodztwo");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Powiat", Order=2)]
        [MinLength(1)]
        [MaxLength(36)]
        [DescriptionAttribute("Powiat")]
        [Required()]
        public string Powiat {
            get {
                return this._powiat;
            }
            set {
                if ((object.ReferenceEquals(this._powiat, value) != true)) {
                    if ((this._powiat == null)
                                || (value == null)
                                || (this._powiat.Equals(value) != true)) {
                        this._powiat = value;
                        this.OnPropertyChanged("Powiat");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Gmina", Order=3)]
        [MinLength(1)]
        [MaxLength(36)]
        [DescriptionAttribute("Gmina")]
        [Required()]
        public string Gmina {
            get {
                return this._gmina;
            }
            set {
                if ((object.ReferenceEquals(this._gmina, value) != true)) {
                    if ((this._gmina == null)
                                || (value == null)
                                || (this._gmina.Equals(value) != true)) {
                        this._gmina = value;
                        this.OnPropertyChanged("Gmina");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Ulica", Order=4)]
        [MaxLength(65)]
        [DescriptionAttribute("Nazwa ulicy")]
        public string Ulica {
            get {
                return this._ulica;
            }
            set {
                if ((object.ReferenceEquals(this._ulica, value) != true)) {
                    if ((this._ulica == null)
                                || (value == null)
                                || (this._ulica.Equals(value) != true)) {
                        this._ulica = value;
                        this.OnPropertyChanged("Ulica");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NrDomu", Order=5)]
        [MaxLength(9)]
        [DescriptionAttribute("Numer budynku")]
        [Required()]
        public string NrDomu {
            get {
                return this._nrDomu;
            }
            set {
                if ((object.ReferenceEquals(this._nrDomu, value) != true)) {
                    if ((this._nrDomu == null)
                                || (value == null)
                                || (this._nrDomu.Equals(value) != true)) {
                        this._nrDomu = value;
                        this.OnPropertyChanged("NrDomu");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NrLokalu", Order=6)]
        [MaxLength(10)]
        [DescriptionAttribute("Numer lokalu")]
        public string NrLokalu {
            get {
                return this._nrLokalu;
            }
            set {
                if ((object.ReferenceEquals(this._nrLokalu, value) != true)) {
                    if ((this._nrLokalu == null)
                                || (value == null)
                                || (this._nrLokalu.Equals(value) != true)) {
                        this._nrLokalu = value;
                        this.OnPropertyChanged("NrLokalu");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc", Order=7)]
        [MinLength(1)]
        [MaxLength(56)]
        [DescriptionAttribute("Nazwa miejscowości")]
        [Required()]
        public string Miejscowosc {
            get {
                return this._miejscowosc;
            }
            set {
                if ((object.ReferenceEquals(this._miejscowosc, value) != true)) {
                    if ((this._miejscowosc == null)
                                || (value == null)
                                || (this._miejscowosc.Equals(value) != true)) {
                        this._miejscowosc = value;
                        this.OnPropertyChanged("Miejscowosc");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KodPocztowy", Order=8)]
        [MaxLength(8)]
        [DescriptionAttribute("Kod pocztowy")]
        [Required()]
        public string KodPocztowy {
            get {
                return this._kodPocztowy;
            }
            set {
                if ((object.ReferenceEquals(this._kodPocztowy, value) != true)) {
                    if ((this._kodPocztowy == null)
                                || (value == null)
                                || (this._kodPocztowy.Equals(value) != true)) {
                        this._kodPocztowy = value;
                        this.OnPropertyChanged("KodPocztowy");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Poczta", Order=9)]
        [MinLength(1)]
        [MaxLength(56)]
        [DescriptionAttribute("Nazwa urzędu pocztowego")]
        [Required()]
        public string Poczta {
            get {
                return this._poczta;
            }
            set {
                if ((object.ReferenceEquals(this._poczta, value) != true)) {
                    if ((this._poczta == null)
                                || (value == null)
                                || (this._poczta.Equals(value) != true)) {
                        this._poczta = value;
                        this.OnPropertyChanged("Poczta");
                    }
                }
            }
        }
    }
}
