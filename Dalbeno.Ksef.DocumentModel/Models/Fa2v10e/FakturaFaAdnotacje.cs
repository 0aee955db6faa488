using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;


namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFaAdnotacje : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1_2 _p_16;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1_2 _p_17;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1_2 _p_18;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1_2 _p_18A;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaFaAdnotacjeZwolnienie _zwolnienie;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaFaAdnotacjeNoweSrodkiTransportu _noweSrodkiTransportu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1_2 _p_23;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private FakturaFaAdnotacjePMarzy _pMarzy;

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
			{
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_16", Order=0)]
        [System.ComponentModel.Description("W przypadku dostawy towarów lub świadczenia usług, w odniesieniu do których obowiązek podatkowy powstaje zgodnie z art. 19a ust. 5 pkt 1 lub art. 21 ust. 1 ustawy - wyrazy \"metoda kasowa\", należy podać wartość \"1\"; w przeciwnym przypadku - wartość \"2\"")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public TWybor1_2 P_16 {
            get {
                return this._p_16;
            }
            set {
                if ((this._p_16.Equals(value) != true)) {
                    this._p_16 = value;
					this.OnPropertyChanged("P_16");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_17", Order=1)]
        [System.ComponentModel.Description("W przypadku faktur, o których mowa w art. 106d ust. 1 ustawy - wyraz \"samofakturowanie\", należy podać wartość \"1\"; w przeciwnym przypadku - wartość \"2\"")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public TWybor1_2 P_17 {
            get {
                return this._p_17;
            }
            set {
                if ((this._p_17.Equals(value) != true)) {
                    this._p_17 = value;
					this.OnPropertyChanged("P_17");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_18", Order=2)]
        [System.ComponentModel.Description("W przypadku dostawy towarów lub wykonania usługi, dla których obowiązanym do rozliczenia podatku od wartości dodanej lub podatku o podobnym charakterze jest nabywca towaru lub usługi - wyrazy \"odwrotne obciążenie\", należy podać wartość \"1\", w przeciwnym przypadku - wartość \"2\"")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public TWybor1_2 P_18 {
            get {
                return this._p_18;
            }
            set {
                if ((this._p_18.Equals(value) != true)) {
                    this._p_18 = value;
					this.OnPropertyChanged("P_18");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_18A", Order=3)]
        [System.ComponentModel.Description("W przypadku faktur, w których kwota należności ogółem przekracza kwotę 15 000 zł lub jej równowartość wyrażoną w walucie obcej, obejmujących dokonaną na rzecz podatnika dostawę towarów lub świadczenie usług, o których mowa w załączniku nr 15 do ustawy - wyrazy \"mechanizm podzielonej płatności\", przy czym do przeliczania na złote kwot wyrażonych w walucie obcej stosuje się zasady przeliczania kwot stosowane w celu określenia podstawy opodatkowania; należy podać wartość \"1\", w przeciwnym przypadku - wartość \"2\"")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public TWybor1_2 P_18A {
            get {
                return this._p_18A;
            }
            set {
                if ((this._p_18A.Equals(value) != true)) {
                    this._p_18A = value;
					this.OnPropertyChanged("P_18A");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zwolnienie", Order=4)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public FakturaFaAdnotacjeZwolnienie Zwolnienie {
            get {
                return this._zwolnienie;
            }
            set {
                if (object.ReferenceEquals(this._zwolnienie, value) != true) {
                    if (((this._zwolnienie == null) 
                                || ((value == null) 
                                || (this._zwolnienie.Equals(value) != true)))) {
                        this._zwolnienie = value;
						this.OnPropertyChanged("Zwolnienie");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NoweSrodkiTransportu", Order=5)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public FakturaFaAdnotacjeNoweSrodkiTransportu NoweSrodkiTransportu {
            get {
                return this._noweSrodkiTransportu;
            }
            set {
                if (object.ReferenceEquals(this._noweSrodkiTransportu, value) != true) {
                    if (((this._noweSrodkiTransportu == null) 
                                || ((value == null) 
                                || (this._noweSrodkiTransportu.Equals(value) != true)))) {
                        this._noweSrodkiTransportu = value;
						this.OnPropertyChanged("NoweSrodkiTransportu");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_23", Order=6)]
        [System.ComponentModel.Description("W przypadku faktur wystawianych w procedurze uproszczonej przez drugiego w kolejności podatnika, o którym mowa w art. 135 ust. 1 pkt 4 lit. b i c oraz ust. 2, zawierającej adnotację, o której mowa w art. 136 ust. 1 pkt 1 i stwierdzenie, o którym mowa w art. 136 ust. 1 pkt 2 ustawy, należy podać wartość \"1\", w przeciwnym przypadku - wartość \"2\"")]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public TWybor1_2 P_23 {
            get {
                return this._p_23;
            }
            set {
                if ((this._p_23.Equals(value) != true)) {
                    this._p_23 = value;
					this.OnPropertyChanged("P_23");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PMarzy", Order=7)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public FakturaFaAdnotacjePMarzy PMarzy {
            get {
                return this._pMarzy;
            }
            set {
                if (object.ReferenceEquals(this._pMarzy, value) != true) {
                    if (((this._pMarzy == null) 
                                || ((value == null) 
                                || (this._pMarzy.Equals(value) != true)))) {
                        this._pMarzy = value;
						this.OnPropertyChanged("PMarzy");
                    }
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFaAdnotacjeZwolnienie : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1 _p_19;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p_19A;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p_19B;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string _p_19C;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1 _p_19N;
        public FakturaFaAdnotacjeZwolnienie() {
            this.P_19A = null;
            this.P_19B = null;
            this.P_19C = null;
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
			{
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? P_19 {
            get {
                if (this.P_19ValueSpecified) {
                    return this.P_19Value;
                }
                else {
                    return ((TWybor1?)(null));
                }
            }
            set {
                if (((this.P_19Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_19ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_19Value = value.GetValueOrDefault();
                    this.P_19ValueSpecified = value.HasValue;
					this.OnPropertyChanged("P_19");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_19", Order=0)]
        [System.ComponentModel.Description("Znacznik dostawy towarów lub świadczenia usług zwolnionych od podatku na podstawie art. 43 ust. 1, art. 113 ust. 1 i 9 albo przepisów wydanych na podstawie art. 82 ust. 3 ustawy lub na podstawie innych przepisów")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TWybor1 P_19Value {
            get {
                return this._p_19;
            }
            set {
                if ((this._p_19.Equals(value) != true)) {
                    this._p_19 = value;
					this.OnPropertyChanged("P_19Value");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_19ValueSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_19A", Order=1)]
        [System.ComponentModel.Description("Jeśli pole P_19 równa się \"1\" - należy wskazać przepis ustawy albo aktu wydanego na podstawie ustawy, na podstawie którego podatnik stosuje zwolnienie od podatku")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(256)]
        public string P_19A {
            get {
                return this._p_19A;
            }
            set {
                if (object.ReferenceEquals(this._p_19A, value) != true) {
                    if (((this._p_19A == null) 
                                || ((value == null) 
                                || (this._p_19A.Equals(value) != true)))) {
                        this._p_19A = value;
						this.OnPropertyChanged("P_19A");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_19B", Order=2)]
        [System.ComponentModel.Description("Jeśli pole P_19 równa się \"1\" - należy wskazać przepis dyrektywy 2006/112/WE, który zwalnia od podatku taką dostawę towarów lub takie świadczenie usług")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(256)]
        public string P_19B {
            get {
                return this._p_19B;
            }
            set {
                if (object.ReferenceEquals(this._p_19B, value) != true) {
                    if (((this._p_19B == null) 
                                || ((value == null) 
                                || (this._p_19B.Equals(value) != true)))) {
                        this._p_19B = value;
						this.OnPropertyChanged("P_19B");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_19C", Order=3)]
        [System.ComponentModel.Description("Jeśli pole P_19 równa się \"1\" - należy wskazać inną podstawę prawną wskazującą na to, że dostawa towarów lub świadczenie usług korzysta ze zwolnienia od podatku")]
        [MinLengthAttribute(1)]
        [MaxLengthAttribute(256)]
        public string P_19C {
            get {
                return this._p_19C;
            }
            set {
                if (object.ReferenceEquals(this._p_19C, value) != true) {
                    if (((this._p_19C == null) 
                                || ((value == null) 
                                || (this._p_19C.Equals(value) != true)))) {
                        this._p_19C = value;
						this.OnPropertyChanged("P_19C");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? P_19N {
            get {
                if (this.P_19NValueSpecified) {
                    return this.P_19NValue;
                }
                else {
                    return ((TWybor1?)(null));
                }
            }
            set {
                if (((this.P_19NValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_19NValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_19NValue = value.GetValueOrDefault();
                    this.P_19NValueSpecified = value.HasValue;
					this.OnPropertyChanged("P_19N");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_19N", Order=4)]
        [System.ComponentModel.Description("Znacznik braku dostawy towarów lub świadczenia usług zwolnionych od podatku na podstawie art. 43 ust. 1, art. 113 ust. 1 i 9 ustawy albo przepisów wydanych na podstawie art. 82 ust. 3 ustawy lub na podstawie innych przepisów")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TWybor1 P_19NValue {
            get {
                return this._p_19N;
            }
            set {
                if ((this._p_19N.Equals(value) != true)) {
                    this._p_19N = value;
					this.OnPropertyChanged("P_19NValue");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_19NValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.Description("Znacznik dostawy towarów lub świadczenia usług zwolnionych od podatku na podstawie art. 43 ust. 1, art. 113 ust. 1 i 9 albo przepisów wydanych na podstawie art. 82 ust. 3 ustawy lub na podstawie innych przepisów - TAK/NIE")]
        public bool P_19TN {
            get {
                if ((P_19 == TWybor1.Item1))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set {
                if (value) {
                    P_19 = TWybor1.Item1;
                    P_19N = null;
                } 
                else {
                    P_19 = null;
                    P_19N = TWybor1.Item1;
                } 
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFaAdnotacjeNoweSrodkiTransportu : System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1 _p_22;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1_2 _p_42_5;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private System.Collections.ObjectModel.Collection<FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu> _nowySrodekTransportu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1 _p_22N;
        public FakturaFaAdnotacjeNoweSrodkiTransportu() {
            this._nowySrodekTransportu = new System.Collections.ObjectModel.Collection<FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu>();
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
			{
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? P_22 {
            get {
                if (this.P_22ValueSpecified) {
                    return this.P_22Value;
                }
                else {
                    return ((TWybor1?)(null));
                }
            }
            set {
                if (((this.P_22Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_22ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_22Value = value.GetValueOrDefault();
                    this.P_22ValueSpecified = value.HasValue;
					this.OnPropertyChanged("P_22");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_22", Order=0)]
        [System.ComponentModel.Description("Znacznik wewnątrzwspólnotowej dostawy nowych środków transportu")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TWybor1 P_22Value {
            get {
                return this._p_22;
            }
            set {
                if ((this._p_22.Equals(value) != true)) {
                    this._p_22 = value;
					this.OnPropertyChanged("P_22Value");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_22ValueSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1_2? P_42_5 {
            get {
                if (this.P_42_5ValueSpecified) {
                    return this.P_42_5Value;
                }
                else {
                    return ((TWybor1_2?)(null));
                }
            }
            set {
                if (((this.P_42_5Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_42_5ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_42_5Value = value.GetValueOrDefault();
                    this.P_42_5ValueSpecified = value.HasValue;
					this.OnPropertyChanged("P_42_5");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_42_5", Order=1)]
        [System.ComponentModel.Description("Jeśli występuje obowiązek, o którym mowa w art. 42 ust. 5 ustawy, należy podać wartość \"1\", w przeciwnym przypadku - wartość \"2\"")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TWybor1_2 P_42_5Value {
            get {
                return this._p_42_5;
            }
            set {
                if ((this._p_42_5.Equals(value) != true)) {
                    this._p_42_5 = value;
					this.OnPropertyChanged("P_42_5Value");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_42_5ValueSpecified { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NowySrodekTransportu", Order=2)]
        public System.Collections.ObjectModel.Collection<FakturaFaAdnotacjeNoweSrodkiTransportuNowySrodekTransportu> NowySrodekTransportu {
            get {
                return this._nowySrodekTransportu;
            }
            private set {
                if (object.ReferenceEquals(this._nowySrodekTransportu, value) != true) {
                    if (((this._nowySrodekTransportu == null) 
                                || ((value == null) 
                                || (System.Linq.Enumerable.SequenceEqual(this._nowySrodekTransportu, value) != true)))) {
                        this._nowySrodekTransportu = value;
						this.OnPropertyChanged("NowySrodekTransportu");
                    }
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? P_22N {
            get {
                if (this.P_22NValueSpecified) {
                    return this.P_22NValue;
                }
                else {
                    return ((TWybor1?)(null));
                }
            }
            set {
                if (((this.P_22NValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_22NValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_22NValue = value.GetValueOrDefault();
                    this.P_22NValueSpecified = value.HasValue;
					this.OnPropertyChanged("P_22N");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_22N", Order=3)]
        [System.ComponentModel.Description("Znacznik braku wewnątrzwspólnotowej dostawy nowych środków transportu")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public TWybor1 P_22NValue {
            get {
                return this._p_22N;
            }
            set {
                if ((this._p_22N.Equals(value) != true)) {
                    this._p_22N = value;
					this.OnPropertyChanged("P_22NValue");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_22NValueSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.Description("Znacznik wewnątrzwspólnotowej dostawy nowych środków transportu - TAK / NIE")]
        public bool P_22TN {
            get {
                if ((P_22 == TWybor1.Item1))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set {
                if (value) {
                    P_22 = TWybor1.Item1;
                    P_22N = null;
                } 
                else {
                    P_22 = null;
                    P_22N = TWybor1.Item1;
                } 
            }
        }
    }
}
