namespace Dalbeno.Jpk.Fa4.Schema {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2022/02/17/02171/", AnonymousType=true)]
    public class JPKFakturaCtrl {
        
        private string liczbaFakturField;
        
        private decimal wartoscFakturField;
        
        private bool liczbaFakturFieldSpecified;
        
        private bool wartoscFakturFieldSpecified;
        
        public JPKFakturaCtrl() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="nonNegativeInteger")]
        public string LiczbaFaktur {
            get {
                return this.liczbaFakturField;
            }
            set {
                this.liczbaFakturField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal WartoscFaktur {
            get {
                return this.wartoscFakturField;
            }
            set {
                this.wartoscFakturField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LiczbaFakturSpecified {
            get {
                return this.liczbaFakturFieldSpecified;
            }
            set {
                this.liczbaFakturFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WartoscFakturSpecified {
            get {
                return this.wartoscFakturFieldSpecified;
            }
            set {
                this.wartoscFakturFieldSpecified = value;
            }
        }
    }
}
