using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;


namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFaOkresFa : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _p_6_Od;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _p_6_Do;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
			{
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_6_Od", Order=0, DataType="date")]
        [System.ComponentModel.Description("Data początkowa okresu, którego dotyczy faktura")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2006-01-01", "2050-01-01")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public System.DateTime P_6_Od {
            get {
                return this._p_6_Od;
            }
            set {
                if ((this._p_6_Od.Equals(value) != true)) {
                    this._p_6_Od = value;
					this.OnPropertyChanged("P_6_Od");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_6_Do", Order=1, DataType="date")]
        [System.ComponentModel.Description("Data końcowa okresu, którego dotyczy faktura - data dokonania lub zakończenia dostawy towarów lub wykonania usługi")]
        [System.ComponentModel.DataAnnotations.RangeAttribute(typeof(System.DateTime), "2006-01-01", "2050-01-01")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public System.DateTime P_6_Do {
            get {
                return this._p_6_Do;
            }
            set {
                if ((this._p_6_Do.Equals(value) != true)) {
                    this._p_6_Do = value;
					this.OnPropertyChanged("P_6_Do");
                }
            }
        }
    }
}
