namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

    [System.SerializableAttribute()]
    [System.ComponentModel.Description("Zestaw danych identyfikacyjnych oraz danych adresowych podmiotów trzecich")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TPodmiot3", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPodmiot3 : System.ComponentModel.INotifyPropertyChanged
    {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string nIPField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string iDWewField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TKodyKrajowUE kodUEField;
        
        private bool kodUEFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string nrVatUEField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TKodKraju kodKrajuField;
        
        private bool kodKrajuFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string nrIDField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TWybor1 brakIDField;
        
        private bool brakIDFieldSpecified;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string nazwaField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.Description("Identyfikator podatkowy NIP")]
        [RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}")]
        [System.Xml.Serialization.XmlElementAttribute("NIP", Order=0)]
        public string NIP
        {
            get
            {
                return this.nIPField;
            }
            set
            {
                if (this.nIPField != value)
                {
                    this.nIPField = value;
                    this.OnPropertyChanged("NIP");
                }
            }
        }
        
        [System.ComponentModel.Description("Identyfikator wewnętrzny z NIP")]
        [RegularExpression("[1-9]((\\d[1-9])|([1-9]\\d))\\d{7}-\\d{5}")]
        [System.Xml.Serialization.XmlElementAttribute("IDWew", Order=1)]
        public string IDWew
        {
            get
            {
                return this.iDWewField;
            }
            set
            {
                if (this.iDWewField != value)
                {
                    this.iDWewField = value;
                    this.OnPropertyChanged("IDWew");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TKodyKrajowUE? KodUE
        {
            get
            {
                if (this.KodUEValueSpecified)
                {
                    return this.KodUEValue;
                }
                else
                {
                    return ((TKodyKrajowUE?)(null));
                }
            }
            set
            {
                if (!this.KodUEValue.Equals(value.GetValueOrDefault()) || this.KodUEValueSpecified != value.HasValue)
                {
                    this.KodUEValue = value.GetValueOrDefault();
                    this.KodUEValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KodUE");
                }
            }
        }
        
        [System.ComponentModel.Description("Kod (prefiks) nabywcy VAT UE, o którym mowa w art. 106e ust. 1 pkt 24 ustawy oraz w przypadku, o którym mowa w art. 136 ust. 1 pkt 4 ustawy")]
        [System.Xml.Serialization.XmlElementAttribute("KodUE", Order=2)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TKodyKrajowUE KodUEValue
        {
            get
            {
                return this.kodUEField;
            }
            set
            {
                if (!this.kodUEField.Equals(value))
                {
                    this.kodUEField = value;
                    this.OnPropertyChanged("KodUEValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool KodUEValueSpecified
        {
            get
            {
                return this.kodUEFieldSpecified;
            }
            set
            {
                this.kodUEFieldSpecified = value;
            }
        }
        
        [System.ComponentModel.Description("Numer Identyfikacyjny VAT kontrahenta UE")]
        [RegularExpression("(\\d|[A-Z]|\\+|\\*){1,12}")]
        [System.Xml.Serialization.XmlElementAttribute("NrVatUE", Order=3)]
        public string NrVatUE
        {
            get
            {
                return this.nrVatUEField;
            }
            set
            {
                if (this.nrVatUEField != value)
                {
                    this.nrVatUEField = value;
                    this.OnPropertyChanged("NrVatUE");
                }
            }
        }
        
        [System.ComponentModel.Description("Kod kraju nadania identyfikatora podatkowego")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("KodKraju", Order=4)]
        public TKodKraju KodKrajuValue
        {
            get
            {
                return this.kodKrajuField;
            }
            set
            {
                if (!this.kodKrajuField.Equals(value))
                {
                    this.kodKrajuField = value;
                    this.OnPropertyChanged("KodKrajuValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool KodKrajuValueSpecified
        {
            get
            {
                return this.kodKrajuFieldSpecified;
            }
            set
            {
                this.kodKrajuFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TKodKraju? KodKraju
        {
            get
            {
                if (this.KodKrajuValueSpecified)
                {
                    return this.KodKrajuValue;
                }
                else
                {
                    return ((TKodKraju?)(null));
                }
            }
            set
            {
                if (!this.KodKrajuValue.Equals(value.GetValueOrDefault()) || this.KodKrajuValueSpecified != value.HasValue)
                {
                    this.KodKrajuValue = value.GetValueOrDefault();
                    this.KodKrajuValueSpecified = value.HasValue;
                    this.OnPropertyChanged("KodKraju");
                }
            }
        }
        
        [System.ComponentModel.Description("Identyfikator podatkowy inny")]
        [RegularExpression("[a-zA-Z0-9]{1,50}")]
        [System.Xml.Serialization.XmlElementAttribute("NrID", Order=5)]
        public string NrID
        {
            get
            {
                return this.nrIDField;
            }
            set
            {
                if (this.nrIDField != value)
                {
                    this.nrIDField = value;
                    this.OnPropertyChanged("NrID");
                }
            }
        }
        
        [System.ComponentModel.Description("Podmiot nie posiada identyfikatora podatkowego lub identyfikator nie występuje na fakturze: 1- tak")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Xml.Serialization.XmlElementAttribute("BrakID", Order=6)]
        public TWybor1 BrakIDValue
        {
            get
            {
                return this.brakIDField;
            }
            set
            {
                if (!this.brakIDField.Equals(value))
                {
                    this.brakIDField = value;
                    this.OnPropertyChanged("BrakIDValue");
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool BrakIDValueSpecified
        {
            get
            {
                return this.brakIDFieldSpecified;
            }
            set
            {
                this.brakIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWybor1? BrakID
        {
            get
            {
                if (this.BrakIDValueSpecified)
                {
                    return this.BrakIDValue;
                }
                else
                {
                    return ((TWybor1?)(null));
                }
            }
            set
            {
                if (!this.BrakIDValue.Equals(value.GetValueOrDefault()) || this.BrakIDValueSpecified != value.HasValue)
                {
                    this.BrakIDValue = value.GetValueOrDefault();
                    this.BrakIDValueSpecified = value.HasValue;
                    this.OnPropertyChanged("BrakID");
                }
            }
        }
        
        [System.ComponentModel.Description("Imię i nazwisko lub nazwa")]
        [MinLength(1)]
        [MaxLength(512)]
        [System.Xml.Serialization.XmlElementAttribute("Nazwa", Order=7)]
        public string Nazwa
        {
            get
            {
                return this.nazwaField;
            }
            set
            {
                if (this.nazwaField != value)
                {
                    this.nazwaField = value;
                    this.OnPropertyChanged("Nazwa");
                }
            }
        }
    }
}
