using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("XmlSchemaClassGenerator", "2.0.629.0")]
    [XmlType("FakturaFaFaWierszeFaWiersz", AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [DesignerCategory("code")]
    public class FakturaFaFaWierszeFaWiersz : INotifyPropertyChanged {
        
        [XmlIgnore]
        private string _nrWierszaFa;
        
        [XmlIgnore]
        private string _uU_ID;
        
        [XmlIgnore]
        private System.DateTime _p_6A;
        
        [XmlIgnore]
        private string _p_7;
        
        [XmlIgnore]
        private string _gTIN;
        
        [XmlIgnore]
        private string _pKWiU;
        
        [XmlIgnore]
        private string _cN;
        
        [XmlIgnore]
        private string _pKOB;
        
        [XmlIgnore]
        private string _dodatkoweInfo;
        
        [XmlIgnore]
        private string _p_8A;
        
        [XmlIgnore]
        private decimal _p_8B;
        
        [XmlIgnore]
        private decimal _p_9A;
        
        [XmlIgnore]
        private decimal _p_9B;
        
        [XmlIgnore]
        private decimal _p_10;
        
        [XmlIgnore]
        private decimal _p_11;
        
        [XmlIgnore]
        private decimal _p_11A;
        
        [XmlIgnore]
        private TStawkaPodatku _p_12;
        
        [XmlIgnore]
        private decimal _p_12_XII;
        
        [XmlIgnore]
        private TProceduraFa _p_12_Procedura;
        
        [XmlIgnore]
        private decimal _kwotaAkcyzy;
        
        [XmlIgnore]
        private TGTU _gTU;
        
        [XmlIgnore]
        private TOznaczenieProcedury _procedura;
        
        [XmlIgnore]
        private decimal _kursWaluty;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Nested Properties
        [Description("Kolejny numer wiersza faktury")]
        [Required()]
        [XmlElementAttribute("NrWierszaFa", Order = 0)]
        public string NrWierszaFa {
            get {
                return this._nrWierszaFa;
            }
            set {
                if ((object.ReferenceEquals(this._nrWierszaFa, value) != true)) {
                    if ((this._nrWierszaFa == null)) {
                        this._nrWierszaFa = value;
                        this.OnPropertyChanged("NrWierszaFa");
                    }
                    else {
                        if ((value == null)) {
                            this._nrWierszaFa = value;
                            this.OnPropertyChanged("NrWierszaFa");
                        }
                        else {
                            if ((this._nrWierszaFa.Equals(value) != true)) {
                                this._nrWierszaFa = value;
                                this.OnPropertyChanged("NrWierszaFa");
                            }
                        }
                    }
                }
            }
        }
        
        [Description("Uniwersalny unikalny numer wiersza faktury")]
        [MinLength(1)]
        [MaxLength(50)]
        [XmlElementAttribute("UU_ID", Order = 1)]
        public string UU_ID {
            get {
                return this._uU_ID;
            }
            set {
                if ((object.ReferenceEquals(this._uU_ID, value) != true)) {
                    if ((this._uU_ID == null)) {
                        this._uU_ID = value;
                        this.OnPropertyChanged("UU_ID");
                    }
                    else {
                        if ((value == null)) {
                            this._uU_ID = value;
                            this.OnPropertyChanged("UU_ID");
                        }
                        else {
                            if ((this._uU_ID.Equals(value) != true)) {
                                this._uU_ID = value;
                                this.OnPropertyChanged("UU_ID");
                            }
                        }
                    }
                }
            }
        }
        
        [Description("Data dokonania lub zakończenia dostawy towarów lub wykonania usługi lub data otrzymania zapłaty, o której mowa w art. 106b ust. 1 pkt 4 ustawy, o ile taka data jest określona i różni się od daty wystawienia faktury. Pole wypełnia się dla przypadku, gdy dla poszczególnych pozycji faktury występują różne daty")]
        [Range(typeof(DateTime), "2006-01-01", "2050-01-01")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_6A", Order = 2, DataType = "date")]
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

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_6AValueSpecified { get; set; }
        
        [XmlIgnore()]
        public System.DateTime? P_6A {
            get {
                if ((this.P_6AValueSpecified == true)) {
                    return this.P_6AValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((P_6AValue.Equals(value.GetValueOrDefault()) != true) 
                            || (P_6AValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_6AValue = value.GetValueOrDefault();
                    this.P_6AValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_6A");
                }
            }
        }
        
        [Description("Nazwa (rodzaj) towaru lub usługi. Pole opcjonalne wyłącznie dla przypadku określonego w art 106j ust. 3 pkt 2 ustawy (faktura korekta)")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElementAttribute("P_7", Order = 3)]
        public string P_7 {
            get {
                return this._p_7;
            }
            set {
                if ((object.ReferenceEquals(this._p_7, value) != true)) {
                    if ((this._p_7 == null)) {
                        this._p_7 = value;
                        this.OnPropertyChanged("P_7");
                    }
                    else {
                        if ((value == null)) {
                            this._p_7 = value;
                            this.OnPropertyChanged("P_7");
                        }
                        else {
                            if ((this._p_7.Equals(value) != true)) {
                                this._p_7 = value;
                                this.OnPropertyChanged("P_7");
                            }
                        }
                    }
                }
            }
        }
        
        [Description("Globalny numer jednostki handlowej")]
        [MinLength(1)]
        [MaxLength(20)]
        [XmlElementAttribute("GTIN", Order = 4)]
        public string GTIN {
            get {
                return this._gTIN;
            }
            set {
                if ((object.ReferenceEquals(this._gTIN, value) != true)) {
                    if ((this._gTIN == null)) {
                        this._gTIN = value;
                        this.OnPropertyChanged("GTIN");
                    }
                    else {
                        if ((value == null)) {
                            this._gTIN = value;
                            this.OnPropertyChanged("GTIN");
                        }
                        else {
                            if ((this._gTIN.Equals(value) != true)) {
                                this._gTIN = value;
                                this.OnPropertyChanged("GTIN");
                            }
                        }
                    }
                }
            }
        }
        
        [Description("Symbol Polskiej Klasyfikacji Wyrobów i Usług")]
        [MinLength(1)]
        [MaxLength(50)]
        [XmlElementAttribute("PKWiU", Order = 5)]
        public string PKWiU {
            get {
                return this._pKWiU;
            }
            set {
                if ((object.ReferenceEquals(this._pKWiU, value) != true)) {
                    if ((this._pKWiU == null)) {
                        this._pKWiU = value;
                        this.OnPropertyChanged("PKWiU");
                    }
                    else {
                        if ((value == null)) {
                            this._pKWiU = value;
                            this.OnPropertyChanged("PKWiU");
                        }
                        else {
                            if ((this._pKWiU.Equals(value) != true)) {
                                this._pKWiU = value;
                                this.OnPropertyChanged("PKWiU");
                            }
                        }
                    }
                }
            }
        }
        
        [Description("Symbol Nomenklatury Scalonej")]
        [MinLength(1)]
        [MaxLength(50)]
        [XmlElementAttribute("CN", Order = 6)]
        public string CN {
            get {
                return this._cN;
            }
            set {
                if ((object.ReferenceEquals(this._cN, value) != true)) {
                    if ((this._cN == null)) {
                        this._cN = value;
                        this.OnPropertyChanged("CN");
                    }
                    else {
                        if ((value == null)) {
                            this._cN = value;
                            this.OnPropertyChanged("CN");
                        }
                        else {
                            if ((this._cN.Equals(value) != true)) {
                                this._cN = value;
                                this.OnPropertyChanged("CN");
                            }
                        }
                    }
                }
            }
        }
        
        [Description("Symbol Polskiej Klasyfikacji Obiektów Budowlanych")]
        [MinLength(1)]
        [MaxLength(50)]
        [XmlElementAttribute("PKOB", Order = 7)]
        public string PKOB {
            get {
                return this._pKOB;
            }
            set {
                if ((object.ReferenceEquals(this._pKOB, value) != true)) {
                    if ((this._pKOB == null)) {
                        this._pKOB = value;
                        this.OnPropertyChanged("PKOB");
                    }
                    else {
                        if ((value == null)) {
                            this._pKOB = value;
                            this.OnPropertyChanged("PKOB");
                        }
                        else {
                            if ((this._pKOB.Equals(value) != true)) {
                                this._pKOB = value;
                                this.OnPropertyChanged("PKOB");
                            }
                        }
                    }
                }
            }
        }
        
        [Description("Pole przeznaczone do wpisania przez sprzedawcę dodatkowych danych, które nie zostały uwzględnione w elementach struktury i nie są wymagane przepisami, a które mogą znaleźć się na fakturze")]
        [MinLength(1)]
        [MaxLength(50)]
        [XmlElementAttribute("DodatkoweInfo", Order = 8)]
        public string DodatkoweInfo {
            get {
                return this._dodatkoweInfo;
            }
            set {
                if ((object.ReferenceEquals(this._dodatkoweInfo, value) != true)) {
                    if ((this._dodatkoweInfo == null)) {
                        this._dodatkoweInfo = value;
                        this.OnPropertyChanged("DodatkoweInfo");
                    }
                    else {
                        if ((value == null)) {
                            this._dodatkoweInfo = value;
                            this.OnPropertyChanged("DodatkoweInfo");
                        }
                        else {
                            if ((this._dodatkoweInfo.Equals(value) != true)) {
                                this._dodatkoweInfo = value;
                                this.OnPropertyChanged("DodatkoweInfo");
                            }
                        }
                    }
                }
            }
        }
        
        [Description("Miara dostarczonych towarów lub zakres wykonanych usług. Pole opcjonalne dla przypadku określonego w art. 106e ust. 5 pkt 3 ustawy")]
        [MinLength(1)]
        [MaxLength(256)]
        [XmlElementAttribute("P_8A", Order = 9)]
        public string P_8A {
            get {
                return this._p_8A;
            }
            set {
                if ((object.ReferenceEquals(this._p_8A, value) != true)) {
                    if ((this._p_8A == null)) {
                        this._p_8A = value;
                        this.OnPropertyChanged("P_8A");
                    }
                    else {
                        if ((value == null)) {
                            this._p_8A = value;
                            this.OnPropertyChanged("P_8A");
                        }
                        else {
                            if ((this._p_8A.Equals(value) != true)) {
                                this._p_8A = value;
                                this.OnPropertyChanged("P_8A");
                            }
                        }
                    }
                }
            }
        }
        
        [Description("Ilość (liczba) dostarczonych towarów lub zakres wykonanych usług. Pole opcjonalne dla przypadku określonego w art. 106e ust. 5 pkt 3 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_8B", Order = 10)]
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

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_8BValueSpecified { get; set; }
        
        [XmlIgnore()]
        public Nullable<decimal> P_8B {
            get {
                if ((this.P_8BValueSpecified == true)) {
                    return this.P_8BValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((P_8BValue.Equals(value.GetValueOrDefault()) != true) 
                            || (P_8BValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_8BValue = value.GetValueOrDefault();
                    this.P_8BValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_8B");
                }
            }
        }
        
        [Description("Cena jednostkowa towaru lub usługi bez kwoty podatku (cena jednostkowa netto). Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust. 5 pkt 3 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_9A", Order = 11)]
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

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_9AValueSpecified { get; set; }
        
        [XmlIgnore()]
        public Nullable<decimal> P_9A {
            get {
                if ((this.P_9AValueSpecified == true)) {
                    return this.P_9AValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((P_9AValue.Equals(value.GetValueOrDefault()) != true) 
                            || (P_9AValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_9AValue = value.GetValueOrDefault();
                    this.P_9AValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_9A");
                }
            }
        }
        
        [Description("Cena wraz z kwotą podatku (cena jednostkowa brutto), w przypadku zastosowania art. 106e ust. 7 i 8 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_9B", Order = 12)]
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

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_9BValueSpecified { get; set; }
        
        [XmlIgnore()]
        public Nullable<decimal> P_9B {
            get {
                if ((this.P_9BValueSpecified == true)) {
                    return this.P_9BValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((P_9BValue.Equals(value.GetValueOrDefault()) != true) 
                            || (P_9BValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_9BValue = value.GetValueOrDefault();
                    this.P_9BValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_9B");
                }
            }
        }
        
        [Description("Kwoty wszelkich opustów lub obniżek cen, w tym w formie rabatu z tytułu wcześniejszej zapłaty, o ile nie zostały one uwzględnione w cenie jednostkowej netto. Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust. 5 pkt 1 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_10", Order = 13)]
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

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_10ValueSpecified { get; set; }
        
        [XmlIgnore()]
        public Nullable<decimal> P_10 {
            get {
                if ((this.P_10ValueSpecified == true)) {
                    return this.P_10Value;
                }
                else {
                    return null;
                }
            }
            set {
                if (((P_10Value.Equals(value.GetValueOrDefault()) != true) 
                            || (P_10ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_10Value = value.GetValueOrDefault();
                    this.P_10ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_10");
                }
            }
        }
        
        [Description("Wartość dostarczonych towarów lub wykonanych usług, objętych transakcją, bez kwoty podatku (wartość sprzedaży netto). Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3 oraz ust. 5 pkt 3 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_11", Order = 14)]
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

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_11ValueSpecified { get; set; }
        
        [XmlIgnore()]
        public Nullable<decimal> P_11 {
            get {
                if ((this.P_11ValueSpecified == true)) {
                    return this.P_11Value;
                }
                else {
                    return null;
                }
            }
            set {
                if (((P_11Value.Equals(value.GetValueOrDefault()) != true) 
                            || (P_11ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_11Value = value.GetValueOrDefault();
                    this.P_11ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_11");
                }
            }
        }
        
        [Description("Wartość sprzedaży brutto, w przypadku zastosowania art. 106e ust. 7 i 8 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_11A", Order = 15)]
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

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_11AValueSpecified { get; set; }
        
        [XmlIgnore()]
        public Nullable<decimal> P_11A {
            get {
                if ((this.P_11AValueSpecified == true)) {
                    return this.P_11AValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((P_11AValue.Equals(value.GetValueOrDefault()) != true) 
                            || (P_11AValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_11AValue = value.GetValueOrDefault();
                    this.P_11AValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_11A");
                }
            }
        }
        
        [Description("Stawka podatku. Pole opcjonalne dla przypadków określonych w art. 106e ust. 2, 3, 4 pkt 3 i ust. 5 pkt 3 ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_12", Order = 16)]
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

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_12ValueSpecified { get; set; }
        
        [XmlIgnore()]
        public Nullable<TStawkaPodatku> P_12 {
            get {
                if ((this.P_12ValueSpecified == true)) {
                    return this.P_12Value;
                }
                else {
                    return null;
                }
            }
            set {
                if (((P_12Value.Equals(value.GetValueOrDefault()) != true) 
                            || (P_12ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_12Value = value.GetValueOrDefault();
                    this.P_12ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_12");
                }
            }
        }
        
        [Description("Stawka podatku od wartości dodanej w przypadku, o którym mowa w dziale XII w rozdziale 6a ustawy")]
        [Range(typeof(decimal), "0", "100")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_12_XII", Order = 17)]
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

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_12_XIIValueSpecified { get; set; }
        
        [XmlIgnore()]
        public Nullable<decimal> P_12_XII {
            get {
                if ((this.P_12_XIIValueSpecified == true)) {
                    return this.P_12_XIIValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((P_12_XIIValue.Equals(value.GetValueOrDefault()) != true) 
                            || (P_12_XIIValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_12_XIIValue = value.GetValueOrDefault();
                    this.P_12_XIIValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_12_XII");
                }
            }
        }
        
        [Description("Wskazanie procedury dla wiersza faktury")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElementAttribute("P_12_Procedura", Order = 18)]
        public TProceduraFa P_12_ProceduraValue {
            get {
                return this._p_12_Procedura;
            }
            set {
                if ((this._p_12_Procedura.Equals(value) != true)) {
                    this._p_12_Procedura = value;
                    this.OnPropertyChanged("P_12_ProceduraValue");
                }
            }
        }

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_12_ProceduraValueSpecified { get; set; }
        
        [XmlIgnore()]
        public Nullable<TProceduraFa> P_12_Procedura {
            get {
                if ((this.P_12_ProceduraValueSpecified == true)) {
                    return this.P_12_ProceduraValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((P_12_ProceduraValue.Equals(value.GetValueOrDefault()) != true) 
                            || (P_12_ProceduraValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_12_ProceduraValue = value.GetValueOrDefault();
                    this.P_12_ProceduraValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_12_Procedura");
                }
            }
        }
        
        [Description("Kwota podatku akcyzowego zawarta w cenie towaru")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElementAttribute("KwotaAkcyzy", Order = 19)]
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

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool KwotaAkcyzyValueSpecified { get; set; }
        
        [XmlIgnore()]
        public Nullable<decimal> KwotaAkcyzy {
            get {
                if ((this.KwotaAkcyzyValueSpecified == true)) {
                    return this.KwotaAkcyzyValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((KwotaAkcyzyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (KwotaAkcyzyValueSpecified.Equals(value.HasValue) != true))) {
                    this.KwotaAkcyzyValue = value.GetValueOrDefault();
                    this.KwotaAkcyzyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KwotaAkcyzy");
                }
            }
        }
        
        [Description("Oznaczenie dotyczące dostawy towarów i świadczenia usług")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElementAttribute("GTU", Order = 20)]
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

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool GTUValueSpecified { get; set; }
        
        [XmlIgnore()]
        public Nullable<TGTU> GTU {
            get {
                if ((this.GTUValueSpecified == true)) {
                    return this.GTUValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((GTUValue.Equals(value.GetValueOrDefault()) != true) 
                            || (GTUValueSpecified.Equals(value.HasValue) != true))) {
                    this.GTUValue = value.GetValueOrDefault();
                    this.GTUValueSpecified = value.HasValue;
                    this.OnPropertyChanged("GTU");
                }
            }
        }
        
        [Description("Oznaczenie dotyczące procedury")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElementAttribute("Procedura", Order = 21)]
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

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ProceduraValueSpecified { get; set; }
        
        [XmlIgnore()]
        public Nullable<TOznaczenieProcedury> Procedura {
            get {
                if ((this.ProceduraValueSpecified == true)) {
                    return this.ProceduraValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((ProceduraValue.Equals(value.GetValueOrDefault()) != true) 
                            || (ProceduraValueSpecified.Equals(value.HasValue) != true))) {
                    this.ProceduraValue = value.GetValueOrDefault();
                    this.ProceduraValueSpecified = value.HasValue;
                    this.OnPropertyChanged("Procedura");
                }
            }
        }
        
        [Description("Kurs waluty stosowany do wyliczenia kwoty podatku w przypadkach, o których mowa w art. 31a ustawy")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElementAttribute("KursWaluty", Order = 22)]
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

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool KursWalutyValueSpecified { get; set; }
        
        [XmlIgnore()]
        public Nullable<decimal> KursWaluty {
            get {
                if ((this.KursWalutyValueSpecified == true)) {
                    return this.KursWalutyValue;
                }
                else {
                    return null;
                }
            }
            set {
                if (((KursWalutyValue.Equals(value.GetValueOrDefault()) != true) 
                            || (KursWalutyValueSpecified.Equals(value.HasValue) != true))) {
                    this.KursWalutyValue = value.GetValueOrDefault();
                    this.KursWalutyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KursWaluty");
                }
            }
        }
        #endregion
    }
}
