using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.Xml.Serialization;
    
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPodmiot1K", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    public class FakturaFaPodmiot1K : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TKodyKrajowUE _prefiksPodatnika;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiot1 _daneIdentyfikacyjne;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdres_2 _adres;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("PrefiksPodatnika", Order=0)]
        [System.ComponentModel.DescriptionAttribute("Kod (prefiks) podatnika VAT UE dla przypadków określonych w art. 97 ust. 10 p" +
            "kt 2 i 3 ustawy oraz w przypadku, o którym mowa w art. 136 ust. 1 pkt 3 ustawy")]
        public TKodyKrajowUE PrefiksPodatnikaValue {
            get {
                return this._prefiksPodatnika;
            }
            set {
                if ((_prefiksPodatnika.Equals(value) != true)) {
                    this._prefiksPodatnika = value;
                    this.OnPropertyChanged("PrefiksPodatnikaValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool PrefiksPodatnikaValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TKodyKrajowUE? PrefiksPodatnika {
            get {
                if (this.PrefiksPodatnikaValueSpecified) {
                    return this.PrefiksPodatnikaValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.PrefiksPodatnikaValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PrefiksPodatnikaValueSpecified.Equals((value.HasValue != false)) != true))) {
                    this.PrefiksPodatnikaValue = value.GetValueOrDefault();
                    this.PrefiksPodatnikaValueSpecified = (value.HasValue != false);
                    this.OnPropertyChanged("PrefiksPodatnika");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=1)]
        [System.ComponentModel.DescriptionAttribute("Dane identyfikujące podatnika")]
        public TPodmiot1 DaneIdentyfikacyjne {
            get {
                return this._daneIdentyfikacyjne;
            }
            set {
                if ((this._daneIdentyfikacyjne == value)) {
                    return;
                }
                if (((this._daneIdentyfikacyjne == null) 
                            || ((value == null) 
                            || (this._daneIdentyfikacyjne.Equals(value) != true)))) {
                    this._daneIdentyfikacyjne = value;
                    this.OnPropertyChanged("DaneIdentyfikacyjne");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Adres", Order=2)]
        [System.ComponentModel.DescriptionAttribute("Adres podatnika")]
        public TAdres_2 Adres {
            get {
                return this._adres;
            }
            set {
                if ((this._adres == value)) {
                    return;
                }
                if (((this._adres == null) 
                            || ((value == null) 
                            || (this._adres.Equals(value) != true)))) {
                    this._adres = value;
                    this.OnPropertyChanged("Adres");
                }
            }
        }
    }
}
