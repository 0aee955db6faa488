#pragma warning disable 1591

namespace Dalbeno.Jpk.Mag.Schema
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    public partial class TNaglowekKodFormularza {

        private string kodSystemowyField;

        private string wersjaSchemyField;

        private TKodFormularza valueField;

        private bool kodSystemowyFieldSpecified;

        private bool wersjaSchemyFieldSpecified;

        private bool valueFieldSpecified;

        public TNaglowekKodFormularza() {
            this.kodSystemowyField = p.ex(-1483573858);
            this.wersjaSchemyField = p.ex(-1483499803);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kodSystemowySpecified {
            get {
                return this.kodSystemowyFieldSpecified;
            }
            set {
                this.kodSystemowyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wersjaSchemySpecified {
            get {
                return this.wersjaSchemyFieldSpecified;
            }
            set {
                this.wersjaSchemyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueSpecified {
            get {
                return this.valueFieldSpecified;
            }
            set {
                this.valueFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03093/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03093/", IsNullable=true)]
    public partial class TNaglowek {
        
        private TNaglowekKodFormularza kodFormularzaField;
        
        private sbyte wariantFormularzaField;
        
        private sbyte celZlozeniaField;
        
        private System.DateTime dataWytworzeniaJPKField;
        
        private System.DateTime dataOdField;
        
        private System.DateTime dataDoField;
        
        private currCode_Type domyslnyKodWalutyField;
        
        private TKodUS kodUrzeduField;

        private bool kodFormularzaFieldSpecified;

        private bool wariantFormularzaFieldSpecified;

        private bool celZlozeniaFieldSpecified;

        private bool dataWytworzeniaJPKFieldSpecified;

        private bool dataOdFieldSpecified;

        private bool dataDoFieldSpecified;

        private bool domyslnyKodWalutyFieldSpecified;

        private bool kodUrzeduFieldSpecified;
        
        public TNaglowek() {
            this.kodFormularzaField = new TNaglowekKodFormularza();
        }
        
        /// <remarks/>
        public TNaglowekKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        /// <remarks/>
        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
        
        /// <remarks/>
        public sbyte CelZlozenia {
            get {
                return this.celZlozeniaField;
            }
            set {
                this.celZlozeniaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataWytworzeniaJPK {
            get {
                return this.dataWytworzeniaJPKField;
            }
            set {
                this.dataWytworzeniaJPKField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataOd {
            get {
                return this.dataOdField;
            }
            set {
                this.dataOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataDo {
            get {
                return this.dataDoField;
            }
            set {
                this.dataDoField = value;
            }
        }
        
        /// <remarks/>
        public currCode_Type DomyslnyKodWaluty {
            get {
                return this.domyslnyKodWalutyField;
            }
            set {
                this.domyslnyKodWalutyField = value;
            }
        }
        
        /// <remarks/>
        public TKodUS KodUrzedu {
            get {
                return this.kodUrzeduField;
            }
            set {
                this.kodUrzeduField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodFormularzaSpecified {
            get {
                return this.kodFormularzaFieldSpecified;
            }
            set {
                this.kodFormularzaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WariantFormularzaSpecified {
            get {
                return this.wariantFormularzaFieldSpecified;
            }
            set {
                this.wariantFormularzaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CelZlozeniaSpecified {
            get {
                return this.celZlozeniaFieldSpecified;
            }
            set {
                this.celZlozeniaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataWytworzeniaJPKSpecified {
            get {
                return this.dataWytworzeniaJPKFieldSpecified;
            }
            set {
                this.dataWytworzeniaJPKFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataOdSpecified {
            get {
                return this.dataOdFieldSpecified;
            }
            set {
                this.dataOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataDoSpecified {
            get {
                return this.dataDoFieldSpecified;
            }
            set {
                this.dataDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DomyslnyKodWalutySpecified {
            get {
                return this.domyslnyKodWalutyFieldSpecified;
            }
            set {
                this.domyslnyKodWalutyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodUrzeduSpecified {
            get {
                return this.kodUrzeduFieldSpecified;
            }
            set {
                this.kodUrzeduFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
