namespace Dalbeno.Jpk.Fa2.Schema {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace= "http://jpk.mf.gov.pl/wzor/2019/03/21/03211/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace= "http://jpk.mf.gov.pl/wzor/2019/03/21/03211/", IsNullable=false)]
    public class JPK {
        /// <summary>
        /// The schema's target namespace (as in XmlRoot), for loading its XSD.
        /// </summary>
        public static class Metadata {
            public const string Namespace = "http://jpk.mf.gov.pl/wzor/2019/03/21/03211/";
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

        /// <remarks/>
        public JPKNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }

        /// <remarks/>
        public JPKPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Faktura")]
        public System.Collections.Generic.List<JPKFaktura> Faktura {
            get {
                return this.fakturaField;
            }
            set {
                this.fakturaField = value;
            }
        }

        /// <remarks/>
        public JPKFakturaCtrl FakturaCtrl {
            get {
                return this.fakturaCtrlField;
            }
            set {
                this.fakturaCtrlField = value;
            }
        }

        /// <remarks/>
        public JPKStawkiPodatku StawkiPodatku {
            get {
                return this.stawkiPodatkuField;
            }
            set {
                this.stawkiPodatkuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FakturaWiersz")]
        public System.Collections.Generic.List<JPKFakturaWiersz> FakturaWiersz {
            get {
                return this.fakturaWierszField;
            }
            set {
                this.fakturaWierszField = value;
            }
        }

        /// <remarks/>
        public JPKFakturaWierszCtrl FakturaWierszCtrl {
            get {
                return this.fakturaWierszCtrlField;
            }
            set {
                this.fakturaWierszCtrlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NaglowekSpecified {
            get {
                return this.naglowekFieldSpecified;
            }
            set {
                this.naglowekFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Podmiot1Specified {
            get {
                return this.podmiot1FieldSpecified;
            }
            set {
                this.podmiot1FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FakturaSpecified {
            get {
                return this.fakturaFieldSpecified;
            }
            set {
                this.fakturaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FakturaCtrlSpecified {
            get {
                return this.fakturaCtrlFieldSpecified;
            }
            set {
                this.fakturaCtrlFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StawkiPodatkuSpecified {
            get {
                return this.stawkiPodatkuFieldSpecified;
            }
            set {
                this.stawkiPodatkuFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FakturaWierszSpecified {
            get {
                return this.fakturaWierszFieldSpecified;
            }
            set {
                this.fakturaWierszFieldSpecified = value;
            }
        }

        /// <remarks/>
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
