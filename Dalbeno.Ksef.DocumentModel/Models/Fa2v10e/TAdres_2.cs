namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.Description("Informacje opisujące adres")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XmlSchemaClassGenerator", "2.0.629.0")]
    [System.Xml.Serialization.XmlTypeAttribute("TAdres", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TAdres", Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FakturaPodmiot1AdresKoresp))]
    public class TAdres_2 : System.ComponentModel.INotifyPropertyChanged
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private TKodKraju kodKrajuField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string adresL1Field;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string adresL2Field;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private string gLNField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.ComponentModel.Description("Kod Kraju [Country Code]")]
        [RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("KodKraju", Order=0)]
        public TKodKraju KodKraju
        {
            get
            {
                return this.kodKrajuField;
            }
            set
            {
                if (this.kodKrajuField != value)
                {
                    this.kodKrajuField = value;
                    this.OnPropertyChanged("KodKraju");
                }
            }
        }
        
        [System.ComponentModel.Description("Adres [Address]")]
        [MinLength(1)]
        [MaxLength(512)]
        [RequiredAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("AdresL1", Order=1)]
        public string AdresL1
        {
            get
            {
                return this.adresL1Field;
            }
            set
            {
                if (this.adresL1Field != value)
                {
                    this.adresL1Field = value;
                    this.OnPropertyChanged("AdresL1");
                }
            }
        }
        
        [System.ComponentModel.Description("Adres [Address]")]
        [MinLength(1)]
        [MaxLength(512)]
        [System.Xml.Serialization.XmlElementAttribute("AdresL2", Order=2)]
        public string AdresL2
        {
            get
            {
                return this.adresL2Field;
            }
            set
            {
                if (this.adresL2Field != value)
                {
                    this.adresL2Field = value;
                    this.OnPropertyChanged("AdresL2");
                }
            }
        }
        
        [System.ComponentModel.Description("Globalny Numer Lokalizacyjny [Global Location Number]")]
        [MinLength(1)]
        [MaxLength(13)]
        [System.Xml.Serialization.XmlElementAttribute("GLN", Order=3)]
        public string GLN
        {
            get
            {
                return this.gLNField;
            }
            set
            {
                if (this.gLNField != value)
                {
                    this.gLNField = value;
                    this.OnPropertyChanged("GLN");
                }
            }
        }
    }
}
