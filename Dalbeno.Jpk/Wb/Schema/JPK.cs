namespace Dalbeno.Jpk.Wb.Schema {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03092/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03092/", IsNullable=false)]
    public partial class JPK {
        
        private TNaglowek naglowekField;
        
        private JPKPodmiot1 podmiot1Field;
        
        private string numerRachunkuField;
        
        private JPKSalda saldaField;
        
        private System.Collections.Generic.List<JPKWyciagWiersz> wyciagWierszField;
        
        private JPKWyciagCtrl wyciagCtrlField;
        
        private bool naglowekFieldSpecified;
        
        private bool podmiot1FieldSpecified;
        
        private bool numerRachunkuFieldSpecified;
        
        private bool saldaFieldSpecified;
        
        private bool wyciagWierszFieldSpecified;
        
        private bool wyciagCtrlFieldSpecified;
        
        /// <remarks/>
        public JPK() {
            this.wyciagCtrlField = new JPKWyciagCtrl();
            this.wyciagWierszField = new System.Collections.Generic.List<JPKWyciagWiersz>();
            this.saldaField = new JPKSalda();
            this.podmiot1Field = new JPKPodmiot1();
            this.naglowekField = new TNaglowek();
        }
        
        /// <remarks/>
        public TNaglowek Naglowek {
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
        public string NumerRachunku {
            get {
                return this.numerRachunkuField;
            }
            set {
                this.numerRachunkuField = value;
            }
        }
        
        /// <remarks/>
        public JPKSalda Salda {
            get {
                return this.saldaField;
            }
            set {
                this.saldaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WyciagWiersz")]
        public System.Collections.Generic.List<JPKWyciagWiersz> WyciagWiersz {
            get {
                return this.wyciagWierszField;
            }
            set {
                this.wyciagWierszField = value;
            }
        }
        
        /// <remarks/>
        public JPKWyciagCtrl WyciagCtrl {
            get {
                return this.wyciagCtrlField;
            }
            set {
                this.wyciagCtrlField = value;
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
        public bool NumerRachunkuSpecified {
            get {
                return this.numerRachunkuFieldSpecified;
            }
            set {
                this.numerRachunkuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaldaSpecified {
            get {
                return this.saldaFieldSpecified;
            }
            set {
                this.saldaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WyciagWierszSpecified {
            get {
                return this.wyciagWierszFieldSpecified;
            }
            set {
                this.wyciagWierszFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WyciagCtrlSpecified {
            get {
                return this.wyciagCtrlFieldSpecified;
            }
            set {
                this.wyciagCtrlFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03092/")]
    public partial class JPKPodmiot1 {
        
        private TIdentyfikatorOsobyNiefizycznej identyfikatorPodmiotuField;
        
        private TAdresPolski adresPodmiotuField;
        
        private bool identyfikatorPodmiotuFieldSpecified;
        
        private bool adresPodmiotuFieldSpecified;
        
        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03092/")]
    public partial class JPKSalda {
        
        private decimal saldoPoczatkoweField;
        
        private decimal saldoKoncoweField;
        
        private bool saldoPoczatkoweFieldSpecified;
        
        private bool saldoKoncoweFieldSpecified;
        
        /// <remarks/>
        public JPKSalda() {
        }
        
        /// <remarks/>
        public decimal SaldoPoczatkowe {
            get {
                return this.saldoPoczatkoweField;
            }
            set {
                this.saldoPoczatkoweField = value;
            }
        }
        
        /// <remarks/>
        public decimal SaldoKoncowe {
            get {
                return this.saldoKoncoweField;
            }
            set {
                this.saldoKoncoweField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaldoPoczatkoweSpecified {
            get {
                return this.saldoPoczatkoweFieldSpecified;
            }
            set {
                this.saldoPoczatkoweFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaldoKoncoweSpecified {
            get {
                return this.saldoKoncoweFieldSpecified;
            }
            set {
                this.saldoKoncoweFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03092/")]
    public partial class JPKWyciagCtrl {
        
        private string liczbaWierszyField;
        
        private decimal sumaObciazenField;
        
        private decimal sumaUznanField;
        
        private bool liczbaWierszyFieldSpecified;
        
        private bool sumaObciazenFieldSpecified;
        
        private bool sumaUznanFieldSpecified;
        
        /// <remarks/>
        public JPKWyciagCtrl() {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LiczbaWierszy {
            get {
                return this.liczbaWierszyField;
            }
            set {
                this.liczbaWierszyField = value;
            }
        }
        
        /// <remarks/>
        public decimal SumaObciazen {
            get {
                return this.sumaObciazenField;
            }
            set {
                this.sumaObciazenField = value;
            }
        }
        
        /// <remarks/>
        public decimal SumaUznan {
            get {
                return this.sumaUznanField;
            }
            set {
                this.sumaUznanField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LiczbaWierszySpecified {
            get {
                return this.liczbaWierszyFieldSpecified;
            }
            set {
                this.liczbaWierszyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumaObciazenSpecified {
            get {
                return this.sumaObciazenFieldSpecified;
            }
            set {
                this.sumaObciazenFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumaUznanSpecified {
            get {
                return this.sumaUznanFieldSpecified;
            }
            set {
                this.sumaUznanFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03092/")]
    public partial class JPKWyciagWiersz {
        
        private string numerWierszaField;
        
        private System.DateTime dataOperacjiField;
        
        private string nazwaPodmiotuField;
        
        private string opisOperacjiField;
        
        private decimal kwotaOperacjiField;
        
        private decimal saldoOperacjiField;
        
        private string typField;
        
        private bool numerWierszaFieldSpecified;
        
        private bool dataOperacjiFieldSpecified;
        
        private bool nazwaPodmiotuFieldSpecified;
        
        private bool opisOperacjiFieldSpecified;
        
        private bool kwotaOperacjiFieldSpecified;
        
        private bool saldoOperacjiFieldSpecified;
        
        private bool typFieldSpecified;
        
        /// <remarks/>
        public JPKWyciagWiersz() {
            this.typField = p.ex(-1483499826);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumerWiersza {
            get {
                return this.numerWierszaField;
            }
            set {
                this.numerWierszaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataOperacji {
            get {
                return this.dataOperacjiField;
            }
            set {
                this.dataOperacjiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaPodmiotu {
            get {
                return this.nazwaPodmiotuField;
            }
            set {
                this.nazwaPodmiotuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OpisOperacji {
            get {
                return this.opisOperacjiField;
            }
            set {
                this.opisOperacjiField = value;
            }
        }
        
        /// <remarks/>
        public decimal KwotaOperacji {
            get {
                return this.kwotaOperacjiField;
            }
            set {
                this.kwotaOperacjiField = value;
            }
        }
        
        /// <remarks/>
        public decimal SaldoOperacji {
            get {
                return this.saldoOperacjiField;
            }
            set {
                this.saldoOperacjiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumerWierszaSpecified {
            get {
                return this.numerWierszaFieldSpecified;
            }
            set {
                this.numerWierszaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataOperacjiSpecified {
            get {
                return this.dataOperacjiFieldSpecified;
            }
            set {
                this.dataOperacjiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NazwaPodmiotuSpecified {
            get {
                return this.nazwaPodmiotuFieldSpecified;
            }
            set {
                this.nazwaPodmiotuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpisOperacjiSpecified {
            get {
                return this.opisOperacjiFieldSpecified;
            }
            set {
                this.opisOperacjiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KwotaOperacjiSpecified {
            get {
                return this.kwotaOperacjiFieldSpecified;
            }
            set {
                this.kwotaOperacjiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaldoOperacjiSpecified {
            get {
                return this.saldoOperacjiFieldSpecified;
            }
            set {
                this.saldoOperacjiFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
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
        
        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public partial class TIdentyfikatorOsobyNiefizycznej {
        
        private string nIPField;
        
        private string pelnaNazwaField;
        
        private string rEGONField;
        
        private bool nIPFieldSpecified;
        
        private bool pelnaNazwaFieldSpecified;
        
        private bool rEGONFieldSpecified;
        
        /// <remarks/>
        public TIdentyfikatorOsobyNiefizycznej() {
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03092/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03092/", IsNullable=true)]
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
        
        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03092/")]
    public partial class TNaglowekKodFormularza {
        
        private string kodSystemowyField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza valueField;
        
        private bool kodSystemowyFieldSpecified;
        
        private bool wersjaSchemyFieldSpecified;
        
        private bool valueFieldSpecified;
        
        /// <remarks/>
        public TNaglowekKodFormularza() {
            this.kodSystemowyField = p.ex(-1483638401);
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
}
