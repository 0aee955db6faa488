#pragma warning disable 1591

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPlatnoscSkonto", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaPlatnoscSkonto : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _warunkiSkonta;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _wysokoscSkonta;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName) 
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [Description("Warunki, które nabywca powinien spełnić aby skorzystać ze skonta")]
        [System.Xml.Serialization.XmlElementAttribute("WarunkiSkonta", Order=0)]
        [MinLength(1)]
        [MaxLength(256)]
        [Required()]
        public string WarunkiSkonta {
            get {
                return this._warunkiSkonta;
            }
            set {
                if ((this._warunkiSkonta == value) != true)
                {
                    this._warunkiSkonta = value;
                    this.OnPropertyChanged("WarunkiSkonta");
                }
            }
        }
        
        [Description("Wysokość skonta")]
        [System.Xml.Serialization.XmlElementAttribute("WysokoscSkonta", Order=1)]
        [MinLength(1)]
        [MaxLength(256)]
        [Required()]
        public string WysokoscSkonta {
            get {
                return this._wysokoscSkonta;
            }
            set {
                if ((this._wysokoscSkonta == value) != true)
                {
                    this._wysokoscSkonta = value;
                    this.OnPropertyChanged("WysokoscSkonta");
                }
            }
        }
    }
}

#pragma warning restore 1591
