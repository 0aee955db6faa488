namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TAdresPolski1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")
    ]
    [System.ComponentModel.DescriptionAttribute(
        "Informacje opisujące adres polski - bez elementu Poczta"
#line 1 ""
)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TAdresPolski1 : System.ComponentModel.INotifyPropertyChanged 
    {
        protected virtual void OnPropertyChanged(string propertyName) {
if(PropertyChanged != null) { PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute(
            "Kraj"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("KodKraju", Order=0)]
        [FixedValue(
            "PL"
#line 1 ""
        )]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(
#line 1 ""
)]
        public TKodKraju KodKraju {
            get => _kodKraju;

            set {
                if(!_kodKraju.Equals(value)) {
                    _kodKraju = value;
                    OnPropertyChanged("KodKraju");
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute(
            "Województwo"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("Wojewodztwo", Order=1)]
        [MinLength(
            1
#line 1 ""
        )]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(
#line 1 ""
)]
        [MaxLength(
            36
#line 1 ""
        )]
        public string Wojewodztwo {
            get => _wojewodztwo;

            set {
                if(_wojewodztwo == value) {
                    return;
                }

                if(_wojewodztwo == null || value == null || !_wojewodztwo.Equals(value)) {
                    _wojewodztwo = value;
                    OnPropertyChanged("Wojewodztwo");
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute(
            "Powiat"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("Powiat", Order=2)]
        [MinLength(
            1
#line 1 ""
        )]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(
#line 1 ""
)]
        [MaxLength(
            36
#line 1 ""
        )]
        public string Powiat {
            get => _powiat;

            set {
                if(_powiat == value) {
                    return;
                }

                if(_powiat == null || value == null || !_powiat.Equals(value)) {
                    _powiat = value;
                    OnPropertyChanged("Powiat");
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute(
            "Gmina"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("Gmina", Order=3)]
        [MinLength(
            1
#line 1 ""
        )]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(
#line 1 ""
)]
        [MaxLength(
            36
#line 1 ""
        )]
        public string Gmina {
            get => _gmina;

            set {
                if(_gmina == value) {
                    return;
                }

                if(_gmina == null || value == null || !_gmina.Equals(value)) {
                    _gmina = value;
                    OnPropertyChanged("Gmina");
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute(
            "Nazwa ulicy"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("Ulica", Order=4)]
        [MaxLength(
            65
#line 1 ""
        )]
        public string Ulica {
            get => _ulica;

            set {
                if(_ulica == value) {
                    return;
                }

                if(_ulica == null || value == null || !_ulica.Equals(value)) {
                    _ulica = value;
                    OnPropertyChanged("Ulica");
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute(
            "Numer budynku"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("NrDomu", Order=5)]
        [MaxLength(
            9
#line 1 ""
        )]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(
#line 1 ""
)]
        public string NrDomu {
            get => _nrDomu;

            set {
                if(_nrDomu == value) {
                    return;
                }

                if(_nrDomu == null || value == null || !_nrDomu.Equals(value)) {
                    _nrDomu = value;
                    OnPropertyChanged("NrDomu");
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute(
            "Numer lokalu"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("NrLokalu", Order=6)]
        [MaxLength(
            10
#line 1 ""
        )]
        public string NrLokalu {
            get => _nrLokalu;

            set {
                if(_nrLokalu == value) {
                    return;
                }

                if(_nrLokalu == null || value == null || !_nrLokalu.Equals(value)) {
                    _nrLokalu = value;
                    OnPropertyChanged("NrLokalu");
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute(
            "Nazwa miejscowości"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc", Order=7)]
        [MinLength(
            1
#line 1 ""
        )]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(
#line 1 ""
)]
        [MaxLength(
            56
#line 1 ""
        )]
        public string Miejscowosc {
            get => _miejscowosc;

            set {
                if(_miejscowosc == value) {
                    return;
                }

                if(_miejscowosc == null || value == null || !_miejscowosc.Equals(value)) {
                    _miejscowosc = value;
                    OnPropertyChanged("Miejscowosc");
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute(
            "Kod pocztowy"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("KodPocztowy", Order=8)]
        [MaxLength(
            8
#line 1 ""
        )]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(
#line 1 ""
)]
        public string KodPocztowy {
            get => _kodPocztowy;

            set {
                if(_kodPocztowy == value) {
                    return;
                }

                if(_kodPocztowy == null || value == null || !_kodPocztowy.Equals(value)) {
                    _kodPocztowy = value;
                    OnPropertyChanged("KodPocztowy");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TKodKraju _kodKraju = TKodKraju.PL;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _wojewodztwo;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _powiat;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _gmina;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _ulica;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _nrDomu;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _nrLokalu;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _miejscowosc;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _kodPocztowy;
    }
}
