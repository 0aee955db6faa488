namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaZamowienie", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaZamowienie : System.ComponentModel.INotifyPropertyChanged, IUpdateCollectionItemsCount {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _liczbaWierszyZamowienia;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _wartoscZamowienia;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaFaZamowienieZamowienieWiersz> _zamowienieWiersz;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)	{
        	var h = this.PropertyChanged;
        	if (h != null)
        		h(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        ///Liczba wierszy zamówienia lub umowy.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("LiczbaWierszyZamowienia", Order=0)]
        [System.ComponentModel.DescriptionAttribute("Liczba wierszy zamówienia lub umowy")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string LiczbaWierszyZamowienia {
            get {
                return this._liczbaWierszyZamowienia;
            }
            set {
                if ((object.ReferenceEquals(this._liczbaWierszyZamowienia, value) != true)) {
        			if ((this._liczbaWierszyZamowienia == null) 
        						|| ((value == null) 
        						|| (this._liczbaWierszyZamowienia.Equals(value) != true))) {
        				this._liczbaWierszyZamowienia = value;
        				this.OnPropertyChanged("LiczbaWierszyZamowienia");
        			}
        		}
            }
        }
        /// <summary>
        ///Wartość zamówienia lub umowy z uwzględnieniem kwoty podatku.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("WartoscZamowienia", Order=1)]
        [System.ComponentModel.DescriptionAttribute("Wartość zamówienia lub umowy z uwzględnieniem kwoty podatku")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public decimal WartoscZamowienia {
            get {
                return this._wartoscZamowienia;
            }
            set {
                if (this._wartoscZamowienia.Equals(value) != true) {
        			this._wartoscZamowienia = value;
        			this.OnPropertyChanged("WartoscZamowienia");
        		}
            }
        }
        /// <summary>
        ///Szczegółowe pozycje zamówienia lub umowy w walucie, w której wystawiono fakturę zaliczkową.
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("ZamowienieWiersz", Order=2)]
        [System.ComponentModel.DescriptionAttribute("Szczegółowe pozycje zamówienia lub umowy w walucie, w której wystawiono faktur" +
            "ę zaliczkową")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public System.Collections.ObjectModel.Collection<FakturaFaZamowienieZamowienieWiersz> ZamowienieWiersz {
            get {
                return this._zamowienieWiersz;
            }
            private set {
                if ((object.ReferenceEquals(this._zamowienieWiersz, value) != true)) {
        			if ((this._zamowienieWiersz == null) 
        						|| ((value == null) 
        						|| (System.Linq.Enumerable.SequenceEqual(this._zamowienieWiersz, value) != true))) {
        				this._zamowienieWiersz = value;
        				this.OnPropertyChanged("ZamowienieWiersz");
        			}
        		}
            }
        }
        public FakturaFaZamowienie() {
            this._zamowienieWiersz = new System.Collections.ObjectModel.Collection<FakturaFaZamowienieZamowienieWiersz>();
        }
        void IUpdateCollectionItemsCount.UpdateCollectionItemsCount() {
            this.LiczbaWierszyZamowienia = this.ZamowienieWiersz?.Count.ToString();
        }
    }
}
