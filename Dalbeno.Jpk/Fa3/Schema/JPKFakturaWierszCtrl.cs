using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Fa3.Schema
{
    [Serializable]
    [GeneratedCode("System.Xml","4.8.3761.0")]
    [XmlType(Namespace="http://jpk.mf.gov.pl/wzor/2019/09/27/09271/", AnonymousType=true)]
    public class JPKFakturaWierszCtrl {
        
        private string liczbaWierszyFakturField;
        
        private decimal wartoscWierszyFakturField;
        
        private bool liczbaWierszyFakturFieldSpecified;
        
        private bool wartoscWierszyFakturFieldSpecified;

        public JPKFakturaWierszCtrl() {
        }
        
        [XmlElement(DataType="nonNegativeInteger")]
        public virtual string LiczbaWierszyFaktur {
            get {
                return this.liczbaWierszyFakturField;
            }
            set {
                this.liczbaWierszyFakturField = value;
            }
        }
        
        public virtual decimal WartoscWierszyFaktur {
            get {
                return this.wartoscWierszyFakturField;
            }
            set {
                this.wartoscWierszyFakturField = value;
            }
        }
        
        [XmlIgnore]
        public bool LiczbaWierszyFakturSpecified {
            get {
                return this.liczbaWierszyFakturFieldSpecified;
            }
            set {
                this.liczbaWierszyFakturFieldSpecified = value;
            }
        }
        
        [XmlIgnore]
        public bool WartoscWierszyFakturSpecified {
            get {
                return this.wartoscWierszyFakturFieldSpecified;
            }
            set {
                this.wartoscWierszyFakturFieldSpecified = value;
            }
        }
    }
}
