namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaRozliczenie", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaFaRozliczenie : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.ObjectModel.Collection<FakturaFaRozliczenieObciazenia> _obciazenia = new System.Collections.ObjectModel.Collection<FakturaFaRozliczenieObciazenia>();
        
        private decimal _sumaObciazen;
        
        private System.Collections.ObjectModel.Collection<FakturaFaRozliczenieOdliczenia> _odliczenia = new System.Collections.ObjectModel.Collection<FakturaFaRozliczenieOdliczenia>();
        
        private decimal _sumaOdliczen;
        
        private decimal _doZaplaty;
        
        private decimal _doRozliczenia;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Obciazenia", Order=0)]
        [System.ComponentModel.Description(@"Obciążenia")]
        public System.Collections.ObjectModel.Collection<FakturaFaRozliczenieObciazenia> Obciazenia {
            get {
                return this._obciazenia;
            }
            private set {
                if ((object.ReferenceEquals(this._obciazenia, value) == true)) {
                    return;
                }
                if (((this._obciazenia != null) 
                            && ((value != null) 
                            && (System.Linq.Enumerable.SequenceEqual(this._obciazenia, value) == true)))) {
                    return;
                }
                this._obciazenia = value;
                this.OnPropertyChanged("Obciazenia");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObciazeniaSpecified {
            get {
                return (this.Obciazenia.Count != 0);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SumaObciazen", Order=1)]
        [System.ComponentModel.Description(@"Suma obciążeń")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal SumaObciazenValue {
            get {
                return this._sumaObciazen;
            }
            set {
                if ((this._sumaObciazen.Equals(value) != true)) {
                    this._sumaObciazen = value;
                    this.OnPropertyChanged("SumaObciazenValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool SumaObciazenValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? SumaObciazen {
            get {
                if ((this.SumaObciazenValueSpecified == true)) {
                    return this.SumaObciazenValue;
                }
                return null;
            }
            set {
                if (((this.SumaObciazenValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.SumaObciazenValueSpecified.Equals(value.HasValue) != true))) {
                    this.SumaObciazenValue = value.GetValueOrDefault();
                    this.SumaObciazenValueSpecified = value.HasValue;
                    this.OnPropertyChanged("SumaObciazen");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Odliczenia", Order=2)]
        [System.ComponentModel.Description(@"Odliczenia")]
        public System.Collections.ObjectModel.Collection<FakturaFaRozliczenieOdliczenia> Odliczenia {
            get {
                return this._odliczenia;
            }
            private set {
                if ((object.ReferenceEquals(this._odliczenia, value) == true)) {
                    return;
                }
                if (((this._odliczenia != null) 
                            && ((value != null) 
                            && (System.Linq.Enumerable.SequenceEqual(this._odliczenia, value) == true)))) {
                    return;
                }
                this._odliczenia = value;
                this.OnPropertyChanged("Odliczenia");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdliczeniaSpecified {
            get {
                return (this.Odliczenia.Count != 0);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SumaOdliczen", Order=3)]
        [System.ComponentModel.Description(@"Suma odliczeń")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal SumaOdliczenValue {
            get {
                return this._sumaOdliczen;
            }
            set {
                if ((this._sumaOdliczen.Equals(value) != true)) {
                    this._sumaOdliczen = value;
                    this.OnPropertyChanged("SumaOdliczenValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool SumaOdliczenValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? SumaOdliczen {
            get {
                if ((this.SumaOdliczenValueSpecified == true)) {
                    return this.SumaOdliczenValue;
                }
                return null;
            }
            set {
                if (((this.SumaOdliczenValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.SumaOdliczenValueSpecified.Equals(value.HasValue) != true))) {
                    this.SumaOdliczenValue = value.GetValueOrDefault();
                    this.SumaOdliczenValueSpecified = value.HasValue;
                    this.OnPropertyChanged("SumaOdliczen");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DoZaplaty", Order=4)]
        [System.ComponentModel.Description(@"Kwota należności do zapłaty równa polu P_15 powiększonemu o Obciazenia i pomniejszonemu o Odliczenia")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal DoZaplatyValue {
            get {
                return this._doZaplaty;
            }
            set {
                if ((this._doZaplaty.Equals(value) != true)) {
                    this._doZaplaty = value;
                    this.OnPropertyChanged("DoZaplatyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DoZaplatyValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? DoZaplaty {
            get {
                if ((this.DoZaplatyValueSpecified == true)) {
                    return this.DoZaplatyValue;
                }
                return null;
            }
            set {
                if (((this.DoZaplatyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DoZaplatyValueSpecified.Equals(value.HasValue) != true))) {
                    this.DoZaplatyValue = value.GetValueOrDefault();
                    this.DoZaplatyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DoZaplaty");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DoRozliczenia", Order=5)]
        [System.ComponentModel.Description(@"Kwota nadpłacona do rozliczenia/zwrotu")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal DoRozliczeniaValue {
            get {
                return this._doRozliczenia;
            }
            set {
                if ((this._doRozliczenia.Equals(value) != true)) {
                    this._doRozliczenia = value;
                    this.OnPropertyChanged("DoRozliczeniaValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DoRozliczeniaValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? DoRozliczenia {
            get {
                if ((this.DoRozliczeniaValueSpecified == true)) {
                    return this.DoRozliczeniaValue;
                }
                return null;
            }
            set {
                if (((this.DoRozliczeniaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DoRozliczeniaValueSpecified.Equals(value.HasValue) != true))) {
                    this.DoRozliczeniaValue = value.GetValueOrDefault();
                    this.DoRozliczeniaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DoRozliczenia");
                }
            }
        }
    }
}
