using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;
namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaFaWiersz", Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FakturaFaFaWiersz : System.ComponentModel.INotifyPropertyChanged {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _nrWierszaFa;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _uU_ID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.DateTime _p_6A;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p_7;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _indeks;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _gTIN;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pKWiU;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _cN;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _pKOB;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p_8A;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p_8B;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p_9A;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p_9B;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p_10;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p_11;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p_11A;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p_11Vat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TStawkaPodatku _p_12;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _p_12_XII;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1 _p_12_Zal_15;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kwotaAkcyzy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TGTU _gTU;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TOznaczenieProcedury _procedura;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private decimal _kursWaluty;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1 _stanPrzed;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.ComponentModel.Description("Kolejny numer wiersza faktury")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("NrWierszaFa", Order=0)]
        public string NrWierszaFa {
            get {
                return this._nrWierszaFa;
            }
            set {
                if ((this._nrWierszaFa == value)) {
                    return;
                }
                if (((this._nrWierszaFa == null) 
                            || ((value == null) 
                            || (this._nrWierszaFa.Equals(value) != true)))) {
                    this._nrWierszaFa = value;
                    this.OnPropertyChanged("NrWierszaFa");
                }
            }
        }
        
        [System.ComponentModel.Description("Uniwersalny unikalny numer wiersza faktury")]
        [MinLength(1)]
        [MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("UU_ID", Order=1)]
        public string UU_ID {
            get {
                return this._uU_ID;
            }
            set {
                if ((this._uU_ID == value)) {
                    return;
                }
                if (((this._uU_ID == null) 
                            || ((value == null) 
                            || (this._uU_ID.Equals(value) != true)))) {
                    this._uU_ID = value;
                    this.OnPropertyChanged("UU_ID");
                }
            }
        }
        
        [System.ComponentModel.Description("Data dokonania lub zakończenia dostawy towarów lub wykonania usługi lub data otrzymania z" +
            "apłaty, o której mowa w art. 106b ust. 1 pkt 4 ustawy, o ile taka data jest okreś" +
            "lona i różni się od daty wystawienia faktury. Pole wypełnia się dla przypadku, gd" +
            "y dla poszczególnych pozycji faktury występują różne daty")]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "2006-01-01", "2050-01-01")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_6A", Order=2, DataType="date")]
        public System.DateTime P_6AValue {
            get {
                return this._p_6A;
            }
            set {
                if ((this._p_6A.Equals(value) != true)) {
                    this._p_6A = value;
                    this.OnPropertyChanged("P_6AValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_6AValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<System.DateTime> P_6A {
            get {
                if (this.P_6AValueSpecified) {
                    return new System.Nullable<System.DateTime>(this.P_6AValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P_6AValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_6AValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_6AValue = value.GetValueOrDefault();
                    this.P_6AValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_6A");
                }
            }
        }
        
        [System.ComponentModel.Description("Nazwa (rodzaj) towaru lub usługi. Pole opcjonalne wyłącznie dla przypadku określoneg" +
            "o w art 106j ust. 3 pkt 2 ustawy (faktura korygująca)")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_7", Order=3)]
        public string P_7 {
            get {
                return this._p_7;
            }
            set {
                if ((this._p_7 == value)) {
                    return;
                }
                if (((this._p_7 == null) 
                            || ((value == null) 
                            || (this._p_7.Equals(value) != true)))) {
                    this._p_7 = value;
                    this.OnPropertyChanged("P_7");
                }
            }
        }
        
        [System.ComponentModel.Description("Pole przeznaczone do wpisania wewnętrznego kodu towaru lub usługi nadanego przez podat" +
            "nika albo dodatkowego opisu")]
        [MinLength(1)]
        [MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("Indeks", Order=4)]
        public string Indeks {
            get {
                return this._indeks;
            }
            set {
                if ((this._indeks == value)) {
                    return;
                }
                if (((this._indeks == null) 
                            || ((value == null) 
                            || (this._indeks.Equals(value) != true)))) {
                    this._indeks = value;
                    this.OnPropertyChanged("Indeks");
                }
            }
        }
        
        [System.ComponentModel.Description("Globalny numer jednostki handlowej")]
        [MinLength(1)]
        [MaxLength(20)]
        [System.Xml.Serialization.XmlElementAttribute("GTIN", Order=5)]
        public string GTIN {
            get {
                return this._gTIN;
            }
            set {
                if ((this._gTIN == value)) {
                    return;
                }
                if (((this._gTIN == null) 
                            || ((value == null) 
                            || (this._gTIN.Equals(value) != true)))) {
                    this._gTIN = value;
                    this.OnPropertyChanged("GTIN");
                }
            }
        }
        
        [System.ComponentModel.Description("Symbol Polskiej Klasyfikacji Wyrobów i Usług")]
        [MinLength(1)]
        [MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("PKWiU", Order=6)]
        public string PKWiU {
            get {
                return this._pKWiU;
            }
            set {
                if ((this._pKWiU == value)) {
                    return;
                }
                if (((this._pKWiU == null) 
                            || ((value == null) 
                            || (this._pKWiU.Equals(value) != true)))) {
                    this._pKWiU = value;
                    this.OnPropertyChanged("PKWiU");
                }
            }
        }
        
        [System.ComponentModel.Description("Symbol Nomenklatury Scalonej")]
        [MinLength(1)]
        [MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("CN", Order=7)]
        public string CN {
            get {
                return this._cN;
            }
            set {
                if ((this._cN == value)) {
                    return;
                }
                if (((this._cN == null) 
                            || ((value == null) 
                            || (this._cN.Equals(value) != true)))) {
                    this._cN = value;
                    this.OnPropertyChanged("CN");
                }
            }
        }
        
        [System.ComponentModel.Description("Symbol Polskiej Klasyfikacji Obiektów Budowlanych")]
        [MinLength(1)]
        [MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("PKOB", Order=8)]
        public string PKOB {
            get {
                return this._pKOB;
            }
            set {
                if ((this._pKOB == value)) {
                    return;
                }
                if (((this._pKOB == null) 
                            || ((value == null) 
                            || (this._pKOB.Equals(value) != true)))) {
                    this._pKOB = value;
                    this.OnPropertyChanged("PKOB");
                }
            }
        }
        
        [System.ComponentModel.Description("Miara dostarczonych towarów lub zakres wykonanych usług. Pole opcjonalne dla przypadk" +
            "u określonego w art. 106e ust. 5 pkt 3 ustawy")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_8A", Order=9)]
        public string P_8A {
            get {
                return this._p_8A;
            }
            set {
                if ((this._p_8A == value)) {
                    return;
                }
                if (((this._p_8A == null) 
                            || ((value == null) 
                            || (this._p_8A.Equals(value) != true)))) {
                    this._p_8A = value;
                    this.OnPropertyChanged("P_8A");
                }
            }
        }
        
        [System.ComponentModel.Description("Ilość (liczba) dostarczonych towarów lub zakres wykonanych usług. Pole opcjonalne dla" +
            " przypadku określonego w art. 106e ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_8B", Order=10)]
        public decimal P_8BValue {
            get {
                return this._p_8B;
            }
            set {
                if ((this._p_8B.Equals(value) != true)) {
                    this._p_8B = value;
                    this.OnPropertyChanged("P_8BValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_8BValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_8B {
            get {
                if (this.P_8BValueSpecified) {
                    return new System.Nullable<decimal>(this.P_8BValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P_8BValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_8BValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_8BValue = value.GetValueOrDefault();
                    this.P_8BValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_8B");
                }
            }
        }
        
        [System.ComponentModel.Description("Cena jednostkowa towaru lub usługi bez kwoty podatku (cena jednostkowa netto). Pole opc" +
            "jonalne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust. 5 pkt 3 ustawy" +
            "")]
        [System.ComponentModel.DataAnnotations.RegularExpression("-?([1-9]\\d{0,13}|0)(\\.\\d{1,8})?")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_9A", Order=11)]
        public decimal P_9AValue {
            get {
                return this._p_9A;
            }
            set {
                if ((this._p_9A.Equals(value) != true)) {
                    this._p_9A = value;
                    this.OnPropertyChanged("P_9AValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_9AValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_9A {
            get {
                if (this.P_9AValueSpecified) {
                    return new System.Nullable<decimal>(this.P_9AValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P_9AValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_9AValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_9AValue = value.GetValueOrDefault();
                    this.P_9AValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_9A");
                }
            }
        }
        
        [System.ComponentModel.Description("Cena wraz z kwotą podatku (cena jednostkowa brutto), w przypadku zastosowania art. 106e" +
            " ust. 7 i 8 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpression("-?([1-9]\\d{0,13}|0)(\\.\\d{1,8})?")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_9B", Order=12)]
        public decimal P_9BValue {
            get {
                return this._p_9B;
            }
            set {
                if ((this._p_9B.Equals(value) != true)) {
                    this._p_9B = value;
                    this.OnPropertyChanged("P_9BValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_9BValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_9B {
            get {
                if (this.P_9BValueSpecified) {
                    return new System.Nullable<decimal>(this.P_9BValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P_9BValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_9BValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_9BValue = value.GetValueOrDefault();
                    this.P_9BValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_9B");
                }
            }
        }
        
        [System.ComponentModel.Description("Kwoty wszelkich opustów lub obniżek cen, w tym w formie rabatu z tytułu wcześniejszej " +
            "zapłaty, o ile nie zostały one uwzględnione w cenie jednostkowej netto, a w przyp" +
            "adku stosowania art. 106e ust. 7 ustawy w cenie jednostkowej brutto. Pole opcjon" +
            "alne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust. 5 pkt 1 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpression("-?([1-9]\\d{0,13}|0)(\\.\\d{1,8})?")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_10", Order=13)]
        public decimal P_10Value {
            get {
                return this._p_10;
            }
            set {
                if ((this._p_10.Equals(value) != true)) {
                    this._p_10 = value;
                    this.OnPropertyChanged("P_10Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_10ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_10 {
            get {
                if (this.P_10ValueSpecified) {
                    return new System.Nullable<decimal>(this.P_10Value);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P_10Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_10ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_10Value = value.GetValueOrDefault();
                    this.P_10ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_10");
                }
            }
        }
        
        [System.ComponentModel.Description("Wartość dostarczonych towarów lub wykonanych usług, objętych transakcją, bez kwoty pod" +
            "atku (wartość sprzedaży netto). Pole opcjonalne dla przypadków określonych w art." +
            " 106e ust. 2 i 3 oraz ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_11", Order=14)]
        public decimal P_11Value {
            get {
                return this._p_11;
            }
            set {
                if ((this._p_11.Equals(value) != true)) {
                    this._p_11 = value;
                    this.OnPropertyChanged("P_11Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_11ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_11 {
            get {
                if (this.P_11ValueSpecified) {
                    return new System.Nullable<decimal>(this.P_11Value);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P_11Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_11ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_11Value = value.GetValueOrDefault();
                    this.P_11ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_11");
                }
            }
        }
        
        [System.ComponentModel.Description("Wartość sprzedaży brutto, w przypadku zastosowania art. 106e ust. 7 i 8 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_11A", Order=15)]
        public decimal P_11AValue {
            get {
                return this._p_11A;
            }
            set {
                if ((this._p_11A.Equals(value) != true)) {
                    this._p_11A = value;
                    this.OnPropertyChanged("P_11AValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_11AValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_11A {
            get {
                if (this.P_11AValueSpecified) {
                    return new System.Nullable<decimal>(this.P_11AValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P_11AValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_11AValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_11AValue = value.GetValueOrDefault();
                    this.P_11AValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_11A");
                }
            }
        }
        
        [System.ComponentModel.Description("Kwota podatku w przypadku, o którym mowa w art. 106e ust. 10 ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_11Vat", Order=16)]
        public decimal P_11VatValue {
            get {
                return this._p_11Vat;
            }
            set {
                if ((this._p_11Vat.Equals(value) != true)) {
                    this._p_11Vat = value;
                    this.OnPropertyChanged("P_11VatValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_11VatValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_11Vat {
            get {
                if (this.P_11VatValueSpecified) {
                    return new System.Nullable<decimal>(this.P_11VatValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P_11VatValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_11VatValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_11VatValue = value.GetValueOrDefault();
                    this.P_11VatValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_11Vat");
                }
            }
        }
        
        [System.ComponentModel.Description("Stawka podatku. Pole opcjonalne dla przypadków określonych w art. 106e ust. 2, 3, us" +
            "t. 4 pkt 3 i ust. 5 pkt 3 ustawy")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_12", Order=17)]
        public TStawkaPodatku P_12Value {
            get {
                return this._p_12;
            }
            set {
                if ((this._p_12.Equals(value) != true)) {
                    this._p_12 = value;
                    this.OnPropertyChanged("P_12Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_12ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<TStawkaPodatku> P_12 {
            get {
                if (this.P_12ValueSpecified) {
                    return new System.Nullable<TStawkaPodatku>(this.P_12Value);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P_12Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_12ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_12Value = value.GetValueOrDefault();
                    this.P_12ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_12");
                }
            }
        }
        
        [System.ComponentModel.Description("Stawka podatku od wartości dodanej w przypadku, o którym mowa w dziale XII w rozdziale" +
            " 6a ustawy")]
        [System.ComponentModel.DataAnnotations.Range(typeof(decimal), "0", "100")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_12_XII", Order=18)]
        public decimal P_12_XIIValue {
            get {
                return this._p_12_XII;
            }
            set {
                if ((this._p_12_XII.Equals(value) != true)) {
                    this._p_12_XII = value;
                    this.OnPropertyChanged("P_12_XIIValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_12_XIIValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> P_12_XII {
            get {
                if (this.P_12_XIIValueSpecified) {
                    return new System.Nullable<decimal>(this.P_12_XIIValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P_12_XIIValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_12_XIIValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_12_XIIValue = value.GetValueOrDefault();
                    this.P_12_XIIValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_12_XII");
                }
            }
        }
        
        [System.ComponentModel.Description("Znacznik dla towaru lub usługi wymienionych w załączniku nr 15 do ustawy - wartość \"1" +
            "\"")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_12_Zal_15", Order=19)]
        public TWybor1 P_12_Zal_15Value {
            get {
                return this._p_12_Zal_15;
            }
            set {
                if ((this._p_12_Zal_15.Equals(value) != true)) {
                    this._p_12_Zal_15 = value;
                    this.OnPropertyChanged("P_12_Zal_15Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_12_Zal_15ValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<TWybor1> P_12_Zal_15 {
            get {
                if (this.P_12_Zal_15ValueSpecified) {
                    return new System.Nullable<TWybor1>(this.P_12_Zal_15Value);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.P_12_Zal_15Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_12_Zal_15ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_12_Zal_15Value = value.GetValueOrDefault();
                    this.P_12_Zal_15ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_12_Zal_15");
                }
            }
        }
        
        [System.ComponentModel.Description("Kwota podatku akcyzowego zawarta w cenie towaru")]
        [System.ComponentModel.DataAnnotations.RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("KwotaAkcyzy", Order=20)]
        public decimal KwotaAkcyzyValue {
            get {
                return this._kwotaAkcyzy;
            }
            set {
                if ((this._kwotaAkcyzy.Equals(value) != true)) {
                    this._kwotaAkcyzy = value;
                    this.OnPropertyChanged("KwotaAkcyzyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool KwotaAkcyzyValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> KwotaAkcyzy {
            get {
                if (this.KwotaAkcyzyValueSpecified) {
                    return new System.Nullable<decimal>(this.KwotaAkcyzyValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.KwotaAkcyzyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.KwotaAkcyzyValueSpecified.Equals(value.HasValue) != true))) {
                    this.KwotaAkcyzyValue = value.GetValueOrDefault();
                    this.KwotaAkcyzyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KwotaAkcyzy");
                }
            }
        }
        
        [System.ComponentModel.Description("Oznaczenie dotyczące dostawy towarów i świadczenia usług")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("GTU", Order=21)]
        public TGTU GTUValue {
            get {
                return this._gTU;
            }
            set {
                if ((this._gTU.Equals(value) != true)) {
                    this._gTU = value;
                    this.OnPropertyChanged("GTUValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool GTUValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<TGTU> GTU {
            get {
                if (this.GTUValueSpecified) {
                    return new System.Nullable<TGTU>(this.GTUValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.GTUValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.GTUValueSpecified.Equals(value.HasValue) != true))) {
                    this.GTUValue = value.GetValueOrDefault();
                    this.GTUValueSpecified = value.HasValue;
                    this.OnPropertyChanged("GTU");
                }
            }
        }
        
        [System.ComponentModel.Description("Oznaczenie dotyczące procedury")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("Procedura", Order=22)]
        public TOznaczenieProcedury ProceduraValue {
            get {
                return this._procedura;
            }
            set {
                if ((this._procedura.Equals(value) != true)) {
                    this._procedura = value;
                    this.OnPropertyChanged("ProceduraValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool ProceduraValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<TOznaczenieProcedury> Procedura {
            get {
                if (this.ProceduraValueSpecified) {
                    return new System.Nullable<TOznaczenieProcedury>(this.ProceduraValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.ProceduraValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.ProceduraValueSpecified.Equals(value.HasValue) != true))) {
                    this.ProceduraValue = value.GetValueOrDefault();
                    this.ProceduraValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Procedura");
                }
            }
        }
        
        [System.ComponentModel.Description("Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w Dzia" +
            "le VI ustawy")]
        [System.ComponentModel.DataAnnotations.RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("KursWaluty", Order=23)]
        public decimal KursWalutyValue {
            get {
                return this._kursWaluty;
            }
            set {
                if ((this._kursWaluty.Equals(value) != true)) {
                    this._kursWaluty = value;
                    this.OnPropertyChanged("KursWalutyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool KursWalutyValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> KursWaluty {
            get {
                if (this.KursWalutyValueSpecified) {
                    return new System.Nullable<decimal>(this.KursWalutyValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.KursWalutyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.KursWalutyValueSpecified.Equals(value.HasValue) != true))) {
                    this.KursWalutyValue = value.GetValueOrDefault();
                    this.KursWalutyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KursWaluty");
                }
            }
        }
        
        [System.ComponentModel.Description("Znacznik stanu przed korektą w przypadku faktury korygującej lub faktury korygującej f" +
            "akturę wystawioną w związku z art. 106f ust. 3 ustawy, w przypadku gdy korekta do" +
            "tyczy danych wykazanych w pozycjach faktury i jest dokonywana w sposób polegający" +
            " na wykazaniu danych przed korektą i po korekcie jako osobnych wierszy z odrębną " +
            "numeracją oraz w przypadku potwierdzania braku zmiany wartości danej pozycji")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("StanPrzed", Order=24)]
        public TWybor1 StanPrzedValue {
            get {
                return this._stanPrzed;
            }
            set {
                if ((this._stanPrzed.Equals(value) != true)) {
                    this._stanPrzed = value;
                    this.OnPropertyChanged("StanPrzedValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool StanPrzedValueSpecified { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<TWybor1> StanPrzed {
            get {
                if (this.StanPrzedValueSpecified) {
                    return new System.Nullable<TWybor1>(this.StanPrzedValue);
                }
                else {
                    return null;
                }
            }
            set {
                if (((this.StanPrzedValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.StanPrzedValueSpecified.Equals(value.HasValue) != true))) {
                    this.StanPrzedValue = value.GetValueOrDefault();
                    this.StanPrzedValueSpecified = value.HasValue;
                    this.OnPropertyChanged("StanPrzed");
                }
            }
        }
    }
}
