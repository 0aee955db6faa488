namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaRozliczenie", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    public partial class FakturaFaRozliczenie : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaFaRozliczenieObciazenia> _obciazenia;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _sumaObciazen;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaFaRozliczenieOdliczenia> _odliczenia;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _sumaOdliczen;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _doZaplaty;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _doRozliczenia;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((PropertyChanged != null))
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        [System.ComponentModel.Description("Obciążenia")]
        [System.Xml.Serialization.XmlElementAttribute("Obciazenia", Order=0)]
        public System.Collections.ObjectModel.Collection<FakturaFaRozliczenieObciazenia> Obciazenia
        {
            get
            {
                return this._obciazenia;
            }
            private set
            {
                if ((this._obciazenia == value))
                {
                    return;
                }
                if (((this._obciazenia == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(this._obciazenia, value) == false))))
                {
                    this._obciazenia = value;
                    this.OnPropertyChanged("Obciazenia");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObciazeniaSpecified
        {
            get
            {
                return this.Obciazenia.Count != 0;
            }
        }

        public FakturaFaRozliczenie()
        {
            this._obciazenia = new System.Collections.ObjectModel.Collection<FakturaFaRozliczenieObciazenia>();
            this._odliczenia = new System.Collections.ObjectModel.Collection<FakturaFaRozliczenieOdliczenia>();
        }

        [System.ComponentModel.Description("Suma obciążeń")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("SumaObciazen", Order=1)]
        [System.ComponentModel.DataAnnotations.RegularExpression(@"-?([1-9]\d{0,15}|0)(\.\d{1,2})?")]
        public decimal SumaObciazenValue
        {
            get
            {
                return this._sumaObciazen;
            }
            set
            {
                if ((this._sumaObciazen.Equals(value) != true))
                {
                    this._sumaObciazen = value;
                    this.OnPropertyChanged("SumaObciazenValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool SumaObciazenValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? SumaObciazen
        {
            get
            {
                if (this.SumaObciazenValueSpecified)
                {
                    return this.SumaObciazenValue;
                }
                return null;
            }
            set
            {
                if (((this.SumaObciazenValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.SumaObciazenValueSpecified.Equals(value.HasValue) != true)))
                {
                    this.SumaObciazenValue = value.GetValueOrDefault();
                    this.SumaObciazenValueSpecified = value.HasValue;
                    this.OnPropertyChanged("SumaObciazen");
                }
            }
        }
        
        [System.ComponentModel.Description("Odliczenia")]
        [System.Xml.Serialization.XmlElementAttribute("Odliczenia", Order=2)]
        public System.Collections.ObjectModel.Collection<FakturaFaRozliczenieOdliczenia> Odliczenia
        {
            get
            {
                return this._odliczenia;
            }
            private set
            {
                if ((this._odliczenia == value))
                {
                    return;
                }
                if (((this._odliczenia == null) 
                            || ((value == null) 
                            || (System.Linq.Enumerable.SequenceEqual(this._odliczenia, value) == false))))
                {
                    this._odliczenia = value;
                    this.OnPropertyChanged("Odliczenia");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OdliczeniaSpecified
        {
            get
            {
                return this.Odliczenia.Count != 0;
            }
        }

        [System.ComponentModel.Description("Suma odliczeń")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("SumaOdliczen", Order=3)]
        [System.ComponentModel.DataAnnotations.RegularExpression(@"-?([1-9]\d{0,15}|0)(\.\d{1,2})?")]
        public decimal SumaOdliczenValue
        {
            get
            {
                return this._sumaOdliczen;
            }
            set
            {
                if ((this._sumaOdliczen.Equals(value) != true))
                {
                    this._sumaOdliczen = value;
                    this.OnPropertyChanged("SumaOdliczenValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool SumaOdliczenValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? SumaOdliczen
        {
            get
            {
                if (this.SumaOdliczenValueSpecified)
                {
                    return this.SumaOdliczenValue;
                }
                return null;
            }
            set
            {
                if (((this.SumaOdliczenValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.SumaOdliczenValueSpecified.Equals(value.HasValue) != true)))
                {
                    this.SumaOdliczenValue = value.GetValueOrDefault();
                    this.SumaOdliczenValueSpecified = value.HasValue;
                    this.OnPropertyChanged("SumaOdliczen");
                }
            }
        }
        
        [System.ComponentModel.Description("Kwota należności do zapłaty równa polu P_15 powiększonemu o Obciazenia i pomniejszonemu o Odliczenia")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("DoZaplaty", Order=4)]
        [System.ComponentModel.DataAnnotations.RegularExpression(@"-?([1-9]\d{0,15}|0)(\.\d{1,2})?")]
        public decimal DoZaplatyValue
        {
            get
            {
                return this._doZaplaty;
            }
            set
            {
                if ((this._doZaplaty.Equals(value) != true))
                {
                    this._doZaplaty = value;
                    this.OnPropertyChanged("DoZaplatyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DoZaplatyValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? DoZaplaty
        {
            get
            {
                if (this.DoZaplatyValueSpecified)
                {
                    return this.DoZaplatyValue;
                }
                return null;
            }
            set
            {
                if (((this.DoZaplatyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DoZaplatyValueSpecified.Equals(value.HasValue) != true)))
                {
                    this.DoZaplatyValue = value.GetValueOrDefault();
                    this.DoZaplatyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DoZaplaty");
                }
            }
        }
        
        [System.ComponentModel.Description("Kwota nadpłacona do rozliczenia/zwrotu")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("DoRozliczenia", Order=5)]
        [System.ComponentModel.DataAnnotations.RegularExpression(@"-?([1-9]\d{0,15}|0)(\.\d{1,2})?")]
        public decimal DoRozliczeniaValue
        {
            get
            {
                return this._doRozliczenia;
            }
            set
            {
                if ((this._doRozliczenia.Equals(value) != true))
                {
                    this._doRozliczenia = value;
                    this.OnPropertyChanged("DoRozliczeniaValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DoRozliczeniaValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? DoRozliczenia
        {
            get
            {
                if (this.DoRozliczeniaValueSpecified)
                {
                    return this.DoRozliczeniaValue;
                }
                return null;
            }
            set
            {
                if (((this.DoRozliczeniaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DoRozliczeniaValueSpecified.Equals(value.HasValue) != true)))
                {
                    this.DoRozliczeniaValue = value.GetValueOrDefault();
                    this.DoRozliczeniaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DoRozliczenia");
                }
            }
        }
    }
}
