using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
namespace Dalbeno.Ksef.DocumentModel.Models
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated class")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TRachunekBankowy", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.Description("Informacje o rachunku bankowym")]
    public class TRachunekBankowy : System.ComponentModel.INotifyPropertyChanged {
        
        [XmlIgnore()]
        private string _nrRBPL;

        [XmlIgnore()]
        private string _nrRBZagr;

        [XmlIgnore()]
        private string _sWIFT;

        [XmlIgnore()]
        private TRachunekWlasnyBanku _rachunekWlasnyBanku;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [XmlIgnore()]
        private string _nazwaBanku;

        [System.ComponentModel.Description("Pełny numer rachunku w standardzie NRB")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[0-9]{26}")]
        [System.Xml.Serialization.XmlElementAttribute("NrRBPL", Order=0)]
        public string NrRBPL {
            get {
                return this._nrRBPL;
            }
            set {
                if ((string.Equals(this._nrRBPL, value) != true)) {
                    this._nrRBPL = value;
                    this.OnPropertyChanged("NrRBPL");
                }
            }
        }
        
        [System.ComponentModel.Description("Pełny numer rachunku zagranicznego")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[0-9A-Z]{10,30}")]
        [System.Xml.Serialization.XmlElementAttribute("NrRBZagr", Order=1)]
        public string NrRBZagr {
            get {
                return this._nrRBZagr;
            }
            set {
                if ((string.Equals(this._nrRBZagr, value) != true)) {
                    this._nrRBZagr = value;
                    this.OnPropertyChanged("NrRBZagr");
                }
            }
        }
        
        [System.ComponentModel.Description("Kod SWIFT")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3}){0,1}")]
        [System.Xml.Serialization.XmlElementAttribute("SWIFT", Order=2)]
        public string SWIFT {
            get {
                return this._sWIFT;
            }
            set {
                if ((string.Equals(this._sWIFT, value) != true)) {
                    this._sWIFT = value;
                    this.OnPropertyChanged("SWIFT");
                }
            }
        }
        
        [System.ComponentModel.Description("Rachunek własny banku")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("RachunekWlasnyBanku", Order=3)]
        public TRachunekWlasnyBanku RachunekWlasnyBankuValue {
            get {
                return this._rachunekWlasnyBanku;
            }
            set {
                if ((this._rachunekWlasnyBanku.Equals(value) != true)) {
                    this._rachunekWlasnyBanku = value;
                    this.OnPropertyChanged("RachunekWlasnyBankuValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool RachunekWlasnyBankuValueSpecified {
            get;
            set;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRachunekWlasnyBanku? RachunekWlasnyBanku {
            get {
                if ((this.RachunekWlasnyBankuValueSpecified == true)) {
                    return this.RachunekWlasnyBankuValue;
                }
                else {
                    return new TRachunekWlasnyBanku?();
                }
            }
            set {
                if ((((this.RachunekWlasnyBankuValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.RachunekWlasnyBankuValueSpecified.Equals(value.HasValue) != true)) 
                            == true)) {
                    this.RachunekWlasnyBankuValue = value.GetValueOrDefault();
                    this.RachunekWlasnyBankuValueSpecified = value.HasValue;
                    this.OnPropertyChanged("RachunekWlasnyBanku");
                }
            }
        }
        
        [System.ComponentModel.Description("Nazwa banku")]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("NazwaBanku", Order=4)]
        public string NazwaBanku {
            get {
                return this._nazwaBanku;
            }
            set {
                if ((string.Equals(this._nazwaBanku, value) != true)) {
                    this._nazwaBanku = value;
                    this.OnPropertyChanged("NazwaBanku");
                }
            }
        }
    }
}
