#pragma warning disable 1591

namespace Dalbeno.Jpk.Mag.Schema
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public partial class TIdentyfikatorOsobyNiefizycznej {
        
        private string nIPField;
        
        private string pelnaNazwaField;
        
        private string rEGONField;

        private bool nIPFieldSpecified;

        private bool pelnaNazwaFieldSpecified;
        
        private bool rEGONFieldSpecified;
        
        public TIdentyfikatorOsobyNiefizycznej() {
        }
        
        /// <remarks/>
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PelnaNazwa {
            get {
                return this.pelnaNazwaField;
            }
            set {
                this.pelnaNazwaField = value;
            }
        }
        
        /// <remarks/>
        public string REGON {
            get {
                return this.rEGONField;
            }
            set {
                this.rEGONField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NIPSpecified {
            get {
                return this.nIPFieldSpecified;
            }
            set {
                this.nIPFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PelnaNazwaSpecified {
            get {
                return this.pelnaNazwaFieldSpecified;
            }
            set {
                this.pelnaNazwaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool REGONSpecified {
            get {
                return this.rEGONFieldSpecified;
            }
            set {
                this.rEGONFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
