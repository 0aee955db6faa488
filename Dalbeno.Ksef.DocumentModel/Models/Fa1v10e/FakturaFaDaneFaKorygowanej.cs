namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaDaneFaKorygowanej", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    public class FakturaFaDaneFaKorygowanej : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataWystFaKorygowanej;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrFaKorygowanej;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrKSeFFaKorygowanej;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), @"2006-01-01", @"2050-01-01")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("DataWystFaKorygowanej", Order=0, DataType="date")]
        [System.ComponentModel.DescriptionAttribute("Data wystawienia faktury, której dotyczy faktura korygująca")]
        public System.DateTime DataWystFaKorygowanej {
            get {
                return this._dataWystFaKorygowanej;
            }
            set {
                if ((_dataWystFaKorygowanej.Equals(value) != true)) {
                    this._dataWystFaKorygowanej = value;
                    this.OnPropertyChanged("DataWystFaKorygowanej");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("NrFaKorygowanej", Order=1)]
        [MinLength(1)]
        [MaxLength(256)]
        [System.ComponentModel.DescriptionAttribute("Numer faktury korygowanej")]
        public string NrFaKorygowanej {
            get {
                return this._nrFaKorygowanej;
            }
            set {
                if ((this._nrFaKorygowanej == value)) {
                    return;
                }
                if (((this._nrFaKorygowanej == null) 
                            || ((value == null) 
                            || (this._nrFaKorygowanej.Equals(value) != true)))) {
                    this._nrFaKorygowanej = value;
                    this.OnPropertyChanged("NrFaKorygowanej");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"([1-9]((\d[1-9])|([1-9]\d))\d{7}|M\d{9}|[A-Z]{3}\d{7})-(20[2-9][0-9]|2[1-9][0-9]{2}|[3-9][0-9]{3})(0[1-9]|1[0-2])(0[1-9]|[1-2][0-9]|3[0-1])-([0-9A-F]{6})-([0-9A-F]{6})-([0-9A-F]{2})")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("NrKSeFFaKorygowanej", Order=2)]
        [System.ComponentModel.DescriptionAttribute("Numer identyfikujący fakturę korygowaną w Krajowym Systemie e-Faktur (KSeF)")]
        public string NrKSeFFaKorygowanej {
            get {
                return this._nrKSeFFaKorygowanej;
            }
            set {
                if ((this._nrKSeFFaKorygowanej == value)) {
                    return;
                }
                if (((this._nrKSeFFaKorygowanej == null) 
                            || ((value == null) 
                            || (this._nrKSeFFaKorygowanej.Equals(value) != true)))) {
                    this._nrKSeFFaKorygowanej = value;
                    this.OnPropertyChanged("NrKSeFFaKorygowanej");
                }
            }
        }
    }
}
