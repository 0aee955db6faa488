#pragma warning disable 1591

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcjiUmowy", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaWarunkiTransakcjiUmowy : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _dataUmowy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrUmowy;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName) 
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [Description("Data umowy")]
        [System.Xml.Serialization.XmlElementAttribute("DataUmowy", Order=0, DataType="date")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(DateTime), "2016-07-01", "2050-01-01")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.DateTime DataUmowyValue {
            get {
                return this._dataUmowy;
            }
            set {
                if ((this._dataUmowy.Equals(value) != true))
                {
                    this._dataUmowy = value;
                    this.OnPropertyChanged("DataUmowyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool DataUmowyValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Nullable<System.DateTime> DataUmowy {
            get {
                if (this.DataUmowyValueSpecified)
                    return this.DataUmowyValue;
                else
                    return null;
            }
            set {
                if ((this.DataUmowyValue.Equals(value.GetValueOrDefault()) != true) ||
                    (this.DataUmowyValueSpecified.Equals(value.HasValue) != true))
                {
                    this.DataUmowyValue = value.GetValueOrDefault();
                    this.DataUmowyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("DataUmowy");
                }
            }
        }
        
        [Description("Numer umowy")]
        [System.Xml.Serialization.XmlElementAttribute("NrUmowy", Order=1)]
        [MinLength(1)]
        [MaxLength(256)]
        public string NrUmowy {
            get {
                return this._nrUmowy;
            }
            set {
                if ((this._nrUmowy == value) != true)
                {
                    this._nrUmowy = value;
                    this.OnPropertyChanged("NrUmowy");
                }
            }
        }
    }
}

#pragma warning restore 1591
