namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TIdentyfikatorOsobyFizycznej2", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")
    ]
    [System.ComponentModel.DescriptionAttribute(
        "Podstawowy zestaw danych identyfikacyjnych o osobie fizycznej z identyfikatorem NIP"
#line 1 ""
)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TIdentyfikatorOsobyFizycznej2 : System.ComponentModel.INotifyPropertyChanged 
    {
        protected virtual void OnPropertyChanged(string propertyName) {
if(PropertyChanged != null) { PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute(
            "Identyfikator podatkowy NIP"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=0)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}"
#line 1 ""
)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(
#line 1 ""
)]
        public string NIP {
            get => _nIP;

            set {
                if(_nIP == value) {
                    return;
                }

                if(_nIP == null || value == null || !_nIP.Equals(value)) {
                    _nIP = value;
                    OnPropertyChanged("NIP");
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute(
            "Pierwsze imię"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("ImiePierwsze", Order=1)]
        [MinLength(
            1
#line 1 ""
        )]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(
#line 1 ""
)]
        [MaxLength(
            30
#line 1 ""
        )]
        public string ImiePierwsze {
            get => _imiePierwsze;

            set {
                if(_imiePierwsze == value) {
                    return;
                }

                if(_imiePierwsze == null || value == null || !_imiePierwsze.Equals(value)) {
                    _imiePierwsze = value;
                    OnPropertyChanged("ImiePierwsze");
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute(
            "Nazwisko"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko", Order=2)]
        [MinLength(
            1
#line 1 ""
        )]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(
#line 1 ""
)]
        [MaxLength(
            81
#line 1 ""
        )]
        public string Nazwisko {
            get => _nazwisko;

            set {
                if(_nazwisko == value) {
                    return;
                }

                if(_nazwisko == null || value == null || !_nazwisko.Equals(value)) {
                    _nazwisko = value;
                    OnPropertyChanged("Nazwisko");
                }
            }
        }

        /// <remarks/>
        [System.ComponentModel.DescriptionAttribute(
            "Data urodzenia"
#line 1 ""
)]
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", DataType="date", Order=3)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("((\\d{4})-(\\d{2})-(\\d{2}))"
#line 1 ""
)]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "1900-01-01", "2050-12-31"
#line 1 ""
)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(
#line 1 ""
)]
        public System.DateTime DataUrodzenia {
            get => _dataUrodzenia;

            set {
                if(!_dataUrodzenia.Equals(value)) {
                    _dataUrodzenia = value;
                    OnPropertyChanged("DataUrodzenia");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _nIP;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _imiePierwsze;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        string _nazwisko;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        System.DateTime _dataUrodzenia;
    }
}
