using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    [System.Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FakturaFaZamowienieZamowienieWiersz", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/", AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    public class FakturaFaZamowienieZamowienieWiersz : System.ComponentModel.INotifyPropertyChanged {
        
        private string _nrWierszaZam;
        
        private string _uU_IDZ;
        
        private string _p_7Z;
        
        private string _indeksZ;
        
        private string _gTINZ;
        
        private string _pKWiUZ;
        
        private string _cNZ;
        
        private string _pKOBZ;

        private string _p_8AZ;

        private decimal _p_8BZ;

        private decimal _p_9AZ;

        private decimal _p_11NettoZ;

        private decimal _p_11VatZ;

        private TStawkaPodatku _p_12Z;

        private decimal _p_12Z_XII;

        private TWybor1 _p_12Z_Zal_15;

        private TGTU _gTUZ;

        private TOznaczenieProceduryZ _proceduraZ;

        private decimal _kwotaAkcyzyZ;

        private TWybor1 _stanPrzedZ;

        [System.ComponentModel.DescriptionAttribute("Kolejny numer wiersza zamówienia lub umowy")]
        [System.ComponentModel.DataAnnotations.Required]
        [System.Xml.Serialization.XmlElementAttribute("NrWierszaZam", Order = 0)]
        public string NrWierszaZam
        {
            get
            {
                return this._nrWierszaZam;
            }
            set
            {
                if ((this._nrWierszaZam == value))
                {
                    return;
                }
                if (((this._nrWierszaZam == null) 
                            || ((value == null) 
                            || (this._nrWierszaZam.Equals(value) != true))))
                {
                    this._nrWierszaZam = value;
                    this.OnPropertyChanged("NrWierszaZam");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Uniwersalny unikalny numer wiersza zamówienia lub umowy")]
        [MinLength(1)]
        [MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("UU_IDZ", Order = 1)]
        public string UU_IDZ
        {
            get
            {
                return this._uU_IDZ;
            }
            set
            {
                if ((this._uU_IDZ == value))
                {
                    return;
                }
                if (((this._uU_IDZ == null) 
                            || ((value == null) 
                            || (this._uU_IDZ.Equals(value) != true))))
                {
                    this._uU_IDZ = value;
                    this.OnPropertyChanged("UU_IDZ");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Nazwa (rodzaj) towaru lub usługi")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_7Z", Order = 2)]
        public string P_7Z
        {
            get
            {
                return this._p_7Z;
            }
            set
            {
                if ((this._p_7Z == value))
                {
                    return;
                }
                if (((this._p_7Z == null) 
                            || ((value == null) 
                            || (this._p_7Z.Equals(value) != true))))
                {
                    this._p_7Z = value;
                    this.OnPropertyChanged("P_7Z");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Pole przeznaczone do wpisania wewnętrznego kodu towaru lub usługi nadanego prz" +
            "ez podatnika albo dodatkowego opisu")]
        [MinLength(1)]
        [MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("IndeksZ", Order = 3)]
        public string IndeksZ
        {
            get
            {
                return this._indeksZ;
            }
            set
            {
                if ((this._indeksZ == value))
                {
                    return;
                }
                if (((this._indeksZ == null) 
                            || ((value == null) 
                            || (this._indeksZ.Equals(value) != true))))
                {
                    this._indeksZ = value;
                    this.OnPropertyChanged("IndeksZ");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Globalny numer jednostki handlowej")]
        [MinLength(1)]
        [MaxLength(20)]
        [System.Xml.Serialization.XmlElementAttribute("GTINZ", Order = 4)]
        public string GTINZ
        {
            get
            {
                return this._gTINZ;
            }
            set
            {
                if ((this._gTINZ == value))
                {
                    return;
                }
                if (((this._gTINZ == null) 
                            || ((value == null) 
                            || (this._gTINZ.Equals(value) != true))))
                {
                    this._gTINZ = value;
                    this.OnPropertyChanged("GTINZ");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Symbol Polskiej Klasyfikacji Wyrobów i Usług")]
        [MinLength(1)]
        [MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("PKWiUZ", Order = 5)]
        public string PKWiUZ
        {
            get
            {
                return this._pKWiUZ;
            }
            set
            {
                if ((this._pKWiUZ == value))
                {
                    return;
                }
                if (((this._pKWiUZ == null) 
                            || ((value == null) 
                            || (this._pKWiUZ.Equals(value) != true))))
                {
                    this._pKWiUZ = value;
                    this.OnPropertyChanged("PKWiUZ");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Symbol Nomenklatury Scalonej")]
        [MinLength(1)]
        [MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("CNZ", Order = 6)]
        public string CNZ
        {
            get
            {
                return this._cNZ;
            }
            set
            {
                if ((this._cNZ == value))
                {
                    return;
                }
                if (((this._cNZ == null) 
                            || ((value == null) 
                            || (this._cNZ.Equals(value) != true))))
                {
                    this._cNZ = value;
                    this.OnPropertyChanged("CNZ");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Symbol Polskiej Klasyfikacji Obiektów Budowlanych")]
        [MinLength(1)]
        [MaxLength(50)]
        [System.Xml.Serialization.XmlElementAttribute("PKOBZ", Order = 7)]
        public string PKOBZ
        {
            get
            {
                return this._pKOBZ;
            }
            set
            {
                if ((this._pKOBZ == value))
                {
                    return;
                }
                if (((this._pKOBZ == null) 
                            || ((value == null) 
                            || (this._pKOBZ.Equals(value) != true))))
                {
                    this._pKOBZ = value;
                    this.OnPropertyChanged("PKOBZ");
                }
            }
        }

        [System.ComponentModel.DescriptionAttribute("Miara zamówionego towaru lub zakres usługi")]
        [MinLength(1)]
        [MaxLength(256)]
        [System.Xml.Serialization.XmlElementAttribute("P_8AZ", Order = 8)]
        public string P_8AZ
        {
            get
            {
                return this._p_8AZ;
            }
            set
            {
                if ((this._p_8AZ == value))
                {
                    return;
                }
                if (((this._p_8AZ == null) 
                            || ((value == null) 
                            || (this._p_8AZ.Equals(value) != true))))
                {
                    this._p_8AZ = value;
                    this.OnPropertyChanged("P_8AZ");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Ilość zamówionego towaru lub zakres usługi")]
        [System.ComponentModel.DataAnnotations.RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,6})?")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_8BZ", Order = 9)]
        public decimal P_8BZValue {
            get {
                return this._p_8BZ;
            }
            set {
                if ((this._p_8BZ.Equals(value) != true)) {
                    this._p_8BZ = value;
                    this.OnPropertyChanged("P_8BZValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_8BZValueSpecified {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_8BZ {
            get {
                if (this.P_8BZValueSpecified) {
                    return this.P_8BZValue;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                if (((this.P_8BZValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_8BZValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_8BZValue = value.GetValueOrDefault();
                    this.P_8BZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_8BZ");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Cena jednostkowa netto")]
        [System.ComponentModel.DataAnnotations.RegularExpression("-?([1-9]\\d{0,13}|0)(\\.\\d{1,8})?")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_9AZ", Order = 10)]
        public decimal P_9AZValue {
            get {
                return this._p_9AZ;
            }
            set {
                if ((this._p_9AZ.Equals(value) != true)) {
                    this._p_9AZ = value;
                    this.OnPropertyChanged("P_9AZValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_9AZValueSpecified {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_9AZ {
            get {
                if (this.P_9AZValueSpecified) {
                    return this.P_9AZValue;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                if (((this.P_9AZValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_9AZValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_9AZValue = value.GetValueOrDefault();
                    this.P_9AZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_9AZ");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Wartość zamówionego towaru lub usługi bez kwoty podatku")]
        [System.ComponentModel.DataAnnotations.RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_11NettoZ", Order = 11)]
        public decimal P_11NettoZValue {
            get {
                return this._p_11NettoZ;
            }
            set {
                if ((this._p_11NettoZ.Equals(value) != true)) {
                    this._p_11NettoZ = value;
                    this.OnPropertyChanged("P_11NettoZValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_11NettoZValueSpecified {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_11NettoZ {
            get {
                if (this.P_11NettoZValueSpecified) {
                    return this.P_11NettoZValue;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                if (((this.P_11NettoZValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_11NettoZValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_11NettoZValue = value.GetValueOrDefault();
                    this.P_11NettoZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_11NettoZ");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kwota podatku od zamówionego towaru lub usługi")]
        [System.ComponentModel.DataAnnotations.RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_11VatZ", Order = 12)]
        public decimal P_11VatZValue {
            get {
                return this._p_11VatZ;
            }
            set {
                if ((this._p_11VatZ.Equals(value) != true)) {
                    this._p_11VatZ = value;
                    this.OnPropertyChanged("P_11VatZValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_11VatZValueSpecified {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_11VatZ {
            get {
                if (this.P_11VatZValueSpecified) {
                    return this.P_11VatZValue;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                if (((this.P_11VatZValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_11VatZValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_11VatZValue = value.GetValueOrDefault();
                    this.P_11VatZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_11VatZ");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Stawka podatku")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_12Z", Order = 13)]
        public TStawkaPodatku P_12ZValue {
            get {
                return this._p_12Z;
            }
            set {
                if ((this._p_12Z.Equals(value) != true)) {
                    this._p_12Z = value;
                    this.OnPropertyChanged("P_12ZValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_12ZValueSpecified {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TStawkaPodatku? P_12Z {
            get {
                if (this.P_12ZValueSpecified) {
                    return this.P_12ZValue;
                }
                else {
                    return default(TStawkaPodatku?);
                }
            }
            set {
                if (((this.P_12ZValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_12ZValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_12ZValue = value.GetValueOrDefault();
                    this.P_12ZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_12Z");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Stawka podatku od wartości dodanej w przypadku, o którym mowa w dziale XII w rozdz" +
            "iale 6a ustawy")]
        [System.ComponentModel.DataAnnotations.Range(typeof(decimal),"0","100")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_12Z_XII", Order = 14)]
        public decimal P_12Z_XIIValue {
            get {
                return this._p_12Z_XII;
            }
            set {
                if ((this._p_12Z_XII.Equals(value) != true)) {
                    this._p_12Z_XII = value;
                    this.OnPropertyChanged("P_12Z_XIIValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_12Z_XIIValueSpecified {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_12Z_XII {
            get {
                if (this.P_12Z_XIIValueSpecified) {
                    return this.P_12Z_XIIValue;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                if (((this.P_12Z_XIIValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_12Z_XIIValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_12Z_XIIValue = value.GetValueOrDefault();
                    this.P_12Z_XIIValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_12Z_XII");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Znacznik dla towaru lub usługi wymienionych w załączniku nr 15 do ustawy - wartość" +
            " \"1\"")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("P_12Z_Zal_15", Order = 15)]
        public TWybor1 P_12Z_Zal_15Value {
            get {
                return this._p_12Z_Zal_15;
            }
            set {
                if ((this._p_12Z_Zal_15.Equals(value) != true)) {
                    this._p_12Z_Zal_15 = value;
                    this.OnPropertyChanged("P_12Z_Zal_15Value");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_12Z_Zal_15ValueSpecified {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? P_12Z_Zal_15 {
            get {
                if (this.P_12Z_Zal_15ValueSpecified) {
                    return this.P_12Z_Zal_15Value;
                }
                else {
                    return default(TWybor1?);
                }
            }
            set {
                if (((this.P_12Z_Zal_15Value.Equals(value.GetValueOrDefault()) != true) 
                            || (this.P_12Z_Zal_15ValueSpecified.Equals(value.HasValue) != true))) {
                    this.P_12Z_Zal_15Value = value.GetValueOrDefault();
                    this.P_12Z_Zal_15ValueSpecified = value.HasValue;
                    this.OnPropertyChanged("P_12Z_Zal_15");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenie dotyczące dostawy towarów i świadczenia usług")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("GTUZ", Order = 16)]
        public TGTU GTUZValue {
            get {
                return this._gTUZ;
            }
            set {
                if ((this._gTUZ.Equals(value) != true)) {
                    this._gTUZ = value;
                    this.OnPropertyChanged("GTUZValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool GTUZValueSpecified {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGTU? GTUZ {
            get {
                if (this.GTUZValueSpecified) {
                    return this.GTUZValue;
                }
                else {
                    return default(TGTU?);
                }
            }
            set {
                if (((this.GTUZValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.GTUZValueSpecified.Equals(value.HasValue) != true))) {
                    this.GTUZValue = value.GetValueOrDefault();
                    this.GTUZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("GTUZ");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Oznaczenia dotyczące procedur")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("ProceduraZ", Order = 17)]
        public TOznaczenieProceduryZ ProceduraZValue {
            get {
                return this._proceduraZ;
            }
            set {
                if ((this._proceduraZ.Equals(value) != true)) {
                    this._proceduraZ = value;
                    this.OnPropertyChanged("ProceduraZValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool ProceduraZValueSpecified {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TOznaczenieProceduryZ? ProceduraZ {
            get {
                if (this.ProceduraZValueSpecified) {
                    return this.ProceduraZValue;
                }
                else {
                    return default(TOznaczenieProceduryZ?);
                }
            }
            set {
                if (((this.ProceduraZValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.ProceduraZValueSpecified.Equals(value.HasValue) != true))) {
                    this.ProceduraZValue = value.GetValueOrDefault();
                    this.ProceduraZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("ProceduraZ");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Kwota podatku akcyzowego zawarta w cenie towaru")]
        [System.ComponentModel.DataAnnotations.RegularExpression("-?([1-9]\\d{0,15}|0)(\\.\\d{1,2})?")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("KwotaAkcyzyZ", Order = 18)]
        public decimal KwotaAkcyzyZValue {
            get {
                return this._kwotaAkcyzyZ;
            }
            set {
                if ((this._kwotaAkcyzyZ.Equals(value) != true)) {
                    this._kwotaAkcyzyZ = value;
                    this.OnPropertyChanged("KwotaAkcyzyZValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool KwotaAkcyzyZValueSpecified {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? KwotaAkcyzyZ {
            get {
                if (this.KwotaAkcyzyZValueSpecified) {
                    return this.KwotaAkcyzyZValue;
                }
                else {
                    return default(decimal?);
                }
            }
            set {
                if (((this.KwotaAkcyzyZValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.KwotaAkcyzyZValueSpecified.Equals(value.HasValue) != true))) {
                    this.KwotaAkcyzyZValue = value.GetValueOrDefault();
                    this.KwotaAkcyzyZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KwotaAkcyzyZ");
                }
            }
        }
        
        [System.ComponentModel.DescriptionAttribute("Znacznik stanu przed korektą w przypadku faktury korygującej fakturę dokumentują" +
            "cą otrzymanie zapłaty lub jej części przed dokonaniem czynności oraz fakturę wys" +
            "tawioną w związku z art. 106f ust. 4 ustawy, w przypadku gdy korekta dotyczy dan" +
            "ych wykazanych w pozycjach zamówienia i jest dokonywana w sposób polegający na w" +
            "ykazaniu danych przed korektą i po korekcie jako osobnych wierszy z odrębną nume" +
            "racją oraz w przypadku potwierdzania braku zmiany wartości danej pozycji")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("StanPrzedZ", Order = 19)]
        public TWybor1 StanPrzedZValue {
            get {
                return this._stanPrzedZ;
            }
            set {
                if ((this._stanPrzedZ.Equals(value) != true)) {
                    this._stanPrzedZ = value;
                    this.OnPropertyChanged("StanPrzedZValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool StanPrzedZValueSpecified {get; set;}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? StanPrzedZ {
            get {
                if (this.StanPrzedZValueSpecified) {
                    return this.StanPrzedZValue;
                }
                else {
                    return default(TWybor1?);
                }
            }
            set {
                if (((this.StanPrzedZValue.Equals(value.GetValueOrDefault()) != true) 
                            || (this.StanPrzedZValueSpecified.Equals(value.HasValue) != true))) {
                    this.StanPrzedZValue = value.GetValueOrDefault();
                    this.StanPrzedZValueSpecified = value.HasValue;
                    this.OnPropertyChanged("StanPrzedZ");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
