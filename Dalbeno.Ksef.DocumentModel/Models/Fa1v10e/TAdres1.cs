namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
#line 1 ""
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TAdres1", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")
    ]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna3AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna4AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna5AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizycznaPelna1AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaNiefizyczna1AdresSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaNiefizyczna2AdresSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaNiefizycznaPelna1AdresSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny1AdresZamieszkaniaSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny2AdresZamieszkaniaSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolnyPelny1AdresZamieszkaniaSiedziby))]
    [System.ComponentModel.DescriptionAttribute(
        "Dane określające adres - bez elementu Poczta w adresie polskim"
#line 1 ""
)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TAdres1 : System.ComponentModel.INotifyPropertyChanged 
    {
        protected virtual void OnPropertyChanged(string propertyName) {
if(PropertyChanged != null) { PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresPol", Order=0)]
        public TAdresPolski1 AdresPol {
            get => _adresPol;

            set {
                if(_adresPol == value) {
                    return;
                }

                if(_adresPol == null || value == null || !_adresPol.Equals(value)) {
                    _adresPol = value;
                    OnPropertyChanged("AdresPol");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", Order=1)]
        public TAdresZagraniczny AdresZagr {
            get => _adresZagr;

            set {
                if(_adresZagr == value) {
                    return;
                }

                if(_adresZagr == null || value == null || !_adresZagr.Equals(value)) {
                    _adresZagr = value;
                    OnPropertyChanged("AdresZagr");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TAdresPolski1 _adresPol;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TAdresZagraniczny _adresZagr;
    }
}
