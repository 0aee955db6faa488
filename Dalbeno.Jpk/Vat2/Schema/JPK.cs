namespace Dalbeno.Jpk.Vat2.Schema
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/10/26/10261/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2016/10/26/10261/", IsNullable=false)]
    public partial class JPK {
        /// <summary>
        /// The schema's target namespace (as in XmlRoot), for loading its XSD.
        /// </summary>
        public static class Metadata {
            public const string Namespace = "http://jpk.mf.gov.pl/wzor/2016/10/26/10261/";
        }

        
        private TNaglowek naglowekField;
        
        private JPKPodmiot1 podmiot1Field;
        
        private System.Collections.Generic.List<JPKSprzedazWiersz> sprzedazWierszField;
        
        private JPKSprzedazCtrl sprzedazCtrlField;
        
        private System.Collections.Generic.List<JPKZakupWiersz> zakupWierszField;
        
        private JPKZakupCtrl zakupCtrlField;
        
        private bool naglowekFieldSpecified;
        
        private bool podmiot1FieldSpecified;
        
        private bool sprzedazWierszFieldSpecified;
        
        private bool sprzedazCtrlFieldSpecified;
        
        private bool zakupWierszFieldSpecified;
        
        private bool zakupCtrlFieldSpecified;
        
        public JPK() {
            this.zakupCtrlField = new JPKZakupCtrl();
            this.zakupWierszField = new System.Collections.Generic.List<JPKZakupWiersz>();
            this.sprzedazCtrlField = new JPKSprzedazCtrl();
            this.sprzedazWierszField = new System.Collections.Generic.List<JPKSprzedazWiersz>();
            this.podmiot1Field = new JPKPodmiot1();
            this.naglowekField = new TNaglowek();
        }
        
        public TNaglowek Naglowek {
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
        
        [System.Xml.Serialization.XmlElementAttribute("SprzedazWiersz")]
        public System.Collections.Generic.List<JPKSprzedazWiersz> SprzedazWiersz {
            get {
                return this.sprzedazWierszField;
            }
            set {
                this.sprzedazWierszField = value;
            }
        }
        
        public JPKSprzedazCtrl SprzedazCtrl {
            get {
                return this.sprzedazCtrlField;
            }
            set {
                this.sprzedazCtrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZakupWiersz")]
        public System.Collections.Generic.List<JPKZakupWiersz> ZakupWiersz {
            get {
                return this.zakupWierszField;
            }
            set {
                this.zakupWierszField = value;
            }
        }
        
        public JPKZakupCtrl ZakupCtrl {
            get {
                return this.zakupCtrlField;
            }
            set {
                this.zakupCtrlField = value;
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
        public bool SprzedazWierszSpecified {
            get {
                return this.sprzedazWierszFieldSpecified;
            }
            set {
                this.sprzedazWierszFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SprzedazCtrlSpecified {
            get {
                return this.sprzedazCtrlFieldSpecified;
            }
            set {
                this.sprzedazCtrlFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZakupWierszSpecified {
            get {
                return this.zakupWierszFieldSpecified;
            }
            set {
                this.zakupWierszFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZakupCtrlSpecified {
            get {
                return this.zakupCtrlFieldSpecified;
            }
            set {
                this.zakupCtrlFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/10/26/10261/")]
    public partial class JPKPodmiot1 {
        
        private TIdentyfikatorOsobyNiefizycznej identyfikatorPodmiotuField;
        
        private TAdresJPK adresPodmiotuField;
        
        private bool identyfikatorPodmiotuFieldSpecified;
        
        private bool adresPodmiotuFieldSpecified;
        
        public JPKPodmiot1() {
            this.adresPodmiotuField = new TAdresJPK();
            this.identyfikatorPodmiotuField = new TIdentyfikatorOsobyNiefizycznej();
        }
        
        public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu {
            get {
                return this.identyfikatorPodmiotuField;
            }
            set {
                this.identyfikatorPodmiotuField = value;
            }
        }
        
        public TAdresJPK AdresPodmiotu {
            get {
                return this.adresPodmiotuField;
            }
            set {
                this.adresPodmiotuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentyfikatorPodmiotuSpecified {
            get {
                return this.identyfikatorPodmiotuFieldSpecified;
            }
            set {
                this.identyfikatorPodmiotuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdresPodmiotuSpecified {
            get {
                return this.adresPodmiotuFieldSpecified;
            }
            set {
                this.adresPodmiotuFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/10/26/10261/")]
    public class JPKSprzedazCtrl {
        
        private string liczbaWierszySprzedazyField;
        
        private decimal podatekNaleznyField;
        
        private bool liczbaWierszySprzedazyFieldSpecified;
        
        private bool podatekNaleznyFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LiczbaWierszySprzedazy {
            get {
                return this.liczbaWierszySprzedazyField;
            }
            set {
                this.liczbaWierszySprzedazyField = value;
            }
        }
        
        public decimal PodatekNalezny {
            get {
                return this.podatekNaleznyField;
            }
            set {
                this.podatekNaleznyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LiczbaWierszySprzedazySpecified {
            get {
                return this.liczbaWierszySprzedazyFieldSpecified;
            }
            set {
                this.liczbaWierszySprzedazyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PodatekNaleznySpecified {
            get {
                return this.podatekNaleznyFieldSpecified;
            }
            set {
                this.podatekNaleznyFieldSpecified = value;
            }
        }
    }
}
