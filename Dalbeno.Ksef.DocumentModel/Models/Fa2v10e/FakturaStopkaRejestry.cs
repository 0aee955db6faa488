#pragma warning disable 1591

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaStopkaRejestry", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    public class FakturaStopkaRejestry: System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pelnaNazwa;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _kRS;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rEGON;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _bDO;

        [System.ComponentModel.DescriptionAttribute("Pełna nazwa")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("PelnaNazwa", Order=0)]
        public string PelnaNazwa {
            get {
                return this._pelnaNazwa;
            }
            set {
                if ((this._pelnaNazwa == value)) {
                    return;
                }
                if (((this._pelnaNazwa == null) 
                            || ((value == null) 
                            || (this._pelnaNazwa.Equals(value) != true)))) {
                    this._pelnaNazwa = value;
                    this.OnPropertyChanged("PelnaNazwa");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Numer Krajowego Rejestru Sądowego")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute(@"\d{10}")]
        [System.Xml.Serialization.XmlElementAttribute("KRS", Order=1)]
        public string KRS {
            get {
                return this._kRS;
            }
            set {
                if ((this._kRS == value)) {
                    return;
                }
                if (((this._kRS == null) 
                            || ((value == null) 
                            || (this._kRS.Equals(value) != true)))) {
                    this._kRS = value;
                    this.OnPropertyChanged("KRS");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("REGON")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute(@"(\d{9})|(\d{14})")]
        [System.Xml.Serialization.XmlElementAttribute("REGON", Order=2)]
        public string REGON {
            get {
                return this._rEGON;
            }
            set {
                if ((this._rEGON == value)) {
                    return;
                }
                if (((this._rEGON == null) 
                            || ((value == null) 
                            || (this._rEGON.Equals(value) != true)))) {
                    this._rEGON = value;
                    this.OnPropertyChanged("REGON");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Numer w Bazie Danych o Odpadach")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(9)]
        [System.Xml.Serialization.XmlElementAttribute("BDO", Order=3)]
        public string BDO {
            get {
                return this._bDO;
            }
            set {
                if ((this._bDO == value)) {
                    return;
                }
                if (((this._bDO == null) 
                            || ((value == null) 
                            || (this._bDO.Equals(value) != true)))) {
                    this._bDO = value;
                    this.OnPropertyChanged("BDO");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
