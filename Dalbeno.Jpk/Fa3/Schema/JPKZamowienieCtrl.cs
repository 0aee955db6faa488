using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Fa3.Schema
{
    [Serializable]
    [GeneratedCode("System.Xml","4.8.3761.0")]
    [XmlType(Namespace="http://jpk.mf.gov.pl/wzor/2019/09/27/09271/", AnonymousType=true)]
    public class JPKZamowienieCtrl {
        
        private string liczbaZamowienField;
        
        private decimal wartoscZamowienField;

        private bool liczbaZamowienFieldSpecified;
        
        private bool wartoscZamowienFieldSpecified;

        public JPKZamowienieCtrl() {
        }
        
        [XmlElement(DataType="nonNegativeInteger")]
        public virtual string LiczbaZamowien {
            get {
                return this.liczbaZamowienField;
            }
            set {
                this.liczbaZamowienField = value;
            }
        }
        
        public virtual decimal WartoscZamowien {
            get {
                return this.wartoscZamowienField;
            }
            set {
                this.wartoscZamowienField = value;
            }
        }
        
        [XmlIgnore]
        public bool LiczbaZamowienSpecified {
            get {
                return this.liczbaZamowienFieldSpecified;
            }
            set {
                this.liczbaZamowienFieldSpecified = value;
            }
        }
        
        [XmlIgnore]
        public bool WartoscZamowienSpecified {
            get {
                return this.wartoscZamowienFieldSpecified;
            }
            set {
                this.wartoscZamowienFieldSpecified = value;
            }
        }
    }
}
