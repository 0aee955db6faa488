using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Fa3.Schema
{
    [Serializable]
    [GeneratedCode("System.Xml","4.8.3761.0")]
    [XmlType(Namespace="http://jpk.mf.gov.pl/wzor/2019/09/27/09271/", AnonymousType=true)]
    public class JPKZamowienie {
        
        private string p_2AZField;
        
        private decimal wartoscZamowieniaField;
        
        private List<JPKZamowienieZamowienieWiersz> zamowienieWierszField;
        
        private bool p_2AZFieldSpecified;
        
        private bool wartoscZamowieniaFieldSpecified;
        
        private bool zamowienieWierszFieldSpecified;

        public JPKZamowienie() {
            this.zamowienieWierszField = new List<JPKZamowienieZamowienieWiersz>();
       }
        
        [XmlElement(DataType="token")]
        public virtual string P_2AZ {
            get {
                return this.p_2AZField;
            }
            set {
                this.p_2AZField = value;
            }
        }
        
        public virtual decimal WartoscZamowienia {
            get {
                return this.wartoscZamowieniaField;
            }
            set {
                this.wartoscZamowieniaField = value;
            }
        }
        
        [XmlElement("ZamowienieWiersz")]
        public virtual List<JPKZamowienieZamowienieWiersz> ZamowienieWiersz {
            get {
                return this.zamowienieWierszField;
            }
            set {
                this.zamowienieWierszField = value;
            }
        }
        
        [XmlIgnore]
        public bool P_2AZSpecified {
            get {
                return this.p_2AZFieldSpecified;
            }
            set {
                this.p_2AZFieldSpecified = value;
            }
        }
        
        [XmlIgnore]
        public bool WartoscZamowieniaSpecified {
            get {
                return this.wartoscZamowieniaFieldSpecified;
            }
            set {
                this.wartoscZamowieniaFieldSpecified = value;
            }
        }
        
        [XmlIgnore]
        public bool ZamowienieWierszSpecified {
            get {
                return this.zamowienieWierszFieldSpecified;
            }
            set {
                this.zamowienieWierszFieldSpecified = value;
            }
        }
    }
}
