using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcjiTransport", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaWarunkiTransakcjiTransport : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TRodzajTransportu _rodzajTransportu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1 _transportInny;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _opisInnegoTransportu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaFaWarunkiTransakcjiTransportPrzewoznik _przewoznik;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrZleceniaTransportu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TLadunek _opisLadunku;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1 _ladunekInny;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _opisInnegoLadunku;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _jednostkaOpakowania;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataGodzRozpTransportu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataGodzZakTransportu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _wysylkaZ;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<TAdres_2> _wysylkaPrzez;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _wysylkaDo;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)	{
        	var h = this.PropertyChanged;
        	if (h != null)
        		h(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        ///Rodzaj zastosowanego transportu w przypadku dokonanej dostawy towarów.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("RodzajTransportu", Order=0)]
        [System.ComponentModel.DescriptionAttribute("Rodzaj zastosowanego transportu w przypadku dokonanej dostawy towarów")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TRodzajTransportu RodzajTransportuValue {
            get {
                return this._rodzajTransportu;
            }
            set {
                if (this._rodzajTransportu.Equals(value) != true) {
        			this._rodzajTransportu = value;
        			this.OnPropertyChanged("RodzajTransportuValue");
        		}
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool RodzajTransportuValueSpecified {get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRodzajTransportu? RodzajTransportu {
        	get {
        		if (this.RodzajTransportuValueSpecified == true) {
        			return RodzajTransportuValue;
        		}
        		else {
        			return null;
        		}
        	}
            set {
                if (this.RodzajTransportuValue.Equals(value.GetValueOrDefault()) != true
                    || this.RodzajTransportuValueSpecified.Equals(value != null) != true) {
        			this.RodzajTransportuValue = value.GetValueOrDefault();
        			this.RodzajTransportuValueSpecified = (value != null);
        			this.OnPropertyChanged("RodzajTransportu");
        		}
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? TransportInny {
        	get {
        		if (this.TransportInnyValueSpecified == true) {
        			return TransportInnyValue;
        		}
        		else {
        			return null;
        		}
        	}
            set {
                if (this.TransportInnyValue.Equals(value.GetValueOrDefault()) != true
                    || this.TransportInnyValueSpecified.Equals(value != null) != true) {
        			this.TransportInnyValue = value.GetValueOrDefault();
        			this.TransportInnyValueSpecified = (value != null);
        			this.OnPropertyChanged("TransportInny");
        		}
            }
        }
        /// <summary>
        ///Znacznik innego rodzaju transportu.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("TransportInny", Order=1)]
        [System.ComponentModel.DescriptionAttribute("Znacznik innego rodzaju transportu: 1 - inny rodzaj transportu")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TWybor1 TransportInnyValue {
            get {
                return this._transportInny;
            }
            set {
                if (this._transportInny.Equals(value) != true) {
        			this._transportInny = value;
        			this.OnPropertyChanged("TransportInnyValue");
        		}
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool TransportInnyValueSpecified {get; set; }
        /// <summary>
        ///Opis innego rodzaju transportu.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("OpisInnegoTransportu", Order=2)]
        [System.ComponentModel.DescriptionAttribute("Opis innego rodzaju transportu")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(50)]
        public string OpisInnegoTransportu {
            get {
                return this._opisInnegoTransportu;
            }
            set {
                if ((object.ReferenceEquals(this._opisInnegoTransportu, value) != true)) {
        			if ((this._opisInnegoTransportu == null) 
        						|| ((value == null) 
        						|| (this._opisInnegoTransportu.Equals(value) != true))) {
        				this._opisInnegoTransportu = value;
        				this.OnPropertyChanged("OpisInnegoTransportu");
        			}
        		}
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Przewoznik", Order=3)]
        public FakturaFaWarunkiTransakcjiTransportPrzewoznik Przewoznik {
            get {
                return this._przewoznik;
            }
            set {
                if ((object.ReferenceEquals(this._przewoznik, value) != true)) {
        			if ((this._przewoznik == null) 
        						|| ((value == null) 
        						|| (this._przewoznik.Equals(value) != true))) {
        				this._przewoznik = value;
        				this.OnPropertyChanged("Przewoznik");
        			}
        		}
            }
        }
        /// <summary>
        ///Numer zlecenia transportu.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("NrZleceniaTransportu", Order=4)]
        [System.ComponentModel.DescriptionAttribute("Numer zlecenia transportu")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(256)]
        public string NrZleceniaTransportu {
            get {
                return this._nrZleceniaTransportu;
            }
            set {
                if ((object.ReferenceEquals(this._nrZleceniaTransportu, value) != true)) {
        			if ((this._nrZleceniaTransportu == null) 
        						|| ((value == null) 
        						|| (this._nrZleceniaTransportu.Equals(value) != true))) {
        				this._nrZleceniaTransportu = value;
        				this.OnPropertyChanged("NrZleceniaTransportu");
        			}
        		}
            }
        }
        /// <summary>
        ///Rodzaj ładunku.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("OpisLadunku", Order=5)]
        [System.ComponentModel.DescriptionAttribute("Rodzaj ładunku")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TLadunek OpisLadunkuValue {
            get {
                return this._opisLadunku;
            }
            set {
                if (this._opisLadunku.Equals(value) != true) {
        			this._opisLadunku = value;
        			this.OnPropertyChanged("OpisLadunkuValue");
        		}
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpisLadunkuValueSpecified {get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TLadunek? OpisLadunku {
        	get {
        		if (this.OpisLadunkuValueSpecified == true) {
        			return OpisLadunkuValue;
        		}
        		else {
        			return null;
        		}
        	}
            set {
                if (this.OpisLadunkuValue.Equals(value.GetValueOrDefault()) != true
                    || this.OpisLadunkuValueSpecified.Equals(value != null) != true) {
        			this.OpisLadunkuValue = value.GetValueOrDefault();
        			this.OpisLadunkuValueSpecified = (value != null);
        			this.OnPropertyChanged("OpisLadunku");
        		}
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? LadunekInny {
        	get {
        		if (this.LadunekInnyValueSpecified == true) {
        			return LadunekInnyValue;
        		}
        		else {
        			return null;
        		}
        	}
            set {
                if (this.LadunekInnyValue.Equals(value.GetValueOrDefault()) != true
                    || this.LadunekInnyValueSpecified.Equals(value != null) != true) {
        			this.LadunekInnyValue = value.GetValueOrDefault();
        			this.LadunekInnyValueSpecified = (value != null);
        			this.OnPropertyChanged("LadunekInny");
        		}
            }
        }
        /// <summary>
        ///Znacznik innego ładunku.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("LadunekInny", Order=6)]
        [System.ComponentModel.DescriptionAttribute("Znacznik innego ładunku: 1 - inny ładunek")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TWybor1 LadunekInnyValue {
            get {
                return this._ladunekInny;
            }
            set {
                if (this._ladunekInny.Equals(value) != true) {
        			this._ladunekInny = value;
        			this.OnPropertyChanged("LadunekInnyValue");
        		}
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool LadunekInnyValueSpecified {get; set; }
        /// <summary>
        ///Opis innego ładunku, w tym ładunek mieszany.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("OpisInnegoLadunku", Order=7)]
        [System.ComponentModel.DescriptionAttribute("Opis innego ładunku, w tym ładunek mieszany")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(50)]
        public string OpisInnegoLadunku {
            get {
                return this._opisInnegoLadunku;
            }
            set {
                if ((object.ReferenceEquals(this._opisInnegoLadunku, value) != true)) {
        			if ((this._opisInnegoLadunku == null) 
        						|| ((value == null) 
        						|| (this._opisInnegoLadunku.Equals(value) != true))) {
        				this._opisInnegoLadunku = value;
        				this.OnPropertyChanged("OpisInnegoLadunku");
        			}
        		}
            }
        }
        /// <summary>
        ///Jednostka opakowania.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("JednostkaOpakowania", Order=8)]
        [System.ComponentModel.DescriptionAttribute("Jednostka opakowania")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(256)]
        public string JednostkaOpakowania {
            get {
                return this._jednostkaOpakowania;
            }
            set {
                if ((object.ReferenceEquals(this._jednostkaOpakowania, value) != true)) {
        			if ((this._jednostkaOpakowania == null) 
        						|| ((value == null) 
        						|| (this._jednostkaOpakowania.Equals(value) != true))) {
        				this._jednostkaOpakowania = value;
        				this.OnPropertyChanged("JednostkaOpakowania");
        			}
        		}
            }
        }
        /// <summary>
        ///Data i godzina rozpoczęcia transportu.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("DataGodzRozpTransportu", Order=9, DataType="dateTime")]
        [System.ComponentModel.DescriptionAttribute("Data i godzina rozpoczęcia transportu")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2021-10-01T00:00:00Z", "2050-01-01T23:59:59Z")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime DataGodzRozpTransportuValue {
            get {
                return this._dataGodzRozpTransportu;
            }
            set {
                if (this._dataGodzRozpTransportu.Equals(value) != true) {
        			this._dataGodzRozpTransportu = value;
        			this.OnPropertyChanged("DataGodzRozpTransportuValue");
        		}
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DataGodzRozpTransportuValueSpecified {get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? DataGodzRozpTransportu {
        	get {
        		if (this.DataGodzRozpTransportuValueSpecified == true) {
        			return DataGodzRozpTransportuValue;
        		}
        		else {
        			return null;
        		}
        	}
            set {
                if (this.DataGodzRozpTransportuValue.Equals(value.GetValueOrDefault()) != true
                    || this.DataGodzRozpTransportuValueSpecified.Equals(value != null) != true) {
        			this.DataGodzRozpTransportuValue = value.GetValueOrDefault();
        			this.DataGodzRozpTransportuValueSpecified = (value != null);
        			this.OnPropertyChanged("DataGodzRozpTransportu");
        		}
            }
        }
        /// <summary>
        ///Data i godzina zakończenia transportu.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("DataGodzZakTransportu", Order=10, DataType="dateTime")]
        [System.ComponentModel.DescriptionAttribute("Data i godzina zakończenia transportu")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2021-10-01T00:00:00Z", "2050-01-01T23:59:59Z")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.DateTime DataGodzZakTransportuValue {
            get {
                return this._dataGodzZakTransportu;
            }
            set {
                if (this._dataGodzZakTransportu.Equals(value) != true) {
        			this._dataGodzZakTransportu = value;
        			this.OnPropertyChanged("DataGodzZakTransportuValue");
        		}
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DataGodzZakTransportuValueSpecified {get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? DataGodzZakTransportu {
        	get {
        		if (this.DataGodzZakTransportuValueSpecified == true) {
        			return DataGodzZakTransportuValue;
        		}
        		else {
        			return null;
        		}
        	}
            set {
                if (this.DataGodzZakTransportuValue.Equals(value.GetValueOrDefault()) != true
                    || this.DataGodzZakTransportuValueSpecified.Equals(value != null) != true) {
        			this.DataGodzZakTransportuValue = value.GetValueOrDefault();
        			this.DataGodzZakTransportuValueSpecified = (value != null);
        			this.OnPropertyChanged("DataGodzZakTransportu");
        		}
            }
        }
        /// <summary>
        ///Adres miejsca wysyłki.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("WysylkaZ", Order=11)]
        [System.ComponentModel.DescriptionAttribute("Adres miejsca wysyłki")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public TAdres_2 WysylkaZ {
            get {
                return this._wysylkaZ;
            }
            set {
                if ((object.ReferenceEquals(this._wysylkaZ, value) != true)) {
        			if ((this._wysylkaZ == null) 
        						|| ((value == null) 
        						|| (this._wysylkaZ.Equals(value) != true))) {
        				this._wysylkaZ = value;
        				this.OnPropertyChanged("WysylkaZ");
        			}
        		}
            }
        }
        /// <summary>
        ///Adres pośredni wysyłki.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("WysylkaPrzez", Order=12)]
        [System.ComponentModel.DescriptionAttribute("Adres pośredni wysyłki")]
        public System.Collections.ObjectModel.Collection<TAdres_2> WysylkaPrzez {
            get {
                return this._wysylkaPrzez;
            }
            private set {
                if ((object.ReferenceEquals(this._wysylkaPrzez, value) != true)) {
        			if ((this._wysylkaPrzez == null) 
        						|| ((value == null) 
        						|| (System.Linq.Enumerable.SequenceEqual(this._wysylkaPrzez, value) != true))) {
        				this._wysylkaPrzez = value;
        				this.OnPropertyChanged("WysylkaPrzez");
        			}
        		}
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WysylkaPrzezSpecified {
        get { return this.WysylkaPrzez.Count != 0; }
        }
        public FakturaFaWarunkiTransakcjiTransport() {
            this._wysylkaPrzez = new System.Collections.ObjectModel.Collection<TAdres_2>();
        }
        /// <summary>
        ///Adres miejsca docelowego, do którego został zlecony transport.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("WysylkaDo", Order=13)]
        [System.ComponentModel.DescriptionAttribute("Adres miejsca docelowego, do którego został zlecony transport")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public TAdres_2 WysylkaDo {
            get {
                return this._wysylkaDo;
            }
            set {
                if ((object.ReferenceEquals(this._wysylkaDo, value) != true)) {
        			if ((this._wysylkaDo == null) 
        						|| ((value == null) 
        						|| (this._wysylkaDo.Equals(value) != true))) {
        				this._wysylkaDo = value;
        				this.OnPropertyChanged("WysylkaDo");
        			}
        		}
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool TransportInnySpecified {
            get { return this.TransportInny.HasValue; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool LadunekInnySpecified {
            get { return this.LadunekInny.HasValue; }
        }
    }
}
