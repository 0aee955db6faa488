using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdres", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.Xml.Serialization.XmlRootAttribute("TAdres", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna1AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizyczna2AdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizycznaAdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaFizycznaPelnaAdresZamieszkania))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaNiefizycznaAdresSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TOsobaNiefizycznaPelnaAdresSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolnyAdresZamieszkaniaSiedziby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolnyPelnyAdresZamieszkaniaSiedziby))]
    [DescriptionAttribute("Dane określające adres")]
    public class TAdres : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdresPolski _adresPol;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TAdresZagraniczny _adresZagr;
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresPol", Order=0)]
        public TAdresPolski AdresPol {
            get {
                return this._adresPol;
            }
            set {
                if ((object.ReferenceEquals(this._adresPol, value) != true)) {
                    if ((this._adresPol == null)
                                || (value == null)
                                || (this._adresPol.Equals(value) != true)) {
                        this._adresPol = value;
                        this.OnPropertyChanged("AdresPol");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", Order=1)]
        public TAdresZagraniczny AdresZagr {
            get {
                return this._adresZagr;
            }
            set {
                if ((object.ReferenceEquals(this._adresZagr, value) != true)) {
                    if ((this._adresZagr == null)
                                || (value == null)
                                || (this._adresZagr.Equals(value) != true)) {
                        this._adresZagr = value;
                        this.OnPropertyChanged("AdresZagr");
                    }
                }
            }
        }
    }
}
