namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TAdresZagraniczny", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")
    ]
    [System.Xml.Serialization.XmlRootAttribute(
        "TAdresZagraniczny", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/"
#line 1 ""
)
    ]
    [System.ComponentModel.DescriptionAttribute(
        "Informacje opisujące adres zagraniczny"
#line 1 ""
)
    ]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TAdresZagraniczny : System.ComponentModel.INotifyPropertyChanged 
    {
        protected virtual void OnPropertyChanged(string propertyName) {
if(PropertyChanged != null) { PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute(
            "Kod Kraju [Country Code]"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("KodKraju", Order=0)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(P[A-KM-Z])|([A-OQ-Z][A-Z])"
#line 1 ""
)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(
#line 1 ""
)]
        public string KodKraju {
            get => _kodKraju;

            set {
                if(_kodKraju == value) {
                    return;
                }

                if(_kodKraju == null || value == null || !_kodKraju.Equals(value)) {
                    _kodKraju = value;
                    OnPropertyChanged("KodKraju");
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute(
            "Kod pocztowy [Postal code]"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("KodPocztowy", Order=1)]
        [MaxLength(
            8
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
        [System.ComponentModel.DescriptionAttribute(
            "Nazwa miejscowości [City]"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc", Order=2)]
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
            "Nazwa ulicy [Street]"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("Ulica", Order=3)]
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
            "Numer budynku [Building number]"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("NrDomu", Order=4)]
        [MaxLength(
            9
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
            "Numer lokalu [Flat number]"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("NrLokalu", Order=5)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _kodKraju;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _kodPocztowy;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _miejscowosc;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _ulica;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _nrDomu;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _nrLokalu;
    }
}
