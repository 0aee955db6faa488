#pragma warning disable 1591

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcjiZamowienia", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaWarunkiTransakcjiZamowienia : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataZamowienia;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrZamowienia;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName) 
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [Description("Data zamówienia")]
        [System.Xml.Serialization.XmlElementAttribute("DataZamowienia", Order=0, DataType="date")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(DateTime), "2016-07-01", "2050-01-01")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.DateTime DataZamowieniaValue {
            get {
                return this._dataZamowienia;
            }
            set {
                if ((this._dataZamowienia.Equals(value) != true))
                {
                    this._dataZamowienia = value;
                    this.OnPropertyChanged("DataZamowieniaValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool DataZamowieniaValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Nullable<System.DateTime> DataZamowienia {
            get {
                if (this.DataZamowieniaValueSpecified)
                    return this.DataZamowieniaValue;
                else
                    return null;
            }
            set {
                if ((this.DataZamowieniaValue.Equals(value.GetValueOrDefault()) != true) ||
                    (this.DataZamowieniaValueSpecified.Equals(value.HasValue) != true))
                {
                    this.DataZamowieniaValue = value.GetValueOrDefault();
                    this.DataZamowieniaValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DataZamowienia");
                }
            }
        }
        
        [Description("Numer zamówienia")]
        [System.Xml.Serialization.XmlElementAttribute("NrZamowienia", Order=1)]
        [MinLength(1)]
        [MaxLength(256)]
        public string NrZamowienia {
            get {
                return this._nrZamowienia;
            }
            set {
                if ((this._nrZamowienia == value) != true)
                {
                    this._nrZamowienia = value;
                    this.OnPropertyChanged("NrZamowienia");
                }
            }
        }
    }
}

#pragma warning restore 1591
