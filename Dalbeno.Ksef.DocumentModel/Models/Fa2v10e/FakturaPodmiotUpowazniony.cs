namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaPodmiotUpowazniony", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaPodmiotUpowazniony : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrEORI;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiot1 _daneIdentyfikacyjne;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _adres;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _adresKoresp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaPodmiotUpowaznionyDaneKontaktowe> _daneKontaktowe;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TRolaPodmiotuUpowaznionego _rolaPU;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.Description("Numer EORI podmiotu upoważnionego")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("NrEORI", Order=0)]
        public string NrEORI {
            get {
                return this._nrEORI;
            }
            set {
                if (((this._nrEORI == null) 
                            || (value == null)))
                {
                    if ((this._nrEORI != value))
                    {
                        this._nrEORI = value;
                        this.OnPropertyChanged("NrEORI");
                    }
                    return;
                }
                if ((this._nrEORI.Equals(value) != true))
                {
                    this._nrEORI = value;
                    this.OnPropertyChanged("NrEORI");
                }
            }
        }
        
        [System.ComponentModel.Description("Dane identyfikujące podmiotu upoważnionego")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=1)]
        public TPodmiot1 DaneIdentyfikacyjne {
            get {
                return this._daneIdentyfikacyjne;
            }
            set {
                if (((this._daneIdentyfikacyjne == null) 
                            || (value == null)))
                {
                    if ((this._daneIdentyfikacyjne != value))
                    {
                        this._daneIdentyfikacyjne = value;
                        this.OnPropertyChanged("DaneIdentyfikacyjne");
                    }
                    return;
                }
                if ((this._daneIdentyfikacyjne.Equals(value) != true))
                {
                    this._daneIdentyfikacyjne = value;
                    this.OnPropertyChanged("DaneIdentyfikacyjne");
                }
            }
        }
        
        [System.ComponentModel.Description("Adres podmiotu upoważnionego")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Adres", Order=2)]
        public TAdres_2 Adres {
            get {
                return this._adres;
            }
            set {
                if (((this._adres == null) 
                            || (value == null)))
                {
                    if ((this._adres != value))
                    {
                        this._adres = value;
                        this.OnPropertyChanged("Adres");
                    }
                    return;
                }
                if ((this._adres.Equals(value) != true))
                {
                    this._adres = value;
                    this.OnPropertyChanged("Adres");
                }
            }
        }
        
        [System.ComponentModel.Description("Adres korespondencyjny podmiotu upoważnionego")]
        [System.Xml.Serialization.XmlElementAttribute("AdresKoresp", Order=3)]
        public TAdres_2 AdresKoresp {
            get {
                return this._adresKoresp;
            }
            set {
                if (((this._adresKoresp == null) 
                            || (value == null)))
                {
                    if ((this._adresKoresp != value))
                    {
                        this._adresKoresp = value;
                        this.OnPropertyChanged("AdresKoresp");
                    }
                    return;
                }
                if ((this._adresKoresp.Equals(value) != true))
                {
                    this._adresKoresp = value;
                    this.OnPropertyChanged("AdresKoresp");
                }
            }
        }
        
        [System.ComponentModel.Description("Dane kontaktowe podmiotu upoważnionego")]
        [System.Xml.Serialization.XmlElementAttribute("DaneKontaktowe", Order=4)]
        public System.Collections.ObjectModel.Collection<FakturaPodmiotUpowaznionyDaneKontaktowe> DaneKontaktowe {
            get {
                return this._daneKontaktowe;
            }
            private set {
                if (((this._daneKontaktowe == null) 
                            || (value == null)))
                {
                    if ((this._daneKontaktowe != value))
                    {
                        this._daneKontaktowe = value;
                        this.OnPropertyChanged("DaneKontaktowe");
                    }
                    return;
                }
                if ((System.Linq.Enumerable.SequenceEqual(this._daneKontaktowe, value) != true))
                {
                    this._daneKontaktowe = value;
                    this.OnPropertyChanged("DaneKontaktowe");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaneKontaktoweSpecified {
            get {
                return (this.DaneKontaktowe.Count != 0);
            }
        }
        
        public FakturaPodmiotUpowazniony() {
            this._daneKontaktowe = new System.Collections.ObjectModel.Collection<FakturaPodmiotUpowaznionyDaneKontaktowe>();
        }
        
        [System.ComponentModel.Description("Rola podmiotu upoważnionego")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("RolaPU", Order=5)]
        public TRolaPodmiotuUpowaznionego RolaPU {
            get {
                return this._rolaPU;
            }
            set {
                if ((this._rolaPU.Equals(value) != true))
                {
                    this._rolaPU = value;
                    this.OnPropertyChanged("RolaPU");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RolaPUSpecified {
            get {
                return (this.RolaPU != ((TRolaPodmiotuUpowaznionego)(0)));
            }
        }
    }
}
