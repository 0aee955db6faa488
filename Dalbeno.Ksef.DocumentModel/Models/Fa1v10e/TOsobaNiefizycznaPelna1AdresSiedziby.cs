namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TOsobaNiefizycznaPelna1AdresSiedziby", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/")]
    public class TOsobaNiefizycznaPelna1AdresSiedziby : TAdres1, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _rodzajAdresu = "RAD";
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("rodzajAdresu")]
        [System.ComponentModel.DataAnnotations.Required()]
        [FixedValue("RAD")]
        public string RodzajAdresu {
            get {
                return this._rodzajAdresu;
            }
            set {
                if ((string.Equals(this._rodzajAdresu, value) != true)) {
                    this._rodzajAdresu = value;
                    this.OnPropertyChanged("RodzajAdresu");
                }
            }
        }
    }
}
