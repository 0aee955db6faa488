using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFa", Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/", AnonymousType=true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class FakturaFa : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged (string propertyName)
		{
			this.PropertyChanged?.Invoke (this, new PropertyChangedEventArgs (propertyName));
		}
        private TKodWaluty _kodWaluty;
        
        private System.DateTime _p_1;
        
        private string _p_1M;
        
        private string _p_2;
        
        private System.Collections.ObjectModel.Collection<string> _wZ;
        
        private System.DateTime _p_6;
        
        private FakturaFaOkresFa _okresFa;
        
        private decimal _p_13_1;
        
        private decimal _p_14_1;
        
        private decimal _p_14_1W;
        
        private decimal _p_13_2;
        
        private decimal _p_14_2;
        
        private decimal _p_14_2W;
        
        private decimal _p_13_3;
        
        private decimal _p_14_3;
        
        private decimal _p_14_3W;
        
        private decimal _p_13_4;
        
        private decimal _p_14_4;
        
        private decimal _p_14_4W;
        
        private decimal _p_13_5;
        
        private decimal _p_14_5;
        
        private decimal _p_13_6;
        
        private decimal _p_13_7;
        
        private decimal _p_15;
        
        private FakturaFaAdnotacje _adnotacje;
        
        private TRodzajFaktury _rodzajFaktury;
        
        private string _przyczynaKorekty;
        
        private TTypKorekty _typKorekty;
        
        private System.Collections.ObjectModel.Collection<FakturaFaDaneFaKorygowanej> _daneFaKorygowanej;
        
        private string _okresFaKorygowanej;
        
        private string _nrFaKorygowany;
        
        private FakturaFaPodmiot1K _podmiot1K;
        
        private System.Collections.ObjectModel.Collection<FakturaFaPodmiot2K> _podmiot2K;
        
        private TWybor1 _fP;
        
        private TWybor1 _tP;
        
        private System.Collections.ObjectModel.Collection<TKluczWartosc> _dodatkowyOpis;
        
        private System.Collections.ObjectModel.Collection<string> _nrFaZaliczkowej;
        
        private TWybor1 _zwrotAkcyzy;
        
        private FakturaFaFaWiersze _faWiersze;
        
        private FakturaFaRozliczenie _rozliczenie;
        
        private FakturaFaPlatnosc _platnosc;
        
        private FakturaFaWarunkiTransakcji _warunkiTransakcji;
        
        private FakturaFaZamowienie _zamowienie;
        
        [System.ComponentModel.DescriptionAttribute("Trzyliterowy kod waluty (ISO-4217) w przypadkach, o których mowa w art. 31a ustawy")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("KodWaluty", Order=0)]
        public TKodWaluty KodWaluty {
            get {
                return this._kodWaluty;
            }
            set {
                if ((this._kodWaluty.Equals(value) != true)) {
                    this._kodWaluty = value;
                    this.OnPropertyChanged("KodWaluty");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Data wystawienia, z zastrzeżeniem art. 106na ust. 1 ustawy")]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "2006-01-01", "2050-01-01")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("P_1", Order=1, DataType="date")]
        public System.DateTime P_1 {
            get {
                return this._p_1;
            }
            set {
                if ((this._p_1.Equals(value) != true)) {
                    this._p_1 = value;
                    this.OnPropertyChanged("P_1");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Miejsce wystawienia faktury")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_1M", Order=2)]
        public string P_1M {
            get {
                return this._p_1M;
            }
            set {
                if ((object.Equals(this._p_1M, value) != true)) {
                    this._p_1M = value;
                    this.OnPropertyChanged("P_1M");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kolejny numer faktury, nadany w ramach jednej lub więcej serii, który w sposób jednoznac" +
            "zny identyfikuje fakturę")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("P_2", Order=3)]
        public string P_2 {
            get {
                return this._p_2;
            }
            set {
                if ((object.Equals(this._p_2, value) != true)) {
                    this._p_2 = value;
                    this.OnPropertyChanged("P_2");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Numery dokumentów magazynowych WZ (wydanie na zewnątrz) związane z fakturą")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("WZ", Order=4)]
        public System.Collections.ObjectModel.Collection<string> WZ {
            get {
                return this._wZ;
            }
            private set {
                if ((object.ReferenceEquals(this._wZ, value) != true) && (this._wZ == null || value == null || !this._wZ.SequenceEqual(value))) {
                    this._wZ = value;
                    this.OnPropertyChanged("WZ");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WZSpecified {
            get {
                return this.WZ.Count != 0;
            }
        }

        public FakturaFa() {
            this._wZ = new System.Collections.ObjectModel.Collection<string>();
            this._daneFaKorygowanej = new Collection<FakturaFaDaneFaKorygowanej>();
            this._podmiot2K = new Collection<FakturaFaPodmiot2K>();
            this._dodatkowyOpis = new Collection<TKluczWartosc>();
            this._nrFaZaliczkowej = new Collection<string>();
        }

        [System.ComponentModel.DescriptionAttribute("Data dokonania lub zakończenia dostawy towarów lub wykonania usługi lub data otrzymani" +
            "a zapłaty, o której mowa w art. 106b ust. 1 pkt 4 ustawy, o ile taka data jest o" +
            "kreślona i różni się od daty wystawienia faktury. Pole wypełnia się w przypadku" +
            ", gdy dla wszystkich pozycji faktury data jest wspólna")]
        [System.ComponentModel.DataAnnotations.Range(typeof(System.DateTime), "2006-01-01", "2050-01-01")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_6", Order=5, DataType="date")]
        public System.DateTime P_6Value {
            get {
                return this._p_6;
            }
            set {
                if ((this._p_6.Equals(value) != true)) {
                    this._p_6 = value;
                    this.OnPropertyChanged("P_6Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_6ValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.DateTime? P_6 {
            get {
                if (this.P_6ValueSpecified)
                    return this.P_6Value;
                
                return default(System.DateTime?);
            }
            set {
                if (this.P_6Value.Equals(value.GetValueOrDefault()) != true || this.P_6ValueSpecified.Equals(value.HasValue) != true) {
                    this.P_6Value = value.GetValueOrDefault();
                    this.P_6ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_6");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Okres, którego dotyczy faktura w przypadkach, o których mowa w art. 19a ust. 3 zdanie p" +
            "ierwsze i ust. 4 oraz ust. 5 pkt 4 ustawy")]
        [System.Xml.Serialization.XmlElementAttribute("OkresFa", Order=6)]
        public FakturaFaOkresFa OkresFa {
            get {
                return this._okresFa;
            }
            set {
                if ((object.Equals(this._okresFa, value) != true)) {
                    this._okresFa = value;
                    this.OnPropertyChanged("OkresFa");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży netto ze stawką podstawową - aktualnie 23% albo 22%. W przypad" +
            "ku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, k" +
            "wota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_13_1", Order=7)]
        public decimal P_13_1Value {
            get {
                return this._p_13_1;
            }
            set {
                if ((this._p_13_1.Equals(value) != true)) {
                    this._p_13_1 = value;
                    this.OnPropertyChanged("P_13_1Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_13_1ValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_13_1 {
            get {
                if (this.P_13_1ValueSpecified)
                    return this.P_13_1Value;
                
                return default(decimal?);
            }
            set {
                if (this.P_13_1Value.Equals(value.GetValueOrDefault()) != true || this.P_13_1ValueSpecified.Equals(value.HasValue) != true) {
                    this.P_13_1Value = value.GetValueOrDefault();
                    this.P_13_1ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_13_1");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kwota podatku od sumy wartości sprzedaży netto ze stawką podstawową - aktualnie 23% al" +
            "bo 22%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o" +
            " którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, " +
            "kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_14_1", Order=8)]
        public decimal P_14_1Value {
            get {
                return this._p_14_1;
            }
            set {
                if ((this._p_14_1.Equals(value) != true)) {
                    this._p_14_1 = value;
                    this.OnPropertyChanged("P_14_1Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_14_1ValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_14_1 {
            get {
                if (this.P_14_1ValueSpecified)
                    return this.P_14_1Value;
                
                return default(decimal?);
            }
            set {
                if (this.P_14_1Value.Equals(value.GetValueOrDefault()) != true || this.P_14_1ValueSpecified.Equals(value.HasValue) != true) {
                    this.P_14_1Value = value.GetValueOrDefault();
                    this.P_14_1ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_14_1");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku od sumy wartości" +
            " sprzedaży netto ze stawką podstawową, przeliczona zgodnie z art. 31a w związku" +
            " z art. 106e ust. 11 ustawy - aktualnie 23% albo 22%. W przypadku faktur zaliczk" +
            "owych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pk" +
            "t 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art." +
            " 106j ust. 2 pkt 5 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_14_1W", Order=9)]
        public decimal P_14_1WValue {
            get {
                return this._p_14_1W;
            }
            set {
                if ((this._p_14_1W.Equals(value) != true)) {
                    this._p_14_1W = value;
                    this.OnPropertyChanged("P_14_1WValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_14_1WValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_14_1W {
            get {
                if (this.P_14_1WValueSpecified)
                    return this.P_14_1WValue;
                
                return default(decimal?);
            }
            set {
                if (this.P_14_1WValue.Equals(value.GetValueOrDefault()) != true || this.P_14_1WValueSpecified.Equals(value.HasValue) != true) {
                    this.P_14_1WValue = value.GetValueOrDefault();
                    this.P_14_1WValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_14_1W");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży netto ze stawką obniżoną pierwszą - aktualnie 8 % albo 7%. W przy" +
            "padku faktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących" +
            ", kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_13_2", Order=10)]
        public decimal P_13_2Value {
            get {
                return this._p_13_2;
            }
            set {
                if ((this._p_13_2.Equals(value) != true)) {
                    this._p_13_2 = value;
                    this.OnPropertyChanged("P_13_2Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_13_2ValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_13_2 {
            get {
                if (this.P_13_2ValueSpecified)
                    return this.P_13_2Value;
                
                return default(decimal?);
            }
            set {
                if (this.P_13_2Value.Equals(value.GetValueOrDefault()) != true || this.P_13_2ValueSpecified.Equals(value.HasValue) != true) {
                    this.P_13_2Value = value.GetValueOrDefault();
                    this.P_13_2ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_13_2");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kwota podatku od sumy wartości sprzedaży netto ze stawką obniżoną pierwszą - aktualnie" +
            " 8% albo 7%. W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzo" +
            "ru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujący" +
            "ch, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_14_2", Order=11)]
        public decimal P_14_2Value {
            get {
                return this._p_14_2;
            }
            set {
                if ((this._p_14_2.Equals(value) != true)) {
                    this._p_14_2 = value;
                    this.OnPropertyChanged("P_14_2Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_14_2ValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_14_2 {
            get {
                if (this.P_14_2ValueSpecified)
                    return this.P_14_2Value;
                
                return default(decimal?);
            }
            set {
                if (this.P_14_2Value.Equals(value.GetValueOrDefault()) != true || this.P_14_2ValueSpecified.Equals(value.HasValue) != true) {
                    this.P_14_2Value = value.GetValueOrDefault();
                    this.P_14_2ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_14_2");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku od sumy wartości" +
            " sprzedaży netto ze stawką obniżoną, przeliczona zgodnie z art. 31a w związku z" +
            " art. 106e ust. 11 ustawy - aktualnie 8% albo 7%. W przypadku faktur zaliczkowyc" +
            "h, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 " +
            "ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106" +
            "j ust. 2 pkt 5 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_14_2W", Order=12)]
        public decimal P_14_2WValue {
            get {
                return this._p_14_2W;
            }
            set {
                if ((this._p_14_2W.Equals(value) != true)) {
                    this._p_14_2W = value;
                    this.OnPropertyChanged("P_14_2WValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_14_2WValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_14_2W {
            get {
                if (this.P_14_2WValueSpecified)
                    return this.P_14_2WValue;
                
                return default(decimal?);
            }
            set {
                if (this.P_14_2WValue.Equals(value.GetValueOrDefault()) != true || this.P_14_2WValueSpecified.Equals(value.HasValue) != true) {
                    this.P_14_2WValue = value.GetValueOrDefault();
                    this.P_14_2WValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_14_2W");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży netto ze stawką obniżoną drugą - aktualnie 5%. W przypadku fa" +
            "ktur zaliczkowych, kwota zaliczki netto. W przypadku faktur korygujących, kwota" +
            " różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_13_3", Order=13)]
        public decimal P_13_3Value {
            get {
                return this._p_13_3;
            }
            set {
                if ((this._p_13_3.Equals(value) != true)) {
                    this._p_13_3 = value;
                    this.OnPropertyChanged("P_13_3Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_13_3ValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_13_3 {
            get {
                if (this.P_13_3ValueSpecified)
                    return this.P_13_3Value;
                
                return default(decimal?);
            }
            set {
                if (this.P_13_3Value.Equals(value.GetValueOrDefault()) != true || this.P_13_3ValueSpecified.Equals(value.HasValue) != true) {
                    this.P_13_3Value = value.GetValueOrDefault();
                    this.P_13_3ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_13_3");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kwota podatku od sumy wartości sprzedaży netto ze stawką obniżoną drugą - aktualnie 5%" +
            ". W przypadku faktur zaliczkowych, kwota podatku wyliczona według wzoru, o któr" +
            "ym mowa w art. 106f ust. 1 pkt 3 ustawy. W przypadku faktur korygujących, kwota " +
            "różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_14_3", Order=14)]
        public decimal P_14_3Value {
            get {
                return this._p_14_3;
            }
            set {
                if ((this._p_14_3.Equals(value) != true)) {
                    this._p_14_3 = value;
                    this.OnPropertyChanged("P_14_3Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_14_3ValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_14_3 {
            get {
                if (this.P_14_3ValueSpecified)
                    return this.P_14_3Value;
                
                return default(decimal?);
            }
            set {
                if (this.P_14_3Value.Equals(value.GetValueOrDefault()) != true || this.P_14_3ValueSpecified.Equals(value.HasValue) != true) {
                    this.P_14_3Value = value.GetValueOrDefault();
                    this.P_14_3ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_14_3");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota podatku od sumy wartości" +
            " sprzedaży netto ze stawką obniżoną drugą, przeliczona zgodnie z art. 31a w zwią" +
            "zku z art. 106e ust. 11 ustawy - aktualnie 5%. W przypadku faktur zaliczkowych, " +
            "kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ust" +
            "awy. W przypadku faktur korygujących, kwota różnicy, o której mowa w art. 106j u" +
            "st. 2 pkt 5 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_14_3W", Order=15)]
        public decimal P_14_3WValue {
            get {
                return this._p_14_3W;
            }
            set {
                if ((this._p_14_3W.Equals(value) != true)) {
                    this._p_14_3W = value;
                    this.OnPropertyChanged("P_14_3WValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_14_3WValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_14_3W {
            get {
                if (this.P_14_3WValueSpecified)
                    return this.P_14_3WValue;
                
                return default(decimal?);
            }
            set {
                if (this.P_14_3WValue.Equals(value.GetValueOrDefault()) != true || this.P_14_3WValueSpecified.Equals(value.HasValue) != true) {
                    this.P_14_3WValue = value.GetValueOrDefault();
                    this.P_14_3WValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_14_3W");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży netto ze stawką obniżoną trzecią w walucie, w której faktura zo" +
            "stała wystawiona - procedura odwrotnego obciążenia, dla której podatnikiem jest " +
            "nabywca zgodnie z art. 17 ust. 1 pkt 7 i 8 ustawy oraz dla stawki podatku w przyp" +
            "adku ryczałtu dla taksówek osobowych. W przypadku faktur zaliczkowych, kwota zal" +
            "iczki netto. W przypadku faktur korygujących, kwota różnicy, o której mowa w art" +
            ". 106j ust. 2 pkt 5 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_13_4", Order=16)]
        public decimal P_13_4Value {
            get {
                return this._p_13_4;
            }
            set {
                if ((this._p_13_4.Equals(value) != true)) {
                    this._p_13_4 = value;
                    this.OnPropertyChanged("P_13_4Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_13_4ValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_13_4 {
            get {
                if (this.P_13_4ValueSpecified)
                    return this.P_13_4Value;
                
                return default(decimal?);
            }
            set {
                if (this.P_13_4Value.Equals(value.GetValueOrDefault()) != true || this.P_13_4ValueSpecified.Equals(value.HasValue) != true) {
                    this.P_13_4Value = value.GetValueOrDefault();
                    this.P_13_4ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_13_4");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kwota \"0\" dla procedury odwrotnego obciążenia, dla której podatnikiem jest nabywca zg" +
            "odnie z art. 17 ust. 1 pkt 7 i 8 ustawy oraz kwota podatku od sumy wartości sprzed" +
            "aży netto dla stawki podatku w walucie, w której faktura została wystawiona w prz" +
            "ypadku ryczałtu dla taksówek osobowych. W przypadku faktur zaliczkowych, kwota pod" +
            "atku wyliczona według wzoru, o którym mowa w art. 106f ust. 1 pkt 3 ustawy. W przy" +
            "padku faktur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 usta" +
            "wy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_14_4", Order=17)]
        public decimal P_14_4Value {
            get {
                return this._p_14_4;
            }
            set {
                if ((this._p_14_4.Equals(value) != true)) {
                    this._p_14_4 = value;
                    this.OnPropertyChanged("P_14_4Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_14_4ValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_14_4 {
            get {
                if (this.P_14_4ValueSpecified)
                    return this.P_14_4Value;
                
                return default(decimal?);
            }
            set {
                if (this.P_14_4Value.Equals(value.GetValueOrDefault()) != true || this.P_14_4ValueSpecified.Equals(value.HasValue) != true) {
                    this.P_14_4Value = value.GetValueOrDefault();
                    this.P_14_4ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_14_4");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku gdy faktura jest wystawiona w walucie obcej, kwota \"0\" dla procedury odwr" +
            "otnego obciążenia, dla której podatnikiem jest nabywca zgodnie z art. 17 ust. " +
            "1 pkt 7 i 8 ustawy oraz kwota podatku od sumy wartości sprzedaży netto w walucie" +
            " obcej dla stawki podatku w przypadku ryczałtu dla taksówek osobowych, przeliczo" +
            "na zgodnie z art. 31a w związku z art. 106e ust. 11 ustawy. W przypadku faktur za" +
            "liczkowych, kwota podatku wyliczona według wzoru, o którym mowa w art. 106f ust. " +
            "1 pkt 3 ustawy. W przypadku faktur korygujących, kwota różnicy, o której mowa w a" +
            "rt. 106j ust. 2 pkt 5 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_14_4W", Order=18)]
        public decimal P_14_4WValue {
            get {
                return this._p_14_4W;
            }
            set {
                if ((this._p_14_4W.Equals(value) != true)) {
                    this._p_14_4W = value;
                    this.OnPropertyChanged("P_14_4WValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_14_4WValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_14_4W {
            get {
                if (this.P_14_4WValueSpecified)
                    return this.P_14_4WValue;
                
                return default(decimal?);
            }
            set {
                if (this.P_14_4WValue.Equals(value.GetValueOrDefault()) != true || this.P_14_4WValueSpecified.Equals(value.HasValue) != true) {
                    this.P_14_4WValue = value.GetValueOrDefault();
                    this.P_14_4WValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_14_4W");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży netto dla transakcji dostawy towarów oraz świadczenia usług poza terytori" +
            "um kraju. W przypadku faktur zaliczkowych, kwota zaliczki netto. W przypadku fak" +
            "tur korygujących, kwota różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_13_5", Order=19)]
        public decimal P_13_5Value {
            get {
                return this._p_13_5;
            }
            set {
                if ((this._p_13_5.Equals(value) != true)) {
                    this._p_13_5 = value;
                    this.OnPropertyChanged("P_13_5Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_13_5ValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_13_5 {
            get {
                if (this.P_13_5ValueSpecified)
                    return this.P_13_5Value;
                
                return default(decimal?);
            }
            set {
                if (this.P_13_5Value.Equals(value.GetValueOrDefault()) != true || this.P_13_5ValueSpecified.Equals(value.HasValue) != true) {
                    this.P_13_5Value = value.GetValueOrDefault();
                    this.P_13_5ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_13_5");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kwota podatku od wartości dodanej w przypadku procedury szczególnej, o której mowa w dz" +
            "iale XII w rozdziale 6a ustawy. W przypadku faktur korygujących, kwota różnicy, o" +
            " której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_14_5", Order=20)]
        public decimal P_14_5Value {
            get {
                return this._p_14_5;
            }
            set {
                if ((this._p_14_5.Equals(value) != true)) {
                    this._p_14_5 = value;
                    this.OnPropertyChanged("P_14_5Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_14_5ValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_14_5 {
            get {
                if (this.P_14_5ValueSpecified)
                    return this.P_14_5Value;
                
                return default(decimal?);
            }
            set {
                if (this.P_14_5Value.Equals(value.GetValueOrDefault()) != true || this.P_14_5ValueSpecified.Equals(value.HasValue) != true) {
                    this.P_14_5Value = value.GetValueOrDefault();
                    this.P_14_5ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_14_5");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży netto ze stawką 0%. W przypadku faktur zaliczkowych, kwota zalic" +
            "zki netto. Pole opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3, a t" +
            "akże ust. 4 pkt 3 i ust. 5 pkt 1-3 ustawy. W przypadku faktur korygujących, kwota " +
            "różnicy, o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_13_6", Order=21)]
        public decimal P_13_6Value {
            get {
                return this._p_13_6;
            }
            set {
                if ((this._p_13_6.Equals(value) != true)) {
                    this._p_13_6 = value;
                    this.OnPropertyChanged("P_13_6Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_13_6ValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_13_6 {
            get {
                if (this.P_13_6ValueSpecified)
                    return this.P_13_6Value;
                
                return default(decimal?);
            }
            set {
                if (this.P_13_6Value.Equals(value.GetValueOrDefault()) != true || this.P_13_6ValueSpecified.Equals(value.HasValue) != true) {
                    this.P_13_6Value = value.GetValueOrDefault();
                    this.P_13_6ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_13_6");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Suma wartości sprzedaży zwolnionej. W przypadku faktur zaliczkowych, kwota zaliczki nett" +
            "o. Pola opcjonalne dla przypadków określonych w art. 106e ust. 2 i 3, a także ust" +
            ". 4 pkt 3 i ust. 5 pkt 1-3 ustawy. W przypadku faktur korygujących, kwota różnicy" +
            ", o której mowa w art. 106j ust. 2 pkt 5 ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_13_7", Order=22)]
        public decimal P_13_7Value {
            get {
                return this._p_13_7;
            }
            set {
                if ((this._p_13_7.Equals(value) != true)) {
                    this._p_13_7 = value;
                    this.OnPropertyChanged("P_13_7Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_13_7ValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_13_7 {
            get {
                if (this.P_13_7ValueSpecified)
                    return this.P_13_7Value;
                
                return default(decimal?);
            }
            set {
                if (this.P_13_7Value.Equals(value.GetValueOrDefault()) != true || this.P_13_7ValueSpecified.Equals(value.HasValue) != true) {
                    this.P_13_7Value = value.GetValueOrDefault();
                    this.P_13_7ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_13_7");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kwota należności ogółem. W przypadku faktur zaliczkowych kwota zapłaty dokumentowana f" +
            "akturą. W przypadku faktur, o których mowa w art. 106f ust. 3 ustawy kwota pozost" +
            "ała do zapłaty. W przypadku faktur korygujących korekta kwoty wynikającej z faktu" +
            "ry korygowanej. W przypadku, o którym mowa w art. 106j ust. 3 ustawy korekta kwot" +
            " wynikających z faktur korygowanych")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("P_15", Order=23)]
        public decimal P_15 {
            get {
                return this._p_15;
            }
            set {
                if ((this._p_15.Equals(value) != true)) {
                    this._p_15 = value;
                    this.OnPropertyChanged("P_15");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Inne adnotacje na fakturze")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("Adnotacje", Order=24)]
        public FakturaFaAdnotacje Adnotacje {
            get {
                return this._adnotacje;
            }
            set {
                if ((object.Equals(this._adnotacje, value) != true)) {
                    this._adnotacje = value;
                    this.OnPropertyChanged("Adnotacje");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Rodzaj faktury")]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.Xml.Serialization.XmlElementAttribute("RodzajFaktury", Order=25)]
        public TRodzajFaktury RodzajFaktury {
            get {
                return this._rodzajFaktury;
            }
            set {
                if ((this._rodzajFaktury.Equals(value) != true)) {
                    this._rodzajFaktury = value;
                    this.OnPropertyChanged("RodzajFaktury");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Przyczyna korekty dla faktur korygujących")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("PrzyczynaKorekty", Order=26)]
        public string PrzyczynaKorekty {
            get {
                return this._przyczynaKorekty;
            }
            set {
                if ((object.Equals(this._przyczynaKorekty, value) != true)) {
                    this._przyczynaKorekty = value;
                    this.OnPropertyChanged("PrzyczynaKorekty");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Typ skutku korekty w ewidencji")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("TypKorekty", Order=27)]
        public TTypKorekty TypKorektyValue {
            get {
                return this._typKorekty;
            }
            set {
                if ((this._typKorekty.Equals(value) != true)) {
                    this._typKorekty = value;
                    this.OnPropertyChanged("TypKorektyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool TypKorektyValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TTypKorekty? TypKorekty {
            get {
                if (this.TypKorektyValueSpecified)
                    return this.TypKorektyValue;
                
                return default(TTypKorekty?);
            }
            set {
                if (this.TypKorektyValue.Equals(value.GetValueOrDefault()) != true || this.TypKorektyValueSpecified.Equals(value.HasValue) != true) {
                    this.TypKorektyValue = value.GetValueOrDefault();
                    this.TypKorektyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("TypKorekty");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Dane faktury korygowanej")]
        [System.Xml.Serialization.XmlElementAttribute("DaneFaKorygowanej", Order=28)]
        public System.Collections.ObjectModel.Collection<FakturaFaDaneFaKorygowanej> DaneFaKorygowanej {
            get {
                return this._daneFaKorygowanej;
            }
            private set {
                if ((object.ReferenceEquals(this._daneFaKorygowanej, value) != true) && (this._daneFaKorygowanej == null || value == null || !this._daneFaKorygowanej.SequenceEqual(value))) {
                    this._daneFaKorygowanej = value;
                    this.OnPropertyChanged("DaneFaKorygowanej");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaneFaKorygowanejSpecified {
            get {
                return this.DaneFaKorygowanej.Count != 0;
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Dla faktury korygującej, o której mowa w art. 106j ust. 3 ustawy - okres, do którego o" +
            "dnosi się udzielany opust lub obniżka, w przypadku gdy podatnik udziela opustu lu" +
            "b obniżki ceny w odniesieniu do dostaw towarów lub usług dokonanych lub świadczon" +
            "ych na rzecz jednego odbiorcy w danym okresie.")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("OkresFaKorygowanej", Order=29)]
        public string OkresFaKorygowanej {
            get {
                return this._okresFaKorygowanej;
            }
            set {
                if ((object.Equals(this._okresFaKorygowanej, value) != true)) {
                    this._okresFaKorygowanej = value;
                    this.OnPropertyChanged("OkresFaKorygowanej");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Poprawny numer faktury korygowanej w przypadku, gdy przyczyną korekty jest błędny nume" +
            "r faktury korygowanej. W polu NrFaKorygowanej należy wówczas wskazać ten błędny n" +
            "umer")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("NrFaKorygowany", Order=30)]
        public string NrFaKorygowany {
            get {
                return this._nrFaKorygowany;
            }
            set {
                if ((object.Equals(this._nrFaKorygowany, value) != true)) {
                    this._nrFaKorygowany = value;
                    this.OnPropertyChanged("NrFaKorygowany");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku korekty danych sprzedawcy należy podać kompletne dane sprzedawcy występują" +
            "ce w fakturze korygowanej. Pole nie dotyczy przypadku korekty błędnego numeru NIP" +
            " występującego w fakturze pierwotnej. Wówczas wymagana jest korekta faktury do wa" +
            "rtości zerowych")]
        [System.Xml.Serialization.XmlElementAttribute("Podmiot1K", Order=31)]
        public FakturaFaPodmiot1K Podmiot1K {
            get {
                return this._podmiot1K;
            }
            set {
                if ((object.Equals(this._podmiot1K, value) != true)) {
                    this._podmiot1K = value;
                    this.OnPropertyChanged("Podmiot1K");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("W przypadku korekty danych nabywcy występującego jako Podmiot2 lub dodatkowego nabywcy" +
            " występującego jako Podmiot3 należy podać kompletne dane tego podmiotu występują" +
            "ce w fakturze korygowanej. Korekcie nie podlegają błędne numery identyfikujące n" +
            "abywcę oraz dodatkowego nabywcę. W przypadku korygowania pozostałych danych nabyw" +
            "cy lub dodatkowego nabywcy wskazany numer identyfikacyjny musi być identyczny z n" +
            "umerem w części Podmiot2 względnie Podmiot3 faktury korygującej")]
        [System.Xml.Serialization.XmlElementAttribute("Podmiot2K", Order=32)]
        public System.Collections.ObjectModel.Collection<FakturaFaPodmiot2K> Podmiot2K {
            get {
                return this._podmiot2K;
            }
            private set {
                if ((object.ReferenceEquals(this._podmiot2K, value) != true) && (this._podmiot2K == null || value == null || !this._podmiot2K.SequenceEqual(value))) {
                    this._podmiot2K = value;
                    this.OnPropertyChanged("Podmiot2K");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Podmiot2KSpecified {
            get {
                return this.Podmiot2K.Count != 0;
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Faktura, o której mowa w art. 109 ust. 3d ustawy")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("FP", Order=33)]
        public TWybor1 FPValue {
            get {
                return this._fP;
            }
            set {
                if ((this._fP.Equals(value) != true)) {
                    this._fP = value;
                    this.OnPropertyChanged("FPValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool FPValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? FP {
            get {
                if (this.FPValueSpecified)
                    return this.FPValue;
                
                return default(TWybor1?);
            }
            set {
                if (this.FPValue.Equals(value.GetValueOrDefault()) != true || this.FPValueSpecified.Equals(value.HasValue) != true) {
                    this.FPValue = value.GetValueOrDefault();
                    this.FPValueSpecified = value.HasValue;
                    this.OnPropertyChanged("FP");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Istniejące powiązania między nabywcą a dokonującym dostawy towarów lub usługodawcą, zg" +
            "odnie z § 10 ust. 4 pkt 3, z zastrzeżeniem ust. 4b rozporządzenia w sprawie szcze" +
            "gółowego zakresu danych zawartych w deklaracjach podatkowych i w ewidencji w zakr" +
            "esie podatku od towarów i usług")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("TP", Order=34)]
        public TWybor1 TPValue {
            get {
                return this._tP;
            }
            set {
                if ((this._tP.Equals(value) != true)) {
                    this._tP = value;
                    this.OnPropertyChanged("TPValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool TPValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? TP {
            get {
                if (this.TPValueSpecified)
                    return this.TPValue;
                
                return default(TWybor1?);
            }
            set {
                if (this.TPValue.Equals(value.GetValueOrDefault()) != true || this.TPValueSpecified.Equals(value.HasValue) != true) {
                    this.TPValue = value.GetValueOrDefault();
                    this.TPValueSpecified = value.HasValue;
                    this.OnPropertyChanged("TP");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Pola rezerwowe przeznaczone dla wykazywania dodatkowych informacji na fakturze, w tym " +
            "wymaganych przepisami prawa, dla których nie przewidziano innych pól/elementów")]
        [System.Xml.Serialization.XmlElementAttribute("DodatkowyOpis", Order=35)]
        public System.Collections.ObjectModel.Collection<TKluczWartosc> DodatkowyOpis {
            get {
                return this._dodatkowyOpis;
            }
            private set {
                if ((object.ReferenceEquals(this._dodatkowyOpis, value) != true) && (this._dodatkowyOpis == null || value == null || !this._dodatkowyOpis.SequenceEqual(value))) {
                    this._dodatkowyOpis = value;
                    this.OnPropertyChanged("DodatkowyOpis");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DodatkowyOpisSpecified {
            get {
                return this.DodatkowyOpis.Count != 0;
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Pole obowiązkowe dla faktury wystawianej po wydaniu towaru lub wykonaniu usługi, o kt" +
            "órej mowa w art. 106f ust. 3 i ostatniej z faktur, o której mowa w art. 106f ust." +
            " 4 ustawy")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("NrFaZaliczkowej", Order=36)]
        public System.Collections.ObjectModel.Collection<string> NrFaZaliczkowej {
            get {
                return this._nrFaZaliczkowej;
            }
            private set {
                if ((object.ReferenceEquals(this._nrFaZaliczkowej, value) != true) && (this._nrFaZaliczkowej == null || value == null || !this._nrFaZaliczkowej.SequenceEqual(value))) {
                    this._nrFaZaliczkowej = value;
                    this.OnPropertyChanged("NrFaZaliczkowej");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NrFaZaliczkowejSpecified {
            get {
                return this.NrFaZaliczkowej.Count != 0;
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Informacja dodatkowa niezbędna dla rolników ubiegających się o zwrot podatku akcyzoweg" +
            "o zawartego w cenie oleju napędowego")]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("ZwrotAkcyzy", Order=37)]
        public TWybor1 ZwrotAkcyzyValue {
            get {
                return this._zwrotAkcyzy;
            }
            set {
                if ((this._zwrotAkcyzy.Equals(value) != true)) {
                    this._zwrotAkcyzy = value;
                    this.OnPropertyChanged("ZwrotAkcyzyValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ZwrotAkcyzyValueSpecified {get;set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? ZwrotAkcyzy {
            get {
                if (this.ZwrotAkcyzyValueSpecified)
                    return this.ZwrotAkcyzyValue;
                
                return default(TWybor1?);
            }
            set {
                if (this.ZwrotAkcyzyValue.Equals(value.GetValueOrDefault()) != true || this.ZwrotAkcyzyValueSpecified.Equals(value.HasValue) != true) {
                    this.ZwrotAkcyzyValue = value.GetValueOrDefault();
                    this.ZwrotAkcyzyValueSpecified = value.HasValue;
                    this.OnPropertyChanged("ZwrotAkcyzy");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Szczegółowe pozycje faktury w walucie, w której wystawiono fakturę - węzeł opcjonalny d" +
            "la faktury zaliczkowej, faktury korygującej fakturę zaliczkową, oraz faktur koryg" +
            "ujących dotyczących wszystkich dostaw towarów lub usług dokonanych lub świadczonyc" +
            "h w danym okresie, o których mowa w art. 106j ust. 3 ustawy, dla których należy po" +
            "dać dane dotyczące opustu lub obniżki w podziale na stawki podatku i procedury w s" +
            "ekcji Fa. W przypadku faktur korygujących, o których mowa w art. 106j ust. 3 ustaw" +
            "y, gdy opust lub obniżka ceny odnosi się do części dostaw towarów lub usług dokona" +
            "nych lub świadczonych w danym okresie w sekcji FaWiersz należy podać nazwy (rodzaj" +
            "e) towarów lub usług objętych korektą. W przypadku faktur, o których mowa w art. 1" +
            "06f ust. 3 ustawy należy prezentować pełne wartości zamówienia lub umowy. W przyp" +
            "adku faktur korygujących pozycje faktury (w tym faktur korygujących faktury, o któ" +
            "rych mowa w art. 106f ust. 3 ustawy, jeśli korekta dotyczy wartości zamówienia) na" +
            "leży prezentować różnice wynikające z korekty poszczególnych pozycji lub storna po" +
            "szczególnych pozycji korygowanych i prawidłowe wartości korygowanych pozycji jako o" +
            "sobne wiersze. W przypadku faktur korygujących faktury, o których mowa w art. 106f" +
            " ust. 3 ustawy, jeśli korekta nie dotyczy wartości zamówienia i jednocześnie zmien" +
            "ia wysokość podstawy opodatkowania lub podatku, należy wprowadzić zapis stornujący" +
            " dany wiersz wg stanu przed korektą i zapis przywracający wartość zamówienia w cel" +
            "u potwierdzenia braku zmiany jego wartości")]
        [System.Xml.Serialization.XmlElementAttribute("FaWiersze", Order=38)]
        public FakturaFaFaWiersze FaWiersze {
            get {
                return this._faWiersze;
            }
            set {
                if ((object.Equals(this._faWiersze, value) != true)) {
                    this._faWiersze = value;
                    this.OnPropertyChanged("FaWiersze");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Dodatkowe rozliczenia na fakturze")]
        [System.Xml.Serialization.XmlElementAttribute("Rozliczenie", Order=39)]
        public FakturaFaRozliczenie Rozliczenie {
            get {
                return this._rozliczenie;
            }
            set {
                if ((object.Equals(this._rozliczenie, value) != true)) {
                    this._rozliczenie = value;
                    this.OnPropertyChanged("Rozliczenie");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Warunki płatności")]
        [System.Xml.Serialization.XmlElementAttribute("Platnosc", Order=40)]
        public FakturaFaPlatnosc Platnosc {
            get {
                return this._platnosc;
            }
            set {
                if ((object.Equals(this._platnosc, value) != true)) {
                    this._platnosc = value;
                    this.OnPropertyChanged("Platnosc");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Warunki transakcji, o ile występują")]
        [System.Xml.Serialization.XmlElementAttribute("WarunkiTransakcji", Order=41)]
        public FakturaFaWarunkiTransakcji WarunkiTransakcji {
            get {
                return this._warunkiTransakcji;
            }
            set {
                if ((object.Equals(this._warunkiTransakcji, value) != true)) {
                    this._warunkiTransakcji = value;
                    this.OnPropertyChanged("WarunkiTransakcji");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Zamówienie lub umowa, o których mowa w art. 106f ust. 1 pkt 4 ustawy (dla faktur zaliczko" +
            "wych) w walucie, w której wystawiono fakturę zaliczkową. W przypadku faktury korygu" +
            "jącej fakturę zaliczkową należy prezentować różnice wynikające z korekty poszczeg" +
            "ólnych pozycji zamówienia lub umowy lub storna poszczególnych korygowanych pozycji" +
            " zamówienia lub umowy i prawidłowe wartości korygowanych pozycji jako osobne wiers" +
            "ze jeśli korekta dotyczy wartości zamówienia. W przypadku faktur korygujących fakt" +
            "ury zaliczkowe, jeśli korekta nie dotyczy wartości zamówienia i jednocześnie zmien" +
            "ia wysokość podstawy opodatkowania lub podatku, należy wprowadzić zapis stornujący" +
            " dany wiersz wg stanu przed korektą i zapis przywracający wartość zamówienia w cel" +
            "u potwierdzenia braku zmiany jego wartości")]
        [System.Xml.Serialization.XmlElementAttribute("Zamowienie", Order=42)]
        public FakturaFaZamowienie Zamowienie {
            get {
                return this._zamowienie;
            }
            set {
                if ((object.Equals(this._zamowienie, value) != true)) {
                    this._zamowienie = value;
                    this.OnPropertyChanged("Zamowienie");
                }
            }
        }
    }
}
