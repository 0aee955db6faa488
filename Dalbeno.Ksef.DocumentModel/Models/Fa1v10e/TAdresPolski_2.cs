namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    /// <devdoc>
    ///   <para>Informacje opisujące adres polski</para>
    /// </devdoc>
    [System.SerializableAttribute()]
    [System.ComponentModel.DescriptionAttribute("Informacje opisujące adres polski")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdresPolski", Namespace=@"http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TAdresPolski", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class TAdresPolski_2 : System.ComponentModel.INotifyPropertyChanged {
        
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _gLN;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public TAdresPolski_2() {
            this.KodKraju = TKodKraju.PL;
        }

        [System.ComponentModel.DescriptionAttribute("Kraj")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("KodKraju", Order=0)]
        [FixedValue("PL")]
        public TKodKraju KodKraju {
            get {
                return _kodKraju;
            }
            set {
                if ((_kodKraju.Equals(value) != true)) {
                    _kodKraju = value;
                    this.OnPropertyChanged("KodKraju");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Województwo")]
        [System.Xml.Serialization.XmlElementAttribute("Wojewodztwo", Order=1)]
        [MinLength(1)]
        [MaxLength(36)]
        public string Wojewodztwo {
            get {
                return _wojewodztwo;
            }
            set {
                if (object.ReferenceEquals(_wojewodztwo, value)) {
                    return;
                }
                if (((_wojewodztwo != null) 
                            || (value != null))) {
                    if ((_wojewodztwo == null) 
                                || (value == null)) {
                        _wojewodztwo = value;
                        this.OnPropertyChanged("Wojewodztwo");
                        return;
                    }
                    if ((_wojewodztwo.Equals(value) != true)) {
                        _wojewodztwo = value;
                        this.OnPropertyChanged("Wojewodztwo");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Powiat")]
        [System.Xml.Serialization.XmlElementAttribute("Powiat", Order=2)]
        [MinLength(1)]
        [MaxLength(36)]
        public string Powiat {
            get {
                return _powiat;
            }
            set {
                if (object.ReferenceEquals(_powiat, value)) {
                    return;
                }
                if (((_powiat != null) 
                            || (value != null))) {
                    if ((_powiat == null) 
                                || (value == null)) {
                        _powiat = value;
                        this.OnPropertyChanged("Powiat");
                        return;
                    }
                    if ((_powiat.Equals(value) != true)) {
                        _powiat = value;
                        this.OnPropertyChanged("Powiat");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Gmina")]
        [System.Xml.Serialization.XmlElementAttribute("Gmina", Order=3)]
        [MinLength(1)]
        [MaxLength(36)]
        public string Gmina {
            get {
                return _gmina;
            }
            set {
                if (object.ReferenceEquals(_gmina, value)) {
                    return;
                }
                if (((_gmina != null) 
                            || (value != null))) {
                    if ((_gmina == null) 
                                || (value == null)) {
                        _gmina = value;
                        this.OnPropertyChanged("Gmina");
                        return;
                    }
                    if ((_gmina.Equals(value) != true)) {
                        _gmina = value;
                        this.OnPropertyChanged("Gmina");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Nazwa ulicy")]
        [System.Xml.Serialization.XmlElementAttribute("Ulica", Order=4)]
        [MaxLength(65)]
        public string Ulica {
            get {
                return _ulica;
            }
            set {
                if (object.ReferenceEquals(_ulica, value)) {
                    return;
                }
                if (((_ulica != null) 
                            || (value != null))) {
                    if ((_ulica == null) 
                                || (value == null)) {
                        _ulica = value;
                        this.OnPropertyChanged("Ulica");
                        return;
                    }
                    if ((_ulica.Equals(value) != true)) {
                        _ulica = value;
                        this.OnPropertyChanged("Ulica");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Numer budynku")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("NrDomu", Order=5)]
        [MaxLength(9)]
        public string NrDomu {
            get {
                return _nrDomu;
            }
            set {
                if (object.ReferenceEquals(_nrDomu, value)) {
                    return;
                }
                if (((_nrDomu != null) 
                            || (value != null))) {
                    if ((_nrDomu == null) 
                                || (value == null)) {
                        _nrDomu = value;
                        this.OnPropertyChanged("NrDomu");
                        return;
                    }
                    if ((_nrDomu.Equals(value) != true)) {
                        _nrDomu = value;
                        this.OnPropertyChanged("NrDomu");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Numer lokalu")]
        [System.Xml.Serialization.XmlElementAttribute("NrLokalu", Order=6)]
        [MaxLength(10)]
        public string NrLokalu {
            get {
                return _nrLokalu;
            }
            set {
                if (object.ReferenceEquals(_nrLokalu, value)) {
                    return;
                }
                if (((_nrLokalu != null) 
                            || (value != null))) {
                    if ((_nrLokalu == null) 
                                || (value == null)) {
                        _nrLokalu = value;
                        this.OnPropertyChanged("NrLokalu");
                        return;
                    }
                    if ((_nrLokalu.Equals(value) != true)) {
                        _nrLokalu = value;
                        this.OnPropertyChanged("NrLokalu");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Nazwa miejscowości")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc", Order=7)]
        [MinLength(1)]
        [MaxLength(56)]
        public string Miejscowosc {
            get {
                return _miejscowosc;
            }
            set {
                if (object.ReferenceEquals(_miejscowosc, value)) {
                    return;
                }
                if (((_miejscowosc != null) 
                            || (value != null))) {
                    if ((_miejscowosc == null) 
                                || (value == null)) {
                        _miejscowosc = value;
                        this.OnPropertyChanged("Miejscowosc");
                        return;
                    }
                    if ((_miejscowosc.Equals(value) != true)) {
                        _miejscowosc = value;
                        this.OnPropertyChanged("Miejscowosc");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kod pocztowy")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("KodPocztowy", Order=8)]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[0-9]{2}-[0-9]{3}")]
        public string KodPocztowy {
            get {
                return _kodPocztowy;
            }
            set {
                if (object.ReferenceEquals(_kodPocztowy, value)) {
                    return;
                }
                if (((_kodPocztowy != null) 
                            || (value != null))) {
                    if ((_kodPocztowy == null) 
                                || (value == null)) {
                        _kodPocztowy = value;
                        this.OnPropertyChanged("KodPocztowy");
                        return;
                    }
                    if ((_kodPocztowy.Equals(value) != true)) {
                        _kodPocztowy = value;
                        this.OnPropertyChanged("KodPocztowy");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Nazwa urzędu pocztowego")]
        [System.Xml.Serialization.XmlElementAttribute("Poczta", Order=9)]
        [MinLength(1)]
        [MaxLength(56)]
        public string Poczta {
            get {
                return _poczta;
            }
            set {
                if (object.ReferenceEquals(_poczta, value)) {
                    return;
                }
                if (((_poczta != null) 
                            || (value != null))) {
                    if ((_poczta == null) 
                                || (value == null)) {
                        _poczta = value;
                        this.OnPropertyChanged("Poczta");
                        return;
                    }
                    if ((_poczta.Equals(value) != true)) {
                        _poczta = value;
                        this.OnPropertyChanged("Poczta");
                    }
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Globalny Numer Lokalizacyjny [Global Location Number]")]
        [System.Xml.Serialization.XmlElementAttribute("GLN", Order=10)]
        [MinLength(1)]
        [MaxLength(13)]
        public string GLN {
            get {
                return _gLN;
            }
            set {
                if (object.ReferenceEquals(_gLN, value)) {
                    return;
                }
                if (((_gLN != null) 
                            || (value != null))) {
                    if ((_gLN == null) 
                                || (value == null)) {
                        _gLN = value;
                        this.OnPropertyChanged("GLN");
                        return;
                    }
                    if ((_gLN.Equals(value) != true)) {
                        _gLN = value;
                        this.OnPropertyChanged("GLN");
                    }
                }
            }
        }
    }
}
