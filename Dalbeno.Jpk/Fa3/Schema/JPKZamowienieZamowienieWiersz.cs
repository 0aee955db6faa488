using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Fa3.Schema
{
    [Serializable]
    [GeneratedCode("System.Xml","4.8.3761.0")]
    [XmlType(Namespace="http://jpk.mf.gov.pl/wzor/2019/09/27/09271/", AnonymousType=true)]
    public class JPKZamowienieZamowienieWiersz {
        
        private string p_7ZField;
        
        private string p_8AZField;
        
        private decimal p_8BZField;
        
        private decimal p_9AZField;
        
        private decimal p_11NettoZField;
        
        private decimal p_11VatZField;
        
        private JPKZamowienieZamowienieWierszP_12Z p_12ZField;
        
        private bool p_8BZFieldSpecified;
        
        private bool p_9AZFieldSpecified;
        
        private bool p_11NettoZFieldSpecified;
        
        private bool p_11VatZFieldSpecified;
        
        private bool p_12ZFieldSpecified;
        
        private bool p_7ZFieldSpecified;
        
        private bool p_8AZFieldSpecified;

        public JPKZamowienieZamowienieWiersz() {
        }
        
        [XmlIgnore]
        internal string NrFakturyZaliczkowej { get; set; }

        [XmlElement(DataType="token")]
        public virtual string P_7Z {
            get {
                return this.p_7ZField;
            }
            set {
                this.p_7ZField = value;
            }
        }
        
        [XmlElement(DataType="token")]
        public virtual string P_8AZ {
            get {
                return this.p_8AZField;
            }
            set {
                this.p_8AZField = value;
            }
        }
        
        public virtual decimal P_8BZ {
            get {
                return this.p_8BZField;
            }
            set {
                this.p_8BZField = value;
            }
        }
        
        [XmlIgnore]
        public virtual bool P_8BZSpecified {
            get {
                return this.p_8BZFieldSpecified;
            }
            set {
                this.p_8BZFieldSpecified = value;
            }
        }
        
        public virtual decimal P_9AZ {
            get {
                return this.p_9AZField;
            }
            set {
                this.p_9AZField = value;
            }
        }
        
        [XmlIgnore]
        public virtual bool P_9AZSpecified {
            get {
                return this.p_9AZFieldSpecified;
            }
            set {
                this.p_9AZFieldSpecified = value;
            }
        }
        
        public virtual decimal P_11NettoZ {
            get {
                return this.p_11NettoZField;
            }
            set {
                this.p_11NettoZField = value;
            }
        }
        
        [XmlIgnore]
        public virtual bool P_11NettoZSpecified {
            get {
                return this.p_11NettoZFieldSpecified;
            }
            set {
                this.p_11NettoZFieldSpecified = value;
            }
        }
        
        public virtual decimal P_11VatZ {
            get {
                return this.p_11VatZField;
            }
            set {
                this.p_11VatZField = value;
            }
        }
        
        [XmlIgnore]
        public virtual bool P_11VatZSpecified {
            get {
                return this.p_11VatZFieldSpecified;
            }
            set {
                this.p_11VatZFieldSpecified = value;
            }
        }
        
        public virtual JPKZamowienieZamowienieWierszP_12Z P_12Z {
            get {
                return this.p_12ZField;
            }
            set {
                this.p_12ZField = value;
            }
        }
        
        [XmlIgnore]
        public virtual bool P_12ZSpecified {
            get {
                return this.p_12ZFieldSpecified;
            }
            set {
                this.p_12ZFieldSpecified = value;
            }
        }
        
        [XmlIgnore]
        public bool P_7ZSpecified {
            get {
                return this.p_7ZFieldSpecified;
            }
            set {
                this.p_7ZFieldSpecified = value;
            }
        }
        
        [XmlIgnore]
        public bool P_8AZSpecified {
            get {
                return this.p_8AZFieldSpecified;
            }
            set {
                this.p_8AZFieldSpecified = value;
            }
        }
    }
}
