using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Fa.Schema {
    [GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03095/", AnonymousType=true)]
    [XmlRootAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03095/", IsNullable=false)]
    public class JPK {
        /// <summary>
        /// The schema's target namespace (as in XmlRoot), for loading its XSD.
        /// </summary>
        public static class Metadata {
            public const string Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03095/";
        }

        
        private JPKNaglowek naglowekField;
        
        private JPKPodmiot1 podmiot1Field;
        
        private System.Collections.Generic.List<JPKFaktura> fakturaField;
        
        private JPKFakturaCtrl fakturaCtrlField;
        
        private JPKStawkiPodatku stawkiPodatkuField;
        
        private System.Collections.Generic.List<JPKFakturaWiersz> fakturaWierszField;
        
        private JPKFakturaWierszCtrl fakturaWierszCtrlField;
        
        private bool naglowekFieldSpecified;
        
        private bool podmiot1FieldSpecified;
        
        private bool fakturaFieldSpecified;
        
        private bool fakturaCtrlFieldSpecified;
        
        private bool stawkiPodatkuFieldSpecified;
        
        private bool fakturaWierszFieldSpecified;
        
        private bool fakturaWierszCtrlFieldSpecified;
        
        public JPK() {
            this.fakturaWierszCtrlField = new JPKFakturaWierszCtrl();
            this.fakturaWierszField = new System.Collections.Generic.List<JPKFakturaWiersz>();
            this.stawkiPodatkuField = new JPKStawkiPodatku();
            this.fakturaCtrlField = new JPKFakturaCtrl();
            this.fakturaField = new System.Collections.Generic.List<JPKFaktura>();
            this.podmiot1Field = new JPKPodmiot1();
            this.naglowekField = new JPKNaglowek();
        }
        
        public JPKNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public JPKPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Faktura")]
        public System.Collections.Generic.List<JPKFaktura> Faktura {
            get {
                return this.fakturaField;
            }
            set {
                this.fakturaField = value;
            }
        }
        
        public JPKFakturaCtrl FakturaCtrl {
            get {
                return this.fakturaCtrlField;
            }
            set {
                this.fakturaCtrlField = value;
            }
        }
        
        public JPKStawkiPodatku StawkiPodatku {
            get {
                return this.stawkiPodatkuField;
            }
            set {
                this.stawkiPodatkuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FakturaWiersz")]
        public System.Collections.Generic.List<JPKFakturaWiersz> FakturaWiersz {
            get {
                return this.fakturaWierszField;
            }
            set {
                this.fakturaWierszField = value;
            }
        }
        
        public JPKFakturaWierszCtrl FakturaWierszCtrl {
            get {
                return this.fakturaWierszCtrlField;
            }
            set {
                this.fakturaWierszCtrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NaglowekSpecified {
            get {
                return this.naglowekFieldSpecified;
            }
            set {
                this.naglowekFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Podmiot1Specified {
            get {
                return this.podmiot1FieldSpecified;
            }
            set {
                this.podmiot1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FakturaSpecified {
            get {
                return this.fakturaFieldSpecified;
            }
            set {
                this.fakturaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FakturaCtrlSpecified {
            get {
                return this.fakturaCtrlFieldSpecified;
            }
            set {
                this.fakturaCtrlFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StawkiPodatkuSpecified {
            get {
                return this.stawkiPodatkuFieldSpecified;
            }
            set {
                this.stawkiPodatkuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FakturaWierszSpecified {
            get {
                return this.fakturaWierszFieldSpecified;
            }
            set {
                this.fakturaWierszFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FakturaWierszCtrlSpecified {
            get {
                return this.fakturaWierszCtrlFieldSpecified;
            }
            set {
                this.fakturaWierszCtrlFieldSpecified = value;
            }
        }
    }
}
