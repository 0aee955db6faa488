using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPlatnosc", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaFaPlatnosc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TWybor1 _zaplacono;
        
        private System.DateTime _dataZaplaty;
        
        private TWybor1 _zaplataCzesciowa;
        
        private System.Collections.ObjectModel.Collection<FakturaFaPlatnoscPlatnosciCzesciowe> _platnosciCzesciowe = new System.Collections.ObjectModel.Collection<FakturaFaPlatnoscPlatnosciCzesciowe>();
        
        private System.Collections.ObjectModel.Collection<FakturaFaPlatnoscTerminyPlatnosci> _terminyPlatnosci = new System.Collections.ObjectModel.Collection<FakturaFaPlatnoscTerminyPlatnosci>();
        
        private TFormaPlatnosci _formaPlatnosci;
        
        private TWybor1 _platnoscInna;
        
        private string _opisPlatnosci;
        
        private System.Collections.ObjectModel.Collection<TRachunekBankowy> _rachunekBankowy = new System.Collections.ObjectModel.Collection<TRachunekBankowy>();
        
        private System.Collections.ObjectModel.Collection<TRachunekBankowy> _rachunekBankowyFaktora = new System.Collections.ObjectModel.Collection<TRachunekBankowy>();
        
        private FakturaFaPlatnoscSkonto _skonto;

        private TFormaPlatnosciEx? _formaPlatnosciEx;
        
        private Zaplata? _stanyZaplaty;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zaplacono", Order=0)]
        [System.ComponentModel.Description(@"Znacznik informujący, że kwota należności wynikająca z faktury została zapłacona: 1 - zapłacono")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TWybor1 ZaplaconoValue {
            get {
                return this._zaplacono;
            }
            set {
                if ((this._zaplacono.Equals(value) != true)) {
                    this._zaplacono = value;
                    this.OnPropertyChanged("ZaplaconoValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ZaplaconoValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? Zaplacono {
            get {
                if ((this.ZaplaconoValueSpecified == true)) {
                    return this.ZaplaconoValue;
                }
                return null;
            }
            set {
                if (((this.ZaplaconoValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.ZaplaconoValueSpecified.Equals(value.HasValue) != true))) {
                    this.ZaplaconoValue = value.GetValueOrDefault();
                    this.ZaplaconoValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Zaplacono");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataZaplaty", Order=1, DataType="date")]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "2016-07-01", "2050-01-01")]
        [System.ComponentModel.Description(@"Data zapłaty, jeśli do wystawienia faktury płatność została dokonana")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime DataZaplatyValue {
            get {
                return this._dataZaplaty;
            }
            set {
                if ((this._dataZaplaty.Equals(value) != true)) {
                    this._dataZaplaty = value;
                    this.OnPropertyChanged("DataZaplatyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DataZaplatyValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? DataZaplaty {
            get {
                if ((this.DataZaplatyValueSpecified == true)) {
                    return this.DataZaplatyValue;
                }
                return null;
            }
            set {
                if (((this.DataZaplatyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DataZaplatyValueSpecified.Equals(value.HasValue) != true))) {
                    this.DataZaplatyValue = value.GetValueOrDefault();
                    this.DataZaplatyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DataZaplaty");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZaplataCzesciowa", Order=2)]
        [System.ComponentModel.Description(@"Znacznik informujący, że kwota należności wynikająca z faktury została zapłacona w części: 1 - zapłacono w części")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TWybor1 ZaplataCzesciowaValue {
            get {
                return this._zaplataCzesciowa;
            }
            set {
                if ((this._zaplataCzesciowa.Equals(value) != true)) {
                    this._zaplataCzesciowa = value;
                    this.OnPropertyChanged("ZaplataCzesciowaValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ZaplataCzesciowaValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? ZaplataCzesciowa {
            get {
                if ((this.ZaplataCzesciowaValueSpecified == true)) {
                    return this.ZaplataCzesciowaValue;
                }
                return null;
            }
            set {
                if (((this.ZaplataCzesciowaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.ZaplataCzesciowaValueSpecified.Equals(value.HasValue) != true))) {
                    this.ZaplataCzesciowaValue = value.GetValueOrDefault();
                    this.ZaplataCzesciowaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("ZaplataCzesciowa");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PlatnosciCzesciowe", Order=3)]
        [System.ComponentModel.Description(@"Możliwość wystąpienia więcej niż jednej zapłaty częściowej w fakturze może wystąpić wyłącznie w przypadku płatności dokonywanych po dostawie towarów lub wykonaniu usług, a przed wystawieniem faktury, z wyjątkiem przypadków, gdy otrzymanie płatności nie skutkuje obowiązkiem wystawienia faktury")]
        public System.Collections.ObjectModel.Collection<FakturaFaPlatnoscPlatnosciCzesciowe> PlatnosciCzesciowe {
            get {
                return this._platnosciCzesciowe;
            }
            private set {
                if ((object.ReferenceEquals(this._platnosciCzesciowe, value) == true)) {
                    return;
                }
                if (((this._platnosciCzesciowe != null) 
                            && ((value != null) 
                            && (System.Linq.Enumerable.SequenceEqual(this._platnosciCzesciowe, value) == true)))) {
                    return;
                }
                this._platnosciCzesciowe = value;
                this.OnPropertyChanged("PlatnosciCzesciowe");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnosciCzescioweSpecified {
            get {
                return (this.PlatnosciCzesciowe.Count != 0);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TerminyPlatnosci", Order=4)]
        public System.Collections.ObjectModel.Collection<FakturaFaPlatnoscTerminyPlatnosci> TerminyPlatnosci {
            get {
                return this._terminyPlatnosci;
            }
            private set {
                if ((object.ReferenceEquals(this._terminyPlatnosci, value) == true)) {
                    return;
                }
                if (((this._terminyPlatnosci != null) 
                            && ((value != null) 
                            && (System.Linq.Enumerable.SequenceEqual(this._terminyPlatnosci, value) == true)))) {
                    return;
                }
                this._terminyPlatnosci = value;
                this.OnPropertyChanged("TerminyPlatnosci");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TerminyPlatnosciSpecified {
            get {
                return (this.TerminyPlatnosci.Count != 0);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FormaPlatnosci", Order=5)]
        [System.ComponentModel.Description(@"Forma płatności")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TFormaPlatnosci FormaPlatnosciValue {
            get {
                return this._formaPlatnosci;
            }
            set {
                if ((this._formaPlatnosci.Equals(value) != true)) {
                    this._formaPlatnosci = value;
                    this.OnPropertyChanged("FormaPlatnosciValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool FormaPlatnosciValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TFormaPlatnosci? FormaPlatnosci {
            get {
                if ((this.FormaPlatnosciValueSpecified == true)) {
                    return this.FormaPlatnosciValue;
                }
                return null;
            }
            set {
                if (((this.FormaPlatnosciValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.FormaPlatnosciValueSpecified.Equals(value.HasValue) != true))) {
                    this.FormaPlatnosciValue = value.GetValueOrDefault();
                    this.FormaPlatnosciValueSpecified = value.HasValue;
                    this.OnPropertyChanged("FormaPlatnosci");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PlatnoscInna", Order=6)]
        [System.ComponentModel.Description(@"Znacznik innej formy płatności: 1 - inna forma płatności")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TWybor1 PlatnoscInnaValue {
            get {
                return this._platnoscInna;
            }
            set {
                if ((this._platnoscInna.Equals(value) != true)) {
                    this._platnoscInna = value;
                    this.OnPropertyChanged("PlatnoscInnaValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool PlatnoscInnaValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? PlatnoscInna {
            get {
                if ((this.PlatnoscInnaValueSpecified == true)) {
                    return this.PlatnoscInnaValue;
                }
                return null;
            }
            set {
                if (((this.PlatnoscInnaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PlatnoscInnaValueSpecified.Equals(value.HasValue) != true))) {
                    this.PlatnoscInnaValue = value.GetValueOrDefault();
                    this.PlatnoscInnaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("PlatnoscInna");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OpisPlatnosci", Order=7)]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(256)]
        [System.ComponentModel.Description(@"Doprecyzowanie innej formy płatności")]
        public string OpisPlatnosci {
            get {
                return this._opisPlatnosci;
            }
            set {
                if ((object.ReferenceEquals(this._opisPlatnosci, value) == true)) {
                    return;
                }
                if (((this._opisPlatnosci != null) 
                            && ((value != null) 
                            && (this._opisPlatnosci.Equals(value) == true)))) {
                    return;
                }
                this._opisPlatnosci = value;
                this.OnPropertyChanged("OpisPlatnosci");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RachunekBankowy", Order=8)]
        [System.ComponentModel.Description(@"Numer rachunku bankowego")]
        public System.Collections.ObjectModel.Collection<TRachunekBankowy> RachunekBankowy {
            get {
                return this._rachunekBankowy;
            }
            private set {
                if ((object.ReferenceEquals(this._rachunekBankowy, value) == true)) {
                    return;
                }
                if (((this._rachunekBankowy != null) 
                            && ((value != null) 
                            && (System.Linq.Enumerable.SequenceEqual(this._rachunekBankowy, value) == true)))) {
                    return;
                }
                this._rachunekBankowy = value;
                this.OnPropertyChanged("RachunekBankowy");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RachunekBankowySpecified {
            get {
                return (this.RachunekBankowy.Count != 0);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RachunekBankowyFaktora", Order=9)]
        [System.ComponentModel.Description(@"Rachunek bankowy faktora")]
        public System.Collections.ObjectModel.Collection<TRachunekBankowy> RachunekBankowyFaktora {
            get {
                return this._rachunekBankowyFaktora;
            }
            private set {
                if ((object.ReferenceEquals(this._rachunekBankowyFaktora, value) == true)) {
                    return;
                }
                if (((this._rachunekBankowyFaktora != null) 
                            && ((value != null) 
                            && (System.Linq.Enumerable.SequenceEqual(this._rachunekBankowyFaktora, value) == true)))) {
                    return;
                }
                this._rachunekBankowyFaktora = value;
                this.OnPropertyChanged("RachunekBankowyFaktora");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RachunekBankowyFaktoraSpecified {
            get {
                return (this.RachunekBankowyFaktora.Count != 0);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Skonto", Order=10)]
        [System.ComponentModel.Description(@"Skonto")]
        public FakturaFaPlatnoscSkonto Skonto {
            get {
                return this._skonto;
            }
            set {
                if ((object.ReferenceEquals(this._skonto, value) == true)) {
                    return;
                }
                if (((this._skonto != null) 
                            && ((value != null) 
                            && (this._skonto.Equals(value) == true)))) {
                    return;
                }
                this._skonto = value;
                this.OnPropertyChanged("Skonto");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DisplayName(@"Forma płatności")]
        [System.ComponentModel.Description(@"Forma płatności")]
        public TFormaPlatnosciEx Forma {
            get {
                if (_formaPlatnosciEx == null) {
                    return FormaPlatnosci == null
                        ? TFormaPlatnosciEx.Inna
                        : (TFormaPlatnosciEx)FormaPlatnosci;
                }
                return (TFormaPlatnosciEx)_formaPlatnosciEx;
            }
            set {
                _formaPlatnosciEx = value;
                switch (_formaPlatnosciEx) {
                case TFormaPlatnosciEx.Inna:
                    FormaPlatnosci = null;
                    PlatnoscInna = TWybor1.Item1;
                    break;
                default:
                    FormaPlatnosci = (TFormaPlatnosci)_formaPlatnosciEx;
                    PlatnoscInna = null;
                    break;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DisplayName(@"Stan zapłaty")]
        [System.ComponentModel.Description(@"Stan zapłaty")]
        public Zaplata StanyZaplaty {
            get {
                if (_stanyZaplaty == null) {
                    if (Zaplacono.HasValue) {
                        return Zaplata.Calkowita;
                    }
                    if (ZaplataCzesciowa.HasValue) {
                        return Zaplata.Czesciowa;
                    }
                    return Zaplata.Brak;
                }
                return (Zaplata)_stanyZaplaty;
            }
            set {
                _stanyZaplaty = value;
                switch (_stanyZaplaty) {
                case Zaplata.Calkowita:
                    Zaplacono = TWybor1.Item1;
                    ZaplataCzesciowa = null;
                    break;
                case Zaplata.Czesciowa:
                    Zaplacono = null;
                    ZaplataCzesciowa = TWybor1.Item1;
                    break;
                default:
                    Zaplacono = null;
                    ZaplataCzesciowa = null;
                    break;
                }
            }
        }

    }
}
