namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaWarunkiTransakcjiTransportPrzewoznik", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaWarunkiTransakcjiTransportPrzewoznik : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiot _daneIdentyfikacyjne;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _adresPrzewoznika;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)	{
        	var h = this.PropertyChanged;
        	if (h != null)
        		h(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        ///Dane identyfikacyjne przewoźnika.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=0)]
        [System.ComponentModel.DescriptionAttribute("Dane identyfikacyjne przewoźnika")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public TPodmiot DaneIdentyfikacyjne {
            get {
                return this._daneIdentyfikacyjne;
            }
            set {
                if ((object.ReferenceEquals(this._daneIdentyfikacyjne, value) != true)) {
        			if ((this._daneIdentyfikacyjne == null) 
        						|| ((value == null) 
        						|| (this._daneIdentyfikacyjne.Equals(value) != true))) {
        				this._daneIdentyfikacyjne = value;
        				this.OnPropertyChanged("DaneIdentyfikacyjne");
        			}
        		}
            }
        }
        /// <summary>
        ///Adres przewoźnika.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("AdresPrzewoznika", Order=1)]
        [System.ComponentModel.DescriptionAttribute("Adres przewoźnika")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public TAdres_2 AdresPrzewoznika {
            get {
                return this._adresPrzewoznika;
            }
            set {
                if ((object.ReferenceEquals(this._adresPrzewoznika, value) != true)) {
        			if ((this._adresPrzewoznika == null) 
        						|| ((value == null) 
        						|| (this._adresPrzewoznika.Equals(value) != true))) {
        				this._adresPrzewoznika = value;
        				this.OnPropertyChanged("AdresPrzewoznika");
        			}
        		}
            }
        }
    }
}
