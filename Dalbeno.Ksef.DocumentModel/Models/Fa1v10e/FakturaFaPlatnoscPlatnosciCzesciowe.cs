#pragma warning disable 1591

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPlatnoscPlatnosciCzesciowe", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaPlatnoscPlatnosciCzesciowe : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kwotaZaplatyCzesciowej;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private DateTime _dataZaplatyCzesciowej;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName) 
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [Description("Kwota zapłaty częściowej")]
        [System.Xml.Serialization.XmlElementAttribute("KwotaZaplatyCzesciowej", Order=0)]
        [Required()]
        public decimal KwotaZaplatyCzesciowej {
            get {
                return this._kwotaZaplatyCzesciowej;
            }
            set {
                if ((this._kwotaZaplatyCzesciowej.Equals(value) != true))
                {
                    this._kwotaZaplatyCzesciowej = value;
                    this.OnPropertyChanged("KwotaZaplatyCzesciowej");
                }
            }
        }
        
        [Description("Data zapłaty częściowej, jeśli do wystawienia faktury płatność częściowa została dokonana")]
        [System.Xml.Serialization.XmlElementAttribute("DataZaplatyCzesciowej", Order=1, DataType="date")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(DateTime), "2016-07-01", "2050-01-01")]
        [Required()]
        public DateTime DataZaplatyCzesciowej {
            get {
                return this._dataZaplatyCzesciowej;
            }
            set {
                if ((this._dataZaplatyCzesciowej.Equals(value) != true))
                {
                    this._dataZaplatyCzesciowej = value;
                    this.OnPropertyChanged("DataZaplatyCzesciowej");
                }
            }
        }
    }
}

#pragma warning restore 1591
