namespace Dalbeno.Jpk.V7K.Schema {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/05/08/9394/")]
    public partial class JPKEwidencjaZakupCtrl {
        
        private string liczbaWierszyZakupowField;
        
        private decimal podatekNaliczonyField;
        
        private bool liczbaWierszyZakupowFieldSpecified;
        
        private bool podatekNaliczonyFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LiczbaWierszyZakupow {
            get {
                return this.liczbaWierszyZakupowField;
            }
            set {
                this.liczbaWierszyZakupowField = value;
            }
        }
        
        public decimal PodatekNaliczony {
            get {
                return this.podatekNaliczonyField;
            }
            set {
                this.podatekNaliczonyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LiczbaWierszyZakupowSpecified {
            get {
                return this.liczbaWierszyZakupowFieldSpecified;
            }
            set {
                this.liczbaWierszyZakupowFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PodatekNaliczonySpecified {
            get {
                return this.podatekNaliczonyFieldSpecified;
            }
            set {
                this.podatekNaliczonyFieldSpecified = value;
            }
        }
    }
}
