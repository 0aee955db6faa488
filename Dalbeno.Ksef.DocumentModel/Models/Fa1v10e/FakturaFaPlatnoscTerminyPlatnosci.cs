#pragma warning disable 1591

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPlatnoscTerminyPlatnosci", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaPlatnoscTerminyPlatnosci : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _terminPlatnosci;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _terminPlatnosciOpis;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName) 
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [Description("Termin płatności")]
        [System.Xml.Serialization.XmlElementAttribute("TerminPlatnosci", Order=0, DataType="date")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(DateTime), "2016-07-01", "2050-01-01")]
        [Required()]
        public System.DateTime TerminPlatnosci {
            get {
                return this._terminPlatnosci;
            }
            set {
                if ((this._terminPlatnosci.Equals(value) != true))
                {
                    this._terminPlatnosci = value;
                    this.OnPropertyChanged("TerminPlatnosci");
                }
            }
        }
        
        [Description("Opis terminu płatności")]
        [System.Xml.Serialization.XmlElementAttribute("TerminPlatnosciOpis", Order=1)]
        [MinLength(1)]
        [MaxLength(256)]
        public string TerminPlatnosciOpis {
            get {
                return this._terminPlatnosciOpis;
            }
            set {
                if ((this._terminPlatnosciOpis == value) != true)
                {
                    this._terminPlatnosciOpis = value;
                    this.OnPropertyChanged("TerminPlatnosciOpis");
                }
            }
        }
    }
}

#pragma warning restore 1591
