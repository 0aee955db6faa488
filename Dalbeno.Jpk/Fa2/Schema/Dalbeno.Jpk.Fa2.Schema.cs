namespace Dalbeno.Jpk.Fa2.Schema {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2019/03/21/03211/")]
    public partial class JPKPodmiot1 {
        
        private TIdentyfikatorOsobyNiefizycznej identyfikatorPodmiotuField;
        
        private TAdresPolski adresPodmiotuField;

        private bool identyfikatorPodmiotuFieldSpecified;

        private bool adresPodmiotuFieldSpecified;
        
        public JPKPodmiot1() {
            this.adresPodmiotuField = new TAdresPolski();
            this.identyfikatorPodmiotuField = new TIdentyfikatorOsobyNiefizycznej();
        }
        
        /// <remarks/>
        public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu {
            get {
                return this.identyfikatorPodmiotuField;
            }
            set {
                this.identyfikatorPodmiotuField = value;
            }
        }
        
        /// <remarks/>
        public TAdresPolski AdresPodmiotu {
            get {
                return this.adresPodmiotuField;
            }
            set {
                this.adresPodmiotuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdentyfikatorPodmiotuSpecified {
            get {
                return this.identyfikatorPodmiotuFieldSpecified;
            }
            set {
                this.identyfikatorPodmiotuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2019/03/21/03211/")]
    public partial class JPKStawkiPodatku {
        
        private decimal stawka1Field;
        
        private decimal stawka2Field;
        
        private decimal stawka3Field;
        
        private decimal stawka4Field;
        
        private decimal stawka5Field;

        private bool stawka1FieldSpecified;

        private bool stawka2FieldSpecified;

        private bool stawka3FieldSpecified;

        private bool stawka4FieldSpecified;

        private bool stawka5FieldSpecified;
        
        public JPKStawkiPodatku() {
            this.stawka1Field = 0.23M;
            this.stawka2Field = 0.08M;
            this.stawka3Field = 0.05M;
            this.stawka4Field = 0.00M;
            this.stawka5Field = 0.00M;
        }
        
        /// <remarks/>
        public decimal Stawka1 {
            get {
                return this.stawka1Field;
            }
            set {
                this.stawka1Field = value;
            }
        }
        
        /// <remarks/>
        public decimal Stawka2 {
            get {
                return this.stawka2Field;
            }
            set {
                this.stawka2Field = value;
            }
        }
        
        /// <remarks/>
        public decimal Stawka3 {
            get {
                return this.stawka3Field;
            }
            set {
                this.stawka3Field = value;
            }
        }
        
        /// <remarks/>
        public decimal Stawka4 {
            get {
                return this.stawka4Field;
            }
            set {
                this.stawka4Field = value;
            }
        }
        
        /// <remarks/>
        public decimal Stawka5 {
            get {
                return this.stawka5Field;
            }
            set {
                this.stawka5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Stawka1Specified {
            get {
                return this.stawka1FieldSpecified;
            }
            set {
                this.stawka1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Stawka2Specified {
            get {
                return this.stawka2FieldSpecified;
            }
            set {
                this.stawka2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Stawka3Specified {
            get {
                return this.stawka3FieldSpecified;
            }
            set {
                this.stawka3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Stawka4Specified {
            get {
                return this.stawka4FieldSpecified;
            }
            set {
                this.stawka4FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Stawka5Specified {
            get {
                return this.stawka5FieldSpecified;
            }
            set {
                this.stawka5FieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public partial class TAdresPolski {
        
        private TKodKraju kodKrajuField;
        
        private string wojewodztwoField;
        
        private string powiatField;
        
        private string gminaField;
        
        private string ulicaField;
        
        private string nrDomuField;
        
        private string nrLokaluField;
        
        private string miejscowoscField;
        
        private string kodPocztowyField;
        
        private string pocztaField;

        private bool kodKrajuFieldSpecified;
        
        private bool wojewodztwoFieldSpecified;
        
        private bool powiatFieldSpecified;
        
        private bool gminaFieldSpecified;
        
        private bool ulicaFieldSpecified;
        
        private bool nrDomuFieldSpecified;
        
        private bool nrLokaluFieldSpecified;
        
        private bool miejscowoscFieldSpecified;
        
        private bool kodPocztowyFieldSpecified;
        
        private bool pocztaFieldSpecified;
        
        public TAdresPolski() {
            this.kodKrajuField = TKodKraju.PL;
        }
        
        /// <remarks/>
        public TKodKraju KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Poczta {
            get {
                return this.pocztaField;
            }
            set {
                this.pocztaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodKrajuSpecified {
            get {
                return this.kodKrajuFieldSpecified;
            }
            set {
                this.kodKrajuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WojewodztwoSpecified {
            get {
                return this.wojewodztwoFieldSpecified;
            }
            set {
                this.wojewodztwoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowiatSpecified {
            get {
                return this.powiatFieldSpecified;
            }
            set {
                this.powiatFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GminaSpecified {
            get {
                return this.gminaFieldSpecified;
            }
            set {
                this.gminaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UlicaSpecified {
            get {
                return this.ulicaFieldSpecified;
            }
            set {
                this.ulicaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NrDomuSpecified {
            get {
                return this.nrDomuFieldSpecified;
            }
            set {
                this.nrDomuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NrLokaluSpecified {
            get {
                return this.nrLokaluFieldSpecified;
            }
            set {
                this.nrLokaluFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MiejscowoscSpecified {
            get {
                return this.miejscowoscFieldSpecified;
            }
            set {
                this.miejscowoscFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodPocztowySpecified {
            get {
                return this.kodPocztowyFieldSpecified;
            }
            set {
                this.kodPocztowyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PocztaSpecified {
            get {
                return this.pocztaFieldSpecified;
            }
            set {
                this.pocztaFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public partial class TIdentyfikatorOsobyNiefizycznej {
        
        private string nIPField;
        
        private string pelnaNazwaField;
        
        private string rEGONField;

        private bool nIPFieldSpecified;
        
        private bool pelnaNazwaFieldSpecified;
        
        private bool rEGONFieldSpecified;
        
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2019/03/21/03211/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2019/03/21/03211/", IsNullable=true)]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2019/03/21/03211/")]
    public partial class TNaglowekKodFormularza {
        
        private string kodSystemowyField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza valueField;

        private bool kodSystemowyFieldSpecified;
        
        private bool wersjaSchemyFieldSpecified;

        private bool valueFieldSpecified;
        
        public TNaglowekKodFormularza() {
            this.kodSystemowyField = "JPK_FA (2)";
            this.wersjaSchemyField = "1-0";
            this.kodSystemowyFieldSpecified = true;
            this.wersjaSchemyFieldSpecified = true;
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
}
