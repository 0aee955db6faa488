using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;
using System.Xml.Serialization;        
namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    /// <remarks/>
	[GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlType("FakturaFaPlatnosc", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
	public class FakturaFaPlatnosc : INotifyPropertyChanged
    {

        private TWybor1 _zaplacono;

		/// <remarks/>
        [Description("Znacznik informujący, że kwota należności wynikająca z faktury została zapłacona: 1 - zapłacono")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("Zaplacono", Order=0)]
        public TWybor1 ZaplaconoValue
        {
            get {
                return _zaplacono;
            }
            set {
                if (!_zaplacono.Equals(value)) {
                    _zaplacono = value;
                    OnPropertyChanged("ZaplaconoValue");
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ZaplaconoValueSpecified { get; set; }

		/// <remarks/>
        [XmlIgnore]
        public TWybor1? Zaplacono
        {
            get {
                if (ZaplaconoValueSpecified) { 
                    return ZaplaconoValue;
                } else {
                    return null;
                }
            }
            set {
                if ((ZaplaconoValue.Equals(value.GetValueOrDefault()) == false) || (ZaplaconoValueSpecified.Equals(value.HasValue) == false)) {
                    ZaplaconoValue = value.GetValueOrDefault();
                    ZaplaconoValueSpecified = value.HasValue;
                    OnPropertyChanged("Zaplacono");
                }
            }
        }

		private DateTime _dataZaplaty;

		/// <remarks/>
        [Description("Data zapłaty, jeśli do wystawienia faktury płatność została dokonana")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Range(typeof(DateTime), "2016-07-01", "2050-01-01")]
        [XmlElement("DataZaplaty", DataType="date", Order=1)]
        public DateTime DataZaplatyValue {
            get {
                return _dataZaplaty;
            }
            set {
                if (!_dataZaplaty.Equals(value)) {
                    _dataZaplaty = value;
                    OnPropertyChanged("DataZaplatyValue");
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool DataZaplatyValueSpecified { get; set; }

		/// <remarks/>
        [XmlIgnore]
        public DateTime? DataZaplaty
        {
            get {
                if (DataZaplatyValueSpecified) { 
                    return DataZaplatyValue;
                } else {
                    return null;
                }
            }
            set {
                if ((DataZaplatyValue.Equals(value.GetValueOrDefault()) == false) || (DataZaplatyValueSpecified.Equals(value.HasValue) == false)) {
                    DataZaplatyValue = value.GetValueOrDefault();
                    DataZaplatyValueSpecified = value.HasValue;
                    OnPropertyChanged("DataZaplaty");
                }
            }
        }

        private TWybor1 _znacznikZaplatyCzesciowej;

		/// <remarks/>
        [Description("Znacznik informujący, że kwota należności wynikająca z faktury została zapłacona w części: 1 - zapłacono w części")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("ZnacznikZaplatyCzesciowej", Order=2)]
        public TWybor1 ZnacznikZaplatyCzesciowejValue {
            get {
                return _znacznikZaplatyCzesciowej;
            }
            set {
                if (!_znacznikZaplatyCzesciowej.Equals(value)) {
                    _znacznikZaplatyCzesciowej = value;
                    OnPropertyChanged("ZnacznikZaplatyCzesciowejValue");
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ZnacznikZaplatyCzesciowejValueSpecified { get; set; }

		/// <remarks/>
        [XmlIgnore]
        public TWybor1? ZnacznikZaplatyCzesciowej
        {
            get {
                if (ZnacznikZaplatyCzesciowejValueSpecified) { 
                    return ZnacznikZaplatyCzesciowejValue;
                } else {
                    return null;
                }
            }
            set {
                if ((ZnacznikZaplatyCzesciowejValue.Equals(value.GetValueOrDefault()) == false) || (ZnacznikZaplatyCzesciowejValueSpecified.Equals(value.HasValue) == false)) {
                    ZnacznikZaplatyCzesciowejValue = value.GetValueOrDefault();
                    ZnacznikZaplatyCzesciowejValueSpecified = value.HasValue;
                    OnPropertyChanged("ZnacznikZaplatyCzesciowej");
                }
            }
        }

        private Collection<FakturaFaPlatnoscZaplataCzesciowa> _zaplataCzesciowa;

		/// <remarks/>
        [Description("Dane zapłat częściowych")]
		[XmlElement("ZaplataCzesciowa", Order=3)]
        public Collection<FakturaFaPlatnoscZaplataCzesciowa> ZaplataCzesciowa
        {
            get {
                return _zaplataCzesciowa;
            }
            private set {
                if (Equals(_zaplataCzesciowa, value)) {
                    return;
                }
                if (_zaplataCzesciowa == null || value == null || !_zaplataCzesciowa.SequenceEqual(value)) {
                    _zaplataCzesciowa = value;
                    OnPropertyChanged("ZaplataCzesciowa");
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool ZaplataCzesciowaSpecified
        {
            get { return this.ZaplataCzesciowa.Count != 0;}
        }

        public FakturaFaPlatnosc()
        {
            this._zaplataCzesciowa = new Collection<FakturaFaPlatnoscZaplataCzesciowa>();
			this._terminPlatnosci = new Collection<FakturaFaPlatnoscTerminPlatnosci>();
			this._rachunekBankowy = new Collection<TRachunekBankowy>();
			this._rachunekBankowyFaktora = new Collection<TRachunekBankowy>();
        }

        private Collection<FakturaFaPlatnoscTerminPlatnosci> _terminPlatnosci;

		/// <remarks/>
		[XmlElement("TerminPlatnosci", Order=4)]
        public Collection<FakturaFaPlatnoscTerminPlatnosci> TerminPlatnosci
        {
            get {
                return _terminPlatnosci;
            }
            private set {
                if (Equals(_terminPlatnosci, value)) {
                    return;
                }
                if (_terminPlatnosci == null || value == null || !_terminPlatnosci.SequenceEqual(value)) {
                    _terminPlatnosci = value;
                    OnPropertyChanged("TerminPlatnosci");
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool TerminPlatnosciSpecified {
            get { return this.TerminPlatnosci.Count != 0;}
        }

        private TFormaPlatnosci _formaPlatnosci;

		/// <remarks/>
        [Description("Forma płatności")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("FormaPlatnosci", Order=5)]
        public TFormaPlatnosci FormaPlatnosciValue {
            get {
                return _formaPlatnosci;
            }
            set {
                if (!_formaPlatnosci.Equals(value)) {
                    _formaPlatnosci = value;
                    OnPropertyChanged("FormaPlatnosciValue");
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool FormaPlatnosciValueSpecified { get; set; }

		/// <remarks/>
        [XmlIgnore]
        public TFormaPlatnosci? FormaPlatnosci
        {
            get {
                if (FormaPlatnosciValueSpecified) { 
                    return FormaPlatnosciValue;
                } else {
                    return null;
                }
            }
            set {
                if ((FormaPlatnosciValue.Equals(value.GetValueOrDefault()) == false) || (FormaPlatnosciValueSpecified.Equals(value.HasValue) == false)) {
                    FormaPlatnosciValue = value.GetValueOrDefault();
                    FormaPlatnosciValueSpecified = value.HasValue;
                    OnPropertyChanged("FormaPlatnosci");
                }
            }
        }

        private TWybor1 _platnoscInna;

		/// <remarks/>
        [Description("Znacznik innej formy płatności: 1 - inna forma płatności")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("PlatnoscInna", Order=6)]
        public TWybor1 PlatnoscInnaValue {
            get {
                return _platnoscInna;
            }
            set {
                if (!_platnoscInna.Equals(value)) {
                    _platnoscInna = value;
                    OnPropertyChanged("PlatnoscInnaValue");
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool PlatnoscInnaValueSpecified { get; set; }

		/// <remarks/>
        [XmlIgnore]
        public TWybor1? PlatnoscInna
        {
            get {
                if (PlatnoscInnaValueSpecified) { 
                    return PlatnoscInnaValue;
                } else {
                    return null;
                }
            }
            set {
                if ((PlatnoscInnaValue.Equals(value.GetValueOrDefault()) == false) || (PlatnoscInnaValueSpecified.Equals(value.HasValue) == false)) {
                    PlatnoscInnaValue = value.GetValueOrDefault();
                    PlatnoscInnaValueSpecified = value.HasValue;
                    OnPropertyChanged("PlatnoscInna");
                }
            }
        }

        private string _opisPlatnosci;

		/// <remarks/>
        [Description("Doprecyzowanie innej formy płatności")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElement("OpisPlatnosci", Order=7)]
        public string OpisPlatnosci
        {
            get {
                return _opisPlatnosci;
            }
            set {
                if (Equals(_opisPlatnosci, value)) {
                    return;
                }
                if (_opisPlatnosci == null || value == null || !_opisPlatnosci.Equals(value)) {
                    _opisPlatnosci = value;
                    OnPropertyChanged("OpisPlatnosci");
                }
            }
        }

        private Collection<TRachunekBankowy> _rachunekBankowy;

		/// <remarks/>
        [Description("Numer rachunku")]
        [XmlElement("RachunekBankowy", Order=8)]
        public Collection<TRachunekBankowy> RachunekBankowy
        {
            get {
                return _rachunekBankowy;
            }
            private set {
                if (Equals(_rachunekBankowy, value)) {
                    return;
                }
                if (_rachunekBankowy == null || value == null || !_rachunekBankowy.SequenceEqual(value)) {
                    _rachunekBankowy = value;
                    OnPropertyChanged("RachunekBankowy");
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool RachunekBankowySpecified {
            get { return this.RachunekBankowy.Count != 0;}
        }
		
		private Collection<TRachunekBankowy> _rachunekBankowyFaktora;
        /// <remarks/>
        [Description("Rachunek faktora")]
        [XmlElement("RachunekBankowyFaktora", Order=9)]
        public Collection<TRachunekBankowy> RachunekBankowyFaktora
        {
            get {
                return _rachunekBankowyFaktora;
            }
            private set {
                if (Equals(_rachunekBankowyFaktora, value)) {
                    return;
                }
                if (_rachunekBankowyFaktora == null || value == null || !_rachunekBankowyFaktora.SequenceEqual(value)) {
                    _rachunekBankowyFaktora = value;
                    OnPropertyChanged("RachunekBankowyFaktora");
                }
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool RachunekBankowyFaktoraSpecified {
            get { return RachunekBankowyFaktora.Count != 0;}
        }

        private FakturaFaPlatnoscSkonto _skonto;

		/// <remarks/>
        [Description("Skonto")]
        [XmlElement("Skonto", Order=10)]
        public FakturaFaPlatnoscSkonto Skonto
        {
            get {
                return _skonto;
            }
            set {
                if (Equals(_skonto, value)) {
                    return;
                }
                if (_skonto == null || value == null || !_skonto.Equals(value)) {
                    _skonto = value;
                    OnPropertyChanged("Skonto");
                }
            }
        }

        private TFormaPlatnosciEx? _formaPlatnosciEx;

        /// <remarks/>
        [XmlIgnore]
        [DisplayName("Forma płatności")]
        [Description("Forma płatności")]
        public TFormaPlatnosciEx Forma {
            get {
                if (_formaPlatnosciEx == null) {
                    if (FormaPlatnosci != null) {
                        return (TFormaPlatnosciEx)FormaPlatnosci;
                    } else {
                        return TFormaPlatnosciEx.Inna;
                    }
                } else {
                    return (TFormaPlatnosciEx)_formaPlatnosciEx;
                }
            }
            set {
                _formaPlatnosciEx = value;
                if (_formaPlatnosciEx == TFormaPlatnosciEx.Inna) {
                    FormaPlatnosci = null;
                    PlatnoscInna = TWybor1.Item1;
                } else {
                    FormaPlatnosci = (TFormaPlatnosci)_formaPlatnosciEx;
                    PlatnoscInna = null;
                }
            }
        }

        private Zaplata? _stanyZaplaty;

        /// <remarks/>
        [XmlIgnore]
        [DisplayName("Stan zapłaty")]
        [Description("Stan zapłaty")]
        public Zaplata StanyZaplaty {
            get {
                if (_stanyZaplaty == null) {
                    if (Zaplacono != null) {
                        return Zaplata.Calkowita;
                    } else if (this.ZaplataCzesciowa?.Count > 0) {
                        return Zaplata.Czesciowa;
                    } else {
                        return Zaplata.Brak;
                    }
                } else {
                    return (Zaplata)_stanyZaplaty;
                }
            }
            set {
                _stanyZaplaty = value;
                if (_stanyZaplaty == Zaplata.Calkowita) {
                    Zaplacono = TWybor1.Item1;
                    ZaplataCzesciowa = new Collection<FakturaFaPlatnoscZaplataCzesciowa>();
                    ZnacznikZaplatyCzesciowej = null;
                } else if (_stanyZaplaty == Zaplata.Czesciowa) {
                    Zaplacono = null;
                    DataZaplaty = null;
                    ZaplataCzesciowa = new Collection<FakturaFaPlatnoscZaplataCzesciowa>();
                    ZnacznikZaplatyCzesciowej = TWybor1.Item1;
                } else {
                    Zaplacono = null;
                    DataZaplaty = null;
                    ZaplataCzesciowa = new Collection<FakturaFaPlatnoscZaplataCzesciowa>();
                    ZnacznikZaplatyCzesciowej = null;
                }
            }
        }

        /// <remarks/>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected virtual void OnPropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    }

    /// <remarks/>
	[GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlType("FakturaFaPlatnoscZaplataCzesciowa", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
	public class FakturaFaPlatnoscZaplataCzesciowa : INotifyPropertyChanged {
		
		private decimal _kwotaZaplatyCzesciowej;
		
		private System.DateTime _dataZaplatyCzesciowej;
		
		/// <remarks/>
		[Description("Kwota zapłaty częściowej")]
        [Required]
		[RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
		[XmlElement("KwotaZaplatyCzesciowej", Order=0)]
		public decimal KwotaZaplatyCzesciowej {
			get {
				return this._kwotaZaplatyCzesciowej;
			}
			set {
				if ((this._kwotaZaplatyCzesciowej.Equals(value) != true)) {
					this._kwotaZaplatyCzesciowej = value;
					this.OnPropertyChanged("KwotaZaplatyCzesciowej");
				}
			}
		}
		
		/// <remarks/>
		[Description("Data zapłaty częściowej, jeśli do wystawienia faktury płatność częściowa została dokonana")]
        [Required]
		[Range(typeof(DateTime), "2016-07-01", "2050-01-01")]
        [XmlElement("DataZaplatyCzesciowej", DataType="date", Order=1)]
        public System.DateTime DataZaplatyCzesciowej {
			get {
				return this._dataZaplatyCzesciowej;
			}
			set {
				if ((this._dataZaplatyCzesciowej.Equals(value) != true)) {
					this._dataZaplatyCzesciowej = value;
					this.OnPropertyChanged("DataZaplatyCzesciowej");
				}
			}
		}

		/// <remarks/>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <remarks/>
		protected virtual void OnPropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
    /// <remarks/>
	[GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlType("FakturaFaPlatnoscTerminPlatnosci", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
	public class FakturaFaPlatnoscTerminPlatnosci : INotifyPropertyChanged {
		
		private System.DateTime _termin;
		
		private string _terminOpis;
		
		/// <remarks/>
		[Description("Termin płatności")]
        [Required]
		[Range(typeof(DateTime), "2016-07-01", "2050-01-01")]
        [XmlElement("Termin", DataType="date", Order=0)]
        public System.DateTime Termin {
			get {
				return this._termin;
			}
			set {
				if ((this._termin.Equals(value) != true)) {
					this._termin = value;
					this.OnPropertyChanged("Termin");
				}
			}
		}
		
		/// <remarks/>
		[Description("Opis terminu płatności")]
		[MinLength(1)]
		[MaxLength(256)]
		[XmlElement("TerminOpis", Order=1)]
		public string TerminOpis {
			get {
				return this._terminOpis;
			}
			set {
				if (this._terminOpis == value) {
					return;
				}
				if (this._terminOpis == null || value == null || !this._terminOpis.Equals(value)) {
					this._terminOpis = value;
					this.OnPropertyChanged("TerminOpis");
				}
			}
		}
		
		/// <remarks/>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <remarks/>
		protected virtual void OnPropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
    /// <remarks/>
	[GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
	[Serializable]
	[DesignerCategory("code")]
	[XmlType("FakturaFaPlatnoscSkonto", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
	public class FakturaFaPlatnoscSkonto : INotifyPropertyChanged {
		
		private string _warunkiSkonta;
		
		private string _wysokoscSkonta;
		
		/// <remarks/>
		[Description("Warunki, które nabywca powinien spełnić aby skorzystać ze skonta")]
		[MinLength(1)]
		[MaxLength(256)]
        [Required]
        [XmlElement("WarunkiSkonta", Order=0)]
		public string WarunkiSkonta {
			get {
				return this._warunkiSkonta;
			}
			set {
				if (this._warunkiSkonta == value) {
					return;
				}
				if (this._warunkiSkonta == null || value == null || !this._warunkiSkonta.Equals(value)) {
					this._warunkiSkonta = value;
					this.OnPropertyChanged("WarunkiSkonta");
				}
			}
		}
		
		/// <remarks/>
		[Description("Wysokość skonta")]
		[MinLength(1)]
		[MaxLength(256)]
        [Required]
        [XmlElement("WysokoscSkonta", Order=1)]
		public string WysokoscSkonta {
			get {
				return this._wysokoscSkonta;
			}
			set {
				if (this._wysokoscSkonta == value) {
					return;
				}
				if (this._wysokoscSkonta == null || value == null || !this._wysokoscSkonta.Equals(value)) {
					this._wysokoscSkonta = value;
					this.OnPropertyChanged("WysokoscSkonta");
				}
			}
		}

		/// <remarks/>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <remarks/>
		protected virtual void OnPropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
