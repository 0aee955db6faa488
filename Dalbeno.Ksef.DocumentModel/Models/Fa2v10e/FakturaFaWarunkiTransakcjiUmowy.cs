namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    using System.Xml.Serialization;
    
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcjiUmowy", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaWarunkiTransakcjiUmowy : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime dataUmowyField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string nrUmowyField;


        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.ComponentModel.DescriptionAttribute("Data umowy")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2016-07-01", "2050-01-01")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("DataUmowy", Order=0, DataType="date")]
        public System.DateTime DataUmowyValue {
            get {
                return this.dataUmowyField;
            }
            set {
                if ((this.dataUmowyField.Equals(value) != true)) {
                    this.dataUmowyField = value;
                    this.OnPropertyChanged("DataUmowyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DataUmowyValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? DataUmowy {
            get {
                if (this.DataUmowyValueSpecified) {
                    return DataUmowyValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.DataUmowyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DataUmowyValueSpecified.Equals(value.HasValue) != true)) {
                    DataUmowyValue = value.GetValueOrDefault();
                    DataUmowyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DataUmowy");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Numer umowy")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("NrUmowy", Order=1)]
        public string NrUmowy {
            get {
                return this.nrUmowyField;
            }
            set {
                if ((object.ReferenceEquals(this.nrUmowyField, value) != true)) {
                    if ((this.nrUmowyField == null) 
                                || (value == null) 
                                || (this.nrUmowyField.Equals(value) != true)) {
                        this.nrUmowyField = value;
                        this.OnPropertyChanged("NrUmowy");
                    }
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
    
    #pragma warning restore 1591
}
