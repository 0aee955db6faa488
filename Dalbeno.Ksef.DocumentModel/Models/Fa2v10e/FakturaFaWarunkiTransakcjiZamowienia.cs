namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    using System.Xml.Serialization;
    
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcjiZamowienia", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaWarunkiTransakcjiZamowienia : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime dataZamowieniaField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string nrZamowieniaField;


        protected virtual void OnPropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        [System.ComponentModel.DescriptionAttribute("Data zamówienia")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2016-07-01", "2050-01-01")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("DataZamowienia", Order=0, DataType="date")]
        public System.DateTime DataZamowieniaValue {
            get {
                return this.dataZamowieniaField;
            }
            set {
                if ((this.dataZamowieniaField.Equals(value) != true)) {
                    this.dataZamowieniaField = value;
                    this.OnPropertyChanged("DataZamowieniaValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool DataZamowieniaValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? DataZamowienia {
            get {
                if (this.DataZamowieniaValueSpecified) {
                    return DataZamowieniaValue;
                }
                else {
                    return null;
                }
            }
            set {
                if ((this.DataZamowieniaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.DataZamowieniaValueSpecified.Equals(value.HasValue) != true)) {
                    DataZamowieniaValue = value.GetValueOrDefault();
                    DataZamowieniaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DataZamowienia");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Numer zamówienia")]
        [System.ComponentModel.DataAnnotations.MinLengthAttribute(1)]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(256)]
        [System.Xml.Serialization.XmlElementAttribute("NrZamowienia", Order=1)]
        public string NrZamowienia {
            get {
                return this.nrZamowieniaField;
            }
            set {
                if ((object.ReferenceEquals(this.nrZamowieniaField, value) != true)) {
                    if ((this.nrZamowieniaField == null) 
                                || (value == null) 
                                || (this.nrZamowieniaField.Equals(value) != true)) {
                        this.nrZamowieniaField = value;
                        this.OnPropertyChanged("NrZamowienia");
                    }
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
    
    #pragma warning restore 1591
}
