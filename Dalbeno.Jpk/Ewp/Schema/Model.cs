namespace Dalbeno.Jpk.Ewp.Schema {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03097/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03097/", IsNullable=false)]
    public partial class JPK {
        
        private TNaglowek naglowekField;
        
        private JPKPodmiot1 podmiot1Field;
        
        private System.Collections.Generic.List<JPKEWPWiersz> eWPWierszField;
        
        private JPKEWPCtrl eWPCtrlField;
        
        private bool naglowekFieldSpecified;
        
        private bool podmiot1FieldSpecified;
        
        private bool eWPWierszFieldSpecified;
        
        private bool eWPCtrlFieldSpecified;
        
        public JPK() {
            this.eWPCtrlField = new JPKEWPCtrl();
            this.eWPWierszField = new System.Collections.Generic.List<JPKEWPWiersz>();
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
        
        [System.Xml.Serialization.XmlElementAttribute("EWPWiersz")]
        public System.Collections.Generic.List<JPKEWPWiersz> EWPWiersz {
            get {
                return this.eWPWierszField;
            }
            set {
                this.eWPWierszField = value;
            }
        }
        
        public JPKEWPCtrl EWPCtrl {
            get {
                return this.eWPCtrlField;
            }
            set {
                this.eWPCtrlField = value;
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
        public bool EWPWierszSpecified {
            get {
                return this.eWPWierszFieldSpecified;
            }
            set {
                this.eWPWierszFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EWPCtrlSpecified {
            get {
                return this.eWPCtrlFieldSpecified;
            }
            set {
                this.eWPCtrlFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03097/")]
    public partial class JPKEWPCtrl {
        
        private string liczbaWierszyField;
        
        private decimal sumaPrzychodowField;
        
        private bool liczbaWierszyFieldSpecified;
        
        private bool sumaPrzychodowFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LiczbaWierszy {
            get {
                return this.liczbaWierszyField;
            }
            set {
                this.liczbaWierszyField = value;
            }
        }
        
        public decimal SumaPrzychodow {
            get {
                return this.sumaPrzychodowField;
            }
            set {
                this.sumaPrzychodowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LiczbaWierszySpecified {
            get {
                return this.liczbaWierszyFieldSpecified;
            }
            set {
                this.liczbaWierszyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumaPrzychodowSpecified {
            get {
                return this.sumaPrzychodowFieldSpecified;
            }
            set {
                this.sumaPrzychodowFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03097/")]
    public partial class JPKEWPWiersz {
        
        private string k_1Field;
        
        private System.DateTime k_2Field;
        
        private System.DateTime k_3Field;
        
        private string k_4Field;
        
        private decimal k_5Field;
        
        private decimal k_6Field;
        
        private decimal k_7Field;
        
        private decimal k_8Field;
        
        private decimal k_9Field;
        
        private decimal k_10Field;
        
        private decimal k_11Field;
        
        private System.DateTime k_12Field;
        
        private bool k_12FieldSpecified;
        
        private string typField;
        
        private bool k_1FieldSpecified;
        
        private bool k_2FieldSpecified;
        
        private bool k_3FieldSpecified;
        
        private bool k_4FieldSpecified;
        
        private bool k_5FieldSpecified;
        
        private bool k_6FieldSpecified;
        
        private bool k_7FieldSpecified;
        
        private bool k_8FieldSpecified;
        
        private bool k_9FieldSpecified;
        
        private bool k_10FieldSpecified;
        
        private bool k_11FieldSpecified;
        
        private bool typFieldSpecified;
        
        public JPKEWPWiersz() {
            this.typField = @"G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string K_1 {
            get {
                return this.k_1Field;
            }
            set {
                this.k_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime K_2 {
            get {
                return this.k_2Field;
            }
            set {
                this.k_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime K_3 {
            get {
                return this.k_3Field;
            }
            set {
                this.k_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string K_4 {
            get {
                return this.k_4Field;
            }
            set {
                this.k_4Field = value;
            }
        }
        
        public decimal K_5 {
            get {
                return this.k_5Field;
            }
            set {
                this.k_5Field = value;
            }
        }
        
        public decimal K_6 {
            get {
                return this.k_6Field;
            }
            set {
                this.k_6Field = value;
            }
        }
        
        public decimal K_7 {
            get {
                return this.k_7Field;
            }
            set {
                this.k_7Field = value;
            }
        }
        
        public decimal K_8 {
            get {
                return this.k_8Field;
            }
            set {
                this.k_8Field = value;
            }
        }
        
        public decimal K_9 {
            get {
                return this.k_9Field;
            }
            set {
                this.k_9Field = value;
            }
        }
        
        public decimal K_10 {
            get {
                return this.k_10Field;
            }
            set {
                this.k_10Field = value;
            }
        }
        
        public decimal K_11 {
            get {
                return this.k_11Field;
            }
            set {
                this.k_11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime K_12 {
            get {
                return this.k_12Field;
            }
            set {
                this.k_12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_12Specified {
            get {
                return this.k_12FieldSpecified;
            }
            set {
                this.k_12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_1Specified {
            get {
                return this.k_1FieldSpecified;
            }
            set {
                this.k_1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_2Specified {
            get {
                return this.k_2FieldSpecified;
            }
            set {
                this.k_2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_3Specified {
            get {
                return this.k_3FieldSpecified;
            }
            set {
                this.k_3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_4Specified {
            get {
                return this.k_4FieldSpecified;
            }
            set {
                this.k_4FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_5Specified {
            get {
                return this.k_5FieldSpecified;
            }
            set {
                this.k_5FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_6Specified {
            get {
                return this.k_6FieldSpecified;
            }
            set {
                this.k_6FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_7Specified {
            get {
                return this.k_7FieldSpecified;
            }
            set {
                this.k_7FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_8Specified {
            get {
                return this.k_8FieldSpecified;
            }
            set {
                this.k_8FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_9Specified {
            get {
                return this.k_9FieldSpecified;
            }
            set {
                this.k_9FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_10Specified {
            get {
                return this.k_10FieldSpecified;
            }
            set {
                this.k_10FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_11Specified {
            get {
                return this.k_11FieldSpecified;
            }
            set {
                this.k_11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typSpecified {
            get {
                return this.typFieldSpecified;
            }
            set {
                this.typFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03097/")]
    public partial class JPKPodmiot1 {
        
        private TIdentyfikatorOsobyNiefizycznej identyfikatorPodmiotuField;
        
        private TAdresPolski adresPodmiotuField;
        
        private bool identyfikatorPodmiotuFieldSpecified;
        
        private bool adresPodmiotuFieldSpecified;
        
        public JPKPodmiot1() {
            this.adresPodmiotuField = new TAdresPolski();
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
        
        public TAdresPolski AdresPodmiotu {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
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
        
        public TKodKraju KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Poczta {
            get {
                return this.pocztaField;
            }
            set {
                this.pocztaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodKrajuSpecified {
            get {
                return this.kodKrajuFieldSpecified;
            }
            set {
                this.kodKrajuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WojewodztwoSpecified {
            get {
                return this.wojewodztwoFieldSpecified;
            }
            set {
                this.wojewodztwoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowiatSpecified {
            get {
                return this.powiatFieldSpecified;
            }
            set {
                this.powiatFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GminaSpecified {
            get {
                return this.gminaFieldSpecified;
            }
            set {
                this.gminaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UlicaSpecified {
            get {
                return this.ulicaFieldSpecified;
            }
            set {
                this.ulicaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NrDomuSpecified {
            get {
                return this.nrDomuFieldSpecified;
            }
            set {
                this.nrDomuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NrLokaluSpecified {
            get {
                return this.nrLokaluFieldSpecified;
            }
            set {
                this.nrLokaluFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MiejscowoscSpecified {
            get {
                return this.miejscowoscFieldSpecified;
            }
            set {
                this.miejscowoscFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodPocztowySpecified {
            get {
                return this.kodPocztowyFieldSpecified;
            }
            set {
                this.kodPocztowyFieldSpecified = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public partial class TIdentyfikatorOsobyNiefizycznej {
        
        private string nIPField;
        
        private string pelnaNazwaField;
        
        private string rEGONField;
        
        private bool nIPFieldSpecified;
        
        private bool pelnaNazwaFieldSpecified;
        
        private bool rEGONFieldSpecified;
        
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PelnaNazwa {
            get {
                return this.pelnaNazwaField;
            }
            set {
                this.pelnaNazwaField = value;
            }
        }
        
        public string REGON {
            get {
                return this.rEGONField;
            }
            set {
                this.rEGONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NIPSpecified {
            get {
                return this.nIPFieldSpecified;
            }
            set {
                this.nIPFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PelnaNazwaSpecified {
            get {
                return this.pelnaNazwaFieldSpecified;
            }
            set {
                this.pelnaNazwaFieldSpecified = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03097/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03097/", IsNullable=true)]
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
        
        public TNaglowekKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
        
        public sbyte CelZlozenia {
            get {
                return this.celZlozeniaField;
            }
            set {
                this.celZlozeniaField = value;
            }
        }
        
        public System.DateTime DataWytworzeniaJPK {
            get {
                return this.dataWytworzeniaJPKField;
            }
            set {
                this.dataWytworzeniaJPKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataOd {
            get {
                return this.dataOdField;
            }
            set {
                this.dataOdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataDo {
            get {
                return this.dataDoField;
            }
            set {
                this.dataDoField = value;
            }
        }
        
        public currCode_Type DomyslnyKodWaluty {
            get {
                return this.domyslnyKodWalutyField;
            }
            set {
                this.domyslnyKodWalutyField = value;
            }
        }
        
        public TKodUS KodUrzedu {
            get {
                return this.kodUrzeduField;
            }
            set {
                this.kodUrzeduField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodFormularzaSpecified {
            get {
                return this.kodFormularzaFieldSpecified;
            }
            set {
                this.kodFormularzaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WariantFormularzaSpecified {
            get {
                return this.wariantFormularzaFieldSpecified;
            }
            set {
                this.wariantFormularzaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CelZlozeniaSpecified {
            get {
                return this.celZlozeniaFieldSpecified;
            }
            set {
                this.celZlozeniaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataWytworzeniaJPKSpecified {
            get {
                return this.dataWytworzeniaJPKFieldSpecified;
            }
            set {
                this.dataWytworzeniaJPKFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataOdSpecified {
            get {
                return this.dataOdFieldSpecified;
            }
            set {
                this.dataOdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataDoSpecified {
            get {
                return this.dataDoFieldSpecified;
            }
            set {
                this.dataDoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DomyslnyKodWalutySpecified {
            get {
                return this.domyslnyKodWalutyFieldSpecified;
            }
            set {
                this.domyslnyKodWalutyFieldSpecified = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03097/")]
    public partial class TNaglowekKodFormularza {
        
        private string kodSystemowyField;

        private string wersjaSchemyField;

        private TKodFormularza valueField;
        
        private bool kodSystemowyFieldSpecified;

        private bool wersjaSchemyFieldSpecified;

        private bool valueFieldSpecified;

        public TNaglowekKodFormularza() {
            this.kodSystemowyField = @"EWP (3)";
            this.wersjaSchemyField = @"1-1";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kodSystemowySpecified {
            get {
                return this.kodSystemowyFieldSpecified;
            }
            set {
                this.kodSystemowyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wersjaSchemySpecified {
            get {
                return this.wersjaSchemyFieldSpecified;
            }
            set {
                this.wersjaSchemyFieldSpecified = value;
            }
        }
        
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
