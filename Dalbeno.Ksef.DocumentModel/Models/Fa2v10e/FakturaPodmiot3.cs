namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaPodmiot3", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaPodmiot3 : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _iDNabywcy;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrEORI;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiot3 _daneIdentyfikacyjne;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _adres;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _adresKoresp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaPodmiot3DaneKontaktowe> _daneKontaktowe;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TRolaPodmiotu3 _rola;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1 _rolaInna;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _opisRoli;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _udzial;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrKlienta;

        private TRolaPodmiotu3Ex? _rolaPodmiotu3;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.Description("Unikalny klucz powiązania danych nabywcy na fakturach korygujących, w przypadku gdy d" +
            "ane nabywcy na fakturze korygującej zmieniły się w stosunku do danych na faktur" +
            "ze korygowanej")]
        [MaxLength(32)]
        [System.Xml.Serialization.XmlElementAttribute("IDNabywcy", Order=0)]
        public string IDNabywcy {
            get {
                return this._iDNabywcy;
            }
            set {
                if (((this._iDNabywcy == null) 
                            || (value == null)))
                {
                    if ((this._iDNabywcy != value))
                    {
                        this._iDNabywcy = value;
                        this.OnPropertyChanged("IDNabywcy");
                    }
                    return;
                }
                if ((this._iDNabywcy.Equals(value) != true))
                {
                    this._iDNabywcy = value;
                    this.OnPropertyChanged("IDNabywcy");
                }
            }
        }
        
        [System.ComponentModel.Description("Numer EORI podmiotu trzeciego")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("NrEORI", Order=1)]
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
        
        [System.ComponentModel.Description("Dane identyfikujące podmiot trzeci")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=2)]
        public TPodmiot3 DaneIdentyfikacyjne {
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
        
        [System.ComponentModel.Description("Adres podmiotu trzeciego")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Adres", Order=3)]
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
        
        [System.ComponentModel.Description("Adres korespondencyjny podmiotu trzeciego")]
        [System.Xml.Serialization.XmlElementAttribute("AdresKoresp", Order=4)]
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
        
        [System.ComponentModel.Description("Dane kontaktowe podmiotu trzeciego")]
        [System.Xml.Serialization.XmlElementAttribute("DaneKontaktowe", Order=5)]
        public System.Collections.ObjectModel.Collection<FakturaPodmiot3DaneKontaktowe> DaneKontaktowe {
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
        
        public FakturaPodmiot3() {
            this._daneKontaktowe = new System.Collections.ObjectModel.Collection<FakturaPodmiot3DaneKontaktowe>();
        }
        
        [System.ComponentModel.Description("Rola podmiotu")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("Rola", Order=6)]
        public TRolaPodmiotu3 RolaValue {
            get {
                return this._rola;
            }
            set {
                if ((this._rola.Equals(value) != true))
                {
                    this._rola = value;
                    this.OnPropertyChanged("RolaValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool RolaValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRolaPodmiotu3? Rola {
            get {
                if (RolaValueSpecified) {
                    return RolaValue;
                }
                return null;
            }
            set {
                if ((RolaValue.Equals(((TRolaPodmiotu3)(value.GetValueOrDefault()))) != true)
                            || (RolaValueSpecified.Equals(value.HasValue) != true)) {
                    RolaValue = ((TRolaPodmiotu3)(value.GetValueOrDefault()));
                    RolaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Rola");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? RolaInna {
            get {
                if (RolaInnaValueSpecified) {
                    return RolaInnaValue;
                }
                return null;
            }
            set {
                if ((RolaInnaValue.Equals(((TWybor1)(value.GetValueOrDefault()))) != true)
                            || (RolaInnaValueSpecified.Equals(value.HasValue) != true)) {
                    RolaInnaValue = ((TWybor1)(value.GetValueOrDefault()));
                    RolaInnaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("RolaInna");
                }
            }
        }

        [System.ComponentModel.Description("Znacznik innego podmiotu: 1 - Inny podmiot")]
        [System.Xml.Serialization.XmlElementAttribute("RolaInna", Order=7)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TWybor1 RolaInnaValue {
            get {
                return this._rolaInna;
            }
            set {
                if ((this._rolaInna.Equals(value) != true))
                {
                    this._rolaInna = value;
                    this.OnPropertyChanged("RolaInnaValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool RolaInnaValueSpecified { get; set; }

        [System.ComponentModel.Description("Opis roli podmiotu - w przypadku wyboru roli jako Inny podmiot")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("OpisRoli", Order=8)]
        public string OpisRoli {
            get {
                return this._opisRoli;
            }
            set {
                if (((this._opisRoli == null) 
                            || (value == null)))
                {
                    if ((this._opisRoli != value))
                    {
                        this._opisRoli = value;
                        this.OnPropertyChanged("OpisRoli");
                    }
                    return;
                }
                if ((this._opisRoli.Equals(value) != true))
                {
                    this._opisRoli = value;
                    this.OnPropertyChanged("OpisRoli");
                }
            }
        }
        
        [System.ComponentModel.Description("Udział - procentowy udział dodatkowego nabywcy. Różnica pomiędzy wartością 100% a " +
            "sumą udziałów dodatkowych nabywców jest udziałem nabywcy wymienionego w części " +
            "Podmiot2. W przypadku niewypełnienia pola przyjmuje się, że udziały występujących" +
            " na fakturze nabywców są równe")]
        [System.ComponentModel.DataAnnotations.Range(typeof(decimal), "0", "100")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("Udzial", Order=9)]
        public decimal UdzialValue {
            get {
                return this._udzial;
            }
            set {
                if ((this._udzial.Equals(value) != true))
                {
                    this._udzial = value;
                    this.OnPropertyChanged("UdzialValue");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool UdzialValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? Udzial {
            get {
                if (UdzialValueSpecified) {
                    return UdzialValue;
                }
                return null;
            }
            set {
                if ((UdzialValue.Equals(((decimal)(value.GetValueOrDefault()))) != true)
                            || (UdzialValueSpecified.Equals(value.HasValue) != true)) {
                    UdzialValue = ((decimal)(value.GetValueOrDefault()));
                    UdzialValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Udzial");
                }
            }
        }
        
        [System.ComponentModel.Description("Numer klienta dla przypadków, w których podmiot wymieniony jako podmiot trzeci pos" +
            "ługuje się nim w umowie lub zamówieniu")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("NrKlienta", Order=10)]
        public string NrKlienta {
            get {
                return this._nrKlienta;
            }
            set {
                if (((this._nrKlienta == null) 
                            || (value == null)))
                {
                    if ((this._nrKlienta != value))
                    {
                        this._nrKlienta = value;
                        this.OnPropertyChanged("NrKlienta");
                    }
                    return;
                }
                if ((this._nrKlienta.Equals(value) != true))
                {
                    this._nrKlienta = value;
                    this.OnPropertyChanged("NrKlienta");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DisplayName("Rola")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRolaPodmiotu3Ex RolaEx
        {
            get
            {
                if (!_rolaPodmiotu3.HasValue)
                {
                    if (RolaInna.HasValue)
                    {
                        return TRolaPodmiotu3Ex.Inna;
                    }
                    if (Rola.HasValue)
                    {
                        return (TRolaPodmiotu3Ex)Rola.Value;
                    }
                    return TRolaPodmiotu3Ex.BrakWyboru;
                }
                return _rolaPodmiotu3.Value;
            }
            set
            {
                switch (value)
                {
                    case TRolaPodmiotu3Ex.BrakWyboru:
                        {
                            Rola = null;
                            RolaInna = null;
                            OpisRoli = null;
                            break;
                        }
                    case TRolaPodmiotu3Ex.Inna:
                        {
                            Rola = null;
                            RolaInna = TWybor1.Item1;
                            break;
                        }
                    default:
                        {
                            Rola = (TRolaPodmiotu3)value;
                            RolaInna = null;
                            OpisRoli = null;
                            break;
                        }
                }

                _rolaPodmiotu3 = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool RolaInnaSpecified
        {
            get
            {
                return RolaInna.HasValue;
            }
        }
    }
}
