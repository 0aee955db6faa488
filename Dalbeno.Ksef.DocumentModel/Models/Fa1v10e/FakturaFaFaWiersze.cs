namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Xml.Serialization;
    
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaFaWiersze", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    public class FakturaFaFaWiersze : object, System.ComponentModel.INotifyPropertyChanged, IUpdateCollectionItemsCount {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _liczbaWierszyFaktury;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _wartoscWierszyFaktury1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _wartoscWierszyFaktury2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private Collection<FakturaFaFaWierszeFaWiersz> _faWiersz;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("LiczbaWierszyFaktury", Order=0)]
        [System.ComponentModel.DescriptionAttribute("Liczba wierszy faktury")]
        public string LiczbaWierszyFaktury {
            get {
                return this._liczbaWierszyFaktury;
            }
            set {
                if ((this._liczbaWierszyFaktury == value)) {
                    return;
                }
                if (((this._liczbaWierszyFaktury == null) 
                            || ((value == null) 
                            || (this._liczbaWierszyFaktury.Equals(value) != true)))) {
                    this._liczbaWierszyFaktury = value;
                    this.OnPropertyChanged("LiczbaWierszyFaktury");
                }
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("WartoscWierszyFaktury1", Order=1)]
        [System.ComponentModel.DescriptionAttribute("Łączna wartość kolumny P_11")]
        public decimal WartoscWierszyFaktury1Value {
            get {
                return this._wartoscWierszyFaktury1;
            }
            set {
                if ((_wartoscWierszyFaktury1.Equals(value) != true)) {
                    this._wartoscWierszyFaktury1 = value;
                    this.OnPropertyChanged("WartoscWierszyFaktury1Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool WartoscWierszyFaktury1ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? WartoscWierszyFaktury1 {
            get {
                if (this.WartoscWierszyFaktury1ValueSpecified) {
                    return this.WartoscWierszyFaktury1Value;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.WartoscWierszyFaktury1Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.WartoscWierszyFaktury1ValueSpecified.Equals((value.HasValue != false)) != true))) {
                    this.WartoscWierszyFaktury1Value = value.GetValueOrDefault();
                    this.WartoscWierszyFaktury1ValueSpecified = (value.HasValue != false);
                    this.OnPropertyChanged("WartoscWierszyFaktury1");
                }
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("WartoscWierszyFaktury2", Order=2)]
        [System.ComponentModel.DescriptionAttribute("Łączna wartość kolumny P_11A")]
        public decimal WartoscWierszyFaktury2Value {
            get {
                return this._wartoscWierszyFaktury2;
            }
            set {
                if ((_wartoscWierszyFaktury2.Equals(value) != true)) {
                    this._wartoscWierszyFaktury2 = value;
                    this.OnPropertyChanged("WartoscWierszyFaktury2Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool WartoscWierszyFaktury2ValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? WartoscWierszyFaktury2 {
            get {
                if (this.WartoscWierszyFaktury2ValueSpecified) {
                    return this.WartoscWierszyFaktury2Value;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.WartoscWierszyFaktury2Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.WartoscWierszyFaktury2ValueSpecified.Equals((value.HasValue != false)) != true))) {
                    this.WartoscWierszyFaktury2Value = value.GetValueOrDefault();
                    this.WartoscWierszyFaktury2ValueSpecified = (value.HasValue != false);
                    this.OnPropertyChanged("WartoscWierszyFaktury2");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("FaWiersz", Order=3)]
        [System.ComponentModel.DescriptionAttribute("Szczegółowe pozycje faktury w walucie, w której wystawiono fakturę")]
        public Collection<FakturaFaFaWierszeFaWiersz> FaWiersz {
            get {
                return this._faWiersz;
            }
            private set {
                if ((this._faWiersz == value)) {
                    return;
                }
                if (((this._faWiersz == null) 
                            || ((value == null) 
                            || (this._faWiersz.SequenceEqual(value) != true)))) {
                    this._faWiersz = value;
                    this.OnPropertyChanged("FaWiersz");
                }
            }
        }

        public FakturaFaFaWiersze() {
            this._faWiersz = new Collection<FakturaFaFaWierszeFaWiersz>();
        }

        void IUpdateCollectionItemsCount.UpdateCollectionItemsCount() {
            LiczbaWierszyFaktury = FaWiersz?.Count.ToString();
        }
    }
}
