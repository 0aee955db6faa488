namespace Dalbeno.Jpk.Fa.Schema {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03095/")]
    public class JPKFaktura {
        
        private System.DateTime p_1Field;
        
        private string p_2AField;
        
        private string p_3AField;
        
        private string p_3BField;
        
        private string p_3CField;
        
        private string p_3DField;
        
        private MSCountryCode_Type p_4AField;
        
        private bool p_4AFieldSpecified;
        
        private string p_4BField;
        
        private MSCountryCode_Type p_5AField;
        
        private bool p_5AFieldSpecified;
        
        private string p_5BField;
        
        private System.DateTime p_6Field;
        
        private bool p_6FieldSpecified;
        
        private decimal p_13_1Field;
        
        private decimal p_14_1Field;
        
        private decimal p_13_2Field;
        
        private decimal p_14_2Field;
        
        private decimal p_13_3Field;
        
        private decimal p_14_3Field;
        
        private decimal p_13_4Field;
        
        private decimal p_14_4Field;
        
        private decimal p_13_5Field;
        
        private decimal p_14_5Field;
        
        private decimal p_13_6Field;
        
        private bool p_13_6FieldSpecified;
        
        private decimal p_13_7Field;
        
        private bool p_13_7FieldSpecified;
        
        private decimal p_15Field;
        
        private bool p_16Field;
        
        private bool p_17Field;
        
        private bool p_18Field;
        
        private bool p_19Field;
        
        private string p_19AField;
        
        private string p_19BField;
        
        private string p_19CField;
        
        private bool p_20Field;
        
        private string p_20AField;
        
        private string p_20BField;
        
        private bool p_21Field;
        
        private string p_21AField;
        
        private string p_21BField;
        
        private string p_21CField;
        
        private System.DateTime p_22AField;
        
        private string p_22BField;
        
        private string p_22CField;
        
        private bool p_23Field;
        
        private bool p_106E_2Field;
        
        private bool p_106E_3Field;
        
        private string p_106E_3AField;
        
        private JPKFakturaRodzajFaktury rodzajFakturyField;
        
        private string przyczynaKorektyField;
        
        private string nrFaKorygowanejField;
        
        private string okresFaKorygowanejField;
        
        private decimal zALZaplataField;
        
        private decimal zALPodatekField;
        
        private string typField;
        
        private bool p_1FieldSpecified;
        
        private bool p_2AFieldSpecified;
        
        private bool p_3AFieldSpecified;
        
        private bool p_3BFieldSpecified;
        
        private bool p_3CFieldSpecified;
        
        private bool p_3DFieldSpecified;
        
        private bool p_4BFieldSpecified;
        
        private bool p_5BFieldSpecified;
        
        private bool p_13_1FieldSpecified;
        
        private bool p_14_1FieldSpecified;
        
        private bool p_13_2FieldSpecified;
        
        private bool p_14_2FieldSpecified;
        
        private bool p_13_3FieldSpecified;
        
        private bool p_14_3FieldSpecified;
        
        private bool p_13_4FieldSpecified;
        
        private bool p_14_4FieldSpecified;
        
        private bool p_13_5FieldSpecified;
        
        private bool p_14_5FieldSpecified;
        
        private bool p_15FieldSpecified;
        
        private bool p_16FieldSpecified;
        
        private bool p_17FieldSpecified;
        
        private bool p_18FieldSpecified;
        
        private bool p_19FieldSpecified;
        
        private bool p_19AFieldSpecified;
        
        private bool p_19BFieldSpecified;
        
        private bool p_19CFieldSpecified;
        
        private bool p_20FieldSpecified;
        
        private bool p_20AFieldSpecified;
        
        private bool p_20BFieldSpecified;
        
        private bool p_21FieldSpecified;
        
        private bool p_21AFieldSpecified;
        
        private bool p_21BFieldSpecified;
        
        private bool p_21CFieldSpecified;
        
        private bool p_22AFieldSpecified;
        
        private bool p_22BFieldSpecified;
        
        private bool p_22CFieldSpecified;
        
        private bool p_23FieldSpecified;
        
        private bool p_106E_2FieldSpecified;
        
        private bool p_106E_3FieldSpecified;
        
        private bool p_106E_3AFieldSpecified;
        
        private bool rodzajFakturyFieldSpecified;
        
        private bool przyczynaKorektyFieldSpecified;
        
        private bool nrFaKorygowanejFieldSpecified;
        
        private bool okresFaKorygowanejFieldSpecified;
        
        private bool zALZaplataFieldSpecified;
        
        private bool zALPodatekFieldSpecified;
        
        private bool typFieldSpecified;

        public JPKFaktura() {
            this.p_16Field = false;
            this.p_17Field = false;
            this.p_18Field = false;
            this.p_19Field = false;
            this.p_19AField = "false";
            this.p_19BField = "false";
            this.p_19CField = "false";
            this.p_20Field = false;
            this.p_21Field = false;
            this.p_21AField = "false";
            this.p_21BField = "false";
            this.p_21CField = "false";
            this.p_23Field = false;
            this.p_106E_2Field = false;
            this.p_106E_3Field = false;
            this.p_106E_3AField = "false";
            this.typField = "TStronaFakturaType";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_1 {
            get {
                return this.p_1Field;
            }
            set {
                this.p_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_2A {
            get {
                return this.p_2AField;
            }
            set {
                this.p_2AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_3A {
            get {
                return this.p_3AField;
            }
            set {
                this.p_3AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_3B {
            get {
                return this.p_3BField;
            }
            set {
                this.p_3BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_3C {
            get {
                return this.p_3CField;
            }
            set {
                this.p_3CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_3D {
            get {
                return this.p_3DField;
            }
            set {
                this.p_3DField = value;
            }
        }
        
        public MSCountryCode_Type P_4A {
            get {
                return this.p_4AField;
            }
            set {
                this.p_4AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_4ASpecified {
            get {
                return this.p_4AFieldSpecified;
            }
            set {
                this.p_4AFieldSpecified = value;
            }
        }
        
        public string P_4B {
            get {
                return this.p_4BField;
            }
            set {
                this.p_4BField = value;
            }
        }
        
        public MSCountryCode_Type P_5A {
            get {
                return this.p_5AField;
            }
            set {
                this.p_5AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_5ASpecified {
            get {
                return this.p_5AFieldSpecified;
            }
            set {
                this.p_5AFieldSpecified = value;
            }
        }
        
        public string P_5B {
            get {
                return this.p_5BField;
            }
            set {
                this.p_5BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_6Specified {
            get {
                return this.p_6FieldSpecified;
            }
            set {
                this.p_6FieldSpecified = value;
            }
        }
        
        public decimal P_13_1 {
            get {
                return this.p_13_1Field;
            }
            set {
                this.p_13_1Field = value;
            }
        }
        
        public decimal P_14_1 {
            get {
                return this.p_14_1Field;
            }
            set {
                this.p_14_1Field = value;
            }
        }
        
        public decimal P_13_2 {
            get {
                return this.p_13_2Field;
            }
            set {
                this.p_13_2Field = value;
            }
        }
        
        public decimal P_14_2 {
            get {
                return this.p_14_2Field;
            }
            set {
                this.p_14_2Field = value;
            }
        }
        
        public decimal P_13_3 {
            get {
                return this.p_13_3Field;
            }
            set {
                this.p_13_3Field = value;
            }
        }
        
        public decimal P_14_3 {
            get {
                return this.p_14_3Field;
            }
            set {
                this.p_14_3Field = value;
            }
        }
        
        public decimal P_13_4 {
            get {
                return this.p_13_4Field;
            }
            set {
                this.p_13_4Field = value;
            }
        }
        
        public decimal P_14_4 {
            get {
                return this.p_14_4Field;
            }
            set {
                this.p_14_4Field = value;
            }
        }
        
        public decimal P_13_5 {
            get {
                return this.p_13_5Field;
            }
            set {
                this.p_13_5Field = value;
            }
        }
        
        public decimal P_14_5 {
            get {
                return this.p_14_5Field;
            }
            set {
                this.p_14_5Field = value;
            }
        }
        
        public decimal P_13_6 {
            get {
                return this.p_13_6Field;
            }
            set {
                this.p_13_6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_6Specified {
            get {
                return this.p_13_6FieldSpecified;
            }
            set {
                this.p_13_6FieldSpecified = value;
            }
        }
        
        public decimal P_13_7 {
            get {
                return this.p_13_7Field;
            }
            set {
                this.p_13_7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_7Specified {
            get {
                return this.p_13_7FieldSpecified;
            }
            set {
                this.p_13_7FieldSpecified = value;
            }
        }
        
        public decimal P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }
        
        public bool P_16 {
            get {
                return this.p_16Field;
            }
            set {
                this.p_16Field = value;
            }
        }
        
        public bool P_17 {
            get {
                return this.p_17Field;
            }
            set {
                this.p_17Field = value;
            }
        }
        
        public bool P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
            }
        }
        
        public bool P_19 {
            get {
                return this.p_19Field;
            }
            set {
                this.p_19Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_19A {
            get {
                return this.p_19AField;
            }
            set {
                this.p_19AField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("false")]
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_19B {
            get {
                return this.p_19BField;
            }
            set {
                this.p_19BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        public string P_19C {
            get {
                return this.p_19CField;
            }
            set {
                this.p_19CField = value;
            }
        }
        
        public bool P_20 {
            get {
                return this.p_20Field;
            }
            set {
                this.p_20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_20A {
            get {
                return this.p_20AField;
            }
            set {
                this.p_20AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_20B {
            get {
                return this.p_20BField;
            }
            set {
                this.p_20BField = value;
            }
        }
        
        public bool P_21 {
            get {
                return this.p_21Field;
            }
            set {
                this.p_21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_21A {
            get {
                return this.p_21AField;
            }
            set {
                this.p_21AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_21B {
            get {
                return this.p_21BField;
            }
            set {
                this.p_21BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_21C {
            get {
                return this.p_21CField;
            }
            set {
                this.p_21CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_22A {
            get {
                return this.p_22AField;
            }
            set {
                this.p_22AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_22B {
            get {
                return this.p_22BField;
            }
            set {
                this.p_22BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_22C {
            get {
                return this.p_22CField;
            }
            set {
                this.p_22CField = value;
            }
        }
        
        public bool P_23 {
            get {
                return this.p_23Field;
            }
            set {
                this.p_23Field = value;
            }
        }
        
        public bool P_106E_2 {
            get {
                return this.p_106E_2Field;
            }
            set {
                this.p_106E_2Field = value;
            }
        }
        
        public bool P_106E_3 {
            get {
                return this.p_106E_3Field;
            }
            set {
                this.p_106E_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        public string P_106E_3A {
            get {
                return this.p_106E_3AField;
            }
            set {
                this.p_106E_3AField = value;
            }
        }
        
        public JPKFakturaRodzajFaktury RodzajFaktury {
            get {
                return this.rodzajFakturyField;
            }
            set {
                this.rodzajFakturyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PrzyczynaKorekty {
            get {
                return this.przyczynaKorektyField;
            }
            set {
                this.przyczynaKorektyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrFaKorygowanej {
            get {
                return this.nrFaKorygowanejField;
            }
            set {
                this.nrFaKorygowanejField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OkresFaKorygowanej {
            get {
                return this.okresFaKorygowanejField;
            }
            set {
                this.okresFaKorygowanejField = value;
            }
        }
        
        public decimal ZALZaplata {
            get {
                return this.zALZaplataField;
            }
            set {
                this.zALZaplataField = value;
            }
        }
        
        public decimal ZALPodatek {
            get {
                return this.zALPodatekField;
            }
            set {
                this.zALPodatekField = value;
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
        public bool P_1Specified {
            get {
                return this.p_1FieldSpecified;
            }
            set {
                this.p_1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_2ASpecified {
            get {
                return this.p_2AFieldSpecified;
            }
            set {
                this.p_2AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_3ASpecified {
            get {
                return this.p_3AFieldSpecified;
            }
            set {
                this.p_3AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_3BSpecified {
            get {
                return this.p_3BFieldSpecified;
            }
            set {
                this.p_3BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_3CSpecified {
            get {
                return this.p_3CFieldSpecified;
            }
            set {
                this.p_3CFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_3DSpecified {
            get {
                return this.p_3DFieldSpecified;
            }
            set {
                this.p_3DFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_4BSpecified {
            get {
                return this.p_4BFieldSpecified;
            }
            set {
                this.p_4BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_5BSpecified {
            get {
                return this.p_5BFieldSpecified;
            }
            set {
                this.p_5BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_1Specified {
            get {
                return this.p_13_1FieldSpecified;
            }
            set {
                this.p_13_1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_1Specified {
            get {
                return this.p_14_1FieldSpecified;
            }
            set {
                this.p_14_1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_2Specified {
            get {
                return this.p_13_2FieldSpecified;
            }
            set {
                this.p_13_2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_2Specified {
            get {
                return this.p_14_2FieldSpecified;
            }
            set {
                this.p_14_2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_3Specified {
            get {
                return this.p_13_3FieldSpecified;
            }
            set {
                this.p_13_3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_3Specified {
            get {
                return this.p_14_3FieldSpecified;
            }
            set {
                this.p_14_3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_4Specified {
            get {
                return this.p_13_4FieldSpecified;
            }
            set {
                this.p_13_4FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_4Specified {
            get {
                return this.p_14_4FieldSpecified;
            }
            set {
                this.p_14_4FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_5Specified {
            get {
                return this.p_13_5FieldSpecified;
            }
            set {
                this.p_13_5FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_5Specified {
            get {
                return this.p_14_5FieldSpecified;
            }
            set {
                this.p_14_5FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_15Specified {
            get {
                return this.p_15FieldSpecified;
            }
            set {
                this.p_15FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_16Specified {
            get {
                return this.p_16FieldSpecified;
            }
            set {
                this.p_16FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_17Specified {
            get {
                return this.p_17FieldSpecified;
            }
            set {
                this.p_17FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18Specified {
            get {
                return this.p_18FieldSpecified;
            }
            set {
                this.p_18FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19Specified {
            get {
                return this.p_19FieldSpecified;
            }
            set {
                this.p_19FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19ASpecified {
            get {
                return this.p_19AFieldSpecified;
            }
            set {
                this.p_19AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19BSpecified {
            get {
                return this.p_19BFieldSpecified;
            }
            set {
                this.p_19BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19CSpecified {
            get {
                return this.p_19CFieldSpecified;
            }
            set {
                this.p_19CFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20Specified {
            get {
                return this.p_20FieldSpecified;
            }
            set {
                this.p_20FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20ASpecified {
            get {
                return this.p_20AFieldSpecified;
            }
            set {
                this.p_20AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20BSpecified {
            get {
                return this.p_20BFieldSpecified;
            }
            set {
                this.p_20BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21Specified {
            get {
                return this.p_21FieldSpecified;
            }
            set {
                this.p_21FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21ASpecified {
            get {
                return this.p_21AFieldSpecified;
            }
            set {
                this.p_21AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21BSpecified {
            get {
                return this.p_21BFieldSpecified;
            }
            set {
                this.p_21BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21CSpecified {
            get {
                return this.p_21CFieldSpecified;
            }
            set {
                this.p_21CFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22ASpecified {
            get {
                return this.p_22AFieldSpecified;
            }
            set {
                this.p_22AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22BSpecified {
            get {
                return this.p_22BFieldSpecified;
            }
            set {
                this.p_22BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22CSpecified {
            get {
                return this.p_22CFieldSpecified;
            }
            set {
                this.p_22CFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23Specified {
            get {
                return this.p_23FieldSpecified;
            }
            set {
                this.p_23FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_106E_2Specified {
            get {
                return this.p_106E_2FieldSpecified;
            }
            set {
                this.p_106E_2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_106E_3Specified {
            get {
                return this.p_106E_3FieldSpecified;
            }
            set {
                this.p_106E_3FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_106E_3ASpecified {
            get {
                return this.p_106E_3AFieldSpecified;
            }
            set {
                this.p_106E_3AFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RodzajFakturySpecified {
            get {
                return this.rodzajFakturyFieldSpecified;
            }
            set {
                this.rodzajFakturyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrzyczynaKorektySpecified {
            get {
                return this.przyczynaKorektyFieldSpecified;
            }
            set {
                this.przyczynaKorektyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NrFaKorygowanejSpecified {
            get {
                return this.nrFaKorygowanejFieldSpecified;
            }
            set {
                this.nrFaKorygowanejFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OkresFaKorygowanejSpecified {
            get {
                return this.okresFaKorygowanejFieldSpecified;
            }
            set {
                this.okresFaKorygowanejFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZALZaplataSpecified {
            get {
                return this.zALZaplataFieldSpecified;
            }
            set {
                this.zALZaplataFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZALPodatekSpecified {
            get {
                return this.zALPodatekFieldSpecified;
            }
            set {
                this.zALPodatekFieldSpecified = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03095/")]
    public class JPKFakturaCtrl {
        
        private string liczbaFakturField;
        
        private decimal wartoscFakturField;
        
        private bool liczbaFakturFieldSpecified;
        
        private bool wartoscFakturFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LiczbaFaktur {
            get {
                return this.liczbaFakturField;
            }
            set {
                this.liczbaFakturField = value;
            }
        }
        
        public decimal WartoscFaktur {
            get {
                return this.wartoscFakturField;
            }
            set {
                this.wartoscFakturField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LiczbaFakturSpecified {
            get {
                return this.liczbaFakturFieldSpecified;
            }
            set {
                this.liczbaFakturFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WartoscFakturSpecified {
            get {
                return this.wartoscFakturFieldSpecified;
            }
            set {
                this.wartoscFakturFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03095/")]
    public class JPKFakturaWiersz {
        
        private string p_2BField;
        
        private string p_7Field;
        
        private string p_8AField;
        
        private decimal p_8BField;
        
        private bool p_8BFieldSpecified;
        
        private decimal p_9AField;
        
        private bool p_9AFieldSpecified;
        
        private decimal p_9BField;
        
        private bool p_9BFieldSpecified;
        
        private decimal p_10Field;
        
        private bool p_10FieldSpecified;
        
        private decimal p_11Field;
        
        private bool p_11FieldSpecified;
        
        private decimal p_11AField;
        
        private bool p_11AFieldSpecified;
        
        private JPKFakturaWierszP_12 p_12Field;
        
        private bool p_12FieldSpecified;
        
        private string typField;
        
        private bool p_2BFieldSpecified;
        
        private bool p_7FieldSpecified;
        
        private bool p_8AFieldSpecified;
        
        private bool typFieldSpecified;

        public JPKFakturaWiersz() {
            this.typField = "TWierszType";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_2B {
            get {
                return this.p_2BField;
            }
            set {
                this.p_2BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_8A {
            get {
                return this.p_8AField;
            }
            set {
                this.p_8AField = value;
            }
        }
        
        public decimal P_8B {
            get {
                return this.p_8BField;
            }
            set {
                this.p_8BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_8BSpecified {
            get {
                return this.p_8BFieldSpecified;
            }
            set {
                this.p_8BFieldSpecified = value;
            }
        }
        
        public decimal P_9A {
            get {
                return this.p_9AField;
            }
            set {
                this.p_9AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_9ASpecified {
            get {
                return this.p_9AFieldSpecified;
            }
            set {
                this.p_9AFieldSpecified = value;
            }
        }
        
        public decimal P_9B {
            get {
                return this.p_9BField;
            }
            set {
                this.p_9BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_9BSpecified {
            get {
                return this.p_9BFieldSpecified;
            }
            set {
                this.p_9BFieldSpecified = value;
            }
        }
        
        public decimal P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_10Specified {
            get {
                return this.p_10FieldSpecified;
            }
            set {
                this.p_10FieldSpecified = value;
            }
        }
        
        public decimal P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11Specified {
            get {
                return this.p_11FieldSpecified;
            }
            set {
                this.p_11FieldSpecified = value;
            }
        }
        
        public decimal P_11A {
            get {
                return this.p_11AField;
            }
            set {
                this.p_11AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11ASpecified {
            get {
                return this.p_11AFieldSpecified;
            }
            set {
                this.p_11AFieldSpecified = value;
            }
        }
        
        public JPKFakturaWierszP_12 P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_12Specified {
            get {
                return this.p_12FieldSpecified;
            }
            set {
                this.p_12FieldSpecified = value;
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
        public bool P_2BSpecified {
            get {
                return this.p_2BFieldSpecified;
            }
            set {
                this.p_2BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_7Specified {
            get {
                return this.p_7FieldSpecified;
            }
            set {
                this.p_7FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_8ASpecified {
            get {
                return this.p_8AFieldSpecified;
            }
            set {
                this.p_8AFieldSpecified = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03095/")]
    public class JPKFakturaWierszCtrl {
        
        private string liczbaWierszyFakturField;
        
        private decimal wartoscWierszyFakturField;
        
        private bool liczbaWierszyFakturFieldSpecified;
        
        private bool wartoscWierszyFakturFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LiczbaWierszyFaktur {
            get {
                return this.liczbaWierszyFakturField;
            }
            set {
                this.liczbaWierszyFakturField = value;
            }
        }
        
        public decimal WartoscWierszyFaktur {
            get {
                return this.wartoscWierszyFakturField;
            }
            set {
                this.wartoscWierszyFakturField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LiczbaWierszyFakturSpecified {
            get {
                return this.liczbaWierszyFakturFieldSpecified;
            }
            set {
                this.liczbaWierszyFakturFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WartoscWierszyFakturSpecified {
            get {
                return this.wartoscWierszyFakturFieldSpecified;
            }
            set {
                this.wartoscWierszyFakturFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2016/03/09/03095/")]
    public class JPKNaglowek : TNaglowek {
    }
}
