using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.Xml.Serialization;
    
    
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaPodmiot2K", AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    public class FakturaFaPodmiot2K : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TKodyKrajowUE _prefiksNabywcy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TPodmiot _daneIdentyfikacyjne;
        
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
        [System.Xml.Serialization.XmlElementAttribute("PrefiksNabywcy", Order=0)]
        [System.ComponentModel.DescriptionAttribute("Kod (prefiks) nabywcy VAT UE, o którym mowa w art. 106e ust. 1 pkt 24 ustawy o" +
            "raz w przypadku, o którym mowa w art. 136 ust. 1 pkt 4 ustawy")]
        public TKodyKrajowUE PrefiksNabywcyValue {
            get {
                return this._prefiksNabywcy;
            }
            set {
                if ((_prefiksNabywcy.Equals(value) != true)) {
                    this._prefiksNabywcy = value;
                    this.OnPropertyChanged("PrefiksNabywcyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool PrefiksNabywcyValueSpecified {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TKodyKrajowUE? PrefiksNabywcy {
            get {
                if (this.PrefiksNabywcyValueSpecified) {
                    return this.PrefiksNabywcyValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.PrefiksNabywcyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.PrefiksNabywcyValueSpecified.Equals((value.HasValue != false)) != true))) {
                    this.PrefiksNabywcyValue = value.GetValueOrDefault();
                    this.PrefiksNabywcyValueSpecified = (value.HasValue != false);
                    this.OnPropertyChanged("PrefiksNabywcy");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("DaneIdentyfikacyjne", Order=1)]
        [System.ComponentModel.DescriptionAttribute("Dane identyfikujące nabywcę")]
        public TPodmiot DaneIdentyfikacyjne {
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

        [System.Xml.Serialization.XmlElementAttribute("Adres", Order=2)]
        [System.ComponentModel.DescriptionAttribute("Adres nabywcy. Pola opcjonalne dla przypadków określonych w art. 106e ust. 5 pkt 3 " +
            "ustawy")]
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
